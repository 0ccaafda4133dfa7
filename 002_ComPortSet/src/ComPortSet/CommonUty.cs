/*
 * Stateless helpers that translate between device byte layouts and .NET values. A time arrives as
 * a byte array whose first byte selects its form: 0 means not recorded, 0xF0 is followed by four
 * little-endian bytes of Unix-epoch seconds, and anything else means fourteen characters in
 * yyyyMMddHHmmss order. gettimet_RecStartTime and gettimet_RecStartTime_Str build the last two
 * forms. Temperatures are either 16-bit tenths offset by 1000 or single bytes counting half
 * degrees from -40. Voltages are 16-bit thousandths offset by 16384. The remaining helpers convert
 * strings to and from bytes, classify Shift_JIS width, check for digits and read one element's
 * text from an XML file.
 */
using System;
using System.Text;
using System.Xml;

namespace ComPortSet
{
    /// <summary>
    /// CommonUty の概要の説明です。
    /// チャネル受信に関して汎用性のある関数群
    /// </summary>
    /// 
    public class CommonUty
    {
        
        /// <summary>
        /// One keeps a single byte per character (the first byte BitConverter gives). Two keeps
        /// both bytes of each UTF-16 character.
        /// </summary>
        public enum ByteSize { One, Two };

        #region public 関数
        #region 時刻処理
        //用途：受信時刻バイト配列計算
        //引数：byte[] tm：バイト配列
        //戻値：計算結果
        public DateTime CvtTime_StrToTime(byte[] tm)
        {
            DateTime dt;
            string sYear, sMonth, sDay, sHour, sMinute, sSecond;
            long lngTime = 0;
            long lngTimeW = 0;

            //データ数チェック
            string tcheck = Encoding.GetEncoding(0).GetString(tm);

            // An empty array throws IndexOutOfRangeException here. A leading 0 returns new
            // DateTime(0), tick zero, which is the same value as the fallback for unreadable
            // input.
            if (tm[0] == 0)
            {
                //0：ch未記録
                dt = new DateTime(0);
            }
            else if (tm[0] == 0xf0)
            {
                //long
                for (int i = 0; i < 4; i++)
                {
                    // Bytes 1 to 4 are a little-endian count of seconds, with byte i+1 shifted
                    // left by 8*i. For example, 0x80 0x51 0x01 0x00 gives 0x00015180 = 86400, one
                    // day after the epoch, which ChgTimeSRToDateTime returns in local time.
                    lngTimeW = tm[i + 1];
                    lngTimeW <<= (8 * i);
                    lngTime += lngTimeW;
                }

                dt = ChgTimeSRToDateTime((uint)lngTime);

            }
            else if (this.CheckRecStTimeStr(tm))
            {
                //yyyyMMddHHmmss
                sYear = tcheck.Substring(0, 4);
                // CheckRecStTimeStr has already taken the same six substrings, so fewer than 14
                // characters would have thrown there first.
                sMonth = tcheck.Substring(4, 2);
                sDay = tcheck.Substring(6, 2);
                sHour = tcheck.Substring(8, 2);
                sMinute = tcheck.Substring(10, 2);
                sSecond = tcheck.Substring(12, 2);

                // Only the digits were checked, not their ranges, so a part such as month 13 makes
                // this constructor throw ArgumentOutOfRangeException.
                dt = new DateTime(Convert.ToInt32(sYear), Convert.ToInt32(sMonth), Convert.ToInt32(sDay), Convert.ToInt32(sHour), Convert.ToInt32(sMinute), Convert.ToInt32(sSecond));
            }
            else
            {
                // Text with any non-numeric part falls back to tick zero instead of throwing.
                dt = new DateTime(0);
            }

            return dt;
        }

        #endregion
        #region 温度計算
        //--------------------------------
        //用途：温度を温度変換関数へ渡す（2バイト）
        //引数：float data：温度情報  
        //戻値：温度変換計算結果
        //--------------------------------
        public ushort ConvertTemprToWORD(double data, int nFlag)
        {
            // The result stays 0 when nFlag is neither 0 nor 1.
            ushort wkvalue = 0;

            if (nFlag == 0)
            {
                // Celsius becomes tenths plus 1000, and the cast truncates: 25.5 gives 1255 and
                // -12.5 gives 875.
                wkvalue = (ushort)(data * 10 + 1000);

            }
            else if (nFlag == 1) //華氏
            {
                data = ConvertFahToCel(data);           //華氏から摂氏に変換
                // Fahrenheit is converted to Celsius first and then rounded half up through the
                // +0.5: 100°F becomes 37.78°C, then 1378.28, then 1378. The Celsius branch
                // truncates instead.
                wkvalue = (ushort)(data * 10 + 1000 + 0.5); //摂氏に変換値を変換
            }

            return wkvalue;
        }

        //--------------------------------
        //用途：外部からの温度を温度変換関数へ渡す（2バイト）
        //引数：float data：温度情報  
        //戻値：温度変換計算結果
        //--------------------------------
        public ushort ConvertTemprToWORD_forAdjHist(double data, int nFlag)
        {
            ushort wkvalue = 0;

            if (nFlag == 0)
            {
                wkvalue = (ushort)(data * 10 + 1000);

            }
            else if (nFlag == 1) //華氏
            {
                // Fahrenheit stays in Fahrenheit and is only scaled by 10, with no offset: 12.5
                // gives 125. ConvertWORDToTempr_forAdjHist reverses this.
                wkvalue = (ushort)(data * 10);   //そのまま。
                
            }

            return wkvalue;
        }
        //--------------------------------
        //用途：華氏から摂氏に変換する
        //引数：double FahData：華氏    
        //戻値：変換値
        //--------------------------------
        public double ConvertFahToCel(double FahData)
        {
            double nRet;
            // 5.0 makes the division floating-point; the integer division 5 / 9 would be 0.
            nRet = (5.0 / 9) * (FahData - 32);

            return nRet;
        }

        //--------------------------------
        //用途：摂氏から華氏に変換する
        //引数：double CelData：摂氏   
        //戻値：変換値
        //--------------------------------
        public double ConvCelToFah(double CelData)
        {
            double dval;
            dval = (CelData * 9 / 5) + 32;
            return dval;
        }
        //--------------------------------
        //用途：温度情報の単位を変換する
        //引数：ushort rawdat         ：温度の生データ
        //      int nFlag             ：変換後の単位（0:℃），（1:°F）
        //戻値：float：変換結果
        //--------------------------------
        public double ConvertWORDToTempr(ushort rawdat, int nFlag)
        {
            double dtmp;

            if (nFlag == 0) //摂氏
            {
                // The short cast turns raw values above 32767 negative before the offset is
                // removed. Raw 1253 gives 25.3°C.
                dtmp = ((short)rawdat - 1000) / 10.0;
            }
            else //華氏
            {
                // Any nFlag other than 0 is treated as Fahrenheit, so 1253 becomes 25.3°C and then
                // 77.54°F.
                double dtmp2 = ((short)rawdat - 1000) / 10.0;

                dtmp = (dtmp2 * 9 / 5) + 32;
            }

            return dtmp;
        }

        //--------------------------------
        //用途：温度情報の単位を変換する
        //引数：byte rawdat         ：温度の生データ
        //      int nFlag             ：変換後の単位（0:℃），（1:°F）
        //戻値：float：変換結果
        //--------------------------------
        public double ConvertBYTEToTempr(byte rawdat, int nFlag)
        {
            double dtmp;

            // Each raw step is half a degree Celsius starting at -40. Raw 130 gives 25.0°C here,
            // or 77°F in the other branch.
            if (nFlag == 0) //摂氏
            {
                dtmp = rawdat / 2.0 - 40;       //0:-40、255:87.5
            }
            else //華氏
            {
                double dtmp2 = rawdat / 2.0 - 40;

                dtmp = (dtmp2 * 9 / 5) + 32;    //0:-40、255:190.25→-40~190に丸め
            }

            return dtmp;

        }
        
        //--------------------------------
        //用途：温度情報の単位を変換する
        //引数：ushort rawdat         ：温度の生データ
        //      int nFlag             ：変換後の単位（0:℃），（1:°F）
        //戻値：float：変換結果
        //--------------------------------
        public double ConvertWORDToTempr_forAdjHist(ushort rawdat, int nFlag)
        {
            double dtmp;

            if (nFlag == 0) //摂氏
            {
                dtmp = ((short)rawdat - 1000) / 10.0;
            }
            else //華氏
            {
                short sRaw = (short)rawdat;

                // Fahrenheit is read as signed tenths with no offset, which reverses
                // ConvertTemprToWORD_forAdjHist. Raw 125 gives 12.5, and raw 65436 becomes short
                // -100, giving -10.0.
                dtmp = sRaw / 10.0;
            }

            return dtmp;
        }

        //--------------------------------
        //用途：リミット、電圧値の単位を変換する(生に対して)
        //引数：ushort rawdat         ：温度の生データ
        //戻値：float：変換結果  
        //--------------------------------
        public double ConvertWORDToVolt_Limit(ushort rawdat)
        {
            // The raw value is signed thousandths around 16384: 17884 gives 1.5 and 14384 gives
            // -2.0. ConvertVoltToWORD is the inverse.
            double dRawVal = ((short)rawdat - 16384) / 1000.0;

            return dRawVal;
        }
        #endregion
        #region 文字処理
        #region 文字変換汎用処理
        //--------------------------------
        //用途：電圧値を生データに変換する
        //引数：double data：電圧値
        //戻値：生データ
        //--------------------------------
        public ushort ConvertVoltToWORD(double data)
        {
            // The cast truncates after scaling, so 1.5 gives 17884 and -2.0 gives 14384.
            return (ushort)(16384 + data * 1000);
        }

        //----------------------------------
        //用途：文字列からバイト配列へ変換
        //引数：
        //      str        ：文字列
        //      byteSize   ：バイトサイズ
        //戻値：hex型の数値
        //----------------------------------
        public byte[] ConvertStrToBytes(string str, ByteSize byteSize)
        {
            // An empty string gives an empty array, and a null string throws.
            char[] wkCh = str.ToCharArray(0, str.Length);
            byte[] wkByte;
            byte[][] underByte;

            //-----------------------
            //バイト配列を作成
            if (byteSize == ByteSize.One)
            {
                wkByte = new byte[str.Length];
                underByte = new byte[str.Length][];

                for (int i = 0; i < wkCh.Length; i++)
                {
                    //文字を数値変換し、バイト配列化
                    underByte[i] = BitConverter.GetBytes(wkCh[i]);
                    // BitConverter.GetBytes(char) returns two bytes in machine order. On
                    // little-endian systems index 0 is the low byte, so 'A' (0x41) becomes 0x41
                    // and any character above 0xFF loses its high byte.
                    wkByte[i] = underByte[i][0];
                }
            }
            else
            {
                wkByte = new byte[str.Length * 2];
                underByte = new byte[str.Length * 2][];

                int nCnt = 0;

                for (int i = 0; i < wkCh.Length; i++)
                {
                    //文字を数値変換し、バイト配列化
                    underByte[i] = BitConverter.GetBytes(wkCh[i]);
                    for (int j = 0; j < underByte[i].Length; j++)
                    {
                        // Both bytes of each character are placed at offset nCnt, so "AB" becomes
                        // 41 00 42 00 on a little-endian machine.
                        wkByte[nCnt + j] = underByte[i][j];
                    }

                    nCnt += 2;
                }
            }

            return wkByte;
        }
        //----------------------------------
        //用途：文字列からバイト配列へ変換
        //引数：
        //      bytes        ：バイト配列
        //      byteSize   ：バイトサイズ
        //戻値：hex型の数値
        //----------------------------------
        public string ConvertBytesToStr(byte[] bytes, ByteSize byteSize)
        {
            char[] wkChar;

            //バイト配列を作成
            if (byteSize == ByteSize.One)
            {
                wkChar = new char[bytes.Length];

                for (int i = 0; i < bytes.Length; i++)
                {
                    // Each byte becomes the character with the same code, in the range 0 to 255.
                    wkChar[i] = Convert.ToChar(bytes[i]);
                }
            }
            else
            {
                // Integer division drops an odd trailing byte, so 5 bytes give 2 characters.
                wkChar = new char[bytes.Length / 2];

                int nCnt = 0;

                for (int i = 0; i < wkChar.Length; i++)
                {
                    // BitConverter.ToChar reads bytes nCnt and nCnt+1 in machine order, which
                    // reverses the two-byte path of ConvertStrToBytes.
                    wkChar[i] = BitConverter.ToChar(bytes, nCnt);
                    nCnt += 2;
                }
            }

            string strData = new String(wkChar);

            return strData;
        }
        #endregion
        
        #region dDataをWORD型数値に変換する
        //----------------------------------
        //用途：バイトで受信したデータを数値へ変換
        //引数：
        //      dByte        ：バイト配列
        //戻値：uint型の数値
        //----------------------------------
        public uint ConvertByteBufToUInt(byte[] dByte)
        {
            uint dLong = 0;

            // The uint is built little-endian from the first four bytes: it starts with byte 3 and
            // shifts in bytes 2, 1 and 0. So 10 27 00 00 gives 0x00002710 = 10000. Fewer than four
            // bytes throws, and any extra bytes are ignored.
            dLong = dByte[3];

            for (int pCnt = 2; pCnt >= 0; pCnt--)
            {
                dLong = (uint)((dLong << 8) + dByte[pCnt]);
            }

            return dLong;
        }
        #endregion


        #endregion

        
        //--------------------------------
        //用途：符号なし long型で入っている値を日時に変換する 1970/1/1基準
        //引数：uint dTime：変換対象値　string strFormat：表示フォーマット文字列
        //戻値：string     表示文字列
        //--------------------------------
        public string ChgTimeSRToSTR(uint DTime, string strFormat)
        {
            DateTime localDT = ChgTimeSRToDateTime(DTime);
            // ChgTimeSRToDateTime returns local time, so ToUniversalTime here makes the string
            // show the UTC clock time of the seconds value.
            DateTime utcDT = localDT.ToUniversalTime();

            return utcDT.ToString(strFormat);
        }

        public DateTime ChgTimeSRToDateTime(uint sr4Data)
        {
            //データ結果の時刻　結果データはＵＴＣ形式なので、日本に合わせて変換する  
            DateTime wkT = new DateTime(1970, 1, 1, 0, 0, 0);
            // The epoch value has Kind Unspecified, which ToLocalTime treats as UTC. At UTC+9, an
            // input of 0 becomes 09:00 local on the epoch day and 3600 becomes 10:00.
            wkT = wkT.AddSeconds(sr4Data);
            wkT = wkT.ToLocalTime();

            return wkT;

        }
        //--------------------------------
        //用途：日時を符号なし long型の値に変換する 1970/1/1基準
        //引数：DateTime dtTime：変換対象日時
        //戻値：Int32      返還値
        //--------------------------------
        public uint ChgDateTimeToSR(DateTime dtTime)
        {
            DateTime wkT = new DateTime(1970, 1, 1, 0, 0, 0);   //1970年1月1日 0:0:0をセットする

            TimeSpan wSpan = dtTime - wkT;

            // The subtraction ignores DateTime.Kind, so dtTime's clock reading is counted as if it
            // were UTC. Times at or before the epoch return 0 instead of wrapping around.
            if (wSpan.TotalSeconds > 0)
            {
                return (uint)((dtTime - wkT).TotalSeconds);
            }
            else
            {
                return 0;
            }
        }
       
        public uint ChgDateTimeToSR_Local(DateTime dtTime)
        {
        
            // The offset is taken for the current moment, not for dtTime, so a date on the other
            // side of a daylight-saving change is shifted by today's offset. At UTC+9, local 09:00
            // on the epoch day gives 32400 - 32400 = 0.
            TimeSpan ws0 = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now );
            DateTime wkT = new DateTime(1970, 1, 1, 0, 0, 0); 


            // Unlike ChgDateTimeToSR, there is no clamp at zero before the cast to uint.
            return (uint)((dtTime - wkT - ws0).TotalSeconds);


        }
        //--------------------------------
        //用途：記録開始時刻を表示フォーマットに合わせて変換
        //引数：byte[] recStTime：記録開始時刻
        //戻値：string：表示フォーマットに合わせた文字表示
        //--------------------------------
        public string ChgByteToRecStTimeStr(byte[] recStTime)
        {
            string retStr = null;

            return retStr;
        }

        //--------------------------------
        //用途：記録開始時刻のチェック
        //引数：byte[] tm：記録開始時刻
        //戻値：チェック結果
        //--------------------------------
        public bool CheckRecStTimeStr(byte[] tm)
        {
            string sYear, sMonth, sDay, sHour, sMinute, sSecond;

            bool retBool = false;

            // The marker forms 0 and 0xF0 count as valid without any parsing. Any other first byte
            // means text, which needs at least 14 characters or Substring throws.
            if (tm[0] != 0xf0 && tm[0] != 0)
            {
                //yyyyMMddHHmmss
                 // 王葱処が入るためRTR対応に移動
                  string tcheck = Encoding.GetEncoding( 0 ).GetString( tm );

                sYear = tcheck.Substring(0, 4);
                sMonth = tcheck.Substring(4, 2);
                sDay = tcheck.Substring(6, 2);
                sHour = tcheck.Substring(8, 2);
                sMinute = tcheck.Substring(10, 2);
                sSecond = tcheck.Substring(12, 2);

                // The result is true only when MyValidation.IsNumeric accepts all six parts. The
                // values are not range-checked here.
                if (MyValidation.IsNumeric(sYear)
                    && MyValidation.IsNumeric(sMonth)
                    && MyValidation.IsNumeric(sDay)
                    && MyValidation.IsNumeric(sHour)
                    && MyValidation.IsNumeric(sMinute)
                    && MyValidation.IsNumeric(sSecond))
                {
                    retBool = true;
                }

            }
            else
            {
                retBool = true;
            }

            return retBool;
        }

        //----------------------------------
        //用途：記録開始時刻をバイト配列へ変換
        //引数：
        //      calcRecStTime        ：記録開始時刻
        //戻値：
        //----------------------------------
        public byte[] gettimet_RecStartTime(DateTime calcRecStTime)
        {
            byte[] rcSndary;
            byte[] sndary;

            //Byte配列作成
            // RCSでは記録開始はTime_t で　記録開始時刻は　2005年11月01日（火）10時16分58秒等しくは文字列

            rcSndary = BitConverter.GetBytes(ChgDateTimeToSR(calcRecStTime));


            //４班・５班対応時刻を送宣する上で、先頭1バイトは固定
            sndary = new byte[15];

            // The 0xF0 marker followed by the four seconds bytes is the layout CvtTime_StrToTime
            // reads, and bytes 5 to 14 stay zero. Those bytes are in BitConverter's machine order,
            // which matches the little-endian decoder on little-endian machines.
            sndary[0] = 0xf0;
            Buffer.BlockCopy(rcSndary, 0, sndary, 1, 4);

            return sndary;
        }

        //----------------------------------
        //用途：記録開始時刻をバイト配列へ変換
        //引数：
        //      calcRecStTime        ：記録開始時刻
        //戻値：
        //----------------------------------
        public byte[] gettimet_RecStartTime_Str(DateTime calcRecStTime)
        {
            byte[] sndary;
            string RecStartTimeStr;

            // RCSでは記録開始はTime_t で　記録開始時刻は　2005年11月01日（火）10時16分58秒等しくは文字列

            RecStartTimeStr = calcRecStTime.ToString("yyyyMMddHHmmss");
            // This produces 14 digit bytes in yyyyMMddHHmmss order, the text form that
            // CheckRecStTimeStr and CvtTime_StrToTime parse. It uses the same encoding 0 that they
            // decode with.
            sndary = Encoding.GetEncoding(0).GetBytes(RecStartTimeStr);

            return sndary;

        }
        #region 漢字（ソフト上は全角文字の指し方がわからないため、SJISのバイト数で判別する）
        //----------------------------------
        //用途：登録名が全角かどうか
        //引数：
        //      str        ：登録名
        //戻値：ture:全角
        //      false:半角
        //----------------------------------
        public bool isZenkaku(string str)
        {
            //全角はバイト数を２の整数倍、半角は１の整数倍で数える
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
            int bts = sjisEnc.GetByteCount(str);

            // The result is true only if every character takes two Shift_JIS bytes. "AB" counts 2
            // bytes for 2 characters and fails. Mixed text fails both this and isHankaku, and an
            // empty string passes both.
            return bts == (str.Length * 2);

        }

        //----------------------------------
        //用途：登録名が半角かどうか
        //引数：
        //      str        ：登録名
        //戻値：ture:半角
        //      false:全角
        //----------------------------------
        public bool isHankaku(string str)
        {
            //全角はバイト数を２の整数倍、半角は１の整数倍で数える
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
            int bts = sjisEnc.GetByteCount(str);

            // The result is true only when every character fits in a single Shift_JIS byte.
            return bts == str.Length;

        } 
        #endregion

        #region 数値の文字列があるか
        //-------------------------------------------------
        // 数字（0～9）だけで構成されているときはTRUE 
        //-------------------------------------------------
        public bool isDecimal( string strValue )
        {
            bool    bRet    = true;

            
            // An empty string returns true because the loop never runs. Only ASCII '0' to '9'
            // pass, so a sign, a decimal point or full-width digits return false.
            for( int index=0 ; index < strValue.Length ; index++ )
            {
                if( (Convert.ToChar( strValue[index] ) < '0' ) || (Convert.ToChar( strValue[index] ) > '9' ))
                {
                    bRet = false;
                    break;
                }

            }
            return bRet;
        }
        #endregion


        #region 共通汎用読み込み
        //--------------------------------
        //用途：Header_kanriの読み込み汎用
        //引数：
        //--------------------------------
        public string CommonReadXML(string fullpath, string secName, string keyName)
        {
            string retStr = "";
            bool isOut = false;
            XmlTextReader xmlReader = new XmlTextReader(fullpath);
            // With a null resolver, the reader does not fetch external resources such as DTDs.
            xmlReader.XmlResolver = null;

            try
            {

                //ライン数を取得し、for文でライン毎に情報を取り出す為の
                //ループを生成
                while (xmlReader.Read())
                {
                    //ノードの種類のチェック
                    XmlNodeType nType = xmlReader.NodeType;

                    //ノードの種類が、要素で、セクション名が一致していたら
                    if (nType == XmlNodeType.Element)
                    {
                        // The search stops at the first element, at any depth, whose name equals
                        // secName, and ReadString returns that element's text content.
                        if (secName == xmlReader.Name)
                        {
                            retStr = xmlReader.ReadString();
                            isOut = true;
                            //キー名がiniFile_param_cnstクラスとなったため、キー値取得は行わない
                        }
                    }

                    if (isOut)
                    {
                        break;
                    }
                }
            }
            catch
            {
                // Any exception, including a missing file or malformed XML, returns the empty
                // string. retStr is only assigned by a ReadString call that completed, and the
                // loop stops right after that.
                return retStr;
            }
            finally
            {
                if (xmlReader != null)
                {
                    // The finally block closes the reader on every path, including the early
                    // return from catch.
                    xmlReader.Close();
                }
            }

            return retStr;

        }
        #endregion
        #endregion
     }
}
