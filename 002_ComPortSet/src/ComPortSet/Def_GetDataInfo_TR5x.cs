/*
 * Stores the seven labelled fields of a TR5x download summary in dList_Data, at the same indexes
 * as the labels in dList. Values go in through the Set methods and come out through the Get
 * methods, and unset slots read as null.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace ComPortSet
{
	public class	Def_GetDataInfo_TR5x
	{
		/// <summary>
		/// Shadows the namespace-level dDef inside this class.
		/// </summary>
		private class	dDef
		{
			public const string	ChName			= "Ch.1 Name";
			public const string	RecStartMode	= "Rec.Start Method";
			public const string	RecStartTime	= "Rec.Start Date";
			public const string	RecStartTime2	= "Rec.Start Time";
			public const string	RecMode			= "Rec.Mode";
			public const string	RecInterval		= "Rec.Interval";
			public const string	BatteryRemain	= "Battery Level";
		}

		public	string	[]	dList	= { dDef.ChName,
										dDef.RecStartMode,
										dDef.RecStartTime,
										dDef.RecStartTime2,
										dDef.RecMode,
										dDef.RecInterval,
										dDef.BatteryRemain };

		public int		dInfoCount;
		public string	[]dList_Data;

		public Def_GetDataInfo_TR5x()
		{
			// The count is the fixed number 7, matching dList's seven labels. Adding a label needs
			// this raised too, or its setter will go out of range.
			dInfoCount	= 7;
			dList_Data	= new string[dInfoCount];
		}

		/// <summary>
		/// Each index matches the label at the same position in dList, so Ch.1 Name is at 0 and
		/// Battery Level at 6.
		/// </summary>
		public void SetCh1Name( string str ){ dList_Data[0] = str; }
		public void SetRecStartMode( string str ){ dList_Data[1] = str; }
		public void SetRecStartTime( string str ){ dList_Data[2] = str; }
		public void SetRecStartTime2( string str ){ dList_Data[3] = str; }
		public void SetRecMode( string str ){ dList_Data[4] = str; }
		public void SetRecInterval( string str ){ dList_Data[5] = str; }
		public void SetBatteryRemain( string str ){ dList_Data[6] = str; }
		

		public string GetCh1Name(){ return dList_Data[0]; }
		public string GetRecStartMode(){ return dList_Data[1]; }
		public string GetRecStartTime(){ return dList_Data[2]; }
		public string GetRecStartTime2(){ return dList_Data[3]; }
		public string GetRecMode(){ return dList_Data[4]; }
		public string GetRecInterval(){ return dList_Data[5]; }
		public string GetBatteryRemain(){ return dList_Data[6]; }
	}
}
