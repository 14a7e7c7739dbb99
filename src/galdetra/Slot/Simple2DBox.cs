/*
 * Stores values under (c, r) pairs in a plain list and finds them by linear search. Set appends
 * without replacing, so repeated pairs coexist and Get returns the earliest one; a missing pair
 * gives default(T). The single-index indexer reads by list position, and Sort reorders that
 * position by r.
 */
using System;
using System.Collections.Generic;

namespace galdetra.Slot
{
    public class Simple2DBox<T>
    {
        protected class BoxItem
        {
            // contents
            public int c = 0;
            // row
            public int r = 0;
            public T t;

            public BoxItem(int _c, int _r, T _t)
            {
                c = _c;
                r = _r;
                t = _t;
            }
        }

        private List<BoxItem> m_lst = new List<BoxItem>();

        public Simple2DBox()
        {
        }

        public int Count
        {
            get
            {
                return m_lst.Count;
            }
        }

        public void Clear()
        {
            m_lst.Clear();
        }


        public T this[int i]
        {
            get { return m_lst[i].t; }
        }

        public T this[int c, int r]
        {
            get { return Get(c, r); }
        }

        /// <summary>
        /// Appends even when (c, r) already exists; RemoveAt then removes only the first match.
        /// </summary>
        public void Set(int c, int r, T t)
        {
            m_lst.Add(new BoxItem(c, r, t));
        }

        public T Get(int c, int r)
        {
            for (int i = 0; i < m_lst.Count; i++)
            {
                if (m_lst[i].c == c && m_lst[i].r == r)
                {
                    return m_lst[i].t;
                }
            }
            return default(T);  // null
        }


        public bool RemoveAt(int c, int r)
        {
            for (int i = 0; i < m_lst.Count; i++)
            {
                if (m_lst[i].c == c && m_lst[i].r == r)
                {
                    m_lst.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A pair counts as present only when its stored value is non-null, so a pair stored with a
        /// null value reports false.
        /// </summary>
        public bool Exist( int c, int r )
        {
            T ret = Get(c, r);
            return ret == null ? false : true;
        }

        // 해당 컨텐츠의 총 숫자
        public int CountAt(int c)
        {
            // Counts every entry whose c matches, duplicate pairs included.
            int count = 0;
            for (int i = 0; i < m_lst.Count; i++)
            {
                if (m_lst[i].c == c)
                {
                    count++;
                }
            }
            return count;
        }


        /// <summary>
        /// true sorts by r ascending and false by r descending; List.Sort is not stable, so entries
        /// with equal r may change order.
        /// </summary>
        public void Sort(bool downtofront)
        {
            if (downtofront == true)
            {
                m_lst.Sort(new Comparison<BoxItem>(compareFunc));
            }
            else
            {
                m_lst.Sort(new Comparison<BoxItem>(compareFunc2));
            }
            
        }
        /// <summary>
        /// The int rows are compared as floats, which keeps their integer order.
        /// </summary>
        int compareFunc(BoxItem a, BoxItem b)
        {
            float a1 = a.r;
            float b1 = b.r;
            return a1.CompareTo( b1 );
        }
        int compareFunc2(BoxItem a, BoxItem b)
        {
            float a1 = a.r;
            float b1 = b.r;
            return a1.CompareTo(b1)*-1;
        }



    }

}
