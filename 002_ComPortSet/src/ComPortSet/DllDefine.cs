/*
 * Block-size constants for received data; the full size is 32 blocks of 1024, i.e. 32768 bytes.
 */
namespace ComPortSet
{
    /// <summary>
    /// 受信データのブロックサイズ定義
    /// </summary>
    public class DllDefine
    {
        public const int FIB_RAWDATA_BLK = 1024;
        public const int FIB_FULLBLKDATA = (FIB_RAWDATA_BLK * 32);
        public const int FIB_RAWDATA_BLK_57U = 64;
    }//-----class DllDefine
}
