using System;

namespace ComPortSet
{
    //-----------------------------------------------------------
    // 概要: なにかの情報を保持するだけのクラス 使用目的わからず
    // 備考: なし
    //-----------------------------------------------------------
    public class CSetAll5RawData_Data
    {
        public ushort DataByteCount;
        public Int32 BlockNum;
    
    }//--class CSetAll5RawData_Data
}
