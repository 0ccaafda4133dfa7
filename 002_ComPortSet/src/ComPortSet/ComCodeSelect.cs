/*
 * Detects which adapter (ComPortKind TR50U, TR50C, RTR57U or RTR57C) and which logger model are
 * connected, using DllWrapper.TdRTR50_CS calls, and stores the result in the shared
 * SelectMachineKind singleton. GetComProtocol_TR5 is the entry point: it runs the checker for the
 * configured adapter family, falls back to the other family on the same connection type, then
 * picks a ComCommandState. Each checker reads a series flag from a now-data call, fetches a model
 * code and translates it with the GetMachineKind_FromCode_* tables. Several methods read back port
 * and machine kinds stored by earlier calls, so call order matters.
 */
using static Td5xFibCom_CS.dll.Td5xCom;
using System.Diagnostics;
using System.Xml.Serialization;
namespace ComPortSet {
	//************************************************************************
	// クラス名：ComCodeSelect
	// 機能：  COM ポートコードのコントロール.
	// 作成日：2009/12/25
	// 改訂日：2009/12/25
	//************************************************************************
	public class ComCodeSelect {
		/// <summary>
		/// Created once, when the class is first used. GetInstance returns this one object, and its
		/// constructor runs the setup below.
		/// </summary>
		private static ComCodeSelect codeSelect = new ComCodeSelect();

		public static ComCodeSelect GetInstance() {
			return codeSelect;
		}

		/// <summary>
		/// Field initializers run before the constructor body, so these shared singletons are
		/// already set when the constructor reads the saved port settings.
		/// </summary>
		private SelectMachineKind selectMInfo = SelectMachineKind.GetInstance();
		private SelectRS232C sRS232C = SelectRS232C.GetInstance();
		private RegXMLIni reg = RegXMLIni.GetInstance();
		private SelectPort selectPort = SelectPort.GetInstance();
		// コンストラクタ
		// 機能: セットされているレジストリ,XMLファイルから情報を呼び出す
		public ComCodeSelect() {
			// Port kinds TR50C and RTR57C map to RS232C and every other value maps to USB. Only
			// the RS232C case loads a port number and priority.
			selectPort.SetPortKindName_prp = GetComKindName(reg.ReadPortKind_Reg());
			if(selectPort.SetPortKindName_prp == ComKindName.RS232C) {
				sRS232C.PortNum_prp = reg.ReadPortNum_Reg();
				sRS232C.SetPriority(reg.ReadPortKind_Reg());
			}
			// Adds a text-writer listener with auto-flush and raises the Trace indent level by
			// one; the finalizer lowers it again.
			Trace.Listeners.Add(new TextWriterTraceListener());
			Trace.AutoFlush = true;
			Trace.Indent();			
		}

		// デストラクタ
		// 機能: Indent() を戻す

		~ComCodeSelect() {
			// Undoes the constructor's Trace.Indent when this object is finalised.
			Trace.Unindent();
		}
		//************************************************************************
		// メソッド名：SetBaudRate(ushort bRate)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public bool SetBaudRate(ushort bRate) {
			//ボーレートの設定
			bool retVal = false;

			// If the TR50U DLL cannot be initialised, nothing is sent and false is returned.
			if(DllWrapper.TdRTR50_CS.TdTR50U_DLLInit()) {
				CSetTR50UIrDA_Data setIrDA = new CSetTR50UIrDA_Data();
				CGetTR50UIrDA_Data getIrDA = new CGetTR50UIrDA_Data();
				// The rate is sent in hundreds of baud, split into two bytes. For example, 19200
				// becomes 192, giving low byte 0xC0 and high byte 0x00; 38400 becomes 384
				// (0x0180), giving 0x80 and 0x01.
				bRate = (ushort)(bRate / 100);

				setIrDA.m_BaudRateL = (byte)(bRate);
				setIrDA.m_BaudRateH = (byte)((bRate & 0xFF00) >> 8);

				retVal = DllWrapper.TdRTR50_CS.TdTR50U_SetTR50UIrDA(setIrDA, getIrDA);
			}
			return retVal;
		}
		//************************************************************************
		// メソッド名：ChgToBaudRateFlag(ushort bRate)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		private byte ChgToBaudRateFlag(ushort bRate) {
			// Maps a baud rate to the device's speed flag, from 38400 → 0 down to 2400 → 4. Any
			// unlisted rate also gives 4, the same as 2400.
			byte cChgSpeedFlag = 4;

			switch(bRate) {
				case 38400: { cChgSpeedFlag = 0; } break;
				case 19200: { cChgSpeedFlag = 1; } break;
				case 9600: { cChgSpeedFlag = 2; } break;
				case 4800: { cChgSpeedFlag = 3; } break;
				case 2400: { cChgSpeedFlag = 4; } break;
			}
			return cChgSpeedFlag;
		}
		//************************************************************************
		// メソッド名：SetBaudRateTR5xS(ushort bRate)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public bool SetBaudRateTR5xS(ushort bRate) {
			// Returns true without touching the device unless selectMInfo already holds port TR50U
			// and a TR5xS-series machine. Only then is the speed-change command sent and its
			// result returned.
			bool flag = true;
			if((selectMInfo.sComPortKind_prp == ComPortKind.TR50U)
				&& (GetSeriesCode(selectMInfo.sComMachineKind_prp) == MachineKind.TR5xS)) {
				flag = DllWrapper.TdRTR50_CS.TdTR50U_Get5sChgComSpeed_FibCom(
					ChgToBaudRateFlag(bRate)
					);
			}
			return flag;
		}
		//************************************************************************
		// メソッド名：GetComKindName()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComKindName GetComKindName(ComPortKind port) {
			if(port == ComPortKind.TR50C || port == ComPortKind.RTR57C) {
				return ComKindName.RS232C;
			} else {
				return ComKindName.USB;
			}
		}
		//************************************************************************
		// メソッド名：CheckComStartMachine()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComCheckState CheckComStartMachine(MachineKind mKind) {
			// The decision uses the machine kind and port already stored in selectMInfo. Any
			// series other than TR5x or TR5xS returns a freshly constructed ComCheckState.
			ComCheckState rVal = new ComCheckState();
			if(GetSeriesCode(selectMInfo.sComMachineKind_prp) == MachineKind.TR5x
				|| GetSeriesCode(selectMInfo.sComMachineKind_prp) == MachineKind.TR5xS) {
				rVal = GetComProtocol_TR5(selectMInfo.sComPortKind_prp);
			}
			return rVal;
		}
		//************************************************************************
		// メソッド名：GetPortCode_USB()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComPortKind GetPortCode_USB() {
			// Probes both USB adapters in turn. The TR50U DLL goes first and wins if the info call
			// reports Def_TR50U_HW. Otherwise the second pass switches to the RTR57U DLL, and the
			// result is RTR57U unless the info call then reports the TR50U code. If every call
			// fails, the result is RTR57U.
			ComPortKind retVal = ComPortKind.TR50U;
			bool res = false;
			for(int i = 0; i < 2; i++) {	// USBポートの数（TR-50U,RTR-57U）
				if(i == 0) {
					res = DllWrapper.TdRTR50_CS.TdTR50U_DLLInit();
				} else {
					retVal = ComPortKind.RTR57U;
					res = DllWrapper.TdRTR50_CS.TdTR57U_DLLInit();
				}
				if(res) {
					CGetTR50UInfo_Data getInfo = new CGetTR50UInfo_Data();
					if(DllWrapper.TdRTR50_CS.TdTR50U_GetTR50UInfo(getInfo)) {
						if(getInfo.m_DeviceCode == dDef.Def_TR50U_HW) {
							retVal = ComPortKind.TR50U;
							break;
						} else if(i == 1) {
							retVal = ComPortKind.RTR57U;
						}
					}
				}
			}
			return retVal;
		}
		//************************************************************************
		// メソッド名：GetMachineKind_RTR57C(MachineKind m)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_RTR57C(MachineKind m) {
			// Reads the model code through the RTR57C adapter. For TR5x the older 5 code is tried
			// first and the 5s code is the fallback; for TR5xS the order is reversed and a 5s code
			// of 0 counts as no answer. RTR5x uses only the R5 code. NoCode is returned when no
			// call succeeds or m is any other series.
			if(m == MachineKind.TR5x) {
				CGet5Code_Data sCode1 = new CGet5Code_Data();
				//従来5シリーズの取得
				if(DllWrapper.TdRTR50_CS.TdTR57C_Get5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_TR5x_57(sCode1.m_5Code);
				}
				CGet5sCode_Data sCode2 = new CGet5sCode_Data();
				if(DllWrapper.TdRTR50_CS.TdTR57C_Get5sCode_FibCom(sCode2)) {
					return GetMachineKind_FromCode_TR5xS_57(sCode2.m_R5Code);
				}
			} else if(m == MachineKind.RTR5x) {
				CGetR5Code_Data sCode1 = new CGetR5Code_Data();
				//RTR5シリーズ(5s機種含)の取得
				if(DllWrapper.TdRTR50_CS.TdTR57C_GetR5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_RTR5x(sCode1.m_R5Code);
				}
			} else if(m == MachineKind.TR5xS) {
				//5s専用コードの取得
				CGet5sCode_Data sCode1 = new CGet5sCode_Data();
				if(DllWrapper.TdRTR50_CS.TdTR57C_Get5sCode_FibCom(sCode1)) {
					if(sCode1.m_R5Code != 0) {
						return GetMachineKind_FromCode_TR5xS_57(sCode1.m_R5Code);
					}
				}
				//従来５シリーズの取得
				CGet5Code_Data sCode2 = new CGet5Code_Data();
				if(DllWrapper.TdRTR50_CS.TdTR57C_Get5Code_FibCom(sCode2)) {
					return GetMachineKind_FromCode_TR5x_57(sCode2.m_5Code);
				}
			}

			return ComMachineKind.NoCode;
		}
		//************************************************************************
		// メソッド名：GetMachineKind_TR50U(MachineKind m)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_TR50U(MachineKind m) {
			// TR50U reads one code per series with no fallback, and translates codes with the
			// tables that lack the _57 suffix.
			if(m == MachineKind.TR5x) {
				CGet5Code_Data sCode1 = new CGet5Code_Data();
				//従来５シリーズの取得
				if(DllWrapper.TdRTR50_CS.TdTR50U_Get5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_TR5x(sCode1.m_5Code);
				}
			} else if(m == MachineKind.RTR5x) {
				CGetR5Code_Data sCode1 = new CGetR5Code_Data();
				//RTR5シリーズ(5s機種含)の取得
				if(DllWrapper.TdRTR50_CS.TdTR50U_GetR5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_RTR5x(sCode1.m_R5Code);
				}
			} else if(m == MachineKind.TR5xS) {
				//5s専用コードの取得
				CGet5sCode_Data sCode1 = new CGet5sCode_Data();
				// SetBaudRateTR5xS(2400) runs first, and a false result skips the code call.
				// Whether it sends anything depends on the port and machine kind stored by an
				// earlier detection.
				if(SetBaudRateTR5xS(2400) && DllWrapper.TdRTR50_CS.TdTR50U_Get5sCode_FibCom(sCode1)) {
					return GetMachineKind_FromCode_TR5xS(sCode1.m_R5Code);
				}
			}
			return ComMachineKind.NoCode;
		}
		//************************************************************************
		// メソッド名：GetMachineKind_RTR57U(MachineKind m)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_RTR57U(MachineKind m) {
			// RTR57U reads one code per series with no fallback, and translates TR5x and TR5xS
			// codes with the _57 tables.
			if(m == MachineKind.TR5x) {
				CGet5Code_Data sCode1 = new CGet5Code_Data();
				//従来５シリーズの取得
				if(DllWrapper.TdRTR50_CS.TdTR57U_Get5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_TR5x_57(sCode1.m_5Code);
				}
			} else if(m == MachineKind.RTR5x) {
				CGetR5Code_Data sCode1 = new CGetR5Code_Data();
				//RTR5シリーズ(5s機種含)の取得
				if(DllWrapper.TdRTR50_CS.TdTR57U_GetR5Code_FibCom(sCode1)) {
					return GetMachineKind_FromCode_RTR5x(sCode1.m_R5Code);
				}
			} else if(m == MachineKind.TR5xS) {
				//5s専用コードの取得
				CGet5sCode_Data sCode1 = new CGet5sCode_Data();
				if(DllWrapper.TdRTR50_CS.TdTR57U_Get5sCode_FibCom(sCode1)) {
					return GetMachineKind_FromCode_TR5xS_57(sCode1.m_R5Code);
				}
			}
			return ComMachineKind.NoCode;
		}
		//************************************************************************
		// メソッド名：GetMachineKind_FromCode_TR5x(ushort mCode)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_FromCode_TR5x(ushort mCode) {
			// Translates a hardware code read on the TR50 path; any code not listed gives NoCode.
			switch(mCode) {
				case dDef.Def_TR51_HW:
					return ComMachineKind.TR51;
				case dDef.Def_TR51A_HW:
					return ComMachineKind.TR51A;
				case dDef.Def_TR52_HW:
					return ComMachineKind.TR52;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}

		//************************************************************************
		// メソッド名：GetMachineKind_FromCode_RTR5x(ushort mCode)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_FromCode_RTR5x(ushort mCode) {
			switch(mCode) {
				case dDef.Def_RTR51_HW: return ComMachineKind.RTR51;
				case dDef.Def_RTR52_HW: return ComMachineKind.RTR52;
				case dDef.Def_RTR53_HW:return ComMachineKind.RTR53;
				case dDef.Def_RVR52_HW:return ComMachineKind.RVR52;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}
		//************************************************************************
		// メソッド名：GetMachineKind_FromCode_TR5xS(ushort mCode)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_FromCode_TR5xS(ushort mCode) {
			switch(mCode) {
				case dDef.Def_TR51S_HW:return ComMachineKind.TR51S;
				case dDef.Def_TR52S_HW:return ComMachineKind.TR52S;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}
		//************************************************************************
		// メソッド名：GetMachineKind_FromCode_TR5xS_57(ushort mCode)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		private ComMachineKind GetMachineKind_FromCode_TR5xS_57(ushort mCode) {
			switch(mCode) {
				// Def_TR51_57_HW maps to TR51S here but to TR51 in
				// GetMachineKind_FromCode_TR5x_57, so the table the caller picks decides which
				// model that code means.
				case dDef.Def_TR51_57_HW:return ComMachineKind.TR51S;
				case dDef.Def_TR51S_HW:return ComMachineKind.TR51S;
				case dDef.Def_TR52S_HW:return ComMachineKind.TR52S;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}
		//************************************************************************
		// メソッド名：GetMachineKind_FromCode_TR5x_57(ushort mCode)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		private ComMachineKind GetMachineKind_FromCode_TR5x_57(ushort mCode) {
			switch(mCode) {
				case dDef.Def_TR51_57_HW:return ComMachineKind.TR51;
				case dDef.Def_TR51A_57_HW:return ComMachineKind.TR51A;
				case dDef.Def_TR52_57_HW:return ComMachineKind.TR52;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}
		//************************************************************************
		// メソッド名：GetSeriesCode(ComMachineKind m)
		// 機能：機種情報から機種の系統を取得する
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public MachineKind GetSeriesCode(ComMachineKind m) {
			// Groups individual models into series; anything not listed, NoCode included, gives
			// NoMachine.
			if(m == ComMachineKind.TR51
				|| m == ComMachineKind.TR51A
				|| m == ComMachineKind.TR52) {
				return MachineKind.TR5x;
			} else if(m == ComMachineKind.RTR51
				|| m == ComMachineKind.RTR52
				|| m == ComMachineKind.RTR52PT
				|| m == ComMachineKind.RTR53A
				|| m == ComMachineKind.RTR53
				|| m == ComMachineKind.RVR52
				|| m == ComMachineKind.RVR52A) {
				return MachineKind.RTR5x;
			} else if(m == ComMachineKind.TR51S
				|| m == ComMachineKind.TR52S) {
				return MachineKind.TR5xS;
			} else {
				return MachineKind.NoMachine;
			}
		}
		//************************************************************************
		// メソッド名：GetMachineKind_FromString(string str)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComMachineKind GetMachineKind_FromString(string str) {
			// Matching is exact and case-sensitive (note the lowercase t in RTR-52Pt). Null or
			// unknown text falls to the default and gives NoCode, and no text here maps to RTR53A.
			switch(str) {
				case "TR-51": return ComMachineKind.TR51;
				case "TR-51A": return ComMachineKind.TR51A;
				case "TR-52": return ComMachineKind.TR52;
				case "TR-51S": return ComMachineKind.TR51S;
				case "TR-52S": return ComMachineKind.TR52S;
				case "RTR-51": return ComMachineKind.RTR51;
				case "RTR-52": return ComMachineKind.RTR52;
				case "RTR-52Pt": return ComMachineKind.RTR52PT;
				case "RTR-53": return ComMachineKind.RTR53;
				case "RVR-52": return ComMachineKind.RVR52;
				case "RVR-52A": return ComMachineKind.RVR52A;
				default:
					return ComMachineKind.NoCode;	//機種判別不能
			}
		}

		//************************************************************************
		// メソッド名：TR50Check_TR5(ComPortKind portSetting)
		// 機能：TR-50C または TR-50U 
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComCheckState TR50Check_TR5(ComPortKind portSetting) {
			// retVal starts as NoCode/NoPort and is returned unchanged on every failure, so
			// callers test mComKind against NoCode. selectMInfo is updated only after a model is
			// identified.
			ComMachineKind mComKind = ComMachineKind.NoCode;
			MachineKind mSeries = MachineKind.NoMachine;
			ComCheckState retVal = new ComCheckState();
			retVal.mComKind = ComMachineKind.NoCode;
			retVal.pKind = ComPortKind.NoPort;

			CGet5NowData_Data sCode = new CGet5NowData_Data();

			// USB path: if the DLL does not initialise, the method returns NoCode/NoPort without
			// trying anything else.
			if(portSetting == ComPortKind.TR50U) {
				if(DllWrapper.TdRTR50_CS.TdTR50U_DLLInit()) {
					if(DllWrapper.TdRTR50_CS.TdTR50U_Get5NowData_FibCom(sCode)) {
						// A code field of 0 in the now-data reply selects the older TR5x series;
						// any other value selects TR5xS.
						if(sCode.mCodeData == 0) {
							mSeries = MachineKind.TR5x;
						} else {
							mSeries = MachineKind.TR5xS;
						}
					} else {
						return retVal;
					}
					mComKind = GetMachineKind_TR50U(mSeries);
					if(mComKind == ComMachineKind.NoCode) {
						return retVal;
					}
					// The port is stored before the machine kind. Later checks, such as
					// SetBaudRateTR5xS and GetComProtocol_TR5, read these stored values.
					selectMInfo.sComPortKind_prp = ComPortKind.TR50U;
					retVal.mComKind = mComKind;
					retVal.pKind = ComPortKind.TR50U;
					selectMInfo.sComPortKind_prp = retVal.pKind;
					selectMInfo.sComMachineKind_prp = retVal.mComKind;
				}
			} else if(portSetting == ComPortKind.TR50C) {
				// Serial path: the port number comes from the saved RS232C settings and the line
				// opens at 2400. The init result is not used, so the now-data call that follows
				// decides whether detection continues.
				DllWrapper.TdRTR50_CS.TdTR50C_DLLInit(sRS232C.PortNum_prp, 2400);
				if(DllWrapper.TdRTR50_CS.TdTR50C_Get5NowData_FibCom(sCode)) {
					if(sCode.mCodeData == 0) {
						mSeries = MachineKind.TR5x;
					} else {
						mSeries = MachineKind.TR5xS;
					}
				} else {
					return retVal;
				}
				// Unlike the USB path, the serial path reads the model code directly here and uses
				// the tables without the _57 suffix.
				if(mSeries == MachineKind.TR5x) {
					CGet5Code_Data getCode = new CGet5Code_Data();
					if(DllWrapper.TdRTR50_CS.TdTR50C_Get5Code_FibCom(getCode)) {
						mComKind = GetMachineKind_FromCode_TR5x(getCode.m_5Code);
					}
				} else if(mSeries == MachineKind.TR5xS) {
					CGet5sCode_Data getCode = new CGet5sCode_Data();
					if(DllWrapper.TdRTR50_CS.TdTR50C_Get5sCode_FibCom(getCode)) {
						mComKind = GetMachineKind_FromCode_TR5xS(getCode.m_R5Code);
					}
				}
				if(mComKind == ComMachineKind.NoCode) {
					return retVal;
				}
				selectMInfo.sComPortKind_prp = ComPortKind.TR50C;
				retVal.mComKind = mComKind;
				retVal.pKind = ComPortKind.TR50C;
				selectMInfo.sComPortKind_prp = retVal.pKind;
				selectMInfo.sComMachineKind_prp = retVal.mComKind;
			}

			return retVal;
		}
		//************************************************************************
		// メソッド名：RTR57Check_TR5(ComPortKind portSetting)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComCheckState RTR57Check_TR5(ComPortKind portSetting) {
			ComMachineKind mComKind = ComMachineKind.NoCode;
			MachineKind mSeries = MachineKind.NoMachine;
			ComCheckState retVal = new ComCheckState();
			retVal.mComKind = ComMachineKind.NoCode;
			retVal.pKind = ComPortKind.NoPort;

			CGet5NowData_Data sCode = new CGet5NowData_Data();
			// Follows the TR50U path of TR50Check_TR5, but uses the RTR57U DLL and the _57 code
			// tables.
			if(portSetting == ComPortKind.RTR57U) {
				if(DllWrapper.TdRTR50_CS.TdTR57U_DLLInit()) {
					if(DllWrapper.TdRTR50_CS.TdTR57U_Get5NowData_FibCom(sCode)) {
						if(sCode.mCodeData == 0) {
							mSeries = MachineKind.TR5x;
						} else {
							mSeries = MachineKind.TR5xS;
						}
					} else {
						return retVal;
					}
					mComKind = GetMachineKind_RTR57U(mSeries);
					if(mComKind == ComMachineKind.NoCode) {
						return retVal;
					}
					selectMInfo.sComPortKind_prp = ComPortKind.RTR57U;
					retVal.mComKind = mComKind;
					retVal.pKind = ComPortKind.RTR57U;
					selectMInfo.sComPortKind_prp = retVal.pKind;
					selectMInfo.sComMachineKind_prp = retVal.mComKind;
				}
			} else if(portSetting == ComPortKind.RTR57C) {
				// Serial RTR57C opens at 19200. A DataCollectorID of 1 means the reply's series
				// flag is used; any other ID is treated as TR5x. If the now-data call fails,
				// mSeries stays NoMachine and the NoCode state is returned.
				DllWrapper.TdRTR50_CS.TdTR57C_DLLInit(sRS232C.PortNum_prp, 19200);
				if(DllWrapper.TdRTR50_CS.TdTR57C_Get5NowData_FibCom(sCode)) {
					if(sCode.DataCollectorID == 1) {
						if(sCode.mCodeData == 0) {
							mSeries = MachineKind.TR5x;
						} else {
							mSeries = MachineKind.TR5xS;
						}
					} else {
						mSeries = MachineKind.TR5x;
					}
				}
				if(mSeries != MachineKind.NoMachine) {
					// With ID 0 the series is unknown, so the 5s code is tried first, and the
					// older 5 code only if that yields no TR5xS model. An ID other than 0 or 1
					// matches neither branch and returns NoCode/NoPort.
					if(mSeries == MachineKind.TR5x && sCode.DataCollectorID == 0) {		//ニューコードなし TR5xS を判別する
						retVal = TR57C_TR5S_GetCode();
						if((GetSeriesCode(retVal.mComKind) != MachineKind.TR5xS) || (GetSeriesCode(retVal.mComKind) == MachineKind.NoMachine)) {
							retVal = TR57C_TR5_GetCode();
						}
					} else if(sCode.DataCollectorID == 1) {
						if(mSeries == MachineKind.TR5x) {
							retVal = TR57C_TR5_GetCode();
						} else if(mSeries == MachineKind.TR5xS) {
							retVal = TR57C_TR5S_GetCode();
						}
					}
				}
				return retVal;
			}

			return retVal;
		}
		//************************************************************************
		// メソッド名：TR57C_TR5S_GetCode()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		private ComCheckState	TR57C_TR5S_GetCode() {
			// A 5s code of 0 counts as no answer. A nonzero code is stored in selectMInfo with
			// port RTR57C even when the table turns it into NoCode.
			CGet5sCode_Data getCode = new CGet5sCode_Data();
			ComCheckState retVal = new ComCheckState();
			retVal.mComKind = ComMachineKind.NoCode;
			retVal.pKind = ComPortKind.NoPort;
			retVal.cmdState = ComCommandState.NoCommand;

			if(DllWrapper.TdRTR50_CS.TdTR57C_Get5sCode_FibCom(getCode)
				&& (getCode.m_R5Code != 0)) {
				retVal.mComKind = GetMachineKind_FromCode_TR5xS_57(getCode.m_R5Code);
				retVal.pKind = ComPortKind.RTR57C;
				retVal.cmdState = ComCommandState.RTR57CommonCommand;
				selectMInfo.sComPortKind_prp = retVal.pKind;
				selectMInfo.sComMachineKind_prp = retVal.mComKind;
			}
			return retVal;
		}
		//************************************************************************
		// メソッド名：TR57C_TR5_GetCode()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		private ComCheckState	TR57C_TR5_GetCode() {
			// Works like TR57C_TR5S_GetCode, but reads the older 5 code and uses the TR5x_57
			// table.
			CGet5Code_Data getCode = new CGet5Code_Data();
			ComCheckState retVal = new ComCheckState();
			retVal.mComKind = ComMachineKind.NoCode;
			retVal.pKind = ComPortKind.NoPort;
			retVal.cmdState = ComCommandState.NoCommand;

			if(DllWrapper.TdRTR50_CS.TdTR57C_Get5Code_FibCom(getCode)
				&& (getCode.m_5Code != 0)) {
				retVal.mComKind = GetMachineKind_FromCode_TR5x_57(getCode.m_5Code);
				retVal.pKind = ComPortKind.RTR57C;
				retVal.cmdState = ComCommandState.RTR57CommonCommand;
				selectMInfo.sComPortKind_prp = retVal.pKind;
				selectMInfo.sComMachineKind_prp = retVal.mComKind;
			}
			return retVal;
		}
		//************************************************************************
		// メソッド名：GetComProtocol_TR5(ComPortKind portSetting)
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public ComCheckState GetComProtocol_TR5(ComPortKind portSetting) {
			// The command kind in selectMInfo is first reset to a new ComCheckState's default, so
			// a failed detection does not leave the previous command kind in place.
			ComCheckState retVal = new ComCheckState();
			selectMInfo.sComCommandKind_prp = retVal.cmdState;
			//RTR57UかRTR57Cにセット
			//まずは上記ポートで、判別する
			if(portSetting == ComPortKind.RTR57C || portSetting == ComPortKind.RTR57U) {
				retVal = RTR57Check_TR5(portSetting);
				if(retVal.mComKind == ComMachineKind.NoCode) {
					if(portSetting == ComPortKind.RTR57C) {
						portSetting = ComPortKind.TR50C;
					} else if(portSetting == ComPortKind.RTR57U) {
						portSetting = ComPortKind.TR50U;
					}
					retVal = TR50Check_TR5(portSetting);

				}
			} else if(portSetting == ComPortKind.TR50C || portSetting == ComPortKind.TR50U) {
				retVal = TR50Check_TR5(portSetting);
				if(retVal.mComKind == ComMachineKind.NoCode) {
					if(portSetting == ComPortKind.TR50C) {
						portSetting = ComPortKind.RTR57C;
					} else if(portSetting == ComPortKind.TR50U) {
						portSetting = ComPortKind.RTR57U;
					}
					retVal = RTR57Check_TR5(portSetting);
				}
			}

			//判別後
			if(GetSeriesCode(retVal.mComKind) == MachineKind.TR5xS) {
				retVal.cmdState = ComCommandState.RTR5NewCommand;
				selectMInfo.sComCommandKind_prp = retVal.cmdState;
			} else if(GetSeriesCode(retVal.mComKind) == MachineKind.TR5x) {
				if(selectMInfo.sComPortKind_prp == ComPortKind.RTR57C
					|| selectMInfo.sComPortKind_prp == ComPortKind.RTR57U) {
					retVal.cmdState = ComCommandState.RTR57CommonCommand;
					selectMInfo.sComCommandKind_prp = retVal.cmdState;
				} else if(selectMInfo.sComPortKind_prp == ComPortKind.TR50C
					|| selectMInfo.sComPortKind_prp == ComPortKind.TR50U) {
					retVal.cmdState = ComCommandState.TR5OldCommand;
					selectMInfo.sComCommandKind_prp = retVal.cmdState;
				}
			}
			return retVal;

		}
		//************************************************************************
		// メソッド名：CheckRTR57UWithTR5()
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public bool CheckRTR57UWithTR5() {
			// True only when the last detection stored RTR57U as the port and a TR5x-series model.
			if(selectMInfo.sComPortKind_prp == ComPortKind.RTR57U
				&& GetSeriesCode(selectMInfo.sComMachineKind_prp) == MachineKind.TR5x) {
				return true;
			} else {
				return false;
			}
		}
		//************************************************************************
		// メソッド名：CheckRTR57CWithTR5()
		// 機能：RS-232C が対象
		// 作成日：2009/12/25
		// 改訂日：2009/12/25
		//************************************************************************
		public bool CheckRTR57CWithTR5() {
			// Makes the same test as CheckRTR57UWithTR5, but for the serial RTR57C adapter.
			if(selectMInfo.sComPortKind_prp == ComPortKind.RTR57C
				&& GetSeriesCode(selectMInfo.sComMachineKind_prp) == MachineKind.TR5x) {
				return true;
			} else {
				return false;
			}
		}
	}
}
