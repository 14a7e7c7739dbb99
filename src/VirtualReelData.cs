/*
 * Extends ReelData with per-position overrides that shadow the base symbols until the reel moves
 * past a reserved position; then every override is dropped at once.
 */
using System.Collections.Generic;
using SlotFramework;

public class VirtualReelData : ReelData
{
    private Dictionary<int, SymbolData> m_dic = new Dictionary<int, SymbolData>();
    private float m_fReelPosForClear;
    public VirtualReelData()
    {
        
    }
    public VirtualReelData(List<SymbolData> _l) : base(_l)
    {

    }

    public void setVolatileSymbol(int nUIPos, SymbolData symbolData)
    {
        // Each override is its own SymbolData filled through copyFrom, not the caller's object; a
        // second call for the same position replaces the first.
        SymbolData myData = new SymbolData();
        myData.copyFrom(symbolData);
        m_dic[nUIPos] = myData;
    }

    public SymbolData getVolatileSymbol(int nUIPos)
    {
        if (m_dic.ContainsKey(nUIPos))
        {
            SymbolData data = m_dic[nUIPos];
            return data;
        }
        else
        {
            // With no override, the base ReelData indexer supplies the symbol.
            return this[nUIPos];
        }
    }

    public void clearVolatileSymbols()
    {
        m_fReelPosForClear = 0;
        m_dic.Clear();
    }

    public void reserveClear(float fReelPosForClear)
    {
        m_fReelPosForClear = fReelPosForClear;
    }

    public void updateReelPos(float fReelPos)
    {
        // A value of 0 means no clear is reserved. With 10 reserved, position 10.5 clears and
        // position 10 does not.
        if (m_fReelPosForClear > 0 && m_fReelPosForClear < fReelPos)
        {
            clearVolatileSymbols();
        }
    }

    public float leftVolatile(float fReelPos)
    {
        // Remaining distance before the clear: 10 reserved at position 7 gives 3, and it is 0 when
        // nothing is reserved or the point has passed.
        if (m_fReelPosForClear > 0 && m_fReelPosForClear > fReelPos)
        {
            return m_fReelPosForClear - fReelPos;
        }
        else
        {
            return 0;
        }
    }
}
