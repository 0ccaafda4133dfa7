/*
 * Converts header data and bulk-received data between a combined ALL form and three
 * device-specific forms named TR5, RTR5 and TR5S. The GetHeaderInfo_* and GetRawDataInfo_* methods
 * fill the device-specific members from incoming data. The Chg*ToALL methods go the other way and
 * fill m_gHeaderData_ALL or m_gRawData_ALL. Each method copies fields into its matching member
 * field and returns that member. No method here resets a member, so any field a given method does
 * not assign keeps whatever an earlier call stored there. For machine type Def_RTR53_Header, the
 * humidity and temperature limits are packed into one 16-bit value on the RTR5 side and split
 * apart again on the way back to ALL.
 */
using static Td5xFibCom_CS.dll.Td5xCom;
using System;
using System.Windows.Forms;

namespace ComPortSet
{
    using DllWrapper;

    /// <summary>
    /// CGetAll5HeaderFunc の概要の説明です。
    /// </summary>
   
    public class CGetAll5HeaderFunc
    {
        //--------------------------------------------------
        //変数
        //--------------------------------------------------
        //チャネル情報(ヘッダー)
        public CGet5HeaderData_Data m_gHeaderData_TR5 = new CGet5HeaderData_Data(); 
        /// <summary>
        /// Each device-specific header member is the object that its GetHeaderInfo_* method fills
        /// and returns, so it is overwritten on every call to that method.
        /// </summary>
        public CGetR5Header_Data m_gHeaderData_RTR5 = new CGetR5Header_Data(); 
        public CGet5sHeader_Data m_gHeaderData_TR5S = new CGet5sHeader_Data();  
        /// <summary>
        /// This is the shared target of all three ChgHeaderData_*ToALL methods. Each of them
        /// overwrites only the fields its source type supplies.
        /// </summary>
        public CGetAll5Header_Data m_gHeaderData_ALL = new CGetAll5Header_Data();   // ヘッダー情報

        //一括受信情報
        public CGet5RawData_Data m_gRawData_TR5 = new CGet5RawData_Data(); 
        public CGetR5RawData_Data m_gRawData_RTR5 = new CGetR5RawData_Data(); 
        public CGet5sRawData_Data m_gRawData_TR5S = new CGet5sRawData_Data();  
        /// <summary>
        /// This is the shared target of the three ChgRawData_*ToALL methods. Each of them assigns
        /// rawData, sumData and RecvBlockNumber.
        /// </summary>
        public CGetAll5RawData_Data m_gRawData_ALL = new CGetAll5RawData_Data();    // 一括受信データ

   
 
        
        #region セッター・ゲッター
        //用途：ヘッダー情報取得（CGetFromTR5Comクラス）
        //引数：ヘッダー情報(ALL)
        //戻値：ヘッダー情報
        public CGet5HeaderData_Data GetHeaderInfo_TR5(CGetAll5Header_Data IngHeaderData)
        {
            //ヘッダー情報取得
            this.m_gHeaderData_TR5.Interval = IngHeaderData.Interval;
            // The TR5 header has a single name field, so the combined UserNameStr goes into
            // ch1NameStr. ChgHeaderData_TR5ToALL maps it back the same way.
            this.m_gHeaderData_TR5.ch1NameStr = IngHeaderData.UserNameStr;
            this.m_gHeaderData_TR5.RecStartTime = IngHeaderData.RecStartTime;
            this.m_gHeaderData_TR5.MachineType = IngHeaderData.MachineType;
            this.m_gHeaderData_TR5.FromEndTime1 = IngHeaderData.FromEndTime1;
            this.m_gHeaderData_TR5.BatteryTime = IngHeaderData.BatteryTime;
            this.m_gHeaderData_TR5.RecStartMode = IngHeaderData.RecStartMode;
            this.m_gHeaderData_TR5.RecMode = IngHeaderData.RecMode;
            this.m_gHeaderData_TR5.ByteCount = IngHeaderData.ByteCount;
            this.m_gHeaderData_TR5.AllByteCount = IngHeaderData.AllByteCount;

            return this.m_gHeaderData_TR5;
        }

        //用途：ヘッダー情報取得（CGetRFromTML5Comクラス）
        //引数：ヘッダー情報(ALL)
        //戻値：ヘッダー情報
        public CGetR5Header_Data GetHeaderInfo_RTR5(CGetAll5Header_Data IngHeaderData)
        {
            //ヘッダー情報取得
            this.m_gHeaderData_RTR5.Interval = IngHeaderData.Interval;
            this.m_gHeaderData_RTR5.UserNameStr = IngHeaderData.UserNameStr;
            this.m_gHeaderData_RTR5.RemoteNameStr = IngHeaderData.RemoteNameStr;
            this.m_gHeaderData_RTR5.RecStartTime = IngHeaderData.RecStartTime;
            this.m_gHeaderData_RTR5.chType2 = IngHeaderData.chType2;
            this.m_gHeaderData_RTR5.chType1 = IngHeaderData.chType1;
            this.m_gHeaderData_RTR5.MachineType = IngHeaderData.MachineType;
            this.m_gHeaderData_RTR5.FromEndTime1 = IngHeaderData.FromEndTime1;
            this.m_gHeaderData_RTR5.BatteryTime = IngHeaderData.BatteryTime;
            this.m_gHeaderData_RTR5.RecStartMode = IngHeaderData.RecStartMode;
            this.m_gHeaderData_RTR5.RecMode = IngHeaderData.RecMode;
            this.m_gHeaderData_RTR5.FromEndTime2 = IngHeaderData.FromEndTime2;
            this.m_gHeaderData_RTR5.Unit = IngHeaderData.Unit;
            this.m_gHeaderData_RTR5.CMachineNumber = IngHeaderData.CMachineNumber;
            this.m_gHeaderData_RTR5.WrFreq = IngHeaderData.WrFreq;

            // For any machine type other than Def_RTR53_Header the limits are copied unchanged.
            // LHumi and UHumi are read only in the other branch.
            if( IngHeaderData.MachineType != dDef.Def_RTR53_Header)
            {
                this.m_gHeaderData_RTR5.LTempr = IngHeaderData.LTempr;
                this.m_gHeaderData_RTR5.UTempr = IngHeaderData.UTempr;
            }
            else
            {
                //温湿度の場合は、ソフト上は、温度の所に湿度と温度をあわせて入れている。

                this.m_gHeaderData_RTR5.LTempr = Convert.ToUInt16(IngHeaderData.LHumi);
                // Humidity goes into the high byte and temperature into the low byte. With LHumi
                // 50 and LTempr 100, (50 << 8) + 100 gives 12900. ChgHeaderData_RTR5ToALL splits
                // this back with the masks 0xff00 and 0xff. Convert.ToUInt16 throws
                // OverflowException if the sum exceeds 65535.
                this.m_gHeaderData_RTR5.LTempr = Convert.ToUInt16( (this.m_gHeaderData_RTR5.LTempr << 8) + IngHeaderData.LTempr);
                this.m_gHeaderData_RTR5.UTempr = Convert.ToUInt16(IngHeaderData.UHumi);
                // The upper limits are packed the same way: UHumi 80 and UTempr 120 give (80 << 8)
                // + 120 = 20600.
                this.m_gHeaderData_RTR5.UTempr = Convert.ToUInt16( (this.m_gHeaderData_RTR5.UTempr << 8) + IngHeaderData.UTempr);
            }

            this.m_gHeaderData_RTR5.prFlag = IngHeaderData.prFlag;      // 異常検出情報
            this.m_gHeaderData_RTR5.TotalL = IngHeaderData.TotalL;
            this.m_gHeaderData_RTR5.TotalH = IngHeaderData.TotalH;
            this.m_gHeaderData_RTR5.ByteCount = IngHeaderData.ByteCount;
            this.m_gHeaderData_RTR5.AllByteCount = IngHeaderData.AllByteCount;
            this.m_gHeaderData_RTR5.MoisSlope = IngHeaderData.MoisSlope;
  
            return this.m_gHeaderData_RTR5;
        }
        
        //用途：ヘッダー情報取得（CGetFromTR5SComクラス）
        //引数：ヘッダー情報(ALL)
        //戻値：ヘッダー情報
        public CGet5sHeader_Data GetHeaderInfo_TR5S(CGetAll5Header_Data IngHeaderData)
        {
            //ヘッダー情報取得
            this.m_gHeaderData_TR5S.Interval = IngHeaderData.Interval;
            // This method and ChgHeaderData_TR5SToALL copy the same set of fields in opposite
            // directions, so a TR5S header passes through ALL and back with every one of these
            // fields intact.
            this.m_gHeaderData_TR5S.UserNameStr = IngHeaderData.UserNameStr;
            this.m_gHeaderData_TR5S.RemoteNameStr = IngHeaderData.RemoteNameStr;
            this.m_gHeaderData_TR5S.RecStartTime = IngHeaderData.RecStartTime;
            this.m_gHeaderData_TR5S.chType2 = IngHeaderData.chType2;
            this.m_gHeaderData_TR5S.chType1 = IngHeaderData.chType1;
            this.m_gHeaderData_TR5S.MachineType = IngHeaderData.MachineType;
            this.m_gHeaderData_TR5S.MvAvrg = IngHeaderData.MvAvrg;
            this.m_gHeaderData_TR5S.FromEndTime1 = IngHeaderData.FromEndTime1;
            this.m_gHeaderData_TR5S.BatteryTime = IngHeaderData.BatteryTime;
            this.m_gHeaderData_TR5S.RecStartMode = IngHeaderData.RecStartMode;
            this.m_gHeaderData_TR5S.RecMode = IngHeaderData.RecMode;
            this.m_gHeaderData_TR5S.FromEndTime2 = IngHeaderData.FromEndTime2;
            this.m_gHeaderData_TR5S.Unit = IngHeaderData.Unit;
            this.m_gHeaderData_TR5S.LimitJdg = IngHeaderData.LimitJdg;
            // Unlike the RTR5 path, the limits are copied here without any humidity packing,
            // whatever the machine type.
            this.m_gHeaderData_TR5S.LTempr = IngHeaderData.LTempr;
            this.m_gHeaderData_TR5S.UTempr = IngHeaderData.UTempr;
            this.m_gHeaderData_TR5S.ArmLED = IngHeaderData.ArmLED;
            this.m_gHeaderData_TR5S.MaxRecCycle = IngHeaderData.MaxRecCycle;
            this.m_gHeaderData_TR5S.ArmClearFlag = IngHeaderData.ArmClearFlag;
            this.m_gHeaderData_TR5S.ByteCount = IngHeaderData.ByteCount;
            this.m_gHeaderData_TR5S.AllByteCount = IngHeaderData.AllByteCount;
            this.m_gHeaderData_TR5S.MCode = IngHeaderData.MCode;
            this.m_gHeaderData_TR5S.ResetCount = IngHeaderData.ResetCount;


            
            return this.m_gHeaderData_TR5S;
        }
        
        //用途：一括受信データ取得（CGetFromTR5Comクラス）
        //引数：一括受信データ(ALL)
        //戻値：一括受信データ
        public CGet5RawData_Data GetRawDataInfo_TR5(CGetAll5RawData_Data IngRawData)
        {

            this.m_gRawData_TR5.rawData = IngRawData.rawData;
            // sumData is assigned directly here, while the RTR5 and TR5S variants convert it with
            // Convert.ToUInt16.
            this.m_gRawData_TR5.sumData = IngRawData.sumData;
            this.m_gRawData_TR5.RecvBlockNumber = IngRawData.RecvBlockNumber;
     
            return this.m_gRawData_TR5;
        }

        //用途：一括受信データ取得（CGetRFromTML5Comクラス）
        //引数：一括受信データ
        //戻値：一括受信データ
        public CGetR5RawData_Data GetRawDataInfo_RTR5(CGetR5RawData_Data IngRawData)
        {
            //一括受信データ取得
            this.m_gRawData_RTR5.rawData = IngRawData.rawData;
            // Convert.ToUInt16 throws OverflowException if the checksum lies outside 0 to 65535.
            // This method takes the RTR5 type itself rather than the ALL form.
            this.m_gRawData_RTR5.sumData = Convert.ToUInt16(IngRawData.sumData);
            this.m_gRawData_RTR5.RecvBlockNumber = IngRawData.RecvBlockNumber;
     
            return this.m_gRawData_RTR5;
        }
        
        //用途：一括受信データ取得（CGetFromTR5SComクラス）
        //引数：一括受信データ
        //戻値：一括受信データ
        public CGet5sRawData_Data GetRawDataInfo_TR5S(CGet5sRawData_Data IngRawData)
        {
            //一括受信データ取得
            this.m_gRawData_TR5S.rawData = IngRawData.rawData;
            // This does the same narrowing as the RTR5 variant, and it also takes its own device
            // type rather than the ALL form.
            this.m_gRawData_TR5S.sumData = Convert.ToUInt16(IngRawData.sumData);
            this.m_gRawData_TR5S.RecvBlockNumber = IngRawData.RecvBlockNumber;
     
            return this.m_gRawData_TR5S;
        }

        #endregion
        #region 公開関数
         //用途：受信情報をALLに変換。=> 酔款聾堕麑(Tr5) - CGetAll5Header_Dat
        //引数：酔款聾堕麑(Tr5)
        //戻値：CGetAll5Header_Dat
        public CGetAll5Header_Data ChgHeaderData_TR5ToALL(CGet5HeaderData_Data hData)
        {
            this.m_gHeaderData_ALL.Interval = hData.Interval;
            this.m_gHeaderData_ALL.UserNameStr = hData.ch1NameStr;
            // The TR5 header has no values for these fields, so fixed ones fill them: an empty
            // RemoteNameStr, chType2 0, chType1 13 and Unit 0.
            this.m_gHeaderData_ALL.RemoteNameStr = "";
            this.m_gHeaderData_ALL.chType2 = 0;
            this.m_gHeaderData_ALL.chType1 = 13;        // 謫1
            this.m_gHeaderData_ALL.RecStartTime = hData.RecStartTime;
            this.m_gHeaderData_ALL.MachineType = hData.MachineType;
            this.m_gHeaderData_ALL.FromEndTime1 = hData.FromEndTime1;
            this.m_gHeaderData_ALL.BatteryTime = hData.BatteryTime;
            this.m_gHeaderData_ALL.RecStartMode = hData.RecStartMode;
            this.m_gHeaderData_ALL.RecMode = hData.RecMode;
            this.m_gHeaderData_ALL.Unit = 0;
            this.m_gHeaderData_ALL.ByteCount = hData.ByteCount;
            this.m_gHeaderData_ALL.AllByteCount = hData.AllByteCount;

            // LTempr, UTempr, FromEndTime2 and the fields only RTR5 or TR5S carry are not assigned
            // here. They keep whatever the previous conversion into ALL left.
            return this.m_gHeaderData_ALL;
        }

        //用途：受信情報をALLに変換。=> TR5S - CGetAll5Header_Dat
        //引数：TR5S
        //戻値：CGetAll5Header_Dat
        public CGetAll5Header_Data ChgHeaderData_TR5SToALL(CGet5sHeader_Data hData)
        {
            this.m_gHeaderData_ALL.Interval = hData.Interval;
            this.m_gHeaderData_ALL.UserNameStr = hData.UserNameStr;
            this.m_gHeaderData_ALL.RemoteNameStr = hData.RemoteNameStr;
            this.m_gHeaderData_ALL.RecStartTime = hData.RecStartTime;
            this.m_gHeaderData_ALL.chType2 = hData.chType2;
            this.m_gHeaderData_ALL.chType1 = hData.chType1;
            this.m_gHeaderData_ALL.MachineType = hData.MachineType;
            this.m_gHeaderData_ALL.FromEndTime1 = hData.FromEndTime1;
            this.m_gHeaderData_ALL.BatteryTime = hData.BatteryTime;
            this.m_gHeaderData_ALL.RecStartMode = hData.RecStartMode;
            this.m_gHeaderData_ALL.RecMode = hData.RecMode;
            this.m_gHeaderData_ALL.FromEndTime2 = hData.FromEndTime2;
            this.m_gHeaderData_ALL.Unit = hData.Unit;
            this.m_gHeaderData_ALL.LTempr = hData.LTempr;
            this.m_gHeaderData_ALL.UTempr = hData.UTempr;
            this.m_gHeaderData_ALL.ByteCount = hData.ByteCount;
            this.m_gHeaderData_ALL.AllByteCount = hData.AllByteCount;
            this.m_gHeaderData_ALL.MvAvrg = hData.MvAvrg;
            this.m_gHeaderData_ALL.LimitJdg = hData.LimitJdg;
            this.m_gHeaderData_ALL.ArmLED = hData.ArmLED;
            this.m_gHeaderData_ALL.MaxRecCycle = hData.MaxRecCycle;
            this.m_gHeaderData_ALL.ArmClearFlag = hData.ArmClearFlag;
            this.m_gHeaderData_ALL.MCode = hData.MCode;
            // CMachineNumber, WrFreq, prFlag, TotalL, TotalH, MoisSlope, LHumi and UHumi are not
            // assigned by this method, so they keep their earlier values.
            this.m_gHeaderData_ALL.ResetCount = hData.ResetCount;
            
            return this.m_gHeaderData_ALL;
        }

        //用途：受信情報をALLに変換。=> RTR5 - CGetAll5Header_Dat
        //引数：RTR5
        //戻値：CGetAll5Header_Dat
        public CGetAll5Header_Data ChgHeaderData_RTR5ToALL(CGetR5Header_Data hData)
        {
            this.m_gHeaderData_ALL.Interval = hData.Interval;
            this.m_gHeaderData_ALL.UserNameStr = hData.UserNameStr;
            this.m_gHeaderData_ALL.RemoteNameStr = hData.RemoteNameStr;
            this.m_gHeaderData_ALL.RecStartTime = hData.RecStartTime;
            this.m_gHeaderData_ALL.chType2 = hData.chType2;
            this.m_gHeaderData_ALL.chType1 = hData.chType1;
            this.m_gHeaderData_ALL.MachineType = hData.MachineType;
            this.m_gHeaderData_ALL.FromEndTime1 = hData.FromEndTime1;
            this.m_gHeaderData_ALL.BatteryTime = hData.BatteryTime;
            this.m_gHeaderData_ALL.RecStartMode = hData.RecStartMode;
            this.m_gHeaderData_ALL.RecMode = hData.RecMode;
            this.m_gHeaderData_ALL.FromEndTime2 = hData.FromEndTime2;
            this.m_gHeaderData_ALL.Unit = hData.Unit;
            this.m_gHeaderData_ALL.CMachineNumber = hData.CMachineNumber;
            this.m_gHeaderData_ALL.WrFreq = hData.WrFreq;

            // The limits are copied still packed. For RTR53 the block below splits them, and it
            // relies on MachineType having already been assigned above.
            this.m_gHeaderData_ALL.LTempr = hData.LTempr;
            this.m_gHeaderData_ALL.UTempr = hData.UTempr;
            
            this.m_gHeaderData_ALL.prFlag = hData.prFlag;
            this.m_gHeaderData_ALL.TotalL = hData.TotalL;
            this.m_gHeaderData_ALL.TotalH = hData.TotalH;
            this.m_gHeaderData_ALL.ByteCount = hData.ByteCount;
            this.m_gHeaderData_ALL.AllByteCount = hData.AllByteCount;
            this.m_gHeaderData_ALL.MoisSlope = hData.MoisSlope;

            // For other machine types, LHumi and UHumi are left as earlier calls set them.
            if(this.m_gHeaderData_ALL.MachineType == dDef.Def_RTR53_Header)
            {
                // Humidity must be taken from the high byte before LTempr is overwritten with its
                // own low byte. Swapping these two lines would read the already-masked value and
                // give LHumi 0. With a packed value of 12900, LHumi becomes 12900 >> 8 = 50 and
                // LTempr becomes 12900 & 0xff = 100.
                this.m_gHeaderData_ALL.LHumi = Convert.ToByte( ( this.m_gHeaderData_ALL.LTempr & 0xff00 ) >> 8 );
                this.m_gHeaderData_ALL.LTempr = Convert.ToByte( this.m_gHeaderData_ALL.LTempr & 0xff );
                // The upper limits are split in the same order: 20600 gives UHumi 80 and UTempr
                // 120.
                this.m_gHeaderData_ALL.UHumi = Convert.ToByte( ( this.m_gHeaderData_ALL.UTempr & 0xff00 ) >> 8 );
                this.m_gHeaderData_ALL.UTempr = Convert.ToByte( this.m_gHeaderData_ALL.UTempr & 0xff );
            }
            return this.m_gHeaderData_ALL;
        }

        //用途：一括受信データをALLに変換。=> 酔款聾堕麑(Tr5) - CGetAll5RawData_Data
        //引数：酔款聾堕麑(Tr5)
        //戻値：CGetAll5RawData_Data
        public CGetAll5RawData_Data ChgRawData_TR5ToALL(CGet5RawData_Data gData)
        {
            this.m_gRawData_ALL.rawData = gData.rawData;
            this.m_gRawData_ALL.sumData = gData.sumData;
            this.m_gRawData_ALL.RecvBlockNumber = gData.RecvBlockNumber;

            return this.m_gRawData_ALL;
        }

        //用途：一括受信データをALLに変換。=> RTR5 - CGetAll5RawData_Data
        //引数：RTR5
        //戻値：CGetAll5RawData_Data
        public CGetAll5RawData_Data ChgRawData_RTR5ToALL(CGetR5RawData_Data gData)
        {
            this.m_gRawData_ALL.rawData = gData.rawData;
            // Convert.ToUInt32 turns the RTR5 checksum into the ALL field's type. A negative value
            // would throw OverflowException.
            this.m_gRawData_ALL.sumData = Convert.ToUInt32(gData.sumData);
            this.m_gRawData_ALL.RecvBlockNumber = gData.RecvBlockNumber;

            return this.m_gRawData_ALL;
        }

        //用途：一括受信データをALLに変換。=> TR5S - CGetAll5RawData_Data
        //引数：TR5S
        //戻値：CGetAll5RawData_Data
        public CGetAll5RawData_Data ChgRawData_TR5SToALL(CGet5sRawData_Data gData)
        {
            this.m_gRawData_ALL.rawData = gData.rawData;
            this.m_gRawData_ALL.sumData = Convert.ToUInt32(gData.sumData);
            this.m_gRawData_ALL.RecvBlockNumber = gData.RecvBlockNumber;

            return this.m_gRawData_ALL;
        }
        #endregion

    }
}
