/*
 * Puts a MonoBehaviour in front of a PayLineRendererCS that draws win lines and symbol boxes on
 * the canvas. A static accessor finds the scene instance on first use, and OnDestroy clears it
 * along with the inner renderer. init must run before any drawing. It hands the inner renderer a
 * callback that reads symbol rectangles from the given IMachineSetting, then loads the line
 * texture and line settings. Most other methods forward straight to the inner renderer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using galdetra.Slot;

public class PayLineRenderer : MonoBehaviour
{
    private static PayLineRenderer s_oInstance = null;

    /// <summary>
    /// Looks up the instance with FindObjectOfType only while the cached one is null; OnDestroy
    /// resets it so a later lookup searches the scene again.
    /// </summary>
    public static PayLineRenderer gs_oInstance
    {
        get
        {
            if (null == s_oInstance)
            {
                s_oInstance = UnityEngine.Object.FindObjectOfType<PayLineRenderer>();
            }
            return s_oInstance;
        }
    }

    PayLineRendererCS m_payLine = new PayLineRendererCS();
    
    private IMachineSetting m_machineSetting;
    public GameObject m_prefPayBoxEffect;
    private bool m_bDrawSingleLine;

    public Rect getSymbolRectInCanvas(int c, int r)
    {
        return m_machineSetting.getSymbolRectInCanvas(c, r);
    }

    public void SetSize(int nRow, int nCol)
    {
        m_payLine.SetSize(nRow, nCol);
    }

    public void SetSymbolSize(float fWidth, float fHeight)
    {
        m_payLine.SetSymbolSize(fWidth, fHeight);
    }

    public void setPayLineXml(TextAsset paylineXml)
    {
        m_payLine.setPayLineXml(paylineXml);
    }

    public void setPayBoxEffect(GameObject prefabPayBoxEffect)
    {
        m_prefPayBoxEffect = prefabPayBoxEffect;
        m_payLine.setPayBoxEffect(prefabPayBoxEffect);
    }

    /// <summary>
    /// Sets the draw flag used by the two-argument ShowSingleLine: with maxLines 25, a count of 20
    /// gives true and a count of 50 gives false.
    /// </summary>
    public void setPayLineCount(int nPayLineCount)
    {
        m_bDrawSingleLine = m_payLine.maxLines >= nPayLineCount;
    }

    public void init(IMachineSetting machineSetting)
    {
        m_machineSetting = machineSetting;

        m_payLine.setPayBoxEffect(m_prefPayBoxEffect);
        m_payLine.SetGetSymbolRectFunc(getSymbolRectInCanvas);

        // The Resources texture is the default; a PaylineXMLAsset on this object replaces the XML
        // and line widths, and replaces the texture too when it has one.
        Texture texture = Resources.Load<Texture>("Paylines/PayLineTexture");
        m_payLine.SetTexture(texture);

        PaylineXMLAsset paylineXMLAsset = GetComponent<PaylineXMLAsset>();

        if (paylineXMLAsset != null)
        {
            m_payLine.setPayLineXml(paylineXMLAsset.PaylineXml);
            m_payLine.SetLineWidth(paylineXMLAsset.PaylineWidth, paylineXMLAsset.PaylineRectWidth);

            if (paylineXMLAsset.PaylineTexture != null)
            {
                m_payLine.SetTexture(paylineXMLAsset.PaylineTexture);
            }
        }

        m_payLine.init(gameObject, GetComponentInParent<Canvas>());
    }

    void OnDestroy()
    {
        m_payLine.Destroy();
        s_oInstance = null;
    }

    public virtual void ShowAllLine(bool bVisible)
    {
        m_payLine.ShowAllLine(bVisible);
    }

    public virtual void ShowLine(int nLineIdex, bool bVisible)
    {
        m_payLine.ShowLine(nLineIdex, bVisible);
    }

    public virtual void ClearSingleLine()
    {
        m_payLine.ClearSingleLine();
    }

    public virtual void ShowSymbolRect(SlotCells lstCellInfo, int nLineMaterialIndex = 0)
    {
        m_payLine.ShowSymbolRect(lstCellInfo, nLineMaterialIndex);
    }

    /// <summary>
    /// Rebuilds the cells as SlotCells, taking column then row from each entry, so both overloads
    /// reach the same inner call.
    /// </summary>
    public virtual void ShowSymbolRect(List<_CellInfo> lstCellInfo, int nLineMaterialIndex)
    {
        SlotCells info = new SlotCells();

        for (int i = 0; i < lstCellInfo.Count; i++)
        {
            info.Add(new SlotCell(lstCellInfo[i].nCol, lstCellInfo[i].nRow));
        }

        m_payLine.ShowSymbolRect(info, nLineMaterialIndex);
    }

    public virtual void ShowSingleLine(PayLineWinInfo info, bool clearBeforeDraw = true)
    {
        m_payLine.ShowSingleLine(info, m_bDrawSingleLine, clearBeforeDraw);
    }

    /// <summary>
    /// Unlike the overload above, this one always passes true for the draw flag and takes the
    /// result-only option from the caller.
    /// </summary>
    public virtual void ShowSingleLine(PayLineWinInfo info, bool showLineOnly, bool clearBeforeDraw = true)
    {
        m_payLine.SHOW_RESULT_LINE_ONLY = showLineOnly;
        m_payLine.ShowSingleLine(info, true, clearBeforeDraw);
    }

    /// <summary>
    /// Every line is drawn with clearing off, so the lines stack up; nothing here clears earlier
    /// lines first.
    /// </summary>
    public virtual void ShowAllLines(List<PayLineWinInfo> nlistLine)
    {
        m_payLine.SHOW_RESULT_LINE_ONLY = true;

        for (int i = 0; i < nlistLine.Count; i++)
        {
            m_payLine.ShowSingleLine(nlistLine[i], true, false);
        }
    }

    public void HideJackpotSymbolLine()
    {
        m_payLine.HideJackpotSymbolLine();
    }

    public void DrawJackpotSymbolLine(List<List<bool>> dbLstTable)
    {

    }

    public void setContainerPos(UnityEngine.Vector3 vec3Pos)
    {
    }
}
