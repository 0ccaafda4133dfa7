/*
 * Holds one set of header and recording-start values as public fields, with no behaviour beyond
 * InitDef. InitDef resets a chosen subset to defaults: a new zeroed 15-byte start-time buffer, an
 * interval of 600, channel type 13, machine type 81, a record-cycle limit of 10, and zeros for the
 * other fields it names. Fields it does not name, such as UserNameStr, RemoteNameStr, the humidity
 * fields and GetDataTime, keep their current values, which are null or zero on a new instance.
 */
namespace ComPortSet
{
    //-----------------------------------------------------------
    // 概要: 計測開始設定画面のデータ保持クラス
    // 備考: なし
    //-----------------------------------------------------------
    public class CGetAll5Header_Data
    {
        public ushort Interval;
        public string UserNameStr;
        public string RemoteNameStr;
        /// <summary>
        /// Stays null until InitDef allocates it, so a fresh instance must go through InitDef
        /// before anything indexes this buffer.
        /// </summary>
        public byte[] RecStartTime; //15 -- sizeof(RecStartTime) = 15

        public byte chType2;
        public byte chType1;
        public byte MachineType;
        public ushort FromEndTime1;
        public uint BatteryTime;

        public byte RecStartMode; //--
        public byte RecMode; //--保存モード
        public uint FromEndTime2;

        public byte Unit;
        public byte CMachineNumber;
        public byte WrFreq;

        public ushort LTempr;
        public ushort UTempr;

        public byte prFlag;
        public byte TotalL;
        public byte TotalH;
        public ushort ByteCount;
        public ushort AllByteCount;

        public ushort MoisSlope;
        public byte LHumi;
        public byte UHumi;
        public byte sensorFlag;

        public byte MvAvrg;
        public ushort LimitJdg;
        public byte ArmLED;
        public byte MaxRecCycle;
        public byte ArmClearFlag;
        public byte MCode;
        public byte ResetCount;

        public uint GetDataTime; //--データ取込時刻GMT秒：0のときは、設定画面からの連続取込



        //-----------------------------------------------------------
        // 概要: 初期化
        // 引数:
        // 戻値:
        // 備考:
        //-----------------------------------------------------------
        public void InitDef()
        {
            // Replaces any earlier buffer with a new zeroed 15-byte array, so a reference to the
            // old array held elsewhere no longer tracks this object.
            RecStartTime = new byte[15]; RecStartTime.Initialize();
            Interval = 600;
            chType2 = 0;
            chType1 = 13;
            MachineType = 81;  //--他機種用
            MvAvrg = 0;
            BatteryTime = 0;
            RecStartMode = 0;
            RecMode = 0;
            FromEndTime2 = 0;

            Unit = 0;
            LimitJdg = 0;
            LTempr = 0;
            UTempr = 0;
            ArmLED = 0;
            MaxRecCycle = 10;
            ByteCount = 0;
            AllByteCount = 0;
            MCode = 0;
            ResetCount = 0;
        }



    }//--class CGetAll5Header_Data

}
