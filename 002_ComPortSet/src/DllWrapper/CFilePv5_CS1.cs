using static Td5xFibCom_CS.dll.Td5xCom;
namespace DllWrapper
{
    //-----------------------------------------------------------
    // 概要: ラッピングクラス PV-50C/U/DCi以外のCSV保存処理
    // 備考: CFilePv5_CS1.dll
    //-----------------------------------------------------------
    public class CFilePv5_CS1
    {
        //-----------------------------------------------------------
        // 概要: PV-50C/U/DCi以外のCSV保存処理
        // 引数1: filename
        // 引数2: HdData
        // 引数3: rwdata
        // 引数4: setTimeFlag (ミリ秒設定)
        // 注意: CFilePv5_CS1.dll(SavePV5FileFromBuffer)を呼び出し
        //-----------------------------------------------------------
        [System.Runtime.InteropServices.DllImportAttribute("CFilePv5_CS1.dll", EntryPoint = "SavePV5FileFromBuffer", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern bool SavePV5FileFromBuffer([System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] char[] filename, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] CGetR5Header_Data hdData, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] byte[] rwData, [System.Runtime.InteropServices.InAttribute()][System.Runtime.InteropServices.OutAttribute()] bool setTimeFlag);

 
    }//---class
}//---namespace
