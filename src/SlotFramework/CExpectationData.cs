/*
 * Holds one expectation rule for reel checks, either as a custom FnChecker delegate or as data.
 * The data form stores sorted symbol ids, per-reel values saying where they can appear, the counts
 * that start and complete the expectation, a condition type and a spin mode. The data constructor
 * copies its arrays into lists, and Destroy clears and releases the id and reel-index lists.
 */
using System;
using System.Collections.Generic;

namespace SlotFramework
{
    public class CExpectationData
    {
        public Expectation.ConditionType m_eTypeOfCheckCondition;
        public List<int> m_arrSymbolIdList;
        public List<int> m_arrSymbolAppearReelIndexList;
        public List<int> m_arrSymbolCanAppearReel;
        public int m_iCountOfAppearSymbolToStart;
        public int m_iCountOfSymbolToSuccess;
        public FnChecker m_fnChecker;
        public int m_nSpinMode;

        /// <summary>
        /// Only the checker is set here; the lists stay null, which is why Destroy checks them for
        /// null.
        /// </summary>
        public CExpectationData(FnChecker fnChekcer)
        {
            m_fnChecker = fnChekcer;
        }
        public CExpectationData(int[] arrSymbolIdList, int[] arrSymbolCanAppearReels, int iCountOfAppearSymbolToStart, int iCountOfSymbolToSuccess, Expectation.ConditionType eTypeOfCheckCondition, int nSpinMode)
        {
            if (m_arrSymbolIdList == null)
            {
                m_arrSymbolIdList = new List<int>();
            }

            if (m_arrSymbolAppearReelIndexList == null)
            {
                m_arrSymbolAppearReelIndexList = new List<int>();
            }

            if (m_arrSymbolCanAppearReel == null)
            {
                m_arrSymbolCanAppearReel = new List<int>();
            }

            // Ids are copied and then sorted ascending; for example {7, 2, 5} becomes [2, 5, 7].
            for (int i = 0; i < arrSymbolIdList.Length; ++i)
            {
                m_arrSymbolIdList.Add(arrSymbolIdList[i]);
            }

            m_arrSymbolIdList.Sort(orderInt);

            // Every per-reel value is kept, and the positions holding positive values are also
            // recorded; for example {0, 1, 1, 0, 2} gives reel indices [1, 2, 4].
            for (int i = 0; i < arrSymbolCanAppearReels.Length; ++i)
            {
                if (arrSymbolCanAppearReels[i] > 0)
                {
                    m_arrSymbolAppearReelIndexList.Add(i);
                }
                m_arrSymbolCanAppearReel.Add(arrSymbolCanAppearReels[i]);
            }

            m_iCountOfAppearSymbolToStart = iCountOfAppearSymbolToStart;
            m_iCountOfSymbolToSuccess = iCountOfSymbolToSuccess;
            m_eTypeOfCheckCondition = eTypeOfCheckCondition;
            m_nSpinMode = nSpinMode;
        }

        /// <summary>
        /// Ascending comparer returning -1, 0 or 1; comparing instead of subtracting keeps extreme
        /// values from overflowing.
        /// </summary>
        protected int orderInt(int iFirst, int iSecond)
        {
            if (iFirst < iSecond)
            {
                return -1;
            }
            else if (iFirst > iSecond)
            {
                return 1;
            }

            return 0;
        }
        public void Destroy()
        {
            if (m_arrSymbolIdList != null)
            {
                m_arrSymbolIdList.Clear();
                m_arrSymbolIdList = null;
            }
            if (m_arrSymbolAppearReelIndexList != null)
            {
                m_arrSymbolAppearReelIndexList.Clear();
                m_arrSymbolAppearReelIndexList = null;
            }
        }

        /// <summary>
        /// Signature for custom checkers, which receive the reel data, stop positions, cells and a
        /// ListInt.
        /// </summary>
        public delegate void FnChecker(ReelsData data, ReelStopPos pos, SlotCells cells, ListInt req);
    } // end class CExpectationData    

} // end namespace SlotFramework
