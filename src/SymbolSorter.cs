/*
 * Compares reel strip symbols for draw order. Ids listed through setZorderArray rank by their list
 * position, and unlisted ids rank last. Ties fall back to an optional custom comparison, and
 * needSort reports whether either rule is configured.
 */
using System.Collections.Generic;
using SlotFramework;

public class SymbolSorter
{
    private Dictionary<int, int> m_dicZorderData = new Dictionary<int, int>();
    private System.Comparison<VirtualReelStripSymbol> m_fnSymbolZOrderFunc;

    public bool needSort()
    {
        return m_dicZorderData.Count > 0 || m_fnSymbolZOrderFunc != null;
    }

    public void setZorderArray( int[] arrZorderSymbols)
    {
        for (int i = 0; i < arrZorderSymbols.Length; i++)
        {
            // Ranks start at 1. A repeated id keeps its last position, and later calls add to the
            // map without clearing it.
            m_dicZorderData[arrZorderSymbols[i]] = i + 1;
        }

    }

    public void setSymbolZorderFunc(System.Comparison<VirtualReelStripSymbol> fnZOrderFunc)
    {
        m_fnSymbolZOrderFunc = fnZOrderFunc;
    }

    public int compareFunc(VirtualReelStripSymbol a, VirtualReelStripSymbol b)
    {
        // An unlisted id gets int.MaxValue, so two unlisted symbols tie and go to the custom
        // comparison.
        int nA = int.MaxValue;
        if (m_dicZorderData.ContainsKey(a.m_symbolData.id))
        {
            nA = m_dicZorderData[a.m_symbolData.id];
        }

        int nB = int.MaxValue;
        if (m_dicZorderData.ContainsKey(b.m_symbolData.id))
        {
            nB = m_dicZorderData[b.m_symbolData.id];
        }

        // The lower rank returns 1. With list [7,3], ids 7 and 3 rank 1 and 2, compare(7,3) is 1,
        // and an ascending sort puts 7 after 3.
        if (nA < nB)
        {
            return 1;
        }
        else if (nA > nB)
        {
            return -1;
        }
        else
        {
            if (m_fnSymbolZOrderFunc != null)
            {
                return m_fnSymbolZOrderFunc(a, b);
            }

            return 0;
        }
    }
}
