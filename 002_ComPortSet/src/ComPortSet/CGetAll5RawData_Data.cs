/*
 * Holds one received block: its checksum, its block number and a 1044-byte buffer allocated with
 * each instance.
 */
using System;
namespace ComPortSet
{
	//-----------------------------------------------------------
	// 概要: 受信データを保持
	// 備考: なし
	//-----------------------------------------------------------
	public class CGetAll5RawData_Data
	{
		public UInt32 sumData; //受信データのチェックサム

		public byte RecvBlockNumber; //--計測データが多い場合には、パケットを分割して送信する。その時のブロックナンバー
		public byte[] rawData = new byte[1044];
	}
}
