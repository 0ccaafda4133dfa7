/*
 * Shared constants for the recorder programs: caption and window texts, registry paths and value
 * names, model names, settings-file names, section and key names, recorder setting codes,
 * adjustment limits, date formats, protocol frame counts and negative error codes. dDef_Common
 * holds values that do not depend on the display language. dDef derives from it and adds English
 * UI strings, formats and sizes. Because constants are inherited by name, callers write dDef.X for
 * either set. MyMessageBox takes its caption through dDef.APLNAME_CAPTION this way. The file has
 * no methods and no state.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace ComPortSet
{
	public class	dDef_Common
	{
		/// <summary>
		/// Caption used on every message box. The *_TEXT titles below differ per model family and
		/// share one prefix.
		/// </summary>
		public const string	APLNAME_CAPTION= "NORLERIA Recorder for Windows";
		public const string	APLNAME_5_TEXT= "NORLERIA Recorder for Windows - TR-51/TR-51A/TR-52";
		public const string	APLNAME_5S_TEXT= "NORLERIA Recorder for Windows - TR-51S/TR-52S";
		public const string	APLNAME_R51R52_TEXT= "NORLERIA Recorder for Windows - RTR-51/RTR-52";
		public const string	APLNAME_R53_TEXT= "NORLERIA Recorder for Windows - RTR-53";
		public const string	APLNAME_RV52_TEXT= "NORLERIA Recorder for Windows - RVR-52";

		/// <summary>
		/// Registry subkey paths relative to a hive chosen by the caller, written with escaped
		/// backslashes.
		/// </summary>
		public const string	Tr7xUTsrRegKeyStr	= "Software\\NORLERIA CORPORATION\\TR-71U/TR-72U(E)\\Settings";
		public const string	Tr5xUTstrRegSubKey	= "Software\\NORLERIA CORPORATION\\NORLERIA Recorder for Windows\\Settings";

		public const string	MachineName_TR51	= "TR-51";
		public const string	MachineName_TR51A	= "TR-51A";
		public const string	MachineName_TR52	= "TR-52";
		public const string	MachineName_TR51S	= "TR-51S";
		public const string	MachineName_TR52S	= "TR-52S";

		public const string	MachineName_RTR51	= "RTR-51";
		public const string	MachineName_RTR52	= "RTR-52";
		public const string	MachineName_RTR512	= "RTR-512";
		public const string	MachineName_RTR52Pt	= "RTR-52Pt";
		public const string	MachineName_RTR53	= "RTR-53";
		public const string	MachineName_RVR52	= "RVR-52";
		public const string	MachineName_RVR52A	= "RVR-52A";
		/// <summary>
		/// Unlike the model names above it, this one is a device role name rather than a model
		/// code.
		/// </summary>
		public const string	RTR57Machine		= "DataCollector";
		
		public const	byte	ENDLESS		= 0x00;	//連続記録
		/// <summary>
		/// The two record-mode codes differ only in bit 7 (0x80).
		/// </summary>
		public const	byte	ONETIME		= 0x80;	//１回記録

		public const	byte	SOKUJISTART	= 0x00;	//即時起動
		public const	byte	YOYAKUSTART	= 0x01;	//予約起動

		/// <summary>
		/// Unit codes 0 to 5 and 0x0D as bytes. These are separate from UnitID_Cel/UnitID_Fah (0/1
		/// ints) and from CELUNITCODE_COM/FAHUNITCODE_COM (14/15), so each encoding must be
		/// converted rather than mixed.
		/// </summary>
		public const	byte	CELLUNIT	= 0x00;	//摂氏
		public const	byte	FAHUNIT		= 0x01;	//華氏
		public const	byte	VOLTUNIT	= 0x02;	//電圧
		public const	byte	PULSEUPUNIT	= 0x03;	//上りパルス
		public const	byte	PULSEDOWNUINT	= 0x04;	//下りパルス
		public const	byte	EVENTUNIT	= 0x05;	//イベント（機種依存）
		public const	byte	ONDOUNIT	= 0x0D;	//温度（機種依存）
		/// <summary>
		/// 0x3E80 is 16000 decimal.
		/// </summary>
		public const	uint	FULL_DATA_COUNT	= 0x00003E80;	//フル表示ﾃﾞｰﾀ数　16000

		public const   uint    BAT_20PERCENT=  0x004CFE00;	//電池残量が20％以下のとき

		public const	uint	GETFULLDATA_SEC	= 157;	//フルデータ受信時間（通信時間）　単位:sec 8000デー
		/// <summary>
		/// Upper and lower bounds for limit values, with LIMIT_MIN negative so values below zero
		/// are accepted.
		/// </summary>
		public const	double	LIMIT_MAX	= 155;
		public const	double	LIMIT_MIN	= -60;

		/// <summary>
		/// Slope must lie in 0 to 2 and offset in -30 to 30. ADJSTSLOPE_ERROR and ADJSTOFFSET_ERROR
		/// format these bounds with one decimal.
		/// </summary>
		public const	double	MIN_ADJ_SLOPE	= 0;		//変換式傾きの最小値
		public const	double	MAX_ADJ_SLOPE	= 2;		//変換式傾きの最大値
		public const	double	MIN_ADJ_OFFSET	= -30;		//変換式切片の最小値（℃）
		public const	double	MAX_ADJ_OFFSET	= 30;		//変換式切片の最大値（℃）

		/// <summary>
		/// Date-order selector. Each value picks the matching RECSTART_TEXT_* or RecStDateTimeFmt_*
		/// pattern in dDef.
		/// </summary>
		public const int	MDY	= 0;
		public const int	DMY	= 1;
		public const int	YMD	= 2;

		public const	int	UnitID_Cel	= 0;
		public const	int	UnitID_Fah	= 1;

		/// <summary>
		/// Hardware identifiers compared against values read from devices. Def_TR51S_HW equals
		/// Def_TR51A_57_HW, and Def_TR52S_HW equals Def_TR52_57_HW. As a result, one switch cannot
		/// use both constants of a pair as case labels, and a matched value alone does not say
		/// which name applies.
		/// </summary>
		public const	ushort	Def_TR50U_HW	= 1091;		// 45h 0x04,0x43
		public const	ushort	Def_RTR57U_HW	= 1093;		// 45h 0x05,0x44
		public const	ushort	Def_RTR57C_HW	= 1062;		// 42h 0x04,0x26 RTR-507C, RTR-508D
		public const	ushort	Def_TR51_HW	= 0x0051;		// TR-50  0x45h
		public const	ushort	Def_TR52_HW	= 0x0052;		// TR-55
		public const	ushort	Def_TR51A_HW	= 0x0050;		// TR-51A 0x50h 20h
		public const	ushort	Def_TR51_57_HW	= 0x51F0;		// TR-510C、515C
		public const	ushort	Def_TR52_57_HW	= 0x52F0;		// TR-520C、525C
		public const	ushort	Def_TR51A_57_HW	= 0x50F0;		// TR-571A、TR-572A
		public const	ushort	Def_TR51S_HW	= 0x50F0;		// TR51S
		public const	ushort	Def_TR52S_HW	= 0x52F0;		// TR52S
		public const	ushort	Def_RTR51_HW	= 0x2404;		// RTR-51 Function1
		public const	ushort	Def_RTR52_HW	= 0x2504;		// RTR-52 Function1
		public const	ushort	Def_RTR53_HW	= 0x3504;		// RTR-53
		public const	ushort	Def_RVR52_HW	= 0x3304;		// RVR-52
		/// <summary>
		/// Header codes are a separate set from the *_HW values above, so compare a header only
		/// against these.
		/// </summary>
		public const	ushort	Def_RTR51_Header= 0x0053;		// RTR-51
		public const	ushort	Def_RTR52_Header= 0x0054;		// RTR-52
		public const	ushort	Def_RTR53_Header= 0x0058;		// RTR-53
		public const	ushort	Def_RVR52_Header= 0x0059;		// RVR-52
		public const	ushort	Def_RVR52A_Header= 0x005A;		// RVR-52A

		/// <summary>
		/// Channel-type bytes, each in the printable ASCII range. Def_ChType1_ImVolt and
		/// Def_ChType1_AvrVolt differ only in bit 5 (0x20).
		/// </summary>
		public const	byte	Def_ChType1_ImVolt	= 0x56;
		public const	byte	Def_ChType1_UpPls	= 0x48;
		public const	byte	Def_ChType1_DownPls	= 0x4C;
		public const	byte	Def_ChType1_AvrVolt	= 0x76;
		public const	byte	Def_ChType1_Event	= 0x45;


		public const	byte	Def_Sensor_PT100	= 0x68;		// 'h'
		public const	byte	Def_Sensor_PT1000	= 0x74;		// 't'

		/// <summary>
		/// Frame counts are built from the Sec-code count: RECINTVL_COUNT_OLD = 7 + 1 = 8 and
		/// RECINTVL_COUNT_NEW = 7 + 1 + 7 = 15. Changing RECINTVL_SECCOUNT shifts both.
		/// </summary>
		public const	int		RECINTVL_SECCOUNT = 7;		//記録開始通信のSecコード受信数
		public const	int		RECINTVL_COUNT_OLD = RECINTVL_SECCOUNT +1;		//記録開始通信の１フレーム受信数
		public const	int		RECINTVL_COUNT_NEW = RECINTVL_SECCOUNT +1 +7;	

		public const	int		JDGINTVL_SECCOUNT = 4;		//記録開始通信上下限値判定時間のSecコード受信数
		/// <summary>
		/// JDGINTVL_COUNT = 4 + 8 = 12 frames.
		/// </summary>
		public const	int		JDGINTVL_COUNT  = JDGINTVL_SECCOUNT + 8;		//記録開始通信上下限値判定時間の１フレーム受信数
			
		/// <summary>
		/// XML settings file name for each model family, each bound to one family.
		/// </summary>
		public const	string	DefIniFileName_TR5 = "RegIniTR5.xml";
		public const	string	DefIniFileName_RTR5 = "RegIniRTR5.xml";
		public const	string	DefIniFileName_TR5S = "RegIniTR5S.xml";
		public const	string	DefIniFileName_TR57 = "RegIniTR57.xml";

		public const	byte	CELUNITCODE_COM		= 14;	//摂氏
		public const	byte	FAHUNITCODE_COM		= 15;	//華氏

		/// <summary>
		/// Section names for the settings store. The GetDataInfo_KeyName_* keys "0" to "3" name the
		/// four post-download actions within those sections.
		/// </summary>
		public const	string	GetDataInfo_SecName	= @"Detail_Settings_GetData";
		public const	string	GetDataInfo_AFName_SecName	= @"Detail_Settings_GetData_AutoFile";
		public const	string	ComKindInfo_SecName	= @"Comport_Kind";
		public const	string	GetDataInfo_KeyName_AutoGraph	= @"0";
		public const	string	GetDataInfo_KeyName_SaveFile	= @"1";
		public const	string	GetDataInfo_KeyName_AandS		= @"2";
		public const	string	GetDataInfo_KeyName_AutoFile	= @"3";
		
		public const	string	ComKindInfo_KeyName_USB	= @"USB";
		public const	string	ComKindInfo_KeyName_RS232C	= @"RS232C";
		public const	string	ComKindInfo_PortName_TR50C= @"TR-50C";
		public const	string	ComKindInfo_PortName_RTR57C= @"RTR-57C";
		//add 2009/08/25
		public const	string	ComKindInfo_PortName_RTR57U= @"RTR-57U";
		public const	string	ComKindInfo_PortName_TR50U= @"TR-50U";
		public const	string	ComKindInfo_PortName_TR57DCi= @"TR-57DCi";	//add 2014/08/10
		
		public const	string	ComPortNumInfo_SecName	= @"Comport_Num";


		public const string	SensorPt100Text		= "Pt100";
		public const string	SensorPt1000Text	= "Pt1000";
		
		public const	string	RecIntvl_RecSt_SecName	= @"RecIntvl_RecSt";
		public const	string	ChName_RecSt_SecName	= @"ChName_RecSt";
		public const	string	GroupName_RecSt_SecName	= @"GroupName_RecSt";
		public const	string	RemoteName_RecSt_SecName	= @"RemoteName_RecSt";
		public const	string	RecStartTime_RecSt_SecName	= @"RecStartTime_RecSt";
		public const	string	MoveAvrg_RecSt_SecName	= @"MoveAvrg_RecSt";
		public const	string	RecStartMode_RecSt_SecName	= @"RecStartMode_RecSt";
		public const	string	RecMode_RecSt_SecName	= @"RecMode_RecSt";
		public const	string	RecChType_RecSt_SecName	= @"RecChType_RecSt";
		public const	string	RecUnit_RecSt_SecName	= @"RecUnit_RecSt";
		public const	string	LimitJdg_RecSt_SecName	= @"LimitJdg_RecSt";
		public const	string	LTempr_RecSt_SecName	= @"LTempr_RecSt";
		public const	string	UTempr_RecSt_SecName	= @"UTempr_RecSt";
		public const	string	ArmLED_RecSt_SecName	= @"ArmLED_RecSt";
		public const	string	MaxRecCycle_RecSt_SecName	= @"MaxRecCycle_RecSt";
		public const	string	ArmClearFlag_RecSt_SecName	= @"ArmClearFlag_RecSt";
		public const	string	RecStartConfirm_SecName	= @"RecStartConfirm";

		public const	string TR5SHelp_Name			= "TR5SHelp.chm";
        public const	string TR5SHelp_Name_FENBENOR      = "RT22SHelp.chm";

	    public const    string Tr7xUTsrName				= "Tr7xUTsr";
		public const	string Trx7UTsrClassName		= "NORLERIARec_TR7xUTsr_Module";

		/// <summary>
		/// All error codes are negative and grouped by hundreds: -1000 is general, -100s belong to
		/// one port type, -200s to RTR5x and -300s to TR5x. Callers can therefore tell success from
		/// failure by sign.
		/// </summary>
		public const	int	ComErr_All				= -1000;	// 受信データが不正など
		public const	int	StatusErr_TR50U			= -100;		// 受信データがタイムアウトを含め受信失敗
		public const	int	RxSizeErr_TR50U			= -101;
		public const	int	CheckSumErr_RTR5x		= -200;
		public const	int	RecvDataErr_RTR5x		= -201;
		public const	int	NoDataErr_RTR5x			= -203;
		public const	int	CheckSumErr_TR5x		= -300;
		public const	int	RecvDataErr_TR5x		= -301;
		public const	int	NoGetDataErr_TR5x		= -302;

		public const    string  PollingRegkey			= "PollingRegKey";


	}

	/// <summary>
	/// Adds English display strings, formats, window sizes and messages to the shared constants.
	/// Callers reach both sets through this one class name.
	/// </summary>
	public class dDef : dDef_Common
	{
		public const	string	TIMESEC_TEXT	= "sec.";
		public const	string	TIMEMIN_TEXT	= "min.";

		public const	string	ENDLESS_TEXT	= "Endless";
		public const	string	ONETIME_TEXT	= "One-Time";

		public const	string	SOKUJISTART_TEXT	= "Immediate";
		public const	string	YOYAKUSTART_TEXT	= "Programmed";
		public const	string	MANUALSTART_TEXT	= "Manual";

		public const	string	ONDOUNIT_TEXT	= "Temperature";	//温度(機種依存)
		public const	string	CELUNIT_TEXT	= "°C";
		/// <summary>
		/// Degree signs are non-ASCII, so files or controls showing these must use a
		/// Unicode-capable encoding.
		/// </summary>
		public const	string	FAHUNIT_TEXT	= "°F";
		public const	string	VOLTUNIT_TEXT	= "V";
		/// <summary>
		/// Both pulse units show "P", so this text alone cannot tell rising from falling pulses.
		/// </summary>
		public const	string	PULSEUPUNIT_TEXT	= "P";
		public const	string	PULSEDOWNUNIT_TEXT	= "P";
		public const	string	EVENTUNIT_TEXT	= "Event";	//イベント
		public const	string	UNKNOWN_TEXT	= "Unknown";

		/// <summary>
		/// Fixed 14-digit timestamp pattern with no separators. HH gives a 24-hour clock, so values
		/// sort correctly as text.
		/// </summary>
		public const	string	HEADERSTTIME_TEXT		= "yyyyMMddHHmmss";

		public const	string	DEF_GRAPHFILETEXT	= "Untitled";


		public const	string	DataFileExtentionTRX	= "trx";
		public const	string	DataFileExtentionPV5	= "pv5";
		public const	string	DataFileExtentionRP7	= "rp7";

	    public const    string  TRX_FILE_DISCRIPT_STR   = "ThermoRec Common Files";

		//add 2013/01/11
		public	const	string	THERMOGRAPH_NAME	= "ThermoGraph.exe";
		public	const	string	MULTISCALEGRAPH_NAME	= "GraphTool.exe";
		public	const	string	EVENTVIEWER_NAME	= "EventView.exe";
		public	const	string	MACHINE_REGNAME	= "MachineRegist.exe";
		
		public	const	string	THREMOGRAPH_PROCESS	= "ThermoGraph";
		
		public	const	string	MYMUTEXTR5SOBJ_TEXT	= "TR5xS";	//TR-5Sｼﾘｰ>ｼﾘｰｽﾞ単一起動排他処理

		public const    string  BAT_PERCENT_OK_STR  = "Exist";

		/// <summary>
		/// Placeholder masks shaped like the date and time fields, shown when no end time can be
		/// given.
		/// </summary>
		public const	string	YOYAKUENDTIME1_TEXT	= "??/??/????";
		public const	string	YOYAKUENDTIME2_TEXT	= "??:??:??";

		/// <summary>
		/// The MDY and DMY patterns use single M and d with no leading zeros, while the YMD pattern
		/// pads to two digits. Field widths therefore vary by format.
		/// </summary>
		public const	string	RECSTART_TEXT_YMD	= "yyyy/MM/dd HH:mm:ss";
		public const	string	RECSTART_TEXT_MDY	= "M/d/yyyy HH:mm:ss";
		public const	string	RECSTART_TEXT_DMY	= "d/M/yyyy HH:mm:ss";

		public const	string	ADJHIST_TEXT_MDY	= "M/d/yyyy HH:mm:ss";
		public const	string	ADJHIST_TEXT_YMD	= "yyyy/MM/dd HH:mm:ss";

		public const	string	ONEPOINTADJ_TEXT	= "1 point Adjustment";	//1点補正
		public const	string	TWOPOINTADJ_TEXT	= "2 point Adjustment";	//2点補正
		public const	string	INIT_ADJ_TEXT		= "Returned to default";	//初期化

		public const	string	NOARMTIME_TEXT	= "Not Exist";

		public const	string	Tr5xUTsrRegValueStr	= "CurrentConnect_5";


		public const	string	RegDispState				= "WindowDispState";
		
		/// <summary>
		/// Flags are stored as the strings "1" (no confirmation) and "0" (confirm), not as
		/// integers.
		/// </summary>
		public const	string	RecStartNoConfirmStr	= "1";
		public const	string	RecStartConfirmStr		= "0";

		// 記録開始の日付のフォーマット
		public const	string	RecStDateTimeFmt_MDY		= "M/d/yyyy";
		public const	string	RecStDateTimeFmt_DMY		= "d/M/yyyy";
		public const	string	RecStartTimeFmt			= "HH:mm:ss";
		public const	string	RegDateFmtValueStr		= "DateFormat";
		public const	string	RegUnitValueStr			= "UnitValue";
		//スタートアップアプリで使用．
		public const	string	RegComportValueStr		= "RegComport";

        //オーナードローのデフォルトファイル
		public const	string	DefOemManifileName		= "Oem_Manifest.xml";
		public const	string	DefDateFmtfilename		= "DateFormat.xml";

		//エラー表示用
		public const	string COM_END			= "Communication has been completed.";
		public const	string COM_END_A		= "Communication has been completed.";
		public const	string COM_CANCEL		= "The communication was canceled.";
		public const	string COM_ERROR		= "Communication Failure.";
		public const	string NOGETDATA_ERROR	= "There is no saved data.";
		//add 2009/06/131
		public const    string GETSETTINGS_END  = "Received setting values.";
		public const	string INPUT_ERROR		= "Input values is incorrect.";
		public const	string MAKETRXFILE_ERROR= "Failure in creating file.";
		public const	string RECST_SETTING	= "The currently made settings will become effective the next time recording is started.";
		public const	string INIT_ADJST_MES	= "The adjustment settings will be returned to the default settings. \n\nOK?";
		/// <summary>
		/// Composite format string. {0:f3} and {1:f3} show slope and intercept with three decimals,
		/// so a slope of 1.5 appears as 1.500.
		/// </summary>
		public const	string CONFIRM_ADJST_MES	= "Correction will be carried out using the simple equation where the slope is {0:f3} and the intercept {1:f3} \n \nOK?";
		public const	string ADJSTSLOPE_ERROR	= "The adjustment equation (Y=aX+b) is determined by the entered values; please make sure to enter a vaule higher than {0:f1} and lower than {1:f1} for b (the intercept).";
		public const	string ADJSTOFFSET_ERROR	= "The adjustment equation (Y=aX+b) is determined by the entered values: please make sure to enter a value between {0:f1} and {1:f1} for a (the slope).";
		//add 2009/09/07
		public const	string LIMITJDGTIME_ERROR	= "上下限値判定時間が記録間隔よりも長い場合は、\n自動的に記録間隔と等しくなります。\n\nよろしいですか？";
		public const	string MAXCYCLETIME_ERROR	= "測定最長周期が記録間隔よりも長い場合は、\n自動的に記録間隔と等しくなります。\n\nよろしいですか?";

		public const	string SETFOLDERNAME		= "Please select a Folder.";
		public const	string DIFCODE_CHG_COM_ERROR	= "Please wait for more than two seconds and try communication again.";
		public const	string DIFCODE_COM_ERROR		= "This device cannot carry out communication with these settings.";
		public const	string GRAPH_OPEN_ERROR			= "Failure in opening graph. \n\nOpen the Graph from the Menu and specify the file.";
		public const	string VersionDEFText			= "Version Infomation";
		public const	string RTR500DC_ERROR			= "RTR-500DCをRTR-57モードに切り替えてご使用ください。";

		/// <summary>
		/// The main tab is 13 pixels narrower and 50 shorter than the default window (492x400
		/// inside 505x450).
		/// </summary>
		public const int	DefWindowSizeW = 505;
		public const int	DefWindowSizeH = 450;
		
		public const int	MainTabSizeW = 492;
		public const int	MaintabSizeH = 400;

		//Mod 2009/12/02
		public const	string COMPORT_ERROR		= "No Possible COM Ports. Please check for any Serial Ports which can be used.";
		/// <summary>
		/// Expects two arguments, the unit name as {0} and the port as {1}.
		/// </summary>
		public const	string COMAUTOFIND_MES		= "{0} Unit detected. \nSet Communication Port to {1}?";		//add 2008/09/30
		public const	string COMAUTOFIND_ERR_MES		= "Could not find {0}. \nCheck COM Port and device.";		//add 2008/09/30
		public const	string COMMANUAL_SET_MES		= "Communication port has been set to {0}";		//add 2008/09/30
		public const	string MACHINE_DEFINE			= "装置";	

		//機種名
		public const	string TR5x_SERIES		= "TR-5 Series";	//mod 2008/10/27 Tr->TR
		public const	string RTR5x_SERIES		= "RTR-5 Series";
		public const	string TR5xS_SERIES		= "TR-5S Series";	//add 2008/09/27

		//add 2008/10/10
		public const	string EVENT_NODATA_ERROR = "No Event Data exists for selected time period.";
		//add 2008/09/30
		public const	string SEARCH_ANOTHER_MACHINE	= "Could not find {0}. \nSearch for other types of devices?";
		public const	string SEARCH_MES_INITMES		= "Assign a COM Port by either clicking [Auto-Detect] or [Set].";
		/// <summary>
		/// References only placeholder {1}, so String.Format needs at least two arguments here.
		/// Passing one throws FormatException.
		/// </summary>
		public const	string SEARCH_MES_1				= "Searching for Units ({1})...please wait.";
	
		//add 2008/09/02
		public const	string GETTIMELABELTEXT_HOUR	= "hours before";
		public const	string GETTIMELABELTEXT_DAY		= "days before";

		public const	string DIFFCOMUNIT_ERR_MES	= "記録開始をする機種の測定単位が判別できません。\n再度、記録開始設定をしてください。";

		   //ｱﾌﾟﾘｹｰｼｮﾝ間の連携用クラス名
		   // ThermoGraph１はグラフツールに統合されたので使えない
        public const    string ThermoGraphClassName  = "__FenteVia_Corp_-ThermoGraph-Ver100";
		   // 以下Soft構成用に追加
        public const    string RegUnitClassName  = "";
		public	const	string Series5Help_Name			= "5Series_Eng.chm";
	}

}
