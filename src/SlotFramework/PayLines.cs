using System;
using System.Collections.Generic;
using UnityEngine;


namespace SlotFramework
{
    /// <summary>
    /// One payline: its number plus the symbol index array, which is stored by reference.
    /// </summary>
    public class PayLineData
	{
		public PayLineData(int nPaylineNo, byte[] arrPayLineIndex)
		{
			this.nPayLineNumber = nPaylineNo;
			this.arrPayLineIndex = arrPayLineIndex;
		}

        public int nPayLineNumber;			// 페이라인 번호
		public byte[] arrPayLineIndex;		// 페이라인에 걸쳐지는 심볼의 인덱스 
	}
	
	/// <summary>
	/// List of paylines.
	/// </summary>
	public class PayLinesData
	{
		private List<PayLineData> l = new List<PayLineData>();
		public PayLinesData(){}
		public int Count        { get { return this.l.Count; } }		// 데이터의 수를 반환한다.

        /// <summary>
        /// 리스트에 요소를 추가한다.
        /// </summary>
        /// <param name="a">추가할 수치</param>
        public void Add(PayLineData a) { this.l.Add(a); }
		public void Clear() { this.l.Clear(); }	// 리스트를 비운다.

		public PayLineData this[int key]	// 리스트의 특정 인덱스에 해당하는 데이터
		{
			get { return this.l[key]; }
			set { this.l[key] = value; }
		}

		/// <summary>
		/// Looks up by position in the list, not by nPayLineNumber. Out of range returns null,
		/// where the indexer throws instead. Example: 3 lines with nPayLineNo 3 gives null.
		/// </summary>
		public PayLineData getPayLineData(int nPayLineNo)
		{
			if( nPayLineNo < 0 || nPayLineNo >= l.Count ) return null;
			return l[nPayLineNo];
		}

	}
}
