/*
 * Stores the serial-port kind and the port number as DWORD values under a per-user Settings
 * registry key. On every write it also passes the value to the MakeIniFile_XML singleton. One
 * shared instance is reached through GetInstance. Kind 0 means RS-232C (RTR57C), and any other
 * value means USB (RTR57U).
 */
using Microsoft.Win32;

namespace ComPortSet
{
	internal class RegXMLIni
	{
        private static RegXMLIni regxml = new RegXMLIni();
		private MakeIniFile_XML xmlIni = MakeIniFile_XML.GetInstance();
		public const string Comport_Kind_RegKey		= "ComPort_Kind";
        public const string Comport_Num_RegKey      = "ComPort_Num";

		public RegXMLIni()
		{

		}

		//用途：レジストリから　USBか、RS232かを取得
		//引数なし
		//返値：ポートの種類　ComPortKind
		public ComPortKind ReadPortKind_Reg()
		{
			ComPortKind pkind = ComPortKind.RTR57U;

			int getPortKind = ReadPortKind_Reg_ComParent() ;
			// Any value other than 0 gives RTR57U. That includes the 1 used when the key is
			// missing and the 9 returned when the value is absent.
			pkind = (getPortKind == 0) ? ComPortKind.RTR57C : ComPortKind.RTR57U;
			return pkind;
		}

		public void WritePortKind_Reg(int pk)
		{
			// The XML setting is updated before the registry write, so it changes even when the
			// key cannot be opened.
			xmlIni.ComKindInfo = (pk == 0) ? dDef.ComKindInfo_KeyName_RS232C : dDef.ComKindInfo_KeyName_USB;

			RegistryKey _keyNode = Registry.CurrentUser.CreateSubKey(@"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings");
			
			if(_keyNode != null)
			{
				_keyNode.SetValue(RegXMLIni.Comport_Kind_RegKey,pk,RegistryValueKind.DWord);
				_keyNode.Close();
			}
		}

		//用途：レジストリから　USBか、RS232かを取得
		//引数なし
		//返値：ポートの種類　int
		public int ReadPortKind_Reg_ComParent()
		{
			// OpenSubKey returns null when the key does not exist, which leaves the default of 1.
			RegistryKey _keyNode = Registry.CurrentUser.OpenSubKey( @"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings" );
			int portKind = 1;
			
			if(_keyNode != null)
			{
				portKind = (int)_keyNode.GetValue(RegXMLIni.Comport_Kind_RegKey,9) ;
				_keyNode.Close();
			}

			return portKind;
		}

		//用途:レジストの指定したキーの値を上書きする
		//引数:ポートの種類
		public void WritePortKind_Reg(ComPortKind nFlag)
		{

			int npk = 0;

			switch(nFlag)
			{
				case ComPortKind.RTR57C:
					npk = 0;
					break;
				// TR57DCi and every other kind except RTR57C, including TR50C as SelectRS232C
				// passes it, are stored as 1.
				case ComPortKind.RTR57U:
				case ComPortKind.TR57DCi:
					npk = 1;
					break;
				default:
					npk = 1;
					break;
			}
			
			WritePortKind_Reg(npk);

		}

        //用途：レジストリから　ポート番号を取得
        //引数なし
        //返値：ポート番号　int
        public int ReadPortNum_Reg()
        {
            // CreateSubKey opens the key or creates it, so even a read leaves the Settings key in
            // place. A missing value yields 0.
            RegistryKey _keyNode = Registry.CurrentUser.CreateSubKey(@"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings");
            int portNum = 0;

            if (_keyNode != null)
            {
                portNum = (int)_keyNode.GetValue(RegXMLIni.Comport_Num_RegKey, portNum);
                _keyNode.Close();
            }

            return portNum;
        }

        //用途:レジストの指定したキーの値を上書きする
        //引数:ポート番号
        public void WritePortNum_Reg(string portNum)
        {
            xmlIni.ComPortNumInfo = portNum;
            
            RegistryKey _keyNode = Registry.CurrentUser.CreateSubKey(@"Software\NORLERIA CORPORATION\NORLERIA Recorder for Windows\Settings");

            if (_keyNode != null)
            {
                // The port number arrives as a string but is written with DWORD kind, so
                // ReadPortNum_Reg can read it back as an int.
                _keyNode.SetValue(RegXMLIni.Comport_Num_RegKey, portNum, RegistryValueKind.DWord);
                _keyNode.Close();
            }
        }

		public static RegXMLIni GetInstance(){return regxml;}
	}
}
