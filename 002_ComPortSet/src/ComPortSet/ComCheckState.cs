/*
 * Holds one port kind, machine kind and command state, each starting at its none value.
 */
using System.Windows.Forms;

namespace ComPortSet
{
	public class ComCheckState
	{
		public ComPortKind pKind;
		public ComMachineKind mComKind;
		public ComCommandState cmdState;

		public ComCheckState()
		{
			pKind	= ComPortKind.NoPort;
			cmdState= ComCommandState.NoCommand;
			mComKind= ComMachineKind.NoCode;
		}
	}
}
