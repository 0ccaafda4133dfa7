namespace ComPortSet
{
    // 概要: なにかの情報を保持するだけのクラス 使用目的わからず
    // 備考: なし
    public class CSetAll5Header_Data
    {
        public ushort ParamDataLen;
        public ushort GetDataByteCount; //--t->AllByteCount = (WORD)tGetDataByteCount;
        public CSetAll5Header_Data()
        {
        }
    }//--class CSetAll5Header_Data
}
