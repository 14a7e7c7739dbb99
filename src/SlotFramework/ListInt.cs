using System.Collections.Generic;


namespace SlotFramework
{
    /// <summary>
    /// List of int exposing only add, index, clear and contains. The indexer throws when the index
    /// is out of range.
    /// </summary>
    public class ListInt
    {
        private List<int> l;	        // 실제 데이터 key
        public ListInt(){ this.l = new List<int>();}
		public int Count        { get { return this.l.Count; } }		// 데이터의 수를 반환한다.

        /// <summary>
        /// 리스트에 요소를 추가한다.
        /// </summary>
        /// <param name="a">추가할 수치</param>
        public void Add(int a) { this.l.Add(a); }
        /// <summary>
        /// With bIgnoreSame, a value already present is skipped. The check scans the whole list, so
        /// each call costs O(n).
        /// </summary>
        public void AddEx(int a, bool bIgnoreSame = true)
        {
            if( bIgnoreSame
                && l.FindIndex(x => x == a) >= 0 )  // already added
            {
                return;
            }
            this.l.Add(a);
        }
        
                        
		public int this[int key]	// 리스트의 특정 인덱스에 해당하는 데이터
		{
			get { return this.l[key]; }
			set { this.l[key] = value; }
		}
 
		public void Clear() { this.l.Clear(); }	// 리스트를 비운다.
        
		public bool Contains(int a){return this.l.Contains( a );}	// 리스트에 특정 수치가 있는지 판단한다.
    }
}
