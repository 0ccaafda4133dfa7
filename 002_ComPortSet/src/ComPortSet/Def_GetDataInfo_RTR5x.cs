/*
 * Holds the nine labelled fields of an RTR5x download summary as parallel arrays: dList gives
 * fixed labels and dList_Data the values at the same index. The constructor sizes dList_Data from
 * dList. Each Set/Get pair then reads or writes one fixed slot, from GroupName at 0 to DataUnit at
 * 8.
 */
using System;

using System.Windows.Forms;
using Microsoft.Win32;

namespace ComPortSet
{
	public class	Def_GetDataInfo_RTR5x
	{
		/// <summary>
		/// This private nested dDef hides ComPortSet.dDef inside this class, so dDef.X here means
		/// these labels.
		/// </summary>
		private class	dDef
		{
			public const string	GroupName		= "Group Name";
			public const string	RemoteName		= "Remote Name";
			public const string	RecStartMode	= "Rec.Start Method";
			public const string	RecStartTime	= "Rec.Start Date";
			public const string	RecStartTime2	= "Rec.Start Time";
			public const string	RecMode			= "Rec.Mode";
			public const string	RecInterval		= "Rec.Interval";
			public const string	BatteryRemain	= "Battery Level";
			public const string	DataUnit		= "Type of Data";
		}

		public	string	[]	dList	= { dDef.GroupName,
										dDef.RemoteName,
										dDef.RecStartMode,
										dDef.RecStartTime,
										dDef.RecStartTime2,
										dDef.RecMode,
										dDef.RecInterval,
										dDef.BatteryRemain,
										dDef.DataUnit };

		public int		dInfoCount;
		public string	[]dList_Data;

		/// <summary>
		/// Sizing from dList.Length keeps both arrays the same length. All slots start null until
		/// their setter runs.
		/// </summary>
		public Def_GetDataInfo_RTR5x()
		{
			dInfoCount	= dList.Length;
			dList_Data	= new string[dInfoCount];
		}

		/// <summary>
		/// Slot indexes must match the label order in dList. Reordering dList without changing
		/// these indexes would pair values with the wrong labels.
		/// </summary>
		public void SetGroupName( string str ){ dList_Data[0] = str; }
		public void SetRemoteName( string str ){ dList_Data[1] = str; }
		public void SetRecStartMode( string str ){ dList_Data[2] = str; }
		public void SetRecStartTime( string str ){ dList_Data[3] = str; }
		public void SetRecStartTime2( string str ){ dList_Data[4] = str; }
		public void SetRecMode( string str ){ dList_Data[5] = str; }
		public void SetRecInterval( string str ){ dList_Data[6] = str; }
		public void SetBatteryRemain( string str ){ dList_Data[7] = str; }
		public void SetDataUnit( string str ){ dList_Data[8] = str; }

		/// <summary>
		/// Returns null for any slot not yet set.
		/// </summary>
		public string GetGroupName(){ return dList_Data[0]; }
		public string GetRemoteName(){ return dList_Data[1]; }
		public string GetRecStartMode(){ return dList_Data[2]; }
		public string GetRecStartTime(){ return dList_Data[3]; }
		public string GetRecStartTime2(){ return dList_Data[4]; }
		public string GetRecMode(){ return dList_Data[5]; }
		public string GetRecInterval(){ return dList_Data[6]; }
		public string GetBatteryRemain(){ return dList_Data[7]; }
		public string GetDataUnit(){ return dList_Data[8]; }
	}
}
