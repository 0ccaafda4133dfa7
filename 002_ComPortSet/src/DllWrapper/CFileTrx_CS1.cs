using static Td5xFibCom_CS.dll.Td5xCom;
//---------------------------------------------------------------------------


namespace DllWrapper
{
    //-----------------------------------------------------------
    // 概要: ラッピングクラス TR-50C/U/DCi以外のCSV保存処理
    // 備考: CFileTrx_CS1.dll
    //-----------------------------------------------------------
    public class CFileTrx_CS1
    {
    
        //-----------------------------------------------------------
        // 概要: TR-50C/U/DCi以外のCSV保存処理
        // 引数1: filename
        // 引数2: HdData
        // 引数3: rwdata
        // 引数4: setTimeFlag (ミリ秒設定)
        // 注意: CFileTrx_CS1.dll(SaveTrxFileFromBuffer)を呼び出し
        //-----------------------------------------------------------
        [System.Runtime.InteropServices.DllImportAttribute("CFileTrx_CS1.dll", EntryPoint = "SaveTrxFileFromBuffer", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern bool SaveTrxFileFromBuffer([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] char[] filename, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] CGetR5Header_Data hdData, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] byte[] rwData, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] bool setTimeFlag);

    }//---class
}//---namespace
