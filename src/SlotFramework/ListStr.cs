using System.Collections.Generic;


namespace SlotFramework
{
    /// <summary>
    /// List of string exposing only add, index, clear and contains. Duplicates are allowed.
    /// </summary>
    public class ListStr
    {
        private List<string> l;	        // 실제 데이터 key
        public ListStr(){ this.l = new List<string>();}
		public int Count        { get { return this.l.Count; } }		// 데이터의 수를 반환한다.

        /// <summary>
        /// 리스트에 요소를 추가한다.
        /// </summary>
        /// <param name="a">추가할 수치</param>
        public void Add(string a) { this.l.Add(a); }
        
		public string this[int key]	// 리스트의 특정 인덱스에 해당하는 데이터
		{
			get { return this.l[key]; }
			set { this.l[key] = value; }
		}
 
		public void Clear() { this.l.Clear(); }	// 리스트를 비운다.
        
		public bool Contains(string a){return this.l.Contains( a );}	// 리스트에 특정 수치가 있는지 판단한다.

    }
}
