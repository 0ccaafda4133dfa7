/*
 * Keeps the COM-port and recording-start settings in memory and mirrors them to four XML files
 * beside the executable. One static instance loads its state in the constructor: each header
 * object gets its defaults, then the port, capture, start-table and confirm values are read from
 * the files, keeping defaults where a key is empty. Each string property setter and each
 * RecStartSettings method stores the new value and then rewrites all four files in MyWriteXML,
 * under the named system mutex IOXML. The header getters have no setters, so new header sets come
 * in only through the RecStartSettings methods.
 */
using static Td5xFibCom_CS.dll.Td5xCom;
using DllWrapper;
using System;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using System.Text;

namespace ComPortSet
{
    //-----------------------------------------------------------
    // 概要: コム設定ファイル操作クラス
    // 備考: なし(INIファイル用をXMLファイル用に変更)
    //-----------------------------------------------------------
    public class MakeIniFile_XML
    {
        //-----------------------------------------------------------
        // 概要: 唯一のインスタンスを返します。
        // 備考:
        //-----------------------------------------------------------
        public static MakeIniFile_XML GetInstance() { return xmlIniFile; }

        /// <summary>
        /// Created the first time the type is used, which runs the constructor's file reads and,
        /// through the RecStartConfirm setter, one full write of all four files.
        /// </summary>
        static MakeIniFile_XML xmlIniFile = new MakeIniFile_XML();

        /// <summary>
        /// Shared static handle, reopened or created at the start of every MyWriteXML call and
        /// closed at its end, so it carries no state between writes.
        /// </summary>
        public static  Mutex _mut = null;	//モニタリング用セマフォ

        /////////////////////////////////////////////////////////////////
        // メンバー変数                                                //
        /////////////////////////////////////////////////////////////////
        private string m_GetDataInfo;
        private string m_ComKindInfo;
        private string m_ComPortNumInfo;
        private string m_AutoFileName;
        private string m_RecStartConfirm;

        CGetAll5Header_Data m_shdData_ALL = new CGetAll5Header_Data();
        /// <summary>
        /// Each device header feeds one file: TR5 goes to RegIniTR5.xml, RTR5 to RegIniRTR5.xml and
        /// TR5S to RegIniTR5S.xml.
        /// </summary>
        CGet5HeaderData_Data m_shdData_TR5 = new CGet5HeaderData_Data();
        CGetR5Header_Data m_shdData_RTR5 = new CGetR5Header_Data();
        CGet5sHeader_Data m_shdData_TR5S = new CGet5sHeader_Data();

        CGetAll5HeaderFunc hFunc = new CGetAll5HeaderFunc();

        //-----------------------------------------------------------
        // 概要: コンストラクタ
        // 引数:
        // 戻値: なし
        // 備考: なし
        //-----------------------------------------------------------
        public MakeIniFile_XML()
        {
            // Defaults come first so that any key that is empty in the files leaves a defined
            // value in the header.
            m_shdData_ALL.InitDef();
            m_shdData_TR5.InitDef();
            m_shdData_RTR5.InitDef();
            m_shdData_TR5S.InitDef();

            SetInitFileToComPort_ALL(); // ポート情報をファイルからセット
            SetIniFileToGetDataInfo_ALL(); // GetData情報をファイルからセット
            SetIniFileToRecStartTable_ALL(); // StartTable情報をファイルからセット
            // This call must stay last: it assigns through the RecStartConfirm property, whose
            // setter rewrites every XML file, so any field loaded after it would be written out
            // with its default value and overwrite the stored one.
            SetIniFileToRecStartConfirm_ALL(); // StartConfirm情報をファイルからセット
        }

        /////////////////////////////////////////////////////////////////
        // メソッド                                                    //
        /////////////////////////////////////////////////////////////////
        //-----------------------------------------------------------
        // 概要: XMLファイルに書き込む
        // 引数:
        // 戻値:
        // 備考:
        //-----------------------------------------------------------
        private void MyWriteXML()
        {
            //--Wait on OutputThread since reading the XML file.
            try
            {
                // Opens the system-wide mutex named IOXML; when none exists yet the catch creates
                // it without initial ownership, so the WaitOne below is what takes ownership.
                _mut = Mutex.OpenExisting("IOXML");
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                _mut = new Mutex(false, "IOXML");
            }

            //--exe 実行ファイルがあるフォルダ
            string tmpSpath;
            // All four files live in the executable's folder, the same folder MyReadXML reads
            // from.
            tmpSpath = Application.StartupPath;

            try
            {
                // !!!!! XmlTextWriterのClose()は１回実行するとインスタンスを完全に破棄するらしい !!!!!
                // RTR-57用XMLファイルに書き込む
                try
                {
                    // Blocks until the mutex is free; the outer finally releases it after all four
                    // files, whether or not each was written.
                    _mut.WaitOne();
                    // Each file gets at most two attempts: an exception is swallowed and the
                    // attempt repeated once, and if both fail that file is skipped while the later
                    // files are still written.
                    for (int ii = 0; ii < 2; ii++)
                    {
                        try
                        {
                            string fname = tmpSpath + "\\RegIniTR57.xml";

                            // Creating the writer overwrites any existing file; with a null
                            // encoding it writes UTF-8, and WriteStartDocument(true) marks the
                            // document standalone.
                            XmlTextWriter xmlw = new XmlTextWriter(fname, null);
                            xmlw.WriteStartDocument(true);
                            xmlw.WriteStartElement("AplRegInfo");
                            string retStr;
                            // Only this file renames the device kind: "TR-50C" is stored as
                            // "RTR-57C" and "TR-50U" as "RTR-57U", while every other value,
                            // "TR-57DCi" included, is stored unchanged.
                            if (m_ComKindInfo == "TR-50C")
                            {
                                retStr = "RTR-57C";
                            }
                            else if (m_ComKindInfo == "TR-50U")
                            {
                                retStr = "RTR-57U";
                            }
                            else if (m_ComKindInfo == "TR-57DCi")
                            {
                                retStr = "TR-57DCi";
                            }
                            else
                            {
                                retStr = m_ComKindInfo;
                            }
                            // RegIniTR57.xml gets just the kind and the port number, and nothing
                            // in this class reads it back.
                            xmlw.WriteElementString("Comport_Kind", retStr);
                            xmlw.WriteElementString("Comport_Num", m_ComPortNumInfo);
                            xmlw.WriteEndElement();
                            xmlw.WriteEndDocument();
                            xmlw.Close();
                            break;
                        }
                        catch
                        {
                        }
                    }


                    // TR-5用XMLファイルに書き込む
                    for (int ii = 0; ii < 2; ii++)
                    {
                        try
                        {
                            string fname = tmpSpath + "\\RegIniTR5.xml";
                            CommonUty CMyUty = new CommonUty();

                            XmlTextWriter xmlw = new XmlTextWriter(fname, null);
                            xmlw.WriteStartDocument(true);
                            xmlw.WriteStartElement("AplRegInfo");
                            xmlw.WriteElementString("Comport_Kind", m_ComKindInfo);
                            xmlw.WriteElementString("Comport_Num", m_ComPortNumInfo);
                            // The port, capture, auto-file and confirm strings are repeated in all
                            // three device files, but the constructor reads them back only from
                            // RegIniTR5.xml.
                            xmlw.WriteElementString("Detail_Settings_GetData", m_GetDataInfo);
                            xmlw.WriteElementString("Detail_Settings_GetData_AutoFile", m_AutoFileName);
                            xmlw.WriteElementString("RecStartConfirm", m_RecStartConfirm);
                            xmlw.WriteElementString("RecIntvl_RecSt", m_shdData_TR5.Interval.ToString());
                            // The start-time bytes are turned to text by ConvertBytesToStr; on
                            // reading, SetIniFileToRecStartTable_TR5 accepts that text only when
                            // its first character is '2'.
                            string strTime = CMyUty.ConvertBytesToStr(m_shdData_TR5.RecStartTime, CommonUty.ByteSize.One);
                            xmlw.WriteElementString("RecStartTime_RecSt", strTime);
                            xmlw.WriteElementString("RecStartMode_RecSt", m_shdData_TR5.RecStartMode.ToString());
                            xmlw.WriteElementString("RecMode_RecSt", m_shdData_TR5.RecMode.ToString());
                            xmlw.WriteEndElement();
                            xmlw.WriteEndDocument();
                            xmlw.Close();
                            break;
                        }
                        catch
                        {
                        }
                    }


                    // RegIniRTR5.xml also carries the channel type, unit and the two temperature
                    // limits, which SetIniFileToRecStartTable_RTR5 reads back.
                    for (int ii = 0; ii < 2; ii++)
                    {
                        try
                        {
                            string fname = tmpSpath + "\\RegIniRTR5.xml";
                            CommonUty CMyUty = new CommonUty();

                            XmlTextWriter xmlw = new XmlTextWriter(fname, null);
                            xmlw.WriteStartDocument(true);
                            xmlw.WriteStartElement("AplRegInfo");
                            xmlw.WriteElementString("Comport_Kind", m_ComKindInfo);
                            xmlw.WriteElementString("Comport_Num", m_ComPortNumInfo);
                            xmlw.WriteElementString("Detail_Settings_GetData", m_GetDataInfo);
                            xmlw.WriteElementString("Detail_Settings_GetData_AutoFile", m_AutoFileName);
                            xmlw.WriteElementString("RecStartConfirm", m_RecStartConfirm);
                            xmlw.WriteElementString("RecIntvl_RecSt", m_shdData_RTR5.Interval.ToString());
                            string strTime = CMyUty.ConvertBytesToStr(m_shdData_RTR5.RecStartTime, CommonUty.ByteSize.One);
                            xmlw.WriteElementString("RecStartTime_RecSt", strTime);
                            xmlw.WriteElementString("RecStartMode_RecSt", m_shdData_RTR5.RecStartMode.ToString());
                            xmlw.WriteElementString("RecMode_RecSt", m_shdData_RTR5.RecMode.ToString());
                            xmlw.WriteElementString("RecChType_RecSt", m_shdData_RTR5.chType1.ToString());
                            xmlw.WriteElementString("RecUnit_RecSt", m_shdData_RTR5.Unit.ToString());
                            // The limits are ushort, so they are written as unsigned decimals from
                            // 0 to 65535.
                            xmlw.WriteElementString("LTempr_RecSt", m_shdData_RTR5.LTempr.ToString());
                            xmlw.WriteElementString("UTempr_RecSt", m_shdData_RTR5.UTempr.ToString());
                            xmlw.WriteEndElement();
                            xmlw.WriteEndDocument();
                            xmlw.Close();
                            break;
                        }
                        catch
                        {
                        }
                    }

                    // RegIniTR5S.xml carries the largest set, including UserNameStr under
                    // ChName_RecSt and MvAvrg, LimitJdg, ArmLED, MaxRecCycle and ArmClearFlag.
                    for (int ii = 0; ii < 2; ii++)
                    {
                        try
                        {
                            string fname = tmpSpath + "\\RegIniTR5S.xml";
                            CommonUty CMyUty = new CommonUty();

                            XmlTextWriter xmlw = new XmlTextWriter(fname, null);
                            xmlw.WriteStartDocument(true);
                            xmlw.WriteStartElement("AplRegInfo");
                            xmlw.WriteElementString("Comport_Kind", m_ComKindInfo);
                            xmlw.WriteElementString("Comport_Num", m_ComPortNumInfo);
                            xmlw.WriteElementString("Detail_Settings_GetData", m_GetDataInfo);
                            xmlw.WriteElementString("Detail_Settings_GetData_AutoFile", m_AutoFileName);
                            xmlw.WriteElementString("RecStartConfirm", m_RecStartConfirm);
                            xmlw.WriteElementString("RecIntvl_RecSt", m_shdData_TR5S.Interval.ToString());
                            xmlw.WriteElementString("ChName_RecSt", m_shdData_TR5S.UserNameStr);
                            string strTime = CMyUty.ConvertBytesToStr(m_shdData_TR5S.RecStartTime, CommonUty.ByteSize.One);
                            xmlw.WriteElementString("RecStartTime_RecSt", strTime);
                            xmlw.WriteElementString("MoveAvrg_RecSt", m_shdData_TR5S.MvAvrg.ToString());
                            xmlw.WriteElementString("RecStartMode_RecSt", m_shdData_TR5S.RecStartMode.ToString());
                            xmlw.WriteElementString("RecMode_RecSt", m_shdData_TR5S.RecMode.ToString());
                            xmlw.WriteElementString("RecUnit_RecSt", m_shdData_TR5S.Unit.ToString());
                            xmlw.WriteElementString("LimitJdg_RecSt", m_shdData_TR5S.LimitJdg.ToString());
                            xmlw.WriteElementString("LTempr_RecSt", m_shdData_TR5S.LTempr.ToString());
                            xmlw.WriteElementString("UTempr_RecSt", m_shdData_TR5S.UTempr.ToString());
                            xmlw.WriteElementString("ArmLED_RecSt", m_shdData_TR5S.ArmLED.ToString());
                            xmlw.WriteElementString("MaxRecCycle_RecSt", m_shdData_TR5S.MaxRecCycle.ToString());
                            xmlw.WriteElementString("ArmClearFlag_RecSt", m_shdData_TR5S.ArmClearFlag.ToString());
                            xmlw.WriteEndElement();
                            xmlw.WriteEndDocument();
                            xmlw.Close();
                            break;
                        }
                        catch
                        {
                        }
                    }

                }
                catch
                {
                }
            }
            finally
            {
                // Released only after all four files, so a writer holds IOXML for the whole batch;
                // Close then drops this call's handle.
                _mut.ReleaseMutex();	//セマフォを解放
                _mut.Close();
            }
        }

        //-----------------------------------------------------------
        // 概要: XMLファイルから読み込む
        // 引数:
        // 戻値:
        // 備考:
        //-----------------------------------------------------------
        private string MyReadXML(string filename, string secName, string keyName)
        {
            CommonUty CMyUty = new CommonUty();

            //--exe 実行ファイルがあるフォルダ
            string tmpSpath;

            tmpSpath = Application.StartupPath;
            // Builds the full path from the executable folder and a bare file name; callers in
            // this class pass the element name as secName and an empty keyName.
            filename = tmpSpath + @"\" + filename;
            return CMyUty.CommonReadXML(filename, secName, keyName);
        }

        /// <summary>
        /// RecComPortSettingで使われている以下の情報へアクセスするプロパティ
        /// コムポート種別、コムポート番号、詳細設定取込情報（オート保存）、AutoFileName、
        /// RecStartTableの各情報(TR-50C,RTR-57Cの時)、確認画面の有無
        /// </summary>

        public string ComKindInfo
        {
            get { return m_ComKindInfo;	}
            // Every assignment rewrites all four files, even when the value is unchanged; setting
            // ComKindInfo and then ComPortNumInfo writes eight files in two passes.
            set
            {
                m_ComKindInfo = value;
                MyWriteXML();
            }
        }

        public string ComPortNumInfo
        {
            get { return m_ComPortNumInfo;	}
            set
            {
                m_ComPortNumInfo = value;
                MyWriteXML();
            }
        }

        public string GetDataDetailInfo
        {
            get { return m_GetDataInfo; }
            set
            {
                m_GetDataInfo = value;
                MyWriteXML();
            }
        }

        /// <summary>
        /// The auto-save file name is stored and written exactly as given, with no check or
        /// fallback.
        /// </summary>
        public string GetDataDetail_AutoFileNameInfo
        {
            get { return m_AutoFileName; }
            set
            {
                m_AutoFileName = value;
                MyWriteXML();
            }
        }

        public CGet5HeaderData_Data GetRecStartTableInfo_TR5
        {
            get { return m_shdData_TR5; }
        }

        public CGetR5Header_Data GetRecStartTableInfo_RTR5
        {
            get { return m_shdData_RTR5; }
        }
        public CGet5sHeader_Data GetRecStartTableInfo_TR5S
        {
            get { return m_shdData_TR5S; }
        }

        /// <summary>
        /// Holds "1" or "0" when set by RecStartConfirmSetting, but this setter accepts any string,
        /// including the file's value as read.
        /// </summary>
        public string RecStartConfirm
        {
            get { return m_RecStartConfirm; }
            set
            {
                m_RecStartConfirm = value;
                MyWriteXML();
            }
        }

        /// <summary>
        /// Stores the argument as the TR5 header and rewrites all four files, so the other three
        /// are refreshed from their current values as well.
        /// </summary>
        public void RecStartSettings_TR5(CGet5HeaderData_Data sHdData)
        {
            m_shdData_TR5 = sHdData;

            MyWriteXML();
        }

        public void RecStartSettings_TR5S(CGet5sHeader_Data sHdData)
        {
            // Same pattern as RecStartSettings_TR5, for the TR5S header and RegIniTR5S.xml.
            m_shdData_TR5S = sHdData;

            MyWriteXML();
        }
        public void RecStartSettings_RTR5(CGetR5Header_Data sHdData)
        {
            m_shdData_RTR5  = sHdData;

            MyWriteXML();
        }


        //-----------------------------------------------------------
        // 概要: 設定してあるコムポート情報があればアプリ起動時に反映する
        //       デフォルトはUSBになっている
        // 引数:
        // 戻値:
        // 備考: なし
        //-----------------------------------------------------------
        public void SetInitFileToComPort_ALL()
        {
            // Reads from RegIniTR5.xml only and applies no fallback, unlike the capture setting
            // below; this method writes nothing.
            m_ComKindInfo = MyReadXML("RegIniTR5.xml", "Comport_Kind", "");
            m_ComPortNumInfo = MyReadXML("RegIniTR5.xml", "Comport_Num", "");
        }

        //////////////////////////////////////////////////
        private void SetIniFileToGetDataInfo_ALL()
        {
            m_GetDataInfo = MyReadXML("RegIniTR5.xml", "Detail_Settings_GetData", "");
            // An empty capture setting falls back to "0"; the auto-save file name gets no
            // fallback.
            if (m_GetDataInfo == "") m_GetDataInfo = "0";

            m_AutoFileName = MyReadXML("RegIniTR5.xml", "Detail_Settings_GetData_AutoFile", "");

        }
        //////////////////////////////////////////////////
        public void RecStartConfirmSetting(bool cFlag)
        {
            // Maps true to "1" and false to "0"; the field is set directly rather than through the
            // property, but the save that follows is the same.
            if (cFlag)
            {
                m_RecStartConfirm = "1";
            }
            else
            {
                m_RecStartConfirm = "0";
            }

            MyWriteXML();
        }
        void SetIniFileToRecStartConfirm_ALL()
        {
            // Each branch assigns through the RecStartConfirm property and so triggers a full
            // write; on the constructor's call the field is still null, so an empty key yields
            // "0".
            string tmpStr = MyReadXML("RegIniTR5.xml", "RecStartConfirm", "");
            if (tmpStr != "")
            {
                RecStartConfirm = tmpStr;
            }
            else
            {
                if (RecStartConfirm == null)
                {
                    RecStartConfirm = "0";
                }
                else
                {
                    RecStartConfirm = "";
                }
            }
        }

        /// <summary>
        /// Loads the three header sets from their own files in turn; none of these readers writes,
        /// and each keeps its defaults for keys that are empty.
        /// </summary>
        void SetIniFileToRecStartTable_ALL()
        {
            SetIniFileToRecStartTable_TR5();
            SetIniFileToRecStartTable_RTR5();
            SetIniFileToRecStartTable_TR5S();
        }
        void SetIniFileToRecStartTable_TR5()
        {
            string buf;

            // Two attempts, each rereading from the first key; a conversion error abandons the
            // rest of that attempt, and fields set before it keep their new values. Example: a
            // RecStartMode_RecSt of "300" overflows Convert.ToByte, so Interval and the start time
            // are already loaded while RecMode keeps its default, and the retry fails at the same
            // key.
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    buf = MyReadXML("RegIniTR5.xml", "RecIntvl_RecSt", ""); //--計測間隔
                    // An empty value means the key is absent, so the header keeps the value
                    // InitDef gave it.
                    if (buf != "") m_shdData_TR5.Interval = Convert.ToUInt16(buf);

                    m_shdData_TR5.ch1NameStr = MyReadXML("RegIniTR5.xml", "ChName_RecSt", ""); //--ユーザー名

                    buf = MyReadXML("RegIniTR5.xml", "RecStartTime_RecSt", ""); //--記録開始時間
                    // Only text starting with '2' replaces the start time; it is encoded with code
                    // page 0, the platform default, and the new array's length is the encoded
                    // length of the text, which need not match the buffer InitDef allocated.
                    if (buf != "" && buf[0] == '2') m_shdData_TR5.RecStartTime = Encoding.GetEncoding(0).GetBytes(buf);

                    buf = MyReadXML("RegIniTR5.xml", "RecStartMode_RecSt", ""); //--記録開始モード
                    if (buf != "") m_shdData_TR5.RecStartMode = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5.xml", "RecMode_RecSt", ""); //--記録モード
                    if (buf != "") m_shdData_TR5.RecMode = Convert.ToByte(buf);
                    break;
                }
                catch
                {
                }
            }//--for
        }

        void SetIniFileToRecStartTable_RTR5()
        {
            string buf;

            // Reads RegIniRTR5.xml under the same two-attempt rule as the TR5 reader.
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    buf = MyReadXML("RegIniRTR5.xml", "RecIntvl_RecSt", ""); //--計測間隔
                    if (buf != "") m_shdData_RTR5.Interval = Convert.ToUInt16(buf);

                    m_shdData_RTR5.UserNameStr = MyReadXML("RegIniRTR5.xml", "GroupName_RecSt", ""); //--グループ名
                    m_shdData_RTR5.RemoteNameStr = MyReadXML("RegIniRTR5.xml", "RemoteName_RecSt", ""); //--リモート名


                    buf = MyReadXML("RegIniRTR5.xml", "RecStartTime_RecSt", ""); //--記録開始時間
                    // Same '2' check and code-page-0 encoding as for the TR5 start time.
                    if (buf != "" && buf[0] == '2') m_shdData_RTR5.RecStartTime = Encoding.GetEncoding(0).GetBytes(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "RecStartMode_RecSt", ""); //--記録開始モード
                    if (buf != "") m_shdData_RTR5.RecStartMode = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "RecMode_RecSt", ""); //--記録モード
                    if (buf != "") m_shdData_RTR5.RecMode = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "RecChType_RecSt", "");
                    if (buf != "") m_shdData_RTR5.chType1 = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "RecUnit_RecSt", "");
                    if (buf != "") m_shdData_RTR5.Unit = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "LTempr_RecSt", "");
                    // Parsed as Int32 and cast to ushort without a range check, so "-10" becomes
                    // 65526 and "70000" becomes 4464, while text beyond the Int32 range throws and
                    // ends the attempt.
                    if (buf != "") m_shdData_RTR5.LTempr = (ushort)Convert.ToInt32(buf);

                    buf = MyReadXML("RegIniRTR5.xml", "UTempr_RecSt", "");
                    if (buf != "") m_shdData_RTR5.UTempr = (ushort)Convert.ToInt32(buf);

                    break;
                }
                catch
                {
                }
            }//--for
        }
        void SetIniFileToRecStartTable_TR5S()
        {
            string buf;

            // Same two-attempt rule for RegIniTR5S.xml; UserNameStr takes whatever the read
            // returns, empty included, since it has no emptiness check.
            for (int i = 0; i < 2; i++)
            {
                try
                {
                    buf = MyReadXML("RegIniTR5S.xml", "RecIntvl_RecSt", ""); //--計測間隔
                    if (buf != "") m_shdData_TR5S.Interval = Convert.ToUInt16(buf);

                    m_shdData_TR5S.UserNameStr =   //--ユーザー名
                        MyReadXML("RegIniTR5S.xml", "ChName_RecSt", "");

                    buf = MyReadXML("RegIniTR5S.xml", "RecStartTime_RecSt", ""); //--記録開始時間
                    if (buf != "" && buf[0] == '2') m_shdData_TR5S.RecStartTime = Encoding.GetEncoding(0).GetBytes(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "MoveAvrg_RecSt", "");
                    if (buf != "") m_shdData_TR5S.MvAvrg = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "RecStartMode_RecSt", ""); //--記録開始モード
                    if (buf != "") m_shdData_TR5S.RecStartMode = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "RecMode_RecSt", ""); //--記録モード
                    if (buf != "") m_shdData_TR5S.RecMode = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "RecUnit_RecSt", "");
                    if (buf != "") m_shdData_TR5S.Unit = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "LimitJdg_RecSt", "");
                    // LimitJdg uses Convert.ToUInt16, so unlike the temperature limits a negative
                    // value such as "-1" throws instead of wrapping.
                    if (buf != "") m_shdData_TR5S.LimitJdg = Convert.ToUInt16(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "LTempr_RecSt", "");
                    if (buf != "") m_shdData_TR5S.LTempr = (ushort)Convert.ToInt32(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "UTempr_RecSt", "");
                    if (buf != "") m_shdData_TR5S.UTempr = (ushort)Convert.ToInt32(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "ArmLED_RecSt", "");
                    if (buf != "") m_shdData_TR5S.ArmLED = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "MaxRecCycle_RecSt", "");
                    // MaxRecCycle is a byte, so "256" or more throws and leaves ArmClearFlag
                    // unread for that attempt.
                    if (buf != "") m_shdData_TR5S.MaxRecCycle = Convert.ToByte(buf);

                    buf = MyReadXML("RegIniTR5S.xml", "ArmClearFlag_RecSt", "");
                    if (buf != "") m_shdData_TR5S.ArmClearFlag = Convert.ToByte(buf);

                    break;
                }
                catch
                {
                }
            }//--for
        }

    }//-----class MakeIniFile_XML



}//-- namespace
