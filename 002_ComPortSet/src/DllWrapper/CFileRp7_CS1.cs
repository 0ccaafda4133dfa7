using static Td5xFibCom_CS.dll.Td5xCom;
//---------------------------------------------------------------------------

using System.Runtime.InteropServices;

namespace DllWrapper
{
    //-----------------------------------------------------------
    // 概要: ラッピングクラス TR-50C/U/DCi以外のCSV保存処理
    // 備考: CFileRp7_CS1.dll
    //-----------------------------------------------------------
    public class CFileRp7_CS1
    {
        /// <summary>
        /// TR-50C/U/DCi以外のCSV保存処理
        /// </summary>
        [DllImport("CFileRp7_CS1.dll", EntryPoint = "SaveRp7FileFromBuffer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SaveRp7FileFromBuffer(
                                                [In][Out] char[] filename,            //保存データのファイル名
                                                [In][Out] CGetR5Header_Data hdData,   //TR5ヘッダ情報
                                                [In][Out] uint RecStartTime,          //記録開始日時
                                                [In][Out] int DataCount,		        //データ総数
                                                [In][Out] byte[] rwData               //バッファ受信データ
                                                );
    
    }//---class
}//---namespace
