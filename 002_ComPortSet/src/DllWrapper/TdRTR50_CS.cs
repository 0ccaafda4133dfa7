/*
 * Declares managed entry points for native functions in three Windows libraries:
 * TR5xFibCom_01_DLL.dll, grouped by the TdTR50U, TdTR57U, TdTR50C and TdTR57C prefixes, and the
 * port routines of TdR5_CmnUSBDLL.dll and TdR5_CmnRSDLL.dll. Every member is a static extern with
 * no managed body, so a call goes straight to the export named in its EntryPoint and blocks until
 * the native side returns. Data goes in through primitive arguments, strings and request objects.
 * It comes back through reply objects, byte arrays, ref arguments and the return value. Nothing in
 * this file enforces an order of calls; that is left to callers and the native libraries. The
 * using static directive lets Td5xCom's static members and nested types be used here without
 * qualification.
 */
using static Td5xFibCom_CS.dll.Td5xCom;
using System;
using System.Runtime.InteropServices;

namespace DllWrapper	// 名前空間：DllWrapper
{
    /// <summary>
    /// The class holds no fields and no instance members, so nothing is kept between calls on the
    /// managed side and there is no reason to create an instance. No import sets CallingConvention
    /// or CharSet, so the platform defaults apply: Winapi calls and ANSI strings. Each EntryPoint
    /// names the export explicitly, so a C# method can be renamed without breaking its binding.
    /// </summary>
    public class TdRTR50_CS	// DLLラッパークラス
	{
		//--------------------------------------
		/// <summary>
		/// TR5x関連
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_DLLInit")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_DLLInit();
		/// <summary>
		/// Returns the native Int32 unchanged rather than a marshalled BOOL, so callers must
		/// compare the number themselves; this file defines no meanings for its values.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_IsConnect")]
		public static extern Int32 TdTR50U_IsConnect();
		/// <summary>
		/// The request object comes first and the reply object second. Both are marked [In, Out],
		/// which asks the marshaller to carry their fields to native memory before the call and
		/// back afterwards.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_SetTR50UIrDA")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_SetTR50UIrDA( [In, Out]CSetTR50UIrDA_Data setIrDA , [In, Out]CGetTR50UIrDA_Data getIrDA );
		/// <summary>
		/// The BOOL result is marshalled from a 4-byte Win32 BOOL, so any nonzero native value
		/// arrives as true and only zero arrives as false.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetTR50UInfo")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetTR50UInfo( [In, Out]CGetTR50UInfo_Data pRecvData );
		/// <summary>
		/// Takes a request object and then a reply object, the same pairing used by the header and
		/// raw data calls further down.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetRemoteCodeForTR50U")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetRemoteCodeForTR50U( [In, Out]CSetRemoteCodeTR50U_Data pSendData , [In, Out]CGetRemoteCodeTR50U_Data pRecvData );
	
		/// <summary>
		/// The reply object is the only argument; a null reference reaches native code as a null
		/// pointer.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5NowData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5NowData_FibCom( [In, Out]CGet5NowData_Data get5NowData );
		/// <summary>
		/// The request type is CSet5RawData_Data, the same type the raw data call below takes, so
		/// the header and raw data calls share one request shape.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5RecHeaderData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5RecHeaderData_FibCom( [In, Out]CSet5RawData_Data set5RawData , [In, Out]CGet5HeaderData_Data get5HeaderData );
		/// <summary>
		/// Takes no sendFlag. The TR57U and TR57C raw data calls add one as a third argument, so
		/// code moved between families must change its argument list.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5RecRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5RecRawData_FibCom( [In, Out]CSet5RawData_Data set5RawData , [In, Out]CGet5RawData_Data get5RawData );
		/// <summary>
		/// Arguments bind by position, so the order RecIntvl, chName, RecStartTime, RecStartMode,
		/// RecMode, Waittime must match the native export exactly. chName is marshalled as a
		/// null-terminated ANSI string, and because a string is immutable, nothing written to it on
		/// the native side comes back.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5RecStart_FibCom( [In,Out]System.UInt16 RecIntvl
															  , [In, Out]string chName
															  , [In, Out]Byte[] RecStartTime
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.UInt32 Waittime);

		/// <summary>
		/// CGet5Code_Data is also the reply type for the TR57U, TR50C and TR57C Get5Code calls, so
		/// one reply layout serves all four families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5Code_FibCom( [In, Out]CGet5Code_Data pRecvData );
		/// <summary>
		/// RecUnit is a single byte passed by value. The [In, Out] marks have no effect on a
		/// by-value primitive, so the native side cannot hand a changed value back through it.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5ChgUnit_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5ChgUnit_FibCom([In, Out]System.Byte RecUnit);
		/// <summary>
		/// Takes no arguments, so any input it uses must come from the native side, and its only
		/// output is the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_SendR5BrkCmd_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_SendR5BrkCmd_FibCom();
		/// <summary>
		/// md receives the reply. The same CGetR5Code_Data type is used by the TR57U, TR50C and
		/// TR57C versions.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5Code_FibCom([In, Out]CGetR5Code_Data md);
		/// <summary>
		/// The TR50U header call takes only two objects, while the TR57U, TR50C and TR57C versions
		/// add a third Boolean, gDataFlag.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5Header_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5Header_FibCom( [In, Out]CSetR5Header_Data pSendData , [In, Out]CGetR5Header_Data pRecvData );
		/// <summary>
		/// sendFlag has no marks, but a C# Boolean argument still goes as a 4-byte Win32 BOOL, with
		/// true sent as 1 and false as 0.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5RawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5RawData_FibCom( [In, Out]CSetR5RawData_Data pSendData , [In, Out]CGetR5RawData_Data pRecvData, Boolean sendFlag);
		/// <summary>
		/// The twelve arguments bind by position. ch2Type comes before ch1Type and UTempr before
		/// LTempr, and because each pair shares a type, swapping them in a call compiles and
		/// silently sends each value to the other slot. RecStartTime goes as a pointer to its first
		/// element with no length, so the array must hold at least as many bytes as the native side
		/// reads. A null array arrives as a null pointer.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5RecStart_FibCom( [In, Out]System.UInt16 RecIntvl
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte ch2Type
															  , [In,Out]System.Byte ch1Type
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte UnitType
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.Byte Prohibit
															  , [In,Out]System.UInt32 Waittime
															  , [In, Out]System.Byte srFlag);
		/// <summary>
		/// Takes no arguments. The R5 stop calls in all four families share this shape.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5RecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5RecStop_FibCom();

		/// <summary>
		/// writeAdr and writeData are both Byte, so an address can only run from 0 to 255 in this
		/// signature. An unchecked cast of 256 would arrive as 0.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5MemoWriteByte_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5MemoWriteByte_FibCom([In, Out]System.Byte writeAdr, [In, Out]System.Byte writeData);

		/// <summary>
		/// readData is passed by ref, so the native side gets the address of the caller's byte and
		/// can write the value straight into it. Its current value also goes in, since ref marshals
		/// both ways. This call and its TR57U match are the only TR5xFibCom imports that return a
		/// single value through a ref argument.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5MemoReadByte_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5MemoReadByte_FibCom([In, Out]System.Byte readAdr, [In, Out]ref System.Byte readData);

		/// <summary>
		/// readData is a caller-allocated buffer passed with no length. The native side decides how
		/// many bytes it writes, so the array must be at least that long before the call.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5MemoReadAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5MemoReadAll_FibCom([In, Out]Byte[] readData);
	
		/// <summary>
		/// Takes the whole buffer the same way as read-all. Its length is not sent, so the native
		/// side fixes how many bytes it reads from the array.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_GetR5MemoWriteAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_GetR5MemoWriteAll_FibCom([In, Out]System.Byte[] writeData);

		/// <summary>
		/// sensorFlag is a by-value byte; this file does not define what its values mean.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_SetR5PTSensor_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_SetR5PTSensor_FibCom( [In, Out]System.Byte sensorFlag);
		/// <summary>
		/// chgFlag goes by value like sensorFlag above. The TR57U, TR50C and TR57C groups declare
		/// the same pair of setters with identical signatures.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_SetR5LCDDisp_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_SetR5LCDDisp_FibCom( [In, Out]System.Byte chgFlag);
		/// <summary>
		/// errInfo is an ErrorInfoData object for the native side to read and fill. No import here
		/// sets SetLastError, so Marshal.GetLastWin32Error carries nothing from these calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_ComError")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_ComError( [In, Out]ErrorInfoData errInfo);

		/// <summary>
		/// The 5s code query has its own reply type, CGet5sCode_Data, which is separate from the
		/// CGet5Code_Data used by the Get5Code calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sCode_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sCode_FibCom( [In, Out]CGet5sCode_Data pRecvData );
		/// <summary>
		/// In the TR50U group the 5s header call takes two objects. The TR57U and TR57C versions
		/// add gDataFlag, and the TR50C version adds portFlag instead.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sHeader_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sHeader_FibCom( [In, Out]CSet5sHeader_Data pSendData , [In, Out]CGet5sHeader_Data pRecvData );

		/// <summary>
		/// Takes fifteen positional arguments. Here LTempr comes before UTempr, the reverse of the
		/// R5 record-start calls, so code adapted from one to the other must reorder them. UserID
		/// is converted to a null-terminated ANSI string, so characters the system ANSI code page
		/// cannot hold do not survive the conversion.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sRecStartSet_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sRecStartSet_FibCom( [In,Out]System.UInt16 Interval
															  , [In, Out]string UserID
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte chType1
															  , [In,Out]System.Byte MvAvrg
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte Unit
															  , [In,Out]System.UInt16 LimitJdg
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.Byte ArmLED
															  , [In,Out]System.Byte MaxRecCycle
															  , [In,Out]System.Byte ArmClearFlag
															  , [In,Out]System.UInt32 WaitTime);

		/// <summary>
		/// The TR50U 5s stop call takes no inputs and reports only through its BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sRecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sRecStop_FibCom();
		/// <summary>
		/// Here sendFlag carries [In, Out], while the TR50U R5 raw data call declares its sendFlag
		/// bare. Both marshal as a 4-byte BOOL passed by value, so the marks make no difference.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sRawData_FibCom( [In, Out]CSet5sRawData_Data set5sRawData , [In, Out]CGet5sRawData_Data get5sRawData, [In, Out]Boolean sendFlag );
		/// <summary>
		/// spdFlag is one byte, so only values 0 to 255 can be sent; what each value selects is
		/// defined on the native side.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sChgComSpeed_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sChgComSpeed_FibCom([In, Out]Byte spdFlag);
		
		/// <summary>
		/// Takes no arguments. The query below reads into a CGet5sArmTime_Data object, and nothing
		/// in this file ties the two calls together.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sClearArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sClearArmTime_FibCom();
		/// <summary>
		/// pRecvData is the reply object for the native side to fill; a null reference arrives as a
		/// null pointer.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50U_Get5sGetArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50U_Get5sGetArmTime_FibCom([In, Out]CGet5sArmTime_Data pRecvData);

		//--------------------------------------
		/// <summary>
		/// TR57U関連
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_DLLInit")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_DLLInit();

		/// <summary>
		/// TR57U uses the same CGet5Code_Data reply as TR50U.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5Code_FibCom( [In, Out]CGet5Code_Data pRecvData );
		
		/// <summary>
		/// gDataFlag is a third argument that the TR50U and TR50C header calls do not have; it goes
		/// as a 4-byte BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5RecHeaderData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5RecHeaderData_FibCom( [In, Out]CSet5RawData_Data pRecvRawData , [In, Out]CGet5HeaderData_Data pRecvHeaderData, [In, Out]Boolean gDataFlag);
		/// <summary>
		/// This is the only raw data import that returns Int32 with no [return: MarshalAs]; every
		/// other raw data call in the file returns a BOOL. Callers get the native integer unchanged
		/// and must test it as a number.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5RecRawData_FibCom")]
		public static extern Int32 TdTR57U_Get5RecRawData_FibCom( [In, Out]CSet5RawData_Data pRecvSendData , [In, Out]CGet5RawData_Data pRecvRawData, [In, Out]Boolean sendFlag  );
		/// <summary>
		/// Has the same six-argument shape as the TR50U record-start call. chName is typed String
		/// rather than string, but the two keywords name the same type and marshal identically.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5RecStart_FibCom( [In,Out]System.UInt16 RecIntvl
															  , [In, Out]String chName
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.UInt32 Waittime);
		/// <summary>
		/// Shares CGet5NowData_Data with the TR50U, TR50C and TR57C now-data calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5NowData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5NowData_FibCom( [In, Out]CGet5NowData_Data pRecvData );
		/// <summary>
		/// unitFlag goes by value. The TR50U version calls the same byte RecUnit, and parameter
		/// names have no effect because binding is by position.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5ChgUnit_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5ChgUnit_FibCom( [In, Out]System.Byte unitFlag);
		/// <summary>
		/// Same reply type and shape as the TR50U R5 code call.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5Code_FibCom( [In, Out]CGetR5Code_Data md);
		/// <summary>
		/// gDataFlag is the third argument here; the TR50U version does not have it.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5Header_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5Header_FibCom( [In, Out]CSetR5Header_Data pSendData , [In, Out]CGetR5Header_Data pRecvData, [In, Out]Boolean gDataFlag );
		/// <summary>
		/// sendFlag comes third, after the request and reply objects, as in the TR50U and TR57C
		/// versions. The TR50C version adds a fourth argument, portFlag.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5RawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5RawData_FibCom( [In, Out]CSetR5RawData_Data pSendData , [In, Out]CGetR5RawData_Data pRecvData, [In, Out]Boolean sendFlag );
		/// <summary>
		/// Takes the same twelve positional arguments as the TR50U R5 record-start call, including
		/// ch2Type before ch1Type, so an argument list written for one fits the other unchanged.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5RecStart_FibCom( [In, Out]System.UInt16 RecIntvl
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte ch2Type
															  , [In,Out]System.Byte ch1Type
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte UnitType
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.Byte Prohibit
															  , [In,Out]System.UInt32 Waittime
															  , [In, Out]System.Byte srFlag);
		/// <summary>
		/// The TR57U R5 stop call takes no inputs.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5RecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5RecStop_FibCom();

		/// <summary>
		/// Address and data are byte-wide, as in the TR50U memo write. The TR50C and TR57C groups
		/// declare no single-byte memo calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5MemoWriteByte_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5MemoWriteByte_FibCom([In, Out]System.Byte writeAdr, [In, Out]System.Byte writeData);

		/// <summary>
		/// The caller must pass an assignable byte variable. The native side receives its address
		/// and can overwrite it in place.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5MemoReadByte_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5MemoReadByte_FibCom([In, Out]System.Byte readAdr, [In, Out]ref System.Byte readData);

		/// <summary>
		/// The buffer length is not passed, so the array must be sized to whatever the native side
		/// writes back.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5MemoReadAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5MemoReadAll_FibCom([In, Out]Byte[] readData);
	
		/// <summary>
		/// Whole-buffer write with no length argument, as in the TR50U version.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetR5MemoWriteAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetR5MemoWriteAll_FibCom( [In, Out]System.Byte[] writeData );

		/// <summary>
		/// Same by-value byte setter as in the TR50U group.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_SetR5PTSensor_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_SetR5PTSensor_FibCom( [In, Out]System.Byte sensorFlag);
		/// <summary>
		/// Same by-value byte setter as in the TR50U group.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_SetR5LCDDisp_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_SetR5LCDDisp_FibCom( [In, Out]System.Byte chgFlag);

		//--------------------------------------
		/// <summary>
		/// TR57U用5sレコーダ独自関数群
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sHeader_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sHeader_FibCom( [In, Out]CSet5sHeader_Data pSendData , [In, Out]CGet5sHeader_Data pRecvData, [In, Out]Boolean gDataFlag );
		/// <summary>
		/// sendFlag comes third, after the two 5s raw data objects. The TR50C version adds portFlag
		/// as a fourth argument.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sRawData_FibCom( [In, Out]CSet5sRawData_Data set5sRawData , [In, Out]CGet5sRawData_Data get5sRawData , [In, Out]Boolean sendFlag );
		/// <summary>
		/// Takes the same fifteen arguments in the same order as the TR50U 5s record-start setter,
		/// including LTempr before UTempr. LimitJdg, LTempr and UTempr are UInt16, so each ranges
		/// from 0 to 65535.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sRecStartSet_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sRecStartSet_FibCom( [In,Out]System.UInt16 Interval
															  , [In, Out]String UserID
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte chType1
															  , [In,Out]System.Byte MvAvrg
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte Unit
															  , [In,Out]System.UInt16 LimitJdg
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.Byte ArmLED
															  , [In,Out]System.Byte MaxRecCycle
															  , [In,Out]System.Byte ArmClearFlag
															  , [In,Out]System.UInt32 WaitTime);
		/// <summary>
		/// The TR57U 5s stop call takes no inputs.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sRecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sRecStop_FibCom();
		/// <summary>
		/// spdFlag is a by-value byte, matching the TR50U, TR50C and TR57C speed calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sChgComSpeed_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sChgComSpeed_FibCom([In, Out]Byte spdFlag);
		
		/// <summary>
		/// Takes no arguments and returns only the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sClearArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sClearArmTime_FibCom();
		/// <summary>
		/// The caller supplies the CGet5sArmTime_Data object for the native side to fill.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sGetArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sGetArmTime_FibCom([In, Out]CGet5sArmTime_Data pRecvData);
		/// <summary>
		/// Same CGet5sCode_Data reply as the TR50U 5s code call.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_Get5sCode_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_Get5sCode_FibCom([In, Out]CGet5sCode_Data pRecvData);

		//--------------------------------------
		/// <summary>
		/// TR57U取得
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57U_GetTR57UInfo")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57U_GetTR57UInfo([In, Out]CGetTR57UInfo_Data pRecvData);

		//--------------------------------------
		/// <summary>
		/// TR50C関連
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_DLLInit")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_DLLInit([In, Out]Int32 portNum, [In, Out]Int32 bRate );

		/// <summary>
		/// Same CGet5Code_Data reply as the other three families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5Code_FibCom( [In, Out]CGet5Code_Data pRecvData );
		
		/// <summary>
		/// The TR50C header call has no gDataFlag, which matches TR50U rather than TR57U and TR57C.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5RecHeaderData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5RecHeaderData_FibCom( [In, Out]CSet5RawData_Data pRecvRawData , [In, Out]CGet5HeaderData_Data pRecvHeaderData );
		/// <summary>
		/// A two-object raw data call with no sendFlag, like TR50U.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5RecRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5RecRawData_FibCom( [In, Out]CSet5RawData_Data pRecvSendData , [In, Out]CGet5RawData_Data pRecvRawData );
		/// <summary>
		/// Same six-argument record-start shape as TR50U and TR57U; chName is again converted to
		/// ANSI.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5RecStart_FibCom( [In,Out]System.UInt16 RecIntvl
															  , [In, Out]String chName
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.UInt32 Waittime);
		/// <summary>
		/// Same now-data reply type as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5NowData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5NowData_FibCom( [In, Out]CGet5NowData_Data pRecvData );
		/// <summary>
		/// unitFlag goes by value, as in the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5ChgUnit_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5ChgUnit_FibCom( [In, Out]System.Byte unitFlag);
		/// <summary>
		/// gDataFlag comes third, as in TR57U and TR57C.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5Header_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5Header_FibCom( [In, Out]CSetR5Header_Data pSendData , [In, Out]CGetR5Header_Data pRecvData, [In, Out]Boolean gDataFlag );
		/// <summary>
		/// Takes four arguments: the request and reply objects, then sendFlag and portFlag, both
		/// 4-byte BOOLs. Because the two flags share a type, passing them in the wrong order
		/// compiles and swaps their meaning.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5RawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5RawData_FibCom( [In, Out]CSetR5RawData_Data pSendData , [In, Out]CGetR5RawData_Data pRecvData, [In, Out]Boolean sendFlag, [In, Out]Boolean portFlag );
		/// <summary>
		/// Declaration order within the class has no effect on binding, so this stop call being
		/// placed before the start call changes nothing.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5RecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5RecStop_FibCom();
		/// <summary>
		/// Takes the same twelve positional arguments as the other R5 record-start calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5RecStart_FibCom( [In, Out]System.UInt16 RecIntvl
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte ch2Type
															  , [In,Out]System.Byte ch1Type
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte UnitType
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.Byte Prohibit
															  , [In,Out]System.UInt32 Waittime
															  , [In, Out]System.Byte srFlag);

		/// <summary>
		/// Whole-buffer write. TR50C has no single-byte memo calls, so all memo access in this
		/// group goes through this pair.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5MemoWriteAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5MemoWriteAll_FibCom([In, Out]Byte[] writeData);

		/// <summary>
		/// The array must be allocated to the size the native side fills, because no length goes
		/// with it.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5MemoReadAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5MemoReadAll_FibCom([In, Out]Byte[] readData);

		/// <summary>
		/// Same CGetR5Code_Data reply as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_GetR5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_GetR5Code_FibCom([In, Out]CGetR5Code_Data pRecvData);
		/// <summary>
		/// Same by-value byte setter as in the other groups.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_SetR5PTSensor_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_SetR5PTSensor_FibCom( [In, Out]System.Byte sensorFlag);
		/// <summary>
		/// Same by-value byte setter as in the other groups.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_SetR5LCDDisp_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_SetR5LCDDisp_FibCom( [In, Out]System.Byte chgFlag);
		//--------------------------------------
		/// <summary>
		/// TR50C用5sレコーダ独自関数群
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sHeader_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sHeader_FibCom( [In, Out]CSet5sHeader_Data pSendData , [In, Out]CGet5sHeader_Data pRecvData, [In, Out]Boolean portFlag);
		/// <summary>
		/// A second 5s header import that takes only the request and reply objects, with no
		/// portFlag. Only the TR50C group declares this _GetData variant.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sHeader_GetData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sHeader_GetData_FibCom( [In, Out]CSet5sHeader_Data pSendData, [In, Out]CGet5sHeader_Data pRecvData);
		/// <summary>
		/// The 5s raw data call takes both sendFlag and portFlag, in that order, after the two
		/// objects.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sRawData_FibCom( [In, Out]CSet5sRawData_Data set5sRawData , [In, Out]CGet5sRawData_Data get5sRawData , [In, Out]Boolean sendFlag, [In, Out]Boolean portFlag );
		/// <summary>
		/// Takes no arguments and returns only the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sRecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sRecStop_FibCom();
		/// <summary>
		/// Takes fifteen arguments in the same order as the other 5s record-start setters, LTempr
		/// before UTempr.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sRecStartSet_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sRecStartSet_FibCom( [In,Out]System.UInt16 Interval
															  , [In, Out]String UserID
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte chType1
															  , [In,Out]System.Byte MvAvrg
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte Unit
															  , [In,Out]System.UInt16 LimitJdg
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.Byte ArmLED
															  , [In,Out]System.Byte MaxRecCycle
															  , [In,Out]System.Byte ArmClearFlag
															  , [In,Out]System.UInt32 WaitTime);
		/// <summary>
		/// spdFlag is a single by-value byte, limited to 0 to 255.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sChgComSpeed_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sChgComSpeed_FibCom([In, Out]Byte spdFlag);
		
		/// <summary>
		/// Takes no arguments; its pairing with the query below is left to callers.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sClearArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sClearArmTime_FibCom();
		/// <summary>
		/// The reply object is filled by the native side.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sGetArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sGetArmTime_FibCom([In, Out]CGet5sArmTime_Data pRecvData);
		/// <summary>
		/// Same CGet5sCode_Data reply as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR50C_Get5sCode_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR50C_Get5sCode_FibCom([In, Out]CGet5sCode_Data pRecvData);
		
		//--------------------------------------
		/// <summary>
		/// TR57C関連
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetTR57CInfo")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetTR57CInfo([In, Out]CGetTR57CInfo_Data pRecvData);

		/// <summary>
		/// TR57C takes portNum and bRate as Int32, like TR50C, so a bRate of 115200 fits here,
		/// unlike the UInt16 bRate of the RS open call at the end.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_DLLInit")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_DLLInit([In, Out]Int32 portNum, [In, Out]Int32 bRate );

		/// <summary>
		/// Same CGet5Code_Data reply as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5Code_FibCom( [In, Out]CGet5Code_Data pRecvData );
		
		/// <summary>
		/// gDataFlag comes third, as in TR57U.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5RecHeaderData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5RecHeaderData_FibCom( [In, Out]CSet5RawData_Data pRecvRawData , [In, Out]CGet5HeaderData_Data pRecvHeaderData, [In, Out]Boolean gDataFlag);
		/// <summary>
		/// sendFlag comes third, as in TR57U. Here the return is marshalled as a BOOL, whereas the
		/// TR57U version returns Int32.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5RecRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5RecRawData_FibCom( [In, Out]CSet5RawData_Data pRecvSendData , [In, Out]CGet5RawData_Data pRecvRawData , [In, Out]Boolean sendFlag);
		/// <summary>
		/// Same six-argument record-start shape as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5RecStart_FibCom( [In,Out]System.UInt16 RecIntvl
															  , [In, Out]String chName
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.UInt32 Waittime);
		/// <summary>
		/// Same now-data reply type as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5NowData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5NowData_FibCom( [In, Out]CGet5NowData_Data pRecvData );
		/// <summary>
		/// unitFlag goes by value.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5ChgUnit_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5ChgUnit_FibCom( [In, Out]System.Byte unitFlag);
		/// <summary>
		/// gDataFlag comes third, as in TR57U and TR50C.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5Header_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5Header_FibCom( [In, Out]CSetR5Header_Data pSendData , [In, Out]CGetR5Header_Data pRecvData, [In, Out]Boolean gDataFlag );
		/// <summary>
		/// sendFlag has no [In, Out] marks here but still marshals as a 4-byte BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5RawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5RawData_FibCom( [In, Out]CSetR5RawData_Data pSendData , [In, Out]CGetR5RawData_Data pRecvData, Boolean sendFlag );
		/// <summary>
		/// Takes no arguments and returns only the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5RecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5RecStop_FibCom();
		/// <summary>
		/// Takes the same twelve positional arguments as the other R5 record-start calls, ch2Type
		/// before ch1Type and UTempr before LTempr.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5RecStart_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5RecStart_FibCom( [In, Out]System.UInt16 RecIntvl
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte ch2Type
															  , [In,Out]System.Byte ch1Type
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte UnitType
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.Byte Prohibit
															  , [In,Out]System.UInt32 Waittime
															  , [In, Out]System.Byte srFlag);

		/// <summary>
		/// Whole-buffer write with no length; TR57C, like TR50C, declares no single-byte memo
		/// calls.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5MemoWriteAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5MemoWriteAll_FibCom([In, Out]Byte[] writeData);

		/// <summary>
		/// The caller sizes the array for whatever the native side writes.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5MemoReadAll_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5MemoReadAll_FibCom([In, Out]Byte[] readData);

		/// <summary>
		/// Same CGetR5Code_Data reply as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_GetR5Code_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_GetR5Code_FibCom([In, Out]CGetR5Code_Data pRecvData);
		/// <summary>
		/// Same by-value byte setter as in the other groups.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_SetR5PTSensor_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_SetR5PTSensor_FibCom( [In, Out]System.Byte sensorFlag);
		/// <summary>
		/// Same by-value byte setter as in the other groups.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_SetR5LCDDisp_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_SetR5LCDDisp_FibCom( [In, Out]System.Byte chgFlag);
		//--------------------------------------
		/// <summary>
		/// TR57C用5sレコーダ独自関数群
		/// </summary>
		//--------------------------------------
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sHeader_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sHeader_FibCom( [In, Out]CSet5sHeader_Data pSendData , [In, Out]CGet5sHeader_Data pRecvData, [In, Out]Boolean gDataFlag );
		/// <summary>
		/// sendFlag comes third, as in TR57U; TR57C has no portFlag.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sRawData_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sRawData_FibCom( [In, Out]CSet5sRawData_Data set5sRawData , [In, Out]CGet5sRawData_Data get5sRawData , [In, Out]Boolean sendFlag );
		/// <summary>
		/// Takes no arguments and returns only the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sRecStop_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sRecStop_FibCom();
		/// <summary>
		/// Takes fifteen arguments in the same order as the other 5s record-start setters; UserID
		/// is converted to ANSI.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sRecStartSet_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sRecStartSet_FibCom( [In,Out]System.UInt16 Interval
															  , [In, Out]String UserID
															  , [In, Out]System.Byte[] RecStartTime
															  , [In,Out]System.Byte chType1
															  , [In,Out]System.Byte MvAvrg
															  , [In,Out]System.Byte RecStartMode
															  , [In,Out]System.Byte RecMode
															  , [In,Out]System.Byte Unit
															  , [In,Out]System.UInt16 LimitJdg
															  , [In,Out]System.UInt16 LTempr
															  , [In,Out]System.UInt16 UTempr
															  , [In,Out]System.Byte ArmLED
															  , [In,Out]System.Byte MaxRecCycle
															  , [In,Out]System.Byte ArmClearFlag
															  , [In,Out]System.UInt32 WaitTime);
		/// <summary>
		/// spdFlag is a single by-value byte.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sChgComSpeed_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sChgComSpeed_FibCom([In, Out]Byte spdFlag);
		
		/// <summary>
		/// Takes no arguments and returns only the BOOL.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sClearArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sClearArmTime_FibCom();
		/// <summary>
		/// The reply object is filled by the native side.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sGetArmTime_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sGetArmTime_FibCom([In, Out]CGet5sArmTime_Data pRecvData);
		/// <summary>
		/// Same CGet5sCode_Data reply as the other families.
		/// </summary>
		[DllImport("TR5xFibCom_01_DLL.dll", EntryPoint="TdTR57C_Get5sCode_FibCom")]
		[return: MarshalAs(UnmanagedType.Bool)]
		public static extern Boolean TdTR57C_Get5sCode_FibCom([In, Out]CGet5sCode_Data pRecvData);
		/// <summary>
		/// TdR5_CmnUSBDLL.dll is a separate library that is loaded on the first call to any of its
		/// imports, so a missing file throws DllNotFoundException only then, not at startup. no and
		/// sNo are 32-bit unsigned values, and the Int32 result comes back unchanged.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTROpenComm")]
		public static extern Int32 TdR5USB_RTROpenComm( [In, Out]uint no, [In, Out]uint sNo );
		/// <summary>
		/// Returns void, so there is no status to check after this call.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTRCloseComm")]
		public static extern void TdR5USB_RTRCloseComm();
		/// <summary>
		/// nQueue is an Int32 whose values are defined on the native side; the void return gives no
		/// success report.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTRFlushComm")]
		public static extern void TdR5USB_RTRFlushComm( [In, Out]Int32 nQueue );
		/// <summary>
		/// lpvBuf goes as a pointer with no length, so how many bytes are taken from it is decided
		/// on the native side. The Int32 result comes back unchanged.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTRWriteComm")]
		public static extern Int32 TdR5USB_RTRWriteComm( [In, Out]byte[] lpvBuf );
		/// <summary>
		/// timeout is passed by value, while nRecv and bNo are ref, so the native side writes them
		/// straight into the caller's variables. lpvBuf must be allocated large enough for whatever
		/// the native side writes, since no length goes with it.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTRReadComm")]
		public static extern Int32 TdR5USB_RTRReadComm( [In, Out]byte[] lpvBuf, [In, Out]ulong timeout, [In, Out]ref ulong nRecv, [In, Out]ref Int32 bNo );
		/// <summary>
		/// A second IsConnect, from the USB library rather than TR5xFibCom_01_DLL.dll; like
		/// TdTR50U_IsConnect, it returns a raw Int32.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_IsConnect")]
		public static extern Int32 TdR5USB_IsConnect();
		/// <summary>
		/// Takes CSend_Data and CRecv_Data objects instead of a buffer, timeout and ref counters;
		/// the Int32 result is returned as is.
		/// </summary>
		[DllImport("TdR5_CmnUSBDLL.dll", EntryPoint="TdR5USB_RTRReadComm_S")]
		public static extern Int32 TdR5USB_RTRReadComm_S( [In, Out]CSend_Data sData, [In, Out]CRecv_Data rData );
		/// <summary>
		/// Opens a port in TdR5_CmnRSDLL.dll. port and bRate are UInt16, so each must lie between 0
		/// and 65535, and an unchecked cast of 115200 would arrive as 49664 (115200 minus 65536).
		/// inQue and outQue are 32-bit uint.
		/// </summary>
		[DllImport("TdR5_CmnRSDLL.dll", EntryPoint="TdR5RS_RTROpenComm")]
		public static extern Int32 TdR5RS_RTROpenComm( [In, Out]UInt16 port, [In, Out]uint inQue, [In, Out]uint outQue, [In, Out]UInt16 bRate );
		/// <summary>
		/// Takes no port argument, so what it closes is decided on the native side; the void return
		/// gives no status.
		/// </summary>
		[DllImport("TdR5_CmnRSDLL.dll", EntryPoint="TdR5RS_RTRCloseComm")]
		public static extern void TdR5RS_RTRCloseComm();
	}	// public class TdRTR50_CS 
}	// namespace DllWrapper
