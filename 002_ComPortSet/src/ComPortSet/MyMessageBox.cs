/*
 * Shows modal message boxes owned by the given window, with the shared application caption and a
 * fixed button and icon set per kind.
 */
using System.Windows.Forms;
namespace ComPortSet
{
	public class	MyMessageBox
	{
  		public enum MesRet{
    		YES,       // Yes ボタンが押された
    		NO,       // No ボタンが押された
   		}

		public MyMessageBox()
		{
		}

		public void MyErrMessage( IWin32Window owner, string mes )
		{
			MessageBox.Show(owner, mes, dDef.APLNAME_CAPTION,
				MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		
		public void MyMessage( IWin32Window owner, string mes )
		{
			MessageBox.Show(owner, mes, dDef.APLNAME_CAPTION,
				MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}		
		
		/// <summary>
		/// Static, unlike the others. It returns DialogResult.Yes or DialogResult.No from the
		/// two-button box.
		/// </summary>
		public static DialogResult MyConfirmMessage( IWin32Window owner, string mes )
		{
			return MessageBox.Show(owner, mes, dDef.APLNAME_CAPTION,
				MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
		}		
	}
}
