/*
 * Opens the 5Series_Eng.chm help file that sits beside the running assembly, either at a given
 * topic or at its start.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ComPortSet {
	//************************************************************************
	// クラス名：MyHelpChm
	// 機能：CHM アプリケーションを呼び出す 
	// 作成日：2009年
	// 改訂日：2009年
	//************************************************************************
	public class MyHelpChm {
		string helpPath;

		private SelectMachineKind selectMInfo = SelectMachineKind.GetInstance();
		private ComCodeSelect com = ComCodeSelect.GetInstance();
		//************************************************************************
		// メソッド名：MyHelpChm
		// 機能：5Series_Eng.chm が必要
		// 作成日：2010/05/06
		// 改訂日：2010/05/06
		//************************************************************************
		public MyHelpChm(string htmlStr) {

			MachineKind mKind = com.GetSeriesCode(selectMInfo.sComMachineKind_prp);

			// The path is built from the folder of the executing assembly's first module, so the
			// help file must sit in that same folder.
			helpPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().
				 GetModules()[0].FullyQualifiedName) + "\\" + "5Series_Eng.chm";

			// An empty string opens the file without a topic; any other value goes to the overload
			// that takes a topic string.
			if(htmlStr != "") {
				// A new, unparented Control serves only as the parent argument that Help.ShowHelp
				// requires.
				Control wk_obj = new Control();
				Help.ShowHelp(wk_obj, helpPath, htmlStr);
			} else {
				Control wk_obj = new Control();
				Help.ShowHelp(wk_obj, helpPath);
			}
		}
	}
}
