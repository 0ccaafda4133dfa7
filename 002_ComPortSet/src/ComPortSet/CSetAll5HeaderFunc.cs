/*
 * Copies two shared fields from the common header or raw-data objects into per-model objects kept
 * in fields. Each Get method fills the same field instance and returns it on every call. A later
 * call therefore overwrites the values seen through a reference returned earlier.
 */
using static Td5xFibCom_CS.dll.Td5xCom;
using System.Windows.Forms;

namespace ComPortSet {
	public class CSetAll5HeaderFunc {
		/// <summary>
		/// Each model family has one reusable object. The methods below overwrite only two members,
		/// so any other members keep whatever values earlier calls or initialisation left there.
		/// </summary>
		public CSetR5Header_Data m_sHeaderData_RTR5 = new CSetR5Header_Data();
		public CSet5sHeader_Data m_sHeaderData_TR5S = new CSet5sHeader_Data();
		public CSetAll5Header_Data m_sHeaderData_ALL = new CSetAll5Header_Data();
		public CSet5sRawData_Data m_sRawData_TR5S = new CSet5sRawData_Data();
		public CSetR5RawData_Data m_sRawData_RTR5 = new CSetR5RawData_Data();
		public CSet5RawData_Data m_sRawData_TR5 = new CSet5RawData_Data();
		public CSetR5Header_Data GetHeaderInfo_RTR5(CSetAll5Header_Data IngHeaderData) {
			m_sHeaderData_RTR5.ParamDataLen = IngHeaderData.ParamDataLen;
			m_sHeaderData_RTR5.GetDataByteCount = IngHeaderData.GetDataByteCount;
			return m_sHeaderData_RTR5;
		}
		public CSet5sHeader_Data GetHeaderInfo_TR5S(CSetAll5Header_Data IngHeaderData) {
			m_sHeaderData_TR5S.ParamDataLen = IngHeaderData.ParamDataLen;
			m_sHeaderData_TR5S.GetDataByteCount = IngHeaderData.GetDataByteCount;
			return m_sHeaderData_TR5S;
		}
		public CSetR5RawData_Data GetRawDataInfo_RTR5(CSetAll5RawData_Data IngrawData) {
			m_sRawData_RTR5.DataByteCount = IngrawData.DataByteCount;
			m_sRawData_RTR5.BlockNum = IngrawData.BlockNum;
			return m_sRawData_RTR5;
		}
		public CSet5sRawData_Data GetRawDataInfo_TR5S(CSetAll5RawData_Data IngrawData) {
			m_sRawData_TR5S.DataByteCount = IngrawData.DataByteCount;
			m_sRawData_TR5S.BlockNum = IngrawData.BlockNum;
			return m_sRawData_TR5S;
		}
		public CSet5RawData_Data GetRawDataInfo_TR5(CSetAll5RawData_Data IngrawData) {
			m_sRawData_TR5.DataByteCount = IngrawData.DataByteCount;
			m_sRawData_TR5.BlockNum = IngrawData.BlockNum;
			return m_sRawData_TR5;
		}
	}
}
