/*
 * Declares the managed half of a native interface to a family of data loggers: sequential-layout
 * message classes that the interop marshaler copies to and from native structures, plus the
 * Td5x_CS class of static extern entry points. Those entry points live in one protocol library and
 * in two port libraries, one for USB and one for RS232C. The protocol entry points fall into four
 * prefix groups, TdTR50U, TdTR57U, TdTR50C and TdTR57C. The groups repeat much the same 5i, 5s, R5
 * and 55i requests, and the TR50C and TR57C DLLInit calls take a port number and baud rate. A
 * caller fills a request object, passes it with an empty response object to an entry point, and
 * reads the response fields after the call reports success. No code here checks field order, field
 * widths or SizeConst values, so they must match the native declarations byte for byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Td5xFibCom_CS.dll
{
    /// <summary>
    /// Outer container with no members of its own. It acts only as a namespace, so outside code
    /// names each message class and the entry-point class as Td5xCom.Name.
    /// </summary>
    public class Td5xCom
    {
        #region 各クラス

        #region C#のための下値の定義

        //##################################################################
        /// <summary>
        /// C#のための定義
        /// </summary>
        public class DllDefine
        {
            /// <summary>
            /// Byte size of one raw data block. The 1044-byte rawData arrays of CGetR5RawData_Data
            /// and CGet5sRawData_Data are exactly 20 bytes longer than this value (1024 + 20 =
            /// 1044).
            /// </summary>
            public const int FIB_RAWDATA_BLK = 1024;
            /// <summary>
            /// Byte size of a full data area, which equals 32 blocks of FIB_RAWDATA_BLK (32 × 1024
            /// = 32768). CGet5RawData_Data.rawData is 32788 bytes, again 20 bytes more than this
            /// value.
            /// </summary>
            public const int FIB_FULLBLKDATA = 32768;
            /// <summary>
            /// Written in hexadecimal, unlike the two decimal constants above. 0x0040 is 64, so
            /// compare it as 64 when sizing or checking buffers against it.
            /// </summary>
            public const int FIB_RAWDATA_BLK_57U = 0x0040;
        }
        //##################################################################
        #endregion

        #region 送受信異常情報メッセージデータクラス ErrorInfoData
        [StructLayout(LayoutKind.Sequential)]
        public class ErrorInfoData
        {
            /// <summary>
            /// TR-50U送信エラー保持メンバ配列数
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Int32[] m_Error_TR50U;

            /// <summary>
            /// リモート受信エラー保持メンバ配列数
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] m_Error_RTR5;

            /// <summary>
            /// リモート送信エラー保持メンバ配列
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Int32[] m_Error_TR5;

            /// <summary>
            /// 全体エラー保持メンバ
            /// </summary>
            public Int32 m_Error_All;
        }
        #endregion

        #region ＩｒＤＡ設定要求データーメッセージ
        /// <summary>
        /// Request body for TdTR50U_SetTR50UIrDA, 2 bytes with no padding. The rate travels as two
        /// separate bytes, low byte first. A 16-bit setting v therefore splits as m_BaudRateL = v
        /// &amp; 0xFF and m_BaudRateH = v &gt;&gt; 8. For example, v = 0x012C gives L = 0x2C and H
        /// = 0x01, and the reverse is H * 256 + L = 1 * 256 + 44 = 300. The response class
        /// CGetTR50UIrDA_Data has the same two fields in the same order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetTR50UIrDA_Data
        {
            /// <summary>
            /// 通信レート（設定下位バイト）
            /// </summary>
            public Byte m_BaudRateL;
            /// <summary>
            /// 通信レート（設定上位バイト）
            /// </summary>
            public Byte m_BaudRateH;
        }
        #endregion

        #region ＩｒＤＡ設定応答データーメッセージ
        /// <summary>
        /// ＩｒＤＡ設定応答データメッセージ
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetTR50UIrDA_Data
        {
            /// <summary>
            /// 通信レート（設定下位バイト）
            /// </summary>
            public Byte m_BaudRateL;
            /// <summary>
            /// 通信レート（設定上位バイト）
            /// </summary>
            public Byte m_BaudRateH;
        }
        #endregion

        #region TR-50Uのバージョン情報データーメッセージ
        /// <summary>
        /// Response filled by TdTR50U_GetTR50UInfo; the two ushort codes come first, at offsets 0
        /// and 2. m_BuildData is a fixed block of 12 characters, not a string. The caller turns it
        /// into text, for example with new string(m_BuildData).TrimEnd('\0'). The byte width of
        /// those characters follows the class's marshaling character set, and it moves every later
        /// offset (m_IrDAInformation, m_OptionalMemoryArea, m_AutoWakeup). The native definition
        /// therefore has to use the same width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetTR50UInfo_Data
        {
            /// <summary>
            /// 機種コード
            /// </summary>
            public ushort m_DeviceCode;     // M6:1.12


            /// <summary>
            /// ファームウェアバージョンコード
            /// </summary>
            public ushort m_FirmwareVersion;    // M6:1.13
            /// <summary>
            /// ビルド日付データ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Char[] m_BuildData;      // M6:1.14～1.19
            /// <summary>
            /// IrDA情報
            /// </summary>
            public UInt32 m_IrDAInformation;    // M6:1.20～1.27

            /// <summary>
            /// オプションメモリエリア
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] m_OptionalMemoryArea;

            /// <summary>
            /// 自動復帰関連
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] m_AutoWakeup;
        }
        #endregion

        #region TR-50U用リモートコード設定要求データーメッセージ
        /// <summary>
        /// One-byte request sent by TdTR50U_GetRemoteCodeForTR50U. The response class filled by the
        /// same call, CGetRemoteCodeTR50U_Data, starts with a field of the same name, followed by
        /// CrtState and a 6-byte RemoteCode, 8 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetRemoteCodeTR50U_Data
        {
            /// <summary>
            /// 点灯時間
            /// </summary>
            public byte CheckLight;
        }
        #endregion

        #region TR-50U用リモートコード設定応答データーメッセージ
        /// <summary>
        /// TR-50U用リモートコード設定応答データーメッセージ
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetRemoteCodeTR50U_Data
        {
            /// <summary>
            /// 点灯時間
            /// </summary>
            public byte CheckLight;
            /// <summary>
            /// CRT状態
            /// </summary>
            public byte CrtState;
            /// <summary>
            /// リモートコード
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] RemoteCode;
        }
        #endregion

        #region TR-57C情報要求データーメッセージ
        /// <summary>
        /// Response filled by TdTR57C_GetTR57CInfo: a ushort followed by one byte. With default
        /// packing RevisionNumber sits at offset 2, and one trailing padding byte makes the native
        /// size 4. The native structure needs the same shape for the copy to line up.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetTR57CInfo_Data
        {
            /// <summary>
            /// 機種コード
            /// </summary>
            public ushort m_MachineCode;
            /// <summary>
            /// リビジョン番号
            /// </summary>
            public Byte RevisionNumber;
        }
        #endregion

        #region TR-57U情報要求データーメッセージ
        /// <summary>
        /// Response filled by TdTR57U_GetTR57UInfo. Unlike the TR-57C class it has an extra byte,
        /// m_MachineKind, at offset 2, which pushes RevisionNumber to offset 3 and gives exactly 4
        /// bytes with no padding. The first two fields carry the same summary text, so map them by
        /// name and position rather than by that text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetTR57UInfo_Data
        {
            /// <summary>
            /// 機種コード
            /// </summary>
            public ushort m_MachineCode;
            /// <summary>
            /// 機種コード
            /// </summary>
            public Byte m_MachineKind;
            /// <summary>
            /// リビジョン番号
            /// </summary>
            public Byte RevisionNumber;
        }
        #endregion

        #region リファレンスコード設定要求メッセージ
        /// <summary>
        /// Block request passed with CGetR5RawData_Data to the GetR5RawData entry points of all
        /// four prefix groups. Default packing puts 2 padding bytes after the ushort DataByteCount,
        /// so BlockNum starts at offset 4 and the native size is 8. Reordering these fields, or
        /// narrowing BlockNum, changes those offsets and the native side then reads the wrong
        /// bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetR5RawData_Data
        {
            /// <summary>
            /// ブロック数
            /// </summary>
            public ushort DataByteCount;
            /// <summary>
            /// ブロック番号
            /// </summary>
            public Int32 BlockNum;
        }
        #endregion

        #region リファレンスコード設定応答メッセージデータクラス
        ///<summary>
        /// リファレンスコード設定応答メッセージデータクラス
        ///</summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetR5Header_Data
        {
            /// <summary>
            /// 記録間隔
            /// </summary>
            public ushort Interval;
            /// <summary>
            /// ユーザーＩＤ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string UserNameStr;
            /// <summary>
            /// 署名
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string RemoteNameStr;
            /// <summary>
            /// 記録開始時刻
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public byte[] RecStartTime;
            /// <summary>
            /// Ｃｈ２種別
            /// </summary>
            public byte chType2;
            /// <summary>
            /// Ｃｈ１種別
            /// </summary>
            public byte chType1;
            /// <summary>
            /// オプション機能
            /// </summary>
            public byte MachineType;
            /// <summary>
            /// 記録終了時刻（下位バイト）
            /// </summary>
            public ushort FromEndTime1;
            /// <summary>
            /// ＴＲ－５１９残容量
            /// </summary>
            public uint BatteryTime;
            /// <summary>
            /// 記録開始モード
            /// </summary>
            public byte RecStartMode;
            /// <summary>
            /// 測定モード
            /// </summary>
            public byte RecMode;

            /// <summary>
            /// 記録終了時刻（上位バイト）
            /// </summary>
            public uint FromEndTime2;
            /// <summary>
            /// 単位
            /// </summary>
            public byte Unit;
            /// <summary>
            /// 装置の識別番号
            /// </summary>
            public byte CMachineNumber;
            /// <summary>
            /// 更新周波数
            /// </summary>
            public byte WrFreq;
            /// <summary>
            /// 下限温度
            /// </summary>
            public ushort LTempr;
            /// <summary>
            /// 上限温度
            /// </summary>
            public ushort UTempr;
            /// <summary>
            /// 記録完了フラグ
            /// </summary>
            public byte prFlag;
            /// <summary>
            /// 電源モード
            /// </summary>
            public byte TotalL;
            /// <summary>
            /// データ取得契約個数
            /// </summary>
            public byte TotalH;
            /// <summary>
            /// ユーザーエリア
            /// </summary>
            public ushort ByteCount;
            /// <summary>
            /// 記録予定カウント
            /// </summary>
            public ushort AllByteCount;
            /// <summary>
            /// 単位切替えや寒冷地モードによる設定値
            /// </summary>
            public ushort MoisSlope;

            /// <summary>
            /// 初期化
            /// </summary>
            public void Clear()
            {
                // Clear resets numeric fields only. UserNameStr, RemoteNameStr and RecStartTime
                // keep whatever they held, so an object reused after Clear still carries the
                // previous names and start time into the next [In, Out] call.
                Interval = 0;
                chType2 = 0;
                // chType1 is the one field Clear sets to a nonzero value, 0x0D. InitDef writes the
                // same value, so both routines leave channel 1's type code identical.
                chType1 = 0x0D;
                // Clear sets MachineType to 0, while InitDef sets it to 81. Whichever routine ran
                // last decides what the object holds when it is passed in.
                MachineType = 0;
                // Clear resets FromEndTime1, but InitDef does not. To start with a zero
                // FromEndTime1, call Clear before InitDef.
                FromEndTime1 = 0;
                // BatteryTime is a 32-bit uint at offset 40. Both Clear and InitDef zero it.
                BatteryTime = 0;
                // RecStartMode and RecMode are consecutive single bytes at offsets 44 and 45.
                RecStartMode = 0;
                RecMode = 0;
                // FromEndTime2 is a uint at offset 48, after two padding bytes at 46–47. Both
                // routines zero it.
                FromEndTime2 = 0;
                // Unit is written as 0x00, which is zero. InitDef writes the same value.
                Unit = 0x00;
                // CMachineNumber, WrFreq, prFlag, TotalL and TotalH are reset only here. InitDef
                // never touches them, so Clear is the only routine that zeroes these five fields.
                CMachineNumber = 0;
                WrFreq = 0;
                // LTempr and UTempr are unsigned 16-bit values at offsets 56 and 58, so any signed
                // reading is up to the caller. Both are zeroed here.
                LTempr = 0;
                UTempr = 0;
                // prFlag, TotalL and TotalH are consecutive bytes at offsets 60–62. A padding byte
                // at 63 follows them.
                prFlag = 0;
                TotalL = 0;
                TotalH = 0;
                // ByteCount and AllByteCount are ushorts at offsets 64 and 66. Both Clear and
                // InitDef zero them.
                ByteCount = 0;
                AllByteCount = 0;
                // MoisSlope is the last field, at offsets 68–69. The native size is 70 rounded up
                // to a multiple of 4, which is 72.
                MoisSlope = 0;
            }

            /// <summary>
            /// 時刻以外を初期化
            /// </summary>
            public void InitDef()
            {
                // Replaces RecStartTime with a new 15-byte array instead of zeroing the old one.
                // Any other reference to the previous array keeps its contents, and afterwards the
                // field always matches the SizeConst of 15, even if it was null.
                RecStartTime = new byte[15];
                RecStartTime.Initialize();
                // Interval default of 600, the same value as CGet5sHeader_Data.InitDef.
                // CGet5HeaderData_Data.InitDef uses 10 instead.
                Interval = 600;
                chType2 = 0;
                // Same chType1 value of 0x0D that Clear writes.
                chType1 = 0x0D;
                // MachineType default of 81 in decimal, shared by all three InitDef routines in
                // this file, whereas Clear sets 0.
                MachineType = 81;
                BatteryTime = 0;
                RecStartMode = 0x00;
                RecMode = 0x00;
                // InitDef resets FromEndTime2 but leaves FromEndTime1 alone. After InitDef on its
                // own, FromEndTime1 keeps its previous value, which is 0 on a new instance.
                FromEndTime2 = 0;
                Unit = 0x00;
                // The temperature limits are zeroed. Like Clear, InitDef leaves the two name
                // strings as they were, so they stay null on a new instance.
                LTempr = 0;
                UTempr = 0;
                // InitDef zeroes both counts, but CMachineNumber, WrFreq, prFlag, TotalL and
                // TotalH keep their values.
                ByteCount = 0;
                AllByteCount = 0;
                // MoisSlope is reset here as in Clear.
                MoisSlope = 0;
            }



        }
        #endregion

        #region 5iの即時データ応答データクラス
        /// <summary>
        /// Response filled by the Get5NowData entry points of the four prefix groups. With default
        /// packing mCodeData is at offset 0 and a padding byte follows. NowData occupies offsets
        /// 2–3 and DataCollectorID is at offset 4, and the native size rounds up to 6. NowData
        /// arrives as a raw unsigned 16-bit value, and no scaling is applied here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5NowData_Data
        {
            /// <summary>
            /// リアルタイム測定の実施状態
            /// </summary>
            public byte mCodeData;
            /// <summary>
            /// 即時データ
            /// </summary>
            public ushort NowData;
            /// <summary>
            /// データ取得装置ＩＤ
            /// </summary>
            public byte DataCollectorID;
        }
        #endregion

        #region Td5Xの54辞コード応答データクラス
        /// <summary>
        /// Header response filled by the Get5RecHeaderData entry points, paired with a
        /// CSet5RawData_Data request. Default packing gives: Interval 0, ch1NameStr 2–10 (9 bytes,
        /// at most 8 characters plus terminator), RecStartTime 11–25, MachineType 26, padding 27,
        /// FromEndTime1 28, padding 30–31, BatteryTime 32, RecStartMode 36, RecMode 37, ByteCount
        /// 38, AllByteCount 40. The size rounds to 44. Unlike the R5 and 5s headers it carries one
        /// name string and no channel type bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5HeaderData_Data
        {
            /// <summary>
            /// Recording interval as an unsigned 16-bit value. InitDef sets it to 10, not the 600
            /// the R5 and 5s defaults use.
            /// </summary>
            public UInt16 Interval;
            //署名
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public String        ch1NameStr;       

            //記録開始時刻
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public byte[]	    RecStartTime;

            //オプション機能
            public Byte         MachineType;

            //記録終了時刻（下位バイト）
            public UInt16       FromEndTime1;

            //ＴＲ－５１９残容量
            public uint         BatteryTime;

            //記録開始モード
            public Byte         RecStartMode;

            //測定モード
            public Byte         RecMode;

            //記録データの個数
            public UInt16       ByteCount;

            //記録予定データの個数
            public UInt16       AllByteCount;

            /// <summary>
            /// Prepares the object with default values before a call. Fields it does not assign
            /// keep their previous values: ch1NameStr and AllByteCount. On a new instance that
            /// means ch1NameStr stays null and AllByteCount stays 0.
            /// </summary>
            public void InitDef()
            {
                // A new array, so the field holds exactly 15 bytes whatever it held before,
                // including null.
                RecStartTime = new byte[15];
                RecStartTime.Initialize();
                // Default interval of 10. This is the only InitDef here that does not use 600.
                Interval = 10;                                      // 記録間隔
                // Same MachineType default of 81 as the R5 and 5s header InitDef routines.
                MachineType = 81;                                   // オプション機能
                BatteryTime = 0;                                    // 電池残量
                RecStartMode = 0x00;                                // 記録開始モード
                RecMode = 0x00;                                     // 測定モード
                // This InitDef resets FromEndTime1, while the R5 and 5s InitDef routines leave
                // their FromEndTime1 untouched.
                FromEndTime1 = 0;                                   // 記録終了時刻（下位バイト）
                // ByteCount is zeroed but AllByteCount is not, so a reused object keeps its
                // previous AllByteCount.
                ByteCount = 0;                                      // 記録データの個数
            }
        }
        #endregion

        #region 5iの54辞コード設定要求メッセージ
        /// <summary>
        /// Request passed with CGetR5Header_Data to the GetR5Header entry points of all four
        /// groups. Its two ushorts take 4 bytes with no padding, ParamDataLen at offset 0 and
        /// GetDataByteCount at offset 2. CSet5sHeader_Data has the same shape, but the types are
        /// distinct, and each entry point compiles only against its own.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetR5Header_Data
        {
            /// <summary>
            /// パラメータレングス
            /// </summary>
            public UInt16       ParamDataLen;

            /// <summary>
            /// データ取得個数
            /// </summary>
            public UInt16 GetDataByteCount;
        }
        #endregion

        #region TR-5iコード応答データクラス
        /// <summary>
        /// A single ushort, 2 bytes, filled by the Get5Code entry points. Nothing here compares the
        /// returned value with the 0x0042 named in the field summary, so any such check is up to
        /// the caller.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5Code_Data
        {
            /// <summary>
            /// TR-5iコード(0x0042)
            /// </summary>
            public ushort m_5Code;
        }
        #endregion

        #region TR-5iコード応答データクラス
        /// <summary>
        /// Three ushorts at offsets 0, 2 and 4, 6 bytes in all, filled by the GetR5Code entry
        /// points. RevisionNumber is 16 bits wide here, but only a single byte in the TR-57C and
        /// TR-57U info classes. CGet5sCode_Data declares the same 6-byte shape under the same field
        /// names.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetR5Code_Data
        {
            /// <summary>
            /// TR-5iコード(0x0042)
            /// </summary>
            public ushort m_R5Code;
            /// <summary>
            /// 機種コード
            /// </summary>
            public ushort m_MachineKind;
            /// <summary>
            /// リビジョン番号
            /// </summary>
            public ushort m_RevisionNumber;
        }
        #endregion

        #region 5sの54辞コード設定要求メッセージデーター
        /// <summary>
        /// Request passed with CGet5sHeader_Data to the Get5sHeader entry points and to
        /// TdTR50C_Get5sHeader_GetData_FibCom. Two ushorts, 4 bytes, laid out like
        /// CSetR5Header_Data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSet5sHeader_Data
        {
            /// <summary>
            /// Offset 0, the same name and position as CSetR5Header_Data.ParamDataLen.
            /// </summary>
            public ushort ParamDataLen;
            /// <summary>
            /// Offset 2, right after ParamDataLen with no padding between them.
            /// </summary>
            public ushort GetDataByteCount;
        }
        #endregion

        #region 5sの54辞コード応答データクラス
        /// <summary>
        /// Header response filled by the Get5sHeader entry points. Default packing gives: Interval
        /// 0, UserNameStr 2–10, RemoteNameStr 11–19, RecStartTime 20–34, chType2 35, chType1 36,
        /// MachineType 37, MvAvrg 38, FromEndTime1 40, BatteryTime 44, RecStartMode 48, RecMode 49,
        /// FromEndTime2 52, Unit 56, LimitJdg 58, LTempr 60, UTempr 62, ArmLED 64, MaxRecCycle 65,
        /// ArmClearFlag 66, ByteCount 68, AllByteCount 70, MCode 72, ResetCount 73, TotalPulse 76.
        /// The size is 80. Padding sits at 39, 42–43, 50–51, 57, 67 and 74–75, so adding a byte
        /// field shifts everything after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5sHeader_Data
        {
            /// <summary>
            /// 記録間隔
            /// </summary>
            public ushort Interval;
            /// <summary>
            /// ユーザーＩＤ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string UserNameStr;
            /// <summary>
            /// 署名
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string RemoteNameStr;
            /// <summary>
            /// 開始時刻
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15)]
            public byte[] RecStartTime;
            /// <summary>
            /// ＣＨ２の種類
            /// </summary>
            public byte chType2;
            /// <summary>
            /// ＣＨ１の種類
            /// </summary>
            public byte chType1;
            /// <summary>
            /// 機種設定
            /// </summary>
            public byte MachineType;
            /// <summary>
            /// 移動平均値
            /// </summary>
            public byte MvAvrg;
            /// <summary>
            /// 終了時刻（下位）
            /// </summary>
            public ushort FromEndTime1;
            /// <summary>
            /// 残容量
            /// </summary>
            public uint BatteryTime;
            /// <summary>
            /// 記録開始モード
            /// </summary>
            public byte RecStartMode;
            /// <summary>
            /// 記録モード
            /// </summary>
            public byte RecMode;

            /// <summary>
            /// 終了時刻（上位）
            /// </summary>
            public uint FromEndTime2;
            /// <summary>
            /// 測定精度
            /// </summary>
            public byte Unit;
            /// <summary>
            /// 履歴判定時
            /// </summary>
            public ushort LimitJdg;
            /// <summary>
            /// 下限温度
            /// </summary>
            public ushort LTempr;
            /// <summary>
            /// 上限温度
            /// </summary>
            public ushort UTempr;
            /// <summary>
            /// 電源モード
            /// </summary>
            public byte ArmLED;
            /// <summary>
            /// 最大記録回数
            /// </summary>
            public byte MaxRecCycle;
            /// <summary>
            /// オポーテッドクリア時間
            /// </summary>
            public byte ArmClearFlag;
            /// <summary>
            /// データ取得個数
            /// </summary>
            public ushort ByteCount;
            /// <summary>
            /// 計測データ数
            /// </summary>
            public ushort AllByteCount;

            /// <summary>
            /// 芯線番号
            /// </summary>
            public byte MCode;
            /// <summary>
            /// リセットカウンタ
            /// </summary>
            public byte ResetCount;
            /// <summary>
            /// 総積算値
            /// </summary>
            public uint TotalPulse;

            /// <summary>
            /// 時刻以外を初期化
            /// </summary>
            public void InitDef()
            {
                // A fresh 15-byte array that matches SizeConst. An array previously taken from
                // this field is no longer the one the object holds.
                RecStartTime = new byte[15];
                RecStartTime.Initialize();
                // Interval default of 600, as in CGetR5Header_Data.InitDef.
                Interval = 600;
                chType2 = 0;
                // chType2 is 0 and chType1 is 0x0D, the same pair the R5 header routines write.
                chType1 = 0x0D;
                // MachineType default of 81, as in the other two InitDef routines.
                MachineType = 81;
                // MvAvrg is a field only the 5s header has, and InitDef zeroes it.
                MvAvrg = 0;
                // BatteryTime, the start and record modes, and FromEndTime2 are zeroed.
                // FromEndTime1 is left as it was.
                BatteryTime = 0;
                RecStartMode = 0x00;
                RecMode = 0x00;
                FromEndTime2 = 0;
                // Unit is written as 0x00, which is zero.
                Unit = 0x00;
                // LimitJdg and both temperature limits are zeroed. All three are unsigned 16-bit
                // values at offsets 58, 60 and 62.
                LimitJdg = 0;
                LTempr = 0;
                UTempr = 0;
                // ArmLED is zeroed, but ArmClearFlag at offset 66 is not assigned and keeps its
                // previous value.
                ArmLED = 0;
                // Besides Interval, MachineType and chType1, MaxRecCycle is the only field this
                // routine sets to a nonzero value, 10.
                MaxRecCycle = 10;
                // Both counts are zeroed.
                ByteCount = 0;
                AllByteCount = 0;
                // MCode and ResetCount are zeroed. TotalPulse, ArmClearFlag, FromEndTime1 and both
                // name strings keep their previous values.
                MCode = 0;
                ResetCount = 0;
            }

        }
        #endregion

        #region 5sの記録データ送信要求メッセージ
        /// <summary>
        /// Request used by two kinds of entry points: the Get5RecHeaderData calls, with
        /// CGet5HeaderData_Data, and the Get5RecRawData calls, with CGet5RawData_Data. Default
        /// packing gives DataByteCount 0–1, 2 padding bytes, ChkSum 4–7 and BlockNum 8–11, 12 bytes
        /// in all. It differs from CSetR5RawData_Data and CSet5sRawData_Data only by ChkSum in the
        /// middle, so the three are not interchangeable even where names match.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSet5RawData_Data
        {
            /// <summary>
            /// ブロック数
            /// </summary>
            public ushort DataByteCount;
            /// <summary>
            /// Σデータ
            /// </summary>
            public uint ChkSum;

            /// <summary>
            /// ブロック番号
            /// </summary>
            public Int32 BlockNum;
        }
        #endregion

        #region Td5Xの記録データ応答メッセージ
        /// <summary>
        /// Td5Xのブロックデータ格納メンバ宣言クラスデーター
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5RawData_Data
        {
            /// <summary>
            /// ブロック数
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32788)]
            public byte[] rawData;
            /// <summary>
            /// Checksum stored as a 32-bit uint here, while the 1044-byte block classes use a
            /// 16-bit ushort. Since 32788 is a multiple of 4, it begins at offset 32788 with no
            /// padding.
            /// </summary>
            public uint sumData;
            /// <summary>
            /// Block number byte at offset 32792, where trailing padding brings the native size to
            /// 32796. Its range is 0–255, while the request BlockNum fields are Int32. With [In,
            /// Out], every call copies all 32796 bytes in and back out.
            /// </summary>
            public byte RecvBlockNumber;
        }
        /// <summary>
        /// TR-5xのブロックデータ格納メンバ宣言クラスデーター
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetR5RawData_Data
        {
            /// <summary>
            /// ブロック数
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1044)]
            public byte[] rawData;
            /// <summary>
            /// 16-bit sum at offset 1044, directly after the 1044-byte array. 1044 is even, so no
            /// padding comes before it.
            /// </summary>
            public ushort sumData;
            /// <summary>
            /// Block number byte at offset 1046, and the native size rounds up to 1048. As an [In,
            /// Out] argument, those 1048 bytes are copied in and back out on each call.
            /// </summary>
            public byte RecvBlockNumber;
        }
        #endregion

        #region 5sの記録データ送信要求メッセージ
        /// <summary>
        /// Same shape as CSetR5RawData_Data: DataByteCount at 0, 2 padding bytes, and an Int32
        /// BlockNum at 4, 8 bytes in all. It is paired with CGet5sRawData_Data in the Get5sRawData
        /// entry points, which also take a sendFlag.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSet5sRawData_Data
        {
            /// <summary>
            /// ブロック数
            /// </summary>
            public ushort DataByteCount;

            /// <summary>
            /// ブロック番号
            /// </summary>
            public Int32 BlockNum;
        }
        #endregion

        #region Td5xの記録データ応答メッセージ
        /// <summary>
        /// Td5xのブロックデータ格納メンバ宣言クラスデーター
        /// 
        /// ブロック型のため、UnmanagedType.ByValArray, SizeConst = 1044 で設定している。
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5sRawData_Data
        {
            /// <summary>
            /// ブロックデータ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1044)]
            public byte[] rawData;
            /// <summary>
            /// データSUM
            /// 
            /// </summary>
            public ushort sumData;

            /// <summary>
            /// 記録ブロック番号
            /// 
            ///今回受信した記録データブロックの記録データブロック番号を格納する変数
            /// 
            /// </summary>
            public byte RecvBlockNumber;
        }
        #endregion

        #region 5sのオポーテッド時間応答データクラス
        /// <summary>
        /// A single uint, 4 bytes, filled by the Get5sGetArmTime entry points. The matching
        /// Get5sClearArmTime entry points take no arguments and report only success or failure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5sArmTime_Data
        {
            /// <summary>
            /// オポーテッド時間
            /// </summary>
            public uint armTime;
        }
        #endregion

        #region 5sのコード応答データクラス
        /// <summary>
        /// Three ushorts, 6 bytes, filled by the Get5sCode entry points. The Get55iCode entry
        /// points of TR50U, TR50C and TR57C fill it as well, so 5s and 55i code results share this
        /// one layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5sCode_Data
        {
            /// <summary>
            /// コード
            /// </summary>
            public ushort m_R5Code;
            /// <summary>
            /// 機種コード
            /// </summary>
            public ushort m_MachineKind;
            /// <summary>
            /// リビジョン番号
            /// </summary>
            public ushort m_RevisionNumber;
        }
        #endregion

        #region 5iのＩｒＤＡ設定応答データクラス
        /// <summary>
        /// One byte filled by the Get5iIrDAEnable entry points. The matching Set5iIrDAEnable entry
        /// points take a plain byte rather than this class, so reading and setting use different
        /// parameter shapes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5iIrDA_Data
        {
            /// <summary>
            /// ＩｒＤＡ設定
            /// </summary>
            public byte IrdaSetting;
        }
        #endregion

        #region 5iのEEPROM応答データクラス
        /// <summary>
        /// Same single-byte layout and field name as CGet5iIrDA_Data, but a separate type, filled
        /// by the Get5iEEPROM entry points. CGet55iEEPROM_Data begins with the same byte and adds
        /// more fields after it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet5iEEPROM_Data
        {
            /// <summary>
            /// ＩｒＤＡ設定
            /// </summary>
            public byte IrdaSetting;
        }
        #endregion

        #region 55iのEEPROM応答データクラス
        /// <summary>
        /// Response for the Get55iEEPROM entry points. Default packing gives IrdaSetting 0, padding
        /// 1, PreheatTime 2–3, then PreheatOut, PulseKind, PulsePorlarity and PulseChtrFilter at
        /// 4–7, 8 bytes in all. These fields line up with the PreheatTime, PreheatOut, PulseKind,
        /// PulsePolarity and ChtrFilter arguments of the 55i volt and pulse start calls. Those
        /// calls pass the values as separate arguments, not through this class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGet55iEEPROM_Data
        {
            /// <summary>
            /// ＩｒＤＡ設定
            /// </summary>
            public byte IrdaSetting;
            /// <summary>
            /// プレヒート時間
            /// </summary>
            public ushort PreheatTime;
            /// <summary>
            /// プレヒート出力
            /// </summary>
            public byte PreheatOut;
            /// <summary>
            /// パルス種別
            /// </summary>
            public byte PulseKind;
            /// <summary>
            /// パルス極性
            /// </summary>
            public byte PulsePorlarity;
            /// <summary>
            /// チャタリングフィルタ
            /// </summary>
            public byte PulseChtrFilter;
        }
        #endregion

        #region 補正設定要求メッセージ
        /// <summary>
        /// 補正設定要求メッセージデータクラス
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetAdjustment_Data
        {
            /// <summary>
            /// Offsets 0–3. The class has no padding and is 12 bytes long, the same layout as
            /// CGetAdjustment_Data. A value read with Get55iAdjustment can therefore be copied
            /// field by field into this class for Set55iAdjustment.
            /// </summary>
            public UInt32 timeData;
            /// <summary>
            /// Channel 1 slope at offset 4. Each slope and offset is an unsigned 16-bit value, and
            /// nothing here converts it.
            /// </summary>
            public UInt16 slopeData_ch1;
            /// <summary>
            /// Channel 1 offset at offset 6.
            /// </summary>
            public UInt16 offsetData_ch1;
            /// <summary>
            /// Channel 2 slope at offset 8.
            /// </summary>
            public UInt16 slopeData_ch2;
            /// <summary>
            /// Channel 2 offset at offset 10, the last field.
            /// </summary>
            public UInt16 offsetData_ch2;
        }
        #endregion

        #region 補正履歴設定要求メッセージ
        /// <summary>
        /// 128-byte block sent by the Set55iAdjustmentHist entry points. The subCmd byte passed
        /// with it is a separate argument and not part of this block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetAdjustmentHist_Data
        {
            /// <summary>
            /// 補正履歴データ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] histData;

            /// <summary>
            /// Allocates the array at the SizeConst length of 128, so a new instance is ready to
            /// fill and pass without extra setup.
            /// </summary>
            public CSetAdjustmentHist_Data()
            {
                // Replacing histData with an array of another length no longer matches the
                // 128-element inline block declared by SizeConst.
                histData = new byte[128];
            }
        }
        #endregion

        #region 補正応答メッセージデータクラス
        /// <summary>
        /// 補正応答メッセージデータクラス
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetAdjustment_Data
        {
            /// <summary>
            /// Same 12-byte layout as CSetAdjustment_Data, timeData at offsets 0–3, filled by the
            /// Get55iAdjustment entry points.
            /// </summary>
            public UInt32 timeData;
            /// <summary>
            /// Channel 1 slope at offset 4, then the channel 1 offset at 6.
            /// </summary>
            public UInt16 slopeData_ch1;
            public UInt16 offsetData_ch1;
            /// <summary>
            /// Channel 2 slope at offset 8, then the channel 2 offset at 10.
            /// </summary>
            public UInt16 slopeData_ch2;
            public UInt16 offsetData_ch2;
        }
        #endregion

        #region 補正履歴応答メッセージ
        /// <summary>
        /// 128-byte block filled by the Get55iAdjustmentHist entry points, which also take a subCmd
        /// byte as a separate argument. Its layout is identical to CSetAdjustmentHist_Data.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetAdjustmentHist_Data
        {
            /// <summary>
            /// 補正履歴データ
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] histData;

            /// <summary>
            /// As with the set-side class, the constructor sizes the array to the declared 128
            /// bytes, so the object can be passed straight into the call.
            /// </summary>
            public CGetAdjustmentHist_Data()
            {
                // Allocated here, so the field is never null on a new instance.
                histData = new byte[128];
            }
        }
        #endregion

        #region センサー設定要求メッセージ
        /// <summary>
        /// Two bytes sent by the Set55iSensor entry points, with the channel 1 kind at offset 0 and
        /// the channel 2 kind at offset 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSetSensor_Data
        {
            /// <summary>
            /// Offset 0. In the response class CGetSensor_Data the matching field sits at offset 2.
            /// </summary>
            public byte ch1Kind;
            /// <summary>
            /// Offset 1. In CGetSensor_Data the matching field sits at offset 3.
            /// </summary>
            public byte ch2Kind;
        }
        #endregion

        #region センサー応答メッセージ
        /// <summary>
        /// Four bytes read back by the Get55iSensor entry points. The two type bytes come first and
        /// the two kind bytes follow in the same channel order as CSetSensor_Data. The kinds are
        /// therefore at offsets 2 and 3 here but at 0 and 1 in the request.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetSensor_Data
        {
            /// <summary>
            /// Offset 0. The set-side class has no type fields, only the kinds.
            /// </summary>
            public byte ch1Type;
            public byte ch2Type;
            /// <summary>
            /// Offset 2, which corresponds to CSetSensor_Data.ch1Kind at offset 0.
            /// </summary>
            public byte ch1Kind;
            /// <summary>
            /// Offset 3, which corresponds to CSetSensor_Data.ch2Kind at offset 1.
            /// </summary>
            public byte ch2Kind;
        }
        #endregion

        #region リファレンスコードのシリアル番号応答メッセージ
        /// <summary>
        /// One 4-byte uint filled by the GetR5SRNumber entry points of TR50U, TR50C and TR57C.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CGetR5SRNumber_Data
        {
            /// <summary>
            /// シリアル番号
            /// </summary>
            public UInt32 serialNum;
        }
        #endregion

        #region USB通信のための定義
        /// <summary>
        /// Send-side parameters for TdR5USB_RTRReadComm_S, passed as a pointer to an 8-byte
        /// structure: a 32-bit timeOut followed by a 32-bit bNo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CSend_Data
        {
            /// <summary>
            /// A UInt32 here, whereas TdR5USB_RTRReadComm takes its timeout as UInt64. The two read
            /// paths therefore carry timeouts of different widths.
            /// </summary>
            public UInt32 timeOut;
            /// <summary>
            /// Because the argument is [In, Out], bNo can come back changed after the call.
            /// TdR5USB_RTRReadComm returns its bNo through a ref int instead.
            /// </summary>
            public int bNo;
        }
        /// <summary>
        /// Receive side for TdR5USB_RTRReadComm_S: 64 inline bytes followed by nRead at offset 64,
        /// 68 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class CRecv_Data
        {
            /// <summary>
            /// The class does not allocate lpvBuf, unlike the adjustment history classes. It stays
            /// null on a new instance until a caller assigns an array of 64 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public byte[] lpvBuf;
            /// <summary>
            /// 32-bit count at offset 64, directly after the 64-byte buffer. No padding falls
            /// between them, because 64 is a multiple of 4.
            /// </summary>
            public UInt32 nRead;
        }
        #endregion

        #endregion
        #region Td5シリーズ用の内部変数の値 TR5xFibCom_01_DLL.dll
        /// <summary>
        /// Holds only static extern P/Invoke declarations, and each library is loaded by name on
        /// first use. Marshaling uses the defaults: bool results as a 4-byte Win32 BOOL, strings as
        /// ANSI char pointers, byte[] as a pointer to the first element, and message classes as
        /// pointers to native copies that [In, Out] copies back. Scalars such as ushort or byte are
        /// passed by value, so [In, Out] on them returns nothing. Results arrive only through the
        /// return value, class objects, arrays and ref parameters.
        /// </summary>
        public class Td5x_CS
        {
            #region Initialise&IsConnect
            #region TR50U
            /// <summary>
            /// DLLを初期化します。
            /// </summary>
            /// <returns>TRUE：成功</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_DLLInit();
            /// <summary>
            /// 接続状態を取得します。
            /// </summary>
            /// <returns>0:オフライン、1:リモート接続、2:ダミー接続、3:直接接続</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static int TdTR50U_IsConnect();
            /// <summary>
            /// ダミー通信のためのInitDummyRead
            /// </summary>          
            [DllImport("TR5xFibCom_01_Dll.dll")]
            public extern static bool TdTR50U_InitDummyRead();
            #endregion
            #region TR57U
            /// <summary>
            /// DLLを初期化します。
            /// </summary>
            /// <returns>TRUE：成功</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_DLLInit();
            #endregion
            #region TR50C
            /// <summary>
            /// DLLを初期化します。
            /// </summary>
            /// <param name="portNum">ポート番号</param>
            /// <param name="bRate">ボーレート</param>
            /// <returns>TRUE：成功</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_DLLInit(
                    int portNum,
                    int bRate
                );
            #endregion
            #region TR57C
            /// <summary>
            /// DLLを初期化します。
            /// </summary>
            /// <param name="portNum">ポート番号</param>
            /// <param name="bRate">ボーレート</param>
            /// <returns>TRUE：成功</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_DLLInit(
                    int portNum,
                    int bRate
                );
            #endregion
            #region USB関連
            /// <summary>
            /// OpenCommの通信番号
            /// </summary>
            /// <param name="no">通信番号 HIDの場合1,USB-CDC時は、準備したいポート番号</param>
            /// <param name="sNo">ドライバを格納する配列までのポインタ</param>
            /// <returns>TRUE：成功</returns>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static Int32 TdR5USB_RTROpenComm(
                UInt32 no,
                UInt32 sNo
                );
            /// <summary>
            /// ポートを閉じる
            /// </summary>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static void TdR5USB_RTRCloseComm();
            /// <summary>
            /// Flush通信
            /// </summary>
            /// <param name="nQueue">ダミー設定値</param>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static void TdR5USB_RTRFlushComm(int nQueue);
            /// <summary>
            /// USB接続用書き込み
            /// </summary>
            /// <param name="lpvBuf">送信バッファのポインタ</param>
            /// <param name="timeOut">送信出力エラーの確認時間</param>
            /// <returns>0：失敗、1：成功</returns>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static Int32 TdR5USB_RTRWriteComm(byte[] lpvBuf, UInt32 timeOut);
            /// <summary>
            /// USB接続用読み込み
            /// </summary>
            /// <param name="lpvBuf">受信バッファへのポインタ</param>
            /// <param name="timeout">受信終了判定のための無入力時間</param>
            /// <param name="nRecv">受信データが入力される領域へのポインタ</param>
            /// <param name="bNo">ドライバから返されるエラー番号</param>
            /// <returns>TRUE：成功</returns>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static Int32 TdR5USB_RTRReadComm(byte[] lpvBuf, UInt64 timeout, ref UInt64 nRecv, ref int bNo);
            /// <summary>
            /// 接続確認
            /// </summary>
            /// <returns>0：未接続、1：接続済み</returns>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static Int32 TdR5USB_IsConnect();
            #region USBの書込み・読み込み関数、送受信パラメタ定義
            /// <summary>
            /// USB通信書込み・読み込み
            /// </summary>
            /// <param name="sData"></param>
            /// <param name="rData"></param>
            /// <returns></returns>
            [DllImport("TdR5_CmnUSBDLL.dll")]
            public extern static Int32 TdR5USB_RTRReadComm_S(
                [In, Out] CSend_Data sData,
                [In, Out] CRecv_Data rData
                );
            #endregion
            #endregion

            /// <summary>
            /// 送受信異常情報取得処理
            /// </summary>
            /// <param name="errInfo">受送信異常情報格納メンババッファ</param>
            /// <returns>成功（true）・失敗（false)</returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_ComError([In, Out] ErrorInfoData errInfo);
            #region RS232C通信開始関数、終了関数定義
            /// <summary>
            /// RS232C通信の開始
            /// </summary>
            [DllImport("TdR5_CmnRSDLL.dll")]
            public extern static int TdR5RS_RTROpenComm(
                    UInt16 port,        //指定するポート番号
                    UInt32 inQue,       //サイズ(通信用送信キュー)
                    UInt32 outQue,      //サイズ(通信用受信キュー)
                    UInt16 bRate        //ボーレート
            );
            /// <summary>
            /// RS232C通信の終了
            /// </summary>
            [DllImport("TdR5_CmnRSDLL.dll")]
            public extern static void TdR5RS_RTRCloseComm();
            #endregion
            #endregion
            #region TR50U
            #region TdTR50U
            /// <summary>
            /// ＩｒＤＡ設定要求
            /// ＣＳＥＴＴＲ５０ＵＩｒＤＡ＿Ｄａｔａ
            /// </summary>
            /// <param name="setIrDA"></param>
            /// <param name="getIrDA"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_SetTR50UIrDA(
                 [In, Out] CSetTR50UIrDA_Data setIrDA,		// 送信データ
                 [In, Out] CGetTR50UIrDA_Data getIrDA		// 受信データ
                );
            /// <summary>
            /// ＴＲ－５０Ｕの情報要求
            /// ＣＧＥＴＴＲ５０ＵＩｎｆｏ＿Ｄａｔａ
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetTR50UInfo(
                [In, Out] CGetTR50UInfo_Data pRecvData);
            /// <summary>
            /// ＴＲ－５０Ｕ用リモート（１）パーツ受信要求
            /// ＣＧＥＴＲＥＭＯＴＥＣＯＤＥＴＲ５０Ｕ＿Ｄａｔａ
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetRemoteCodeForTR50U(
                 [In, Out] CSetRemoteCodeTR50U_Data pSendData,    //送信データ
                 [In, Out] CGetRemoteCodeTR50U_Data pRecvData);   //受信データ

            /// <summary>
            /// 即時データ受信要求
            /// CMD_NOWDATA_REQ
            /// </summary>
            /// <param name="get5NowData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5NowData_FibCom(
                        [In, Out] CGet5NowData_Data get5NowData
                    );
            #endregion
            #region 5i
            /// <summary>
            /// ＴＲ－５ｉの記録開始取得応答パーツ受信処理
            /// CGET5HEADERDATA_DATA
            /// </summary>
            /// <param name="set5RawData"></param>
            /// <param name="get5HeaderData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5RecHeaderData_FibCom(
                        [In, Out] CSet5RawData_Data set5RawData,
                        [In, Out] CGet5HeaderData_Data get5HeaderData
                    );
            /// <summary>
            /// 記録データの送信ブロック関数
            /// CMD_GET_RAWDATA_REQ
            /// </summary>
            /// <param name="set5RawData"></param>
            /// <param name="get5RawData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5RecRawData_FibCom(
                        [In, Out] CSet5RawData_Data set5RawData,
                        [In, Out] CGet5RawData_Data get5RawData
                    );
            /// <summary>
            /// 記録開始セット送信ブロック関数
            /// CGET5RECSTARTSET_REQ
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="chName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Waittime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5RecStart_FibCom(
                        [In, Out]ushort RecIntvl,
                        [In, Out]string chName,
                        [In, Out]byte[] RecStartTime,
                        [In, Out]byte RecStartMode,
                        [In, Out]byte RecMode,
                        [In, Out]uint Waittime
                    );
            /// <summary>
            /// 5iの型式取得データ送信関数
            /// CMD_MODEL_REQ
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5Code_FibCom
                    (
                        [In, Out]CGet5Code_Data pRecvData
                    );
            /// <summary>
            /// 5iの単位切替え送信関数
            /// </summary>
            /// <param name="RecUnit"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get5ChgUnit_FibCom(
                [In, Out]byte RecUnit
                );
            #endregion
            #region R5
            /// <summary>
            /// TR-5i 中止処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_SendR5BrkCmd_FibCom();
            /// <summary>
            /// TR-5i リビジョン番号等情報取得
            /// </summary>
            /// <param name="md"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_GetR5Code_FibCom(
                [In, Out]CGetR5Code_Data md);
            /// <summary>
            /// TR-5i　記録開始取得リクエスト送信・応答受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5Header_FibCom(
                        [In, Out] CSetR5Header_Data pSendData,
                        [In, Out] CGetR5Header_Data pRecvData
                    );
            /// <summary>
            /// TR-5i　記録データの送信・受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5RawData_FibCom(
                        [In, Out] CSetR5RawData_Data pSendData,
                        [In, Out] CGetR5RawData_Data pRecvData,
                        bool sendFlag
                    );
            /// <summary>
            /// TR-5i　記録開始送受信処理
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="ch2Type"></param>
            /// <param name="ch1Type"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="UnitType"></param>
            /// <param name="UTempr"></param>
            /// <param name="LTempr"></param>
            /// <param name="Prohibit"></param>
            /// <param name="Waittime"></param>
            /// <param name="srFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5RecStart_FibCom(
                        [In, Out] ushort RecIntvl,
                        [In, Out] byte[] RecStartTime,
                        [In, Out] byte ch2Type,
                        [In, Out] byte ch1Type,
                        [In, Out] byte RecStartMode,
                        [In, Out] byte RecMode,
                        [In, Out] byte UnitType,
                        [In, Out] ushort UTempr,
                        [In, Out] ushort LTempr,
                        [In, Out] byte Prohibit,
                        [In, Out] uint Waittime,
                        [In, Out] byte srFlag
                    );
            /// <summary>
            /// TR-5i　記録中止送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5RecStop_FibCom();
            /// <summary>
            /// TR-5i メモリ 1byte write関数
            /// </summary>
            /// <param name="writeAdr"></param>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5MemoWriteByte_FibCom(
                [In, Out]byte writeAdr,
                 [In, Out]byte writeData
                );
            /// <summary>
            /// TR-5i メモリ 1byte read関数
            /// </summary>
            /// <param name="readAdr"></param>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5MemoReadByte_FibCom
                    (
                        [In, Out]byte readAdr,
                        [In, Out]ref byte readData
                    );
            /// <summary>
            /// TR-5i メモリ 全サイクル read関数
            /// </summary>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5MemoReadAll_FibCom
                    (
                        [In, Out]byte[] readData
                    );
            /// <summary>
            /// TR-5i メモリ 全サイクル write関数
            /// </summary>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetR5MemoWriteAll_FibCom
                    (
                        [In, Out]byte[] writeData
                    );
            /// <summary>
            /// TR-5i 外部配線取得要求送受信処理
            /// </summary>
            /// <param name="sensorFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_SetR5PTSensor_FibCom(
                        [In, Out] byte sensorFlag
                    );
            /// <summary>
            /// TR-5i LCD表示要求送受信処理
            /// </summary>
            /// <param name="chgFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_SetR5LCDDisp_FibCom(
                        [In, Out] byte chgFlag
                    );
            #endregion
            #region 5s
            /// <summary>
            /// ＴＲ－５ｓのコード取得処理
            /// 
            /// コマンド送信はしていない。
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sCode_FibCom(
                [In, Out]CGet5sCode_Data pRecvData);
            /// <summary>
            /// ＴＲ－５ｓの記録開始取得の応答パーツ受信処理
            /// 
            /// CGET5SHEADER_DATA
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sHeader_FibCom(
                        [In, Out] CSet5sHeader_Data pSendData,
                        [In, Out] CGet5sHeader_Data pRecvData
                    );
            /// <summary>
            /// ＴＲ－５ｓの記録開始セットの送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sRecStartSet_FibCom(
                 [In, Out] ushort Interval,
                 [In, Out] string UserID,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte chType1,
                 [In, Out] byte MvAvrg,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte Unit,
                 [In, Out] ushort LimitJdg,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] byte ArmLED,
                 [In, Out] byte MaxRecCycle,
                 [In, Out] byte ArmClearFlag,
                 [In, Out] uint WaitTime
                    );
            /// <summary>
            /// ＴＲ－５ｓ　記録中止処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sRecStop_FibCom();
            /// <summary>
            /// ＴＲ－５ｓの記録データメッセージ送信要求関数
            /// </summary>
            /// <param name="set5sRawData"></param>
            /// <param name="get5sRawData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sRawData_FibCom(
                        [In, Out] CSet5sRawData_Data set5sRawData,
                        [In, Out] CGet5sRawData_Data get5sRawData,
                        [In, Out] bool sendFlag
                    );
            /// <summary>
            /// ＴＲ－５ｓの通信速度変更関数
            /// </summary>
            /// <param name="spdFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sChgComSpeed_FibCom(
                [In, Out]byte spdFlag
                    );
            /// <summary>
            /// ＴＲ－５ｓのオポーテッド時間クリア関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get5sClearArmTime_FibCom();
            /// <summary>
            /// ＴＲ－５ｓのオポーテッド時間取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get5sGetArmTime_FibCom(
                [In, Out]CGet5sArmTime_Data pRecvData
                );
            /// <summary>
            /// IrDAの情報を取得
            /// 
            /// CGET5iIrDA_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get5iIrDAEnable_FibCom(
                [In, Out]CGet5iIrDA_Data pRecvData
                );
            /// <summary>
            /// IrDA情報の設定
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Set5iIrDAEnable_FibCom(
                [In, Out]byte irDAFlag
                );
            /// <summary>
            /// EEPROMのIrDA設定取得関数
            /// 
            /// CGET5iEEPROM_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get5iEEPROM_FibCom(
                [In, Out]CGet5iEEPROM_Data pRecvData
                );
            #endregion
            #region 55i
            /// <summary>
            /// EERPOMの基本測定関数
            /// 
            /// CMD_TR5S_CODE_REQ
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get55iCode_FibCom(
                [In, Out]CGet5sCode_Data pRecvData);
            /// <summary>
            /// ＴＲ５５ｉの基本測定による記録開始設定の送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetTR55iBase_RecStart_FibCom(
                 [In, Out]ushort Interval,
                 [In, Out]string ChName,
                 [In, Out]byte[] RecStartTime,
                 [In, Out]byte MCode,
                 [In, Out]byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out]byte LcdData,
                 [In, Out]ushort JdgTime,
                 [In, Out]ushort LTempr,
                 [In, Out]ushort UTempr,
                 [In, Out]uint WaitTime
                );
            /// <summary>
            /// ＴＲ５５ｉの基本電力による記録開始設定の送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <param name="RecFormat"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetTR55iElectric_RecStart_FibCom(
                 [In, Out]ushort Interval,
                 [In, Out]string ChName,
                 [In, Out]byte[] RecStartTime,
                 [In, Out]byte MCode,
                 [In, Out]byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out]byte LcdData,
                 [In, Out]ushort JdgTime,
                 [In, Out]ushort LTempr,
                 [In, Out]ushort UTempr,
                 [In, Out]uint WaitTime,
                 [In, Out]byte RecFormat
                );
            /// <summary>
            /// ＴＲ５５ｉの電圧による記録開始設定の送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <param name="RecFormat"></param>
            /// <param name="PreheatTime"></param>
            /// <param name="PreheatOut"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetTR55iVolt_RecStart_FibCom(
                 [In, Out]ushort Interval,
                 [In, Out]string ChName,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte MCode,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte LcdData,
                 [In, Out] ushort JdgTime,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] uint WaitTime,
                 [In, Out] byte RecFormat,
                 [In, Out] ushort PreheatTime,
                 [In, Out] byte PreheatOut
                );
            /// <summary>
            /// パルスによる記録開始設定の送受信処理
            /// </summary>
            /// <param name="InterIntvl"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="Ch1Type"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="Waittime"></param>
            /// <param name="PulseKind"></param>
            /// <param name="PulsePolarity"></param>
            /// <param name="ChtrFilter"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_GetTR55iPulse_RecStart_FibCom(
                 [In, Out] ushort InterIntvl,
                 [In, Out] string ChName,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte Ch1Type,
                 [In, Out] byte MCode,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte LcdData,
                 [In, Out] ushort JdgTime,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] uint Waittime,
                 [In, Out] byte PulseKind,
                 [In, Out] byte PulsePolarity,
                 [In, Out] byte ChtrFilter
                );
            /// <summary>
            /// EEPROM設定取得
            /// 
            /// CGET55iEEPROM_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get55iEEPROM_FibCom(
                [In, Out]CGet55iEEPROM_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正詳細設定の送受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Set55iAdjustment_FibCom(
                [In, Out]CSetAdjustment_Data pSendData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正詳細取得の送受信処理
            /// 
            /// CGET55iADJUSTMENT_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get55iAdjustment_FibCom(
                [In, Out]CGetAdjustment_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正履歴設定の送受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Set55iAdjustmentHist_FibCom(
                [In, Out]CSetAdjustmentHist_Data pSendData,
                [In, Out]byte subCmd
                );
            /// <summary>
            /// ＴＲ５５ｉの補正履歴取得の送受信処理
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get55iAdjustmentHist_FibCom(
                [In, Out]CGetAdjustmentHist_Data pRecvData,
                [In, Out]byte subCmd
                );
            /// <summary>
            /// ＴＲ５５ｉの補正センサー設定
            /// </summary>
            /// <param name="pSendData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Set55iSensor_FibCom(
                [In, Out]CSetSensor_Data pSendData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正センサー取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50U_Get55iSensor_FibCom(
                [In, Out]CGetSensor_Data pRecvData
                );
            /// <summary>
            /// 853バイトメモリ設定
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Set55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// 853バイトメモリ取得
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_Get55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// ＲＴ－５ｉのシリアル番号を取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50U_GetR5SRNumber_FibCom(
            [In, Out]CGetR5SRNumber_Data pRecvData
            );
            #endregion
            #endregion
            #region TR57U
            #region 5i
            /// <summary>
            /// 5iの機器情報 送信関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5Code_FibCom(
                [In, Out]CGet5Code_Data pRecvData
                );
            /// <summary>
            /// 5iの記録開始取得要求具体関数
            /// </summary>
            /// <param name="pRecvRawData"></param>
            /// <param name="pRecvHeaderData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5RecHeaderData_FibCom(
                [In, Out]CSet5RawData_Data pRecvRawData,
                [In, Out]CGet5HeaderData_Data pRecvHeaderData,
                [In, Out]bool gDataFlag
            );
            /// <summary>
            /// 5iの記録データ送信ブロック関数
            /// </summary>
            /// <param name="pRecvSendData"></param>
            /// <param name="pRecvRawData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static int TdTR57U_Get5RecRawData_FibCom(
                [In, Out]CSet5RawData_Data pRecvSendData,
                [In, Out]CGet5RawData_Data pRecvRawData,
                [In, Out]bool sendFlag
            );
            /// <summary>
            /// 5iの記録開始要求具体関数
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="chName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Waittime"></param>
            /// <param name="mCode"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5RecStart_FibCom(
                [In, Out]ushort RecIntvl,
                [In, Out]string chName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]uint Waittime,
                [In, Out]byte mCode
            );
            /// <summary>
            /// 5iの即時データ送信要求具体関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5NowData_FibCom(
                [In, Out]CGet5NowData_Data pRecvData
            );
            /// <summary>
            /// 5iの単位切替え送信要求具体関数
            /// </summary>
            /// <param name="unitFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5ChgUnit_FibCom(
                [In, Out]byte unitFlag
                );
            /// <summary>
            /// ＴＲ－５ｉのリビジョン番号等情報取得具体関数
            /// </summary>
            /// <param name="md"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_GetR5Code_FibCom(
                [In, Out]CGetR5Code_Data md
                );
            /// <summary>
            /// ＴＲ－５ｉの記録開始取得要求
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5Header_FibCom(
                        [In, Out] CSetR5Header_Data pSendData,
                        [In, Out] CGetR5Header_Data pRecvData,
                        [In, Out] bool gDataFlag
                    );
            /// <summary>
            /// ＴＲ－５ｉの記録データ取得要求具体関数　送受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5RawData_FibCom(
                        [In, Out] CSetR5RawData_Data pSendData,
                        [In, Out] CGetR5RawData_Data pRecvData,
                        [In, Out] bool sendFlag
                    );
            /// <summary>
            /// ＴＲ－５ｉの記録開始設定要求具体関数　送受信処理
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="ch2Type"></param>
            /// <param name="ch1Type"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="UnitType"></param>
            /// <param name="UTempr"></param>
            /// <param name="LTempr"></param>
            /// <param name="Prohibit"></param>
            /// <param name="Waittime"></param>
            /// <param name="srFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5RecStart_FibCom(
                        [In, Out] ushort RecIntvl,
                        [In, Out] byte[] RecStartTime,
                        [In, Out] byte ch2Type,
                        [In, Out] byte ch1Type,
                        [In, Out] byte RecStartMode,
                        [In, Out] byte RecMode,
                        [In, Out] byte UnitType,
                        [In, Out] ushort UTempr,
                        [In, Out] ushort LTempr,
                        [In, Out] byte Prohibit,
                        [In, Out] uint Waittime,
                        [In, Out] byte srFlag
                    );
            /// <summary>
            /// ＴＲ－５ｉの記録中止要求具体関数　送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5RecStop_FibCom();
            /// <summary>
            /// ＴＲ－５ｉのメモリー書き込み処理具体関数
            /// </summary>
            /// <param name="writeAdr"></param>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5MemoWriteByte_FibCom(
                [In, Out]byte writeAdr,
                 [In, Out]byte writeData
                );
            /// <summary>
            /// ＴＲ－５ｉのメモリー読込み処理関数
            /// </summary>
            /// <param name="readAdr"></param>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5MemoReadByte_FibCom(
                    [In, Out]byte readAdr,
                    [In, Out]ref byte readData
                    );
            /// <summary>
            /// ＴＲ－５ｉのメモリー取得要求具体関数
            /// </summary>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5MemoReadAll_FibCom(
                        [In, Out] byte[] readData
                        );
            /// <summary>
            /// ＴＲ－５ｉのメモリー設定要求具体関数
            /// </summary>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_GetR5MemoWriteAll_FibCom(
                        [In, Out] byte[] writeData
                        );
            /// <summary>
            /// ＴＲ－５ｉの外部配線取得要求処理
            /// </summary>
            /// <param name="sensorFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_SetR5PTSensor_FibCom(
                [In, Out] byte sensorFlag
                        );
            /// <summary>
            /// ＴＲ－５ｉのＬＣＤ表示要求具体関数
            /// </summary>
            /// <param name="chgFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_SetR5LCDDisp_FibCom(
                [In, Out] byte chgFlag
                    );
            /// <summary>
            /// ＴＲ－５ｓの記録開始取得要求具体関数送受信処理
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sHeader_FibCom(
                [In, Out] CSet5sHeader_Data pSendData,
                [In, Out] CGet5sHeader_Data pRecvData,
                [In, Out] bool gDataFlag
            );
            /// <summary>
            /// ＴＲ－５ｓの記録データメッセージ送信要求具体関数
            /// </summary>
            /// <param name="set5sRawData"></param>
            /// <param name="get5sRawData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sRawData_FibCom(
                        [In, Out] CSet5sRawData_Data set5sRawData,
                        [In, Out] CGet5sRawData_Data get5sRawData,
                        [In, Out] bool sendFlag
                    );
            /// <summary>
            /// ＴＲ－５ｓの記録開始設定要求具体関数送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="UserID"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="chType1"></param>
            /// <param name="MvAvrg"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Unit"></param>
            /// <param name="LimitJdg"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="ArmLED"></param>
            /// <param name="MaxRecCycle"></param>
            /// <param name="ArmClearFlag"></param>
            /// <param name="WaitTime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sRecStartSet_FibCom(
                 [In, Out] ushort Interval,
                 [In, Out] string UserID,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte chType1,
                 [In, Out] byte MvAvrg,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte Unit,
                 [In, Out] ushort LimitJdg,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] byte ArmLED,
                 [In, Out] byte MaxRecCycle,
                 [In, Out] byte ArmClearFlag,
                 [In, Out] uint WaitTime
                    );
            /// <summary>
            /// ＴＲ－５ｓの記録中止具体関数送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sRecStop_FibCom();
            /// <summary>
            /// ＴＲ－５ｓの通信速度変更送信要求関数
            /// </summary>
            /// <param name="spdFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sChgComSpeed_FibCom(
               [In, Out]byte spdFlag
                    );
            /// <summary>
            /// ＴＲ－５ｓのオポーテッドクリア送信要求関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57U_Get5sClearArmTime_FibCom();
            /// <summary>
            /// ＴＲ－５ｓのオポーテッド時間取得要求関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5sGetArmTime_FibCom(
                [In, Out]CGet5sArmTime_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５ｓのコード取得要求具体関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5sCode_FibCom(
                [In, Out]CGet5sCode_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５ｉのＩｒＤＡ設定取得
            /// 
            /// CGET5iIrDA_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5iIrDAEnable_FibCom(
                [In, Out]CGet5iIrDA_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５ｉのＩｒＤＡ設定
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Set5iIrDAEnable_FibCom(
                [In, Out]byte irDAFlag
                );
            /// <summary>
            /// ＴＲ－５ｉの内部メモリデータ取得
            /// 
            /// CGET5iEEPROM_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_Get5iEEPROM_FibCom(
                [In, Out]CGet5iEEPROM_Data pRecvData
                );
            #endregion
            #region TR-57U情報取得
            /// <summary>
            /// TR-57Uの情報取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57U_GetTR57UInfo(
                [In, Out]CGetTR57UInfo_Data pRecvData
                );
            #endregion
            #endregion
            #region TR50C
            #region 5iユーザー関数
            /// <summary>
            /// 端末識別情報取得処理
            /// 
            /// コマンド送信はなし。
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5Code_FibCom(
                [In, Out]CGet5Code_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの記録開始取得メッセージ送受信具体関数
            /// 
            /// CGET5iHEADER_DATA
            /// </summary>
            /// <param name="pRecvRawData"></param>
            /// <param name="pRecvHeaderData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5RecHeaderData_FibCom(
                [In, Out]CSet5RawData_Data pRecvRawData,
                [In, Out]CGet5HeaderData_Data pRecvHeaderData
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの記録データ送受信具体関数
            /// </summary>
            /// <param name="pRecvSendData"></param>
            /// <param name="pRecvRawData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5RecRawData_FibCom(
                [In, Out]CSet5RawData_Data pRecvSendData,
                [In, Out]CGet5RawData_Data pRecvRawData
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの記録開始メッセージ具体関数送受信処理
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="chName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Waittime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5RecStart_FibCom(
                [In, Out]ushort RecIntvl,
                [In, Out]string chName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]uint Waittime
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの即時データ送受信具体関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5NowData_FibCom(
                [In, Out]CGet5NowData_Data pRecvData
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉのチャンネル単位変更具体関数　送受信処理
            /// </summary>
            /// <param name="unitFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5ChgUnit_FibCom(
                [In, Out]byte unitFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃの５ｉの記録開始取得メッセージ送受信具体関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5Header_FibCom(
                [In, Out] CSetR5Header_Data pSendData,
                [In, Out] CGetR5Header_Data pRecvData,
                [In, Out] bool gDataFlag);
            /// <summary>
            /// ＴＲ５０Ｃの５ｉの記録データ取得メッセージ送受信具体関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="sendFlag"></param>
            /// <param name="portFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5RawData_FibCom(
                [In, Out] CSetR5RawData_Data pSendData,
                [In, Out] CGetR5RawData_Data pRecvData,
                [In, Out] bool sendFlag, [In, Out] bool portFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの記録開始メッセージ送受信具体関数
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="ch2Type"></param>
            /// <param name="ch1Type"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="UnitType"></param>
            /// <param name="UTempr"></param>
            /// <param name="LTempr"></param>
            /// <param name="Prohibit"></param>
            /// <param name="Waittime"></param>
            /// <param name="srFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5RecStart_FibCom(
                [In, Out] ushort RecIntvl,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte ch2Type,
                [In, Out] byte ch1Type,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte UnitType,
                [In, Out] ushort UTempr,
                [In, Out] ushort LTempr,
                [In, Out] byte Prohibit,
                [In, Out] uint Waittime,
                [In, Out] byte srFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉの記録中止メッセージ送受信具体関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5RecStop_FibCom();
            /// <summary>
            /// ＴＲ５０Ｃ５ｉのメモリ書き込み具体関数
            /// </summary>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5MemoWriteAll_FibCom(
                [In, Out] byte[] writeData
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｉのメモリ読込み具体関数
            /// </summary>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5MemoReadAll_FibCom(
                [In, Out]byte[] readData
            );
            /// <summary>
            /// ＴＲ５０Ｃの５ｉのリビジョン番号等情報取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5Code_FibCom(
                [In, Out]CGetR5Code_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５ｉの温度センサ使用可否処理関数
            /// </summary>
            /// <param name="sensorFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_SetR5PTSensor_FibCom(
                [In, Out]byte sensorFlag
                );
            /// <summary>
            /// ＴＲ－５ｉのＬＣＤ表示具体関数
            /// </summary>
            /// <param name="chgFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_SetR5LCDDisp_FibCom(
                [In, Out]byte chgFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃ５ｓの記録開始取得メッセージ送信要求関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="portFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sHeader_FibCom(
                [In, Out] CSet5sHeader_Data pSendData,
                [In, Out] CGet5sHeader_Data pRecvData,
                [In, Out] bool portFlag
            );
            /// <summary>
            /// ＴＲ５０Ｃ５ｓの記録開始取得メッセージ送信要求具体関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sHeader_GetData_FibCom(
                        [In, Out]CSet5sHeader_Data pSendData,
                        [In, Out]CGet5sHeader_Data pRecvData
                    );
            /// <summary>
            /// ＴＲ５０Ｃ５ｓの記録データ具体関数送受信処理
            /// </summary>
            /// <param name="set5sRawData"></param>
            /// <param name="get5sRawData"></param>
            /// <param name="sendFlag"></param>
            /// <param name="portFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sRawData_FibCom(
                [In, Out]CSet5sRawData_Data set5sRawData,
                [In, Out]CGet5sRawData_Data get5sRawData,
                [In, Out]bool sendFlag,
                [In, Out]bool portFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃ５ｓの記録中止具体関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sRecStop_FibCom();
            /// <summary>
            /// ＴＲ５０Ｃの５ｓの記録開始メッセージ送受信具体関数
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="UserID"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="chType1"></param>
            /// <param name="MvAvrg"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Unit"></param>
            /// <param name="LimitJdg"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="ArmLED"></param>
            /// <param name="MaxRecCycle"></param>
            /// <param name="ArmClearFlag"></param>
            /// <param name="WaitTime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sRecStartSet_FibCom(
                [In, Out] ushort Interval,
                [In, Out] string UserID,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte chType1,
                [In, Out] byte MvAvrg,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte Unit,
                [In, Out] ushort LimitJdg,
                [In, Out] ushort LTempr,
                [In, Out] ushort UTempr,
                [In, Out] byte ArmLED,
                [In, Out] byte MaxRecCycle,
                [In, Out] byte ArmClearFlag,
                [In, Out] uint WaitTime
            );
            /// <summary>
            /// ＴＲ５０Ｃの５ｓの通信速度変更関数
            /// </summary>
            /// <param name="spdFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sChgComSpeed_FibCom(
                [In, Out]byte spdFlag
                );
            /// <summary>
            /// ＴＲ５０Ｃの５ｓのオポーテッドクリア関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_Get5sClearArmTime_FibCom(
            );
            /// <summary>
            /// ＴＲ－５０Ｃの５ｓのオポーテッド時間取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sGetArmTime_FibCom(
                [In, Out]CGet5sArmTime_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５０Ｃの５ｓのコード取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5sCode_FibCom(
                [In, Out] CGet5sCode_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５０ＣのＩｒＤＡ取得
            /// 
            /// CGET5iIrDA_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5iIrDAEnable_FibCom(
                [In, Out]CGet5iIrDA_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５０ＣのＩｒＤＡ設定処理
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Set5iIrDAEnable_FibCom(
                [In, Out]byte pRecvData
                );
            /// <summary>
            /// ＴＲ－５０Ｃの内部メモリ取得処理
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get5iEEPROM_FibCom(
                [In, Out]CGet5iEEPROM_Data pRecvData
                );
            //-----------------------------------
            //ＴＲ５５ｉ用の関数
            //-----------------------------------
            #region TR5i
            /// <summary>
            /// EERPOMの基本測定関数
            /// 
            /// CMD_TR5S_CODE_REQ
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_Get55iCode_FibCom(
                [In, Out]CGet5sCode_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５５ｉの基本測定による記録開始設定の送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_GetTR55iBase_RecStart_FibCom(
                [In, Out] ushort Interval,
                [In, Out] string ChName,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte MCode,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte LcdData,
                [In, Out] ushort JdgTime,
                [In, Out] ushort LTempr,
                [In, Out] ushort UTempr,
                [In, Out] uint WaitTime
            );
            /// <summary>
            /// ＴＲ５５ｉの電力による記録開始具体関数
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <param name="RecFormat"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_GetTR55iElectric_RecStart_FibCom(
                [In, Out] ushort Interval,
                [In, Out] string ChName,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte MCode,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte LcdData,
                [In, Out] ushort JdgTime,
                [In, Out] ushort LTempr,
                [In, Out] ushort UTempr,
                [In, Out] uint WaitTime,
                [In, Out] byte RecFormat
            );
            /// <summary>
            /// ＴＲ５５ｉの電圧による記録開始設定の送受信処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="WaitTime"></param>
            /// <param name="RecFormat"></param>
            /// <param name="PreheatTime"></param>
            /// <param name="PreheatOut"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_GetTR55iVolt_RecStart_FibCom(
                 [In, Out] ushort Interval,
                 [In, Out] string ChName,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte MCode,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte LcdData,
                 [In, Out] ushort JdgTime,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] uint WaitTime,
                 [In, Out] byte RecFormat,
                 [In, Out] ushort PreheatTime,
                 [In, Out] byte PreheatOut
            );
            /// <summary>
            /// パルスによる記録開始設定の送受信処理
            /// </summary>
            /// <param name="InterIntvl"></param>
            /// <param name="ChName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="Ch1Type"></param>
            /// <param name="MCode"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="LcdData"></param>
            /// <param name="JdgTime"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="Waittime"></param>
            /// <param name="PulseKind"></param>
            /// <param name="PulsePolarity"></param>
            /// <param name="ChtrFilter"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_GetTR55iPulse_RecStart_FibCom(
                 [In, Out] ushort InterIntvl,
                 [In, Out] string ChName,
                 [In, Out] byte[] RecStartTime,
                 [In, Out] byte Ch1Type,
                 [In, Out] byte MCode,
                 [In, Out] byte RecStartMode,
                 [In, Out] byte RecMode,
                 [In, Out] byte LcdData,
                 [In, Out] ushort JdgTime,
                 [In, Out] ushort LTempr,
                 [In, Out] ushort UTempr,
                 [In, Out] uint Waittime,
                 [In, Out] byte PulseKind,
                 [In, Out] byte PulsePolarity,
                 [In, Out] byte ChtrFilter
                );
            /// <summary>
            /// ＴＲ５５ｘのEEPROMの取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get55iEEPROM_FibCom(
                [In, Out]CGet55iEEPROM_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正詳細の設定
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR50C_Set55iAdjustment_FibCom(
                [In, Out]CSetAdjustment_Data pSendData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正詳細の取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get55iAdjustment_FibCom(
                [In, Out]CGetAdjustment_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正履歴の設定
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Set55iAdjustmentHist_FibCom(
                [In, Out]CSetAdjustmentHist_Data pSendData,
                [In, Out]byte subCmd
                );
            /// <summary>
            /// ＴＲ５５ｉの補正履歴取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get55iAdjustmentHist_FibCom(
                [In, Out]CGetAdjustmentHist_Data pRecvData,
                [In, Out]byte subCmd
                );
            /// <summary>
            /// ＴＲ５５ｉの補正センサ設定
            /// </summary>
            /// <param name="pSendData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Set55iSensor_FibCom(
                [In, Out]CSetSensor_Data pSendData
                );
            /// <summary>
            /// ＴＲ５５ｉの補正センサー取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get55iSensor_FibCom(
                [In, Out]CGetSensor_Data pRecvData
                );
            /// <summary>
            /// ８５３バイトのメモリーの設定
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Set55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// ８５３バイトのメモリーの取得
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_Get55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// ＴＲ－５ｉのシリアル番号の取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR50C_GetR5SRNumber_FibCom(
            [In, Out]CGetR5SRNumber_Data pRecvData
            );
            #endregion
            #endregion
            #endregion
            #region TR57Ｃ
            /// <summary>
            /// TR-57Cの機種情報を取得する
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetTR57CInfo(
                [In, Out]CGetTR57CInfo_Data pRecvData
                );
            #region 5iユーザー関数
            /// <summary>
            /// ５ｉの機器情報　送受信処理
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5Code_FibCom(
                [In, Out]CGet5Code_Data pRecvData
                );
            /// <summary>
            /// ＴＲ－５ｉの記録開始取得要求処理
            /// </summary>
            /// <param name="pRecvRawData"></param>
            /// <param name="pRecvHeaderData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5RecHeaderData_FibCom(
                [In, Out]CSet5RawData_Data pRecvRawData,
                [In, Out]CGet5HeaderData_Data pRecvHeaderData,
                [In, Out]bool gDataFlag
            );
            /// <summary>
            /// ・ＴＲ－５ｉの記録データ取得具体関数
            /// </summary>
            /// <param name="pRecvSendData"></param>
            /// <param name="pRecvRawData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5RecRawData_FibCom(
                [In, Out]CSet5RawData_Data pRecvSendData,
                [In, Out]CGet5RawData_Data pRecvRawData,
                [In, Out]bool sendFlag
            );
            /// <summary>
            /// ＴＲ－５ｉの記録開始メッセージの具体送受信処理
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="chName"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Waittime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5RecStart_FibCom(
                [In, Out]ushort RecIntvl,
                [In, Out]string chName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]uint Waittime
            );
            /// <summary>
            /// ＴＲ５７Ｃの５ｉの即時データの送信要求
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5NowData_FibCom(
                [In, Out]CGet5NowData_Data pRecvData
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｉの単位切替え送信要求具体関数
            /// </summary>
            /// <param name="unitFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5ChgUnit_FibCom(
                [In, Out]byte unitFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｉの記録開始取得メッセージ送受信具体関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5Header_FibCom(
                        [In, Out] CSetR5Header_Data pSendData,
                        [In, Out] CGetR5Header_Data pRecvData,
                        [In, Out] bool gDataFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃの５ｉの記録データ取得メッセージ送受信具体関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5RawData_FibCom(
                [In, Out] CSetR5RawData_Data pSendData,
                [In, Out] CGetR5RawData_Data pRecvData,
                bool sendFlag);
            /// <summary>
            /// ＴＲ５７Ｃ５ｉの記録開始メッセージ送受信具体関数
            /// </summary>
            /// <param name="RecIntvl"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="ch2Type"></param>
            /// <param name="ch1Type"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="UnitType"></param>
            /// <param name="UTempr"></param>
            /// <param name="LTempr"></param>
            /// <param name="Prohibit"></param>
            /// <param name="Waittime"></param>
            /// <param name="srFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5RecStart_FibCom(
                [In, Out] ushort RecIntvl,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte ch2Type,
                [In, Out] byte ch1Type,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte UnitType,
                [In, Out] ushort UTempr,
                [In, Out] ushort LTempr,
                [In, Out] byte Prohibit,
                [In, Out] uint Waittime,
                [In, Out] byte srFlag
                );
            /// <summary>
            /// ＴＲ５７Ｃ５ｉの記録中止メッセージ送受信具体関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5RecStop_FibCom();
            /// <summary>
            /// ＴＲ５７Ｃ５ｉのメモリ書き込み具体関数
            /// </summary>
            /// <param name="writeData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5MemoWriteAll_FibCom(
                [In, Out] byte[] writeData
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｉのメモリ読込み具体関数
            /// </summary>
            /// <param name="readData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5MemoReadAll_FibCom(
                [In, Out]byte[] readData
            );
            /// <summary>
            /// ＴＲ５７Ｃの５ｉのリビジョン番号等情報取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5Code_FibCom(
                [In, Out]CGetR5Code_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５ｉの温度センサ使用可否処理関数
            /// </summary>
            /// <param name="sensorFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_SetR5PTSensor_FibCom(
                [In, Out]byte sensorFlag
            );
            /// <summary>
            /// ＴＲ－５ｉのＬＣＤ表示具体関数
            /// </summary>
            /// <param name="chgFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_SetR5LCDDisp_FibCom(
                [In, Out]byte chgFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｓの記録開始取得メッセージ送信要求関数
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="pRecvData"></param>
            /// <param name="gDataFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sHeader_FibCom(
                [In, Out] CSet5sHeader_Data pSendData,
                [In, Out] CGet5sHeader_Data pRecvData,
                [In, Out] bool gDataFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｓの記録データ送信要求具体関数
            /// </summary>
            /// <param name="set5sRawData"></param>
            /// <param name="get5sRawData"></param>
            /// <param name="sendFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sRawData_FibCom(
                [In, Out]CSet5sRawData_Data set5sRawData,
                [In, Out]CGet5sRawData_Data get5sRawData,
                [In, Out]bool sendFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃ５ｓの記録中止要求具体関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sRecStop_FibCom();
            /// <summary>
            /// ＴＲ５７Ｃの５ｓの記録開始要求送信同期処理
            /// </summary>
            /// <param name="Interval"></param>
            /// <param name="UserID"></param>
            /// <param name="RecStartTime"></param>
            /// <param name="chType1"></param>
            /// <param name="MvAvrg"></param>
            /// <param name="RecStartMode"></param>
            /// <param name="RecMode"></param>
            /// <param name="Unit"></param>
            /// <param name="LimitJdg"></param>
            /// <param name="LTempr"></param>
            /// <param name="UTempr"></param>
            /// <param name="ArmLED"></param>
            /// <param name="MaxRecCycle"></param>
            /// <param name="ArmClearFlag"></param>
            /// <param name="WaitTime"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sRecStartSet_FibCom(
                [In, Out] ushort Interval,
                [In, Out] string UserID,
                [In, Out] byte[] RecStartTime,
                [In, Out] byte chType1,
                [In, Out] byte MvAvrg,
                [In, Out] byte RecStartMode,
                [In, Out] byte RecMode,
                [In, Out] byte Unit,
                [In, Out] ushort LimitJdg,
                [In, Out] ushort LTempr,
                [In, Out] ushort UTempr,
                [In, Out] byte ArmLED,
                [In, Out] byte MaxRecCycle,
                [In, Out] byte ArmClearFlag,
                [In, Out] uint WaitTime
            );
            /// <summary>
            /// ＴＲ５７Ｃの５ｓの通信速度変更関数
            /// </summary>
            /// <param name="spdFlag"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sChgComSpeed_FibCom(
                [In, Out]byte spdFlag
            );
            /// <summary>
            /// ＴＲ５７Ｃの５ｓのオポーテッドクリア関数
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sClearArmTime_FibCom(
            );
            /// <summary>
            /// ＴＲ－５７Ｃの５ｓのオポーテッド時間取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sGetArmTime_FibCom(
                [In, Out]CGet5sArmTime_Data pRecvData
                );
            /// <summary>
            /// ＴＲ５７Ｃの５ｓのコード取得関数
            /// 
            /// CGET5sCODE_DATA
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5sCode_FibCom(
                [In, Out] CGet5sCode_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５ｉのＩｒＤＡ設定取得
            /// 
            /// CGET5iIrDA_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5iIrDAEnable_FibCom(
                [In, Out]CGet5iIrDA_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５ｉのＩｒＤＡ設定
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Set5iIrDAEnable_FibCom(
                [In, Out]byte irDAFlag
            );
            /// <summary>
            /// ＴＲ－５ｉの内部メモリデータ取得
            /// 
            /// CGET5iEEPROM_Data
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get5iEEPROM_FibCom(
                [In, Out]CGet5iEEPROM_Data pRecvData
            );
            #endregion
            #region TR55i用の関数
            /// <summary>
            /// EERPOMの基本測定関数
            /// 
            /// CMD_TR5S_CODE_REQ
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iCode_FibCom(
                [In, Out]CGet5sCode_Data pRecvData
            );
            /// <summary>
            /// ＴＲ５５ｉの基本測定による記録開始設定の送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetTR55iBase_RecStart_FibCom(
                [In, Out]ushort Interval,
                [In, Out]string ChName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte MCode,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]byte LcdData,
                [In, Out]ushort JdgTime,
                [In, Out]ushort LTempr,
                [In, Out]ushort UTempr,
                [In, Out]uint WaitTime
            );
            /// <summary>
            /// ＴＲ５５ｉの電力による記録開始設定の送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetTR55iElectric_RecStart_FibCom(
                [In, Out]ushort Interval,
                [In, Out]string ChName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte MCode,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]byte LcdData,
                [In, Out]ushort JdgTime,
                [In, Out]ushort LTempr,
                [In, Out]ushort UTempr,
                [In, Out]uint WaitTime,
                [In, Out]byte RecFormat
            );
            /// <summary>
            /// ＴＲ５５ｉの電圧による記録開始設定の送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetTR55iVolt_RecStart_FibCom(
                [In, Out]ushort Interval,
                [In, Out]string ChName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte MCode,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]byte LcdData,
                [In, Out]ushort JdgTime,
                [In, Out]ushort LTempr,
                [In, Out]ushort UTempr,
                [In, Out]uint WaitTime,
                [In, Out]byte RecFormat,
                [In, Out]ushort PreheatTime,
                [In, Out]byte PreheatOut
            );
            /// <summary>
            /// パルスによる記録開始設定の送受信処理
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public static extern bool TdTR57C_GetTR55iPulse_RecStart_FibCom(
                [In, Out]ushort RecIntvl,
                [In, Out]string ChName,
                [In, Out]byte[] RecStartTime,
                [In, Out]byte Ch1Type,
                [In, Out]byte MCode,
                [In, Out]byte RecStartMode,
                [In, Out]byte RecMode,
                [In, Out]byte LcdData,
                [In, Out]ushort JdgTime,
                [In, Out]ushort LTempr,
                [In, Out]ushort UTempr,
                [In, Out]uint Waittime,
                [In, Out]byte PulseKind,
                [In, Out]byte PulsePolarity,
                [In, Out]byte ChtrFilter
            );
            /// <summary>
            /// ＴＲ－５５ｉのＥＥＰＲＯＭの取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iEEPROM_FibCom(
                [In, Out]CGet55iEEPROM_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５５ｉの補正詳細設定
            /// </summary>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Set55iAdjustment_FibCom(
                [In, Out]CSetAdjustment_Data pSendData
            );
            /// <summary>
            /// ＴＲ－５５ｉの補正詳細の取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iAdjustment_FibCom(
                [In, Out]CGetAdjustment_Data pRecvData
            );
            /// <summary>
            /// ＴＲ－５５ｉの補正履歴の設定
            /// </summary>
            /// <param name="pSendData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Set55iAdjustmentHist_FibCom(
                [In, Out]CSetAdjustmentHist_Data pSendData,
                [In, Out]byte subCmd
            );
            /// <summary>
            /// ＴＲ－５５ｉの補正履歴取得関数
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <param name="subCmd"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iAdjustmentHist_FibCom(
                [In, Out]CGetAdjustmentHist_Data pRecvData,
                [In, Out]byte subCmd
            );
            /// <summary>
            /// ＴＲ５５ｉの補正センサ設定
            /// </summary>
            /// <param name="pSendData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Set55iSensor_FibCom(
                [In, Out]CSetSensor_Data pSendData
            );
            /// <summary>
            /// ＴＲ５５ｉの補正センサー取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iSensor_FibCom(
                [In, Out]CGetSensor_Data pRecvData
            );
            /// <summary>
            /// ８５３バイトのメモリーの設定
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Set55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// ８５３バイトのメモリーの取得
            /// </summary>
            /// <param name="memoData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_Get55iAplMemoAll_FibCom(
                [In, Out]byte[] memoData
            );
            /// <summary>
            /// ＴＲ－５ｉのシリアル番号の取得
            /// </summary>
            /// <param name="pRecvData"></param>
            /// <returns></returns>
            [DllImport("TR5xFibCom_01_DLL.dll")]
            public extern static bool TdTR57C_GetR5SRNumber_FibCom(
                [In, Out]CGetR5SRNumber_Data pRecvData
            );
            #endregion
            #endregion

        }
        #endregion
    }
}
