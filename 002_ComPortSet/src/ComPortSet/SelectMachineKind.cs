/*
 * Holds the shared record of the target machine kind, port kind and command state: GetInstance
 * returns the one static instance, and each property reads or writes a field of a single
 * ComCheckState.
 */
namespace ComPortSet
{
    //-----------------------------------------------------------
    // 概要: 通信対象の機種・通信機器・コマンド体系を保持する
    // 備考: ComCodeSelect が判別結果を書き込み、参照する
    //-----------------------------------------------------------
    internal class SelectMachineKind
    {
        private static SelectMachineKind sMachineKind = new SelectMachineKind();

        public static SelectMachineKind GetInstance() { return sMachineKind; }

        /// <summary>
        /// Created with the instance, so all three properties can use it without a null check.
        /// </summary>
        private ComCheckState state = new ComCheckState();

        public ComMachineKind sComMachineKind_prp
        {
            set { state.mComKind = value; }
            get { return state.mComKind; }
        }

        public ComPortKind sComPortKind_prp
        {
            set { state.pKind = value; }
            get { return state.pKind; }
        }

        public ComCommandState sComCommandKind_prp
        {
            set { state.cmdState = value; }
            get { return state.cmdState; }
        }
    }
}
