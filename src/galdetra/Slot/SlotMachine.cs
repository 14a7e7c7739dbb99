/*
 * A reel-based slot machine view built as a Unity UI component: an abstract base holds the reel
 * list and grid geometry, and a layer class keeps "sticky" copies of symbols pinned above given
 * cells. initMachine stores the geometry, finds the outermost Canvas and attaches the sticky and
 * animation layers. The reel list is not filled here, so createLayers must run after reels are
 * added, because it only reaches reels already in the list. Per-cell calls (animate, stop, dim,
 * query) go to the reel at that column, except that animation and dimming are sent to the sticky
 * layer instead when it overrides them and holds a symbol at that cell.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// Cells are addressed as (column, row), where the column is the index into m_lstReels and row
    /// 0 is the top visible row. IMachineSetting is satisfied through the geometry properties and
    /// coordinate helpers below.
    /// </summary>
    public abstract class SlotMachine : MonoBehaviour
        , IMachineSetting
    {
        
        public GameObject goSymbolAniLayer;
        public GameObject goStickySymbolsLayer;
        public GameObject goDecoFrontLayer;
        
        public GameObject prefabBackHitDeco;
        public GameObject prefabFrontHitDeco;
        
        public float symbolHeight { get { return m_fSymbolHeight; } }
        public float symbolWidth { get { return m_fSymbolWidth; } }
        /// <summary>
        /// Reels sit side by side with a gap between neighbours but not at the outer edges. For
        /// example, 5 reels of width 100 with a gap of 10 give 5*110-10 = 540.
        /// </summary>
        public float totalWidth { get { return m_nReelCount * (m_fSymbolWidth+m_fGapOfEachReel) - m_fGapOfEachReel; } }
        /// <summary>
        /// No vertical gaps are counted, so 3 rows of height 120 give 360.
        /// </summary>
        public float totalHeight{ get { return m_nVerticalSymbolShowCnt * m_fSymbolHeight; } }
        public int reelCount {  get { return m_nReelCount; } }
        public int reelRowCount {  get { return m_nVerticalSymbolShowCnt; } }

        /// <summary>
        /// The reel's transform is treated as the centre of row 0, and each lower row is one symbol
        /// height further down. Example: a reel at canvas (200, 50) with 100x120 symbols at row 2
        /// gives x = 150 and y = 50-240-60 = -250. That is the bottom-left of a 100x120 rect
        /// centred at (200, -190).
        /// </summary>
        public Rect getSymbolRectInCanvas(int iReelIndex, int nRowIndex)
        {
            Vector2 canvasPos = CameraUtil.WorldToCanvasPosition(m_rtMainCanvas, Camera.main, m_lstReels[iReelIndex].transform.position);
            return new Rect(canvasPos.x - m_fSymbolWidth * 0.5f, canvasPos.y - nRowIndex * m_fSymbolHeight - m_fSymbolHeight * 0.5f, m_fSymbolWidth, m_fSymbolHeight);
        }

        /// <summary>
        /// Does the same calculation as getSymbolRectInCanvas, but goes canvas to world to the
        /// local space of tr. The result can then position children of tr directly, which is how
        /// sticky symbols are placed.
        /// </summary>
        public Rect getSymbolRectInParent(RectTransform tr, int iReelIndex, int nRowIndex)
        {
            Vector2 canvasPos = CameraUtil.WorldToCanvasPosition(m_rtMainCanvas, Camera.main, m_lstReels[iReelIndex].transform.position);
            Vector2 worldPos = m_rtMainCanvas.TransformPoint(canvasPos);
            Vector2 TRElocalPos = tr.InverseTransformPoint(worldPos);
            return new Rect(TRElocalPos.x - m_fSymbolWidth * 0.5f, TRElocalPos.y - nRowIndex * m_fSymbolHeight - m_fSymbolHeight * 0.5f, m_fSymbolWidth, m_fSymbolHeight);
        }

        /// <summary>
        /// Derived machines produce and consume their own backup format.
        /// StoppableMachineBackupData, below, carries a reel snapshot for this purpose.
        /// </summary>
        public abstract MachineBackupData backupMachine();
        public abstract void restoreMachine(MachineBackupData data);

        /// <summary>
        /// Reels in column order. Every per-cell method indexes this list by column without a
        /// bounds check, so columns must be in 0..reelCount-1.
        /// </summary>
        protected List<Reel> m_lstReels = new List<Reel>();

        protected RectTransform m_rtMainCanvas;
        
        protected ReelVariables m_oReelVariables;

        protected float m_fSymbolWidth;
        protected float m_fSymbolHeight;
        protected float m_fGapOfEachReel;
        protected int m_nReelCount;
        protected int m_nVerticalSymbolShowCnt;
        

        /// <summary>
        /// Only stored here through setSpinEndCallback. Nothing in this class invokes it.
        /// </summary>
        protected Action m_fnCompletelyEndOfSpin;

        protected Transform m_tfmSymbolAni;

        protected SymbolResourceManager m_symbolResMan;
        
        protected SymbolDecoLayer m_hitDecoBackLayer;
        protected SymbolDecoLayer m_hitDecoFrontLayer;

        protected StickySymbolLayer m_stickySymbolLayer;

        protected SymbolAniLayer m_symbolAniLayer;

        /// <summary>
        /// These extend the row range scanned by stopAllSymbolAni above row 0 and below the last
        /// visible row. Both are zero unless a derived machine changes them.
        /// </summary>
        protected int m_nExtraSymbolCountAbove = 0;
        protected int m_nExtraSymbolCountBeneath = 0;

        /// <summary>
        /// The base machine always reports false. Derived machines override this to report an
        /// active spin.
        /// </summary>
        public virtual bool gs_bValidSpinning
        {
            get
            {
                return false;
            }
        }
        
        public virtual void clearSpinState()
        {
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                m_lstReels[i].clearSpinState();
            }
        }

        /// <summary>
        /// Each reel gets its own destroy call before its component is passed to Unity's Destroy,
        /// which takes effect at the end of the frame. The list is then cleared, so a second call
        /// does nothing.
        /// </summary>
        public virtual void destroy()
        {
            if (m_lstReels.Count > 0)
            {
                for (int i=0; i<m_lstReels.Count; i++)
                {
                    var reel = m_lstReels[i];
                    reel.destroy();
                    Destroy(reel);
                }
                m_lstReels.Clear();
            }
        }

        /// <summary>
        /// Only stores configuration and attaches layers; it does not create reels. The machine
        /// must sit under a Canvas, because GetComponent is called on the result of findMainCanvas.
        /// An existing StickySymbolLayer or SymbolAniLayer component is reused, and one is added
        /// only when missing. Only the sticky layer is initialised here; the animation layer is
        /// handed to the reels later, in createLayers.
        /// </summary>
        public virtual void initMachine<T>( SymbolResourceManager res
                                        , int iReelCount
                                        , int iVerticalSymbolShowCnt
                                        , float fSymbolWidth
                                        , float fSymbolHeight
                                        , float fGapOfEachReel = 0
                                        , bool bChangeTransform = true) where T : Reel
        {
            m_symbolResMan = res;
            
            m_rtMainCanvas = findMainCanvas().GetComponent<RectTransform>();

            m_fSymbolWidth = fSymbolWidth;
            m_fSymbolHeight = fSymbolHeight;
            m_fGapOfEachReel = fGapOfEachReel;
            m_nReelCount = iReelCount;
            m_nVerticalSymbolShowCnt = iVerticalSymbolShowCnt;

            if (goStickySymbolsLayer != null )
            {
                m_stickySymbolLayer = goStickySymbolsLayer.GetComponent<StickySymbolLayer>();
                if (m_stickySymbolLayer == null)
                {
                    m_stickySymbolLayer = goStickySymbolsLayer.AddComponent<StickySymbolLayer>();
                }
                m_stickySymbolLayer.init(this, res);
            }

            if (goSymbolAniLayer != null)
            {
                m_symbolAniLayer = goSymbolAniLayer.GetComponent<SymbolAniLayer>();
                if (m_symbolAniLayer == null)
                {
                    m_symbolAniLayer = goSymbolAniLayer.AddComponent<SymbolAniLayer>();
                }
            }
        }

        /// <summary>
        /// The back decoration layer is created as a child and moved to sibling index 0, so UI
        /// draws it before, and therefore behind, the machine's other children.
        /// </summary>
        protected void createLayers()
        {
            if (m_symbolAniLayer != null)
            {
                for (int i=0; i<m_lstReels.Count; i++)
                    m_lstReels[i].setSymbolAniLayer(m_symbolAniLayer);
            }

            if (prefabBackHitDeco != null)
            {
                GameObject goBackLayer = new GameObject("BackHitDecoLayer");
                goBackLayer.layer = this.gameObject.layer;
                goBackLayer.transform.SetParent(transform);
                goBackLayer.transform.localScale = Vector3.one;
                goBackLayer.transform.localPosition = new Vector3(0, 0, 0);
                goBackLayer.AddComponent<RectTransform>();

                m_hitDecoBackLayer = goBackLayer.AddComponent<SymbolDecoLayer>();
                m_hitDecoBackLayer.init(this, prefabBackHitDeco);

                m_hitDecoBackLayer.transform.SetSiblingIndex(0);            
            }

            // A scene-assigned front layer is used as is. Otherwise a new one gets its own Canvas
            // that overrides sorting on layer "slot_slot" at order 10, so decorations can draw
            // above the reels regardless of sibling order.
            if (prefabFrontHitDeco != null)
            {
                GameObject goFrontLayer = null;
                if (goDecoFrontLayer != null)
                {
                    goFrontLayer = goDecoFrontLayer;
                }
                
                if (goFrontLayer == null)
                {
                    goFrontLayer = new GameObject("FrontHitDecoLayer");
                    goFrontLayer.layer = this.gameObject.layer;
                    goFrontLayer.transform.SetParent(transform);
                    goFrontLayer.transform.localScale = Vector3.one;
                    goFrontLayer.transform.localPosition = new Vector3(0, 0, 0);
                    goFrontLayer.AddComponent<RectTransform>();

                    Canvas cv = goFrontLayer.AddComponent<Canvas>();
                    cv.overrideSorting = true;
                    cv.sortingLayerName = "slot_slot";
                    cv.sortingOrder = 10;
                }

                
                m_hitDecoFrontLayer = goFrontLayer.AddComponent<SymbolDecoLayer>();
                m_hitDecoFrontLayer.init(this, prefabFrontHitDeco);
            }
        }

        /// <summary>
        /// GetComponentInParent also matches the starting object itself. After each hit the search
        /// restarts from that canvas's parent, so the loop climbs to the outermost Canvas. It
        /// returns null if there is none at all.
        /// </summary>
        protected Canvas findMainCanvas()
        {
            Transform tr = this.transform;
            Canvas topCanvas = null;
            while (true)
            {
                Canvas c = tr.GetComponentInParent<Canvas>();
                if (c != null)
                {
                    topCanvas = c;
                    if (c.transform.parent == null)
                    {
                        return topCanvas;
                    }
                    tr = c.transform.parent;
                }
                else
                {
                    return topCanvas;
                }
            }
        }

        /// <summary>
        /// The value is kept for later and pushed to the reels present right now. Reels added
        /// afterwards do not receive it from here.
        /// </summary>
        public void setReelVariables(ReelVariables oReelVariables)
        {
            m_oReelVariables = oReelVariables;
            for (int i=0; i<m_lstReels.Count; i++)
            {
                m_lstReels[i].setReelVariables(oReelVariables);
            }
        }

        public Reel getReel(int iReelIndex)
        {
            return m_lstReels[iReelIndex];
        }

        public void setReelData(int iReelIndex, ReelData arrReelData, bool bUpdateDisplay = false)
        {
            m_lstReels[iReelIndex].setReelData(arrReelData, bUpdateDisplay);            
        }

        /// <summary>
        /// The data is indexed per reel, so it needs at least as many entries as m_lstReels.
        /// </summary>
        public void setReelsData(ReelsData arrReelsData, bool bUpdateDisplay = false)
        {
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                m_lstReels[i].setReelData(arrReelsData[i], bUpdateDisplay);
            }
        }

        /// <summary>
        /// The stop positions are paired with reel data by the same reel index.
        /// </summary>
        public void setReelsDataWithStopPos(ReelsData arrReelsData, ReelStopPos arrStopPos, bool bUpdateDisplay = false)
        {
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                m_lstReels[i].setReelDataWithStopPos(arrReelsData[i], arrStopPos[i], bUpdateDisplay);
            }
        }

        public void setSymbolZorderArray(int[] arrSymobols)
        {
            for (int i=0; i<m_lstReels.Count; i++)
            {
                m_lstReels[i].setSymbolZorderArray(arrSymobols);
            }
        }

        public void setSymbolZorderFunc(Comparison<VirtualReelStripSymbol> fnZOrderFunc)
        {
            for (int i=0; i<m_lstReels.Count; i++)
            {
                m_lstReels[i].setSymbolZorderFunc(fnZOrderFunc);
            }
        }

        public void setSpinEndCallback(Action fnEndOfSpin)
        {
            m_fnCompletelyEndOfSpin = fnEndOfSpin;
        }

        public UnityEngine.Vector2 getReelPos(int nReelIndex)
        {
            return m_lstReels[nReelIndex].transform.localPosition;
        }

        /// <summary>
        /// Assumes the machine's local position is the centre of the reel area. With position
        /// (0,0), width 540 and height 360, this gives (-270, 180), and getMachineRightBottom gives
        /// (270, -180).
        /// </summary>
        public UnityEngine.Vector2 getMachineLeftTopPos()
        {
            return new Vector2(transform.localPosition.x - totalWidth*0.5f, transform.localPosition.y + totalHeight*0.5f);
        }

        public UnityEngine.Vector2 getMachineRightBottom()
        {
            return new Vector2(transform.localPosition.x+totalWidth*0.5f, transform.localPosition.y - totalHeight*0.5f); 
        }

        /// <summary>
        /// Iterates by the configured reelCount rather than the list length. Sticky symbols are
        /// dimmed only when the sticky layer overrides animation.
        /// </summary>
        public void makeAllSymbolsDimmed()
        {
            for (int i=0; i<reelCount; i++)
            {
                m_lstReels[i].makeAllSymbolDimmed();
            }

            if (m_stickySymbolLayer != null && m_stickySymbolLayer.overrideSymbolAni)
            {
                m_stickySymbolLayer.makeAllSymbolsDimmed();
            }
        }

        /// <summary>
        /// Animations always start with bKeepVisibleOnFinish false. The backlight is shown for
        /// every cell whether or not its animation started. If no cell starts an animation, whether
        /// because the list is empty or every play failed, onFinish runs here synchronously.
        /// Afterwards the animation layer is re-sorted so newly playing symbols get their draw
        /// order.
        /// </summary>
        public void playSymbolAniWithSlotCells(SlotCells slotCells, string aniName, int nLoop = 0, bool bBackLight = true, Action onFinish = null)
        {
            Action act = onFinish;
            for (int i=0; i<slotCells.Count; i++)
            {
                int nCol = slotCells[i].c;
                int nRow = slotCells[i].r;
                if (playSymbolAni(nCol, nRow, aniName, nLoop, false, act)) // onFinish 콜백은 1회만 호출한다.
                {
                    act = null;
                }

                if (bBackLight)
                {
                    playSymbolBackLight(nCol, nRow);
                }
            }
            if (onFinish != null && act != null) // slot cell 이 비어있는 경우.
            {
                act = null;
                onFinish();
            }
            
            if (m_symbolAniLayer != null)
            {
                m_symbolAniLayer.sort();
            }
        }

        /// <summary>
        /// A sticky symbol at the cell takes the animation instead of the reel symbol beneath it,
        /// but only while the sticky layer overrides animation. The returned flag is whatever the
        /// chosen target reports.
        /// </summary>
        public bool playSymbolAni(int col, int row, string aniName, int nLoop = 0, bool bKeepVisibleOnFinish = false, Action OnFinish = null)
        {
            if (m_stickySymbolLayer != null && m_stickySymbolLayer.overrideSymbolAni && m_stickySymbolLayer.existStickySymbol(col, row))
            {
                return m_stickySymbolLayer.playSymbolAni(col, row, aniName, nLoop, bKeepVisibleOnFinish, OnFinish);
            }
            return m_lstReels[col].playSymbolAni(row, aniName, nLoop, bKeepVisibleOnFinish, OnFinish);
        }

        public void stopSymbolAni(int col, int row, string aniName)
        {
            m_lstReels[col].stopSymbolAni(row, aniName);
        }

        public SymbolTag getSymbolTag(int col, int row)
        {
            return m_lstReels[col].getSymbolTag(row);
        }

        public SymbolTag getMainSymbolTag(int col, int row)
        {
            return m_lstReels[col].getMainSymbolTag(row);
        }

        public Symbol getSymbol(int col, int row)
        {
            return m_lstReels[col].getSymbol(row);
        }

        public Symbol getMainSymbol(int col, int row)
        {
            return m_lstReels[col].getMainSymbol(row);
        }

        /// <summary>
        /// Scans the extra rows above and below as well. Example: with 1 extra row above, 1 beneath
        /// and 3 visible rows, animations stop for rows -1..3 but backlights only for rows 0..2.
        /// Sticky symbols are returned to idle only when their layer overrides animation.
        /// </summary>
        public void stopAllSymbolAni()
        {
            for  (int reelIndex = 0; reelIndex < reelCount; reelIndex++)
            {
                for (int row = -m_nExtraSymbolCountAbove; row < m_nVerticalSymbolShowCnt+m_nExtraSymbolCountBeneath; row++)
                {
                    m_lstReels[reelIndex].stopSymbolAni(row);
                    if (row>=0 && row<m_nVerticalSymbolShowCnt)
                    {
                        stopSymbolBackLight(reelIndex, row);
                    }
                }
            }

            if (m_stickySymbolLayer != null && m_stickySymbolLayer.overrideSymbolAni)
            {
                m_stickySymbolLayer.stopAllSymbolAni();
            }
        }

        /// <summary>
        /// Unlike the overload without a name, this leaves backlights on. The sticky symbols are
        /// stopped through their layer rather than per cell.
        /// </summary>
        public void stopAllSymbolAni(string aniName)
        {
            for (int reelIndex = 0; reelIndex < reelCount; reelIndex++)
            {
                for (int row = -m_nExtraSymbolCountAbove; row < m_nVerticalSymbolShowCnt+m_nExtraSymbolCountBeneath; row++)
                {
                    stopSymbolAni(reelIndex, row, aniName);
                }
            }

            if (m_stickySymbolLayer != null && m_stickySymbolLayer.overrideSymbolAni)
            {
                m_stickySymbolLayer.stopSymbolAni(aniName);
            }
        }



        /// <summary>
        /// Shows the decoration on whichever of the back and front layers exist, so a machine with
        /// neither prefab shows nothing.
        /// </summary>
        public void playSymbolBackLight(int col, int row)
        {
            if (m_hitDecoBackLayer != null)
            {
                m_hitDecoBackLayer.showDeco(col, row, true);
            }

            if (m_hitDecoFrontLayer != null)
            {
                m_hitDecoFrontLayer.showDeco(col, row, true);
            }
        }

        public void stopSymbolBackLight(int col, int row)
        {
            if (m_hitDecoBackLayer != null)
            {
                m_hitDecoBackLayer.showDeco(col, row, false);
            }

            if (m_hitDecoFrontLayer != null)
            {
                m_hitDecoFrontLayer.showDeco(col, row, false);
            }
        }        


        /// <summary>
        /// Scans only visible rows and compares the current symbol tag's ID with each requested ID.
        /// The break adds a cell at most once even if its ID is listed twice. Cells with no tag are
        /// skipped, and an empty ID list yields no cells.
        /// </summary>
        public SlotCells getAllCells(params int[] symbols)
        {
            var cells = new SlotCells();
            for (byte col = 0; col < reelCount; col++)
            {
                for (byte r = 0; r < m_nVerticalSymbolShowCnt; r++)
                {
                    var symTag = getSymbolTag(col, r);
                    if (symTag != null)
                    {
                        for (byte i = 0; i < symbols.Length; i++)
                        {
                            if (symTag.nSymbolID == symbols[i])
                            {
                                cells.Add(col, r, false);
                                break;
                            }
                        }
                    }
                }
            }
            return cells;
        }

        /// <summary>
        /// Returns null when there is no sticky layer. When the layer exists but nothing matched,
        /// the layer returns an empty array instead.
        /// </summary>
        public Symbol[] makeSymbolsSticky(params int[] symbols)
        {
            if (m_stickySymbolLayer != null)
            {
                return m_stickySymbolLayer.makeSymbolsSticky(symbols);
            }
            return null;
        }

        public void clearAllStickySymbols()
        {
            if (m_stickySymbolLayer != null)
            {
                m_stickySymbolLayer.clear();
            }
        }

        public bool existStickySymbol(int c, int r)
        {
            if (m_stickySymbolLayer != null)
            {
                return m_stickySymbolLayer.existStickySymbol(c,r);
            }
            return false;
        }

        public StickySymbolLayer  stickySymbolLayer
        {
            get
            {
                return m_stickySymbolLayer;
            }
        }

        /// <summary>
        /// Each reel supplies its own snapshot. With the flag set, any entry whose (reel, index)
        /// position holds a sticky symbol has its data overwritten from that sticky symbol. The
        /// snapshot then reflects what the player sees on top.
        /// </summary>
        public ReelsData getReelsDataSnapShot(bool bIncludeStickySymbol = false)
        {
            var reels = new ReelsData();
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                var reel = m_lstReels[i].getReelDataSnapShot();
                reels.Add(reel);
            }

            if (bIncludeStickySymbol && m_stickySymbolLayer != null)
            {
                for (int i = 0; i < m_lstReels.Count; i++)
                {
                    for (int j = 0; j < reels[i].Count; j++)
                    {
                        var sticky = m_stickySymbolLayer.getStickySymbol(i, j);
                        if (sticky != null)
                        {
                            reels[i][j].copyFrom(sticky.symbolData);
                        }
                    }
                }
            }

            return reels;
        }
    }
    
    /// <summary>
    /// Sticky symbols are stored in a 2D box keyed by (column, row). Each stored tag is allocated
    /// from the symbol resource manager and must be released back to it when removed.
    /// </summary>
    public class StickySymbolLayer : MonoBehaviour
    {
        protected SlotMachine m_machine;
        protected SymbolResourceManager m_symbolResMan;
        protected Simple2DBox<SymbolTag> m_boxStickySymbols = new Simple2DBox<SymbolTag>();
        
        /// <summary>
        /// Defaults to true. While true, the machine sends cell animation, stopping and dimming to
        /// the sticky symbols.
        /// </summary>
        protected bool m_bOverrideSymbolAni = true;
        public virtual bool overrideSymbolAni
        {
            get
            {
                return m_bOverrideSymbolAni;
            }
            set
            {
                m_bOverrideSymbolAni = value;
            }
        }
        
        public virtual void init(SlotMachine machine, SymbolResourceManager symbolResMan)
        {
            m_machine = machine;
            m_symbolResMan = symbolResMan;
        }

        /// <summary>
        /// Returns every tag to the resource manager before emptying the box, so the pooled objects
        /// are not lost.
        /// </summary>
        public virtual void clear()
        {
            for (int i=0; i<m_boxStickySymbols.Count; i++)
            {
                m_symbolResMan.releaseSymbolResource(m_boxStickySymbols[i]);
            }
            m_boxStickySymbols.Clear();
        }

        /// <summary>
        /// Returns false and releases nothing when the cell holds no sticky symbol.
        /// </summary>
        public virtual bool removeStickySymbol(int c, int r)
        {
            var symTag = m_boxStickySymbols.Get(c, r);
            if (symTag != null)
            {                
                m_boxStickySymbols.RemoveAt(c, r);
                m_symbolResMan.releaseSymbolResource(symTag);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches the requested IDs against visible cells through the machine. It skips cells that
        /// already hold a sticky symbol and cells with no main symbol, then copies each remaining
        /// cell's main symbol data. Only the newly created symbols are returned.
        /// </summary>
        public virtual Symbol[] makeSymbolsSticky(params int[] symbols)
        {
            var cells = m_machine.getAllCells(symbols);

            var ret = new List<Symbol>();
            
            for (int i=0; i<cells.Count; i++)
            {
                int col = cells[i].c;
                int row = cells[i].r;

                if (existStickySymbol(col, row))
                {
                    continue;
                }

                var srcSymbol = m_machine.getMainSymbol(col, row);
                if (srcSymbol == null)
                {
                    continue;
                }
                
                var symbol = createStickySymbol(col, row, srcSymbol.symbolData);
                if (symbol != null)
                {
                    ret.Add(symbol);
                }
            }

            return ret.ToArray();
        }

        /// <summary>
        /// The new symbol is parented to this layer and centred on the cell's rect converted into
        /// this layer's local space, so it covers the reel cell exactly. The tag is stored at (c,
        /// r) with Set.
        /// </summary>
        public Symbol createStickySymbol(int c, int r, SymbolData symbolData)
        {
            RectTransform tr = GetComponent<RectTransform>();
            var rcTarget = m_machine.getSymbolRectInParent(tr, c, r);
            SymbolTag symTag = m_symbolResMan.allocSymbolResource(symbolData);
            symTag.transform.SetParent(transform);
            symTag.transform.localScale = Vector3.one;
            symTag.transform.localRotation = Quaternion.identity;
            symTag.transform.localPosition = rcTarget.center;
            symTag.gameObject.SetActive(true);
            symTag.SetSymbolMaterial(null);

            m_boxStickySymbols.Set(c, r, symTag);

            return symTag.GetComponent<Symbol>();
        }

        public virtual bool existStickySymbol(int c, int r)
        {
            return m_boxStickySymbols.Exist(c,r);
        }

        public virtual Symbol getStickySymbol(int c, int r)
        {
            SymbolTag tag = m_boxStickySymbols.Get(c,r);
            if (tag!= null)
            {
                return tag.GetComponent<Symbol>();
            }
            return null;
        }

        /// <summary>
        /// "First" follows the box's internal order, which Sort can change.
        /// </summary>
        public virtual Symbol getFirstStickySymbol()
        {
            if (m_boxStickySymbols.Count > 0)
            {
                return m_boxStickySymbols[0].GetComponent<Symbol>();
            }
            return null;
        }

        /// <summary>
        /// Counts only the stickies in column c.
        /// </summary>
        public virtual int countStickySymobls(int c)
        {
            return m_boxStickySymbols.CountAt(c);
        }

        public virtual int countAllStickySymobls()
        {
            return m_boxStickySymbols.Count;
        }

        /// <summary>
        /// Returns false when the cell has no sticky symbol or the tag has no Symbol component.
        /// Otherwise the result of Play, called with a final argument of 0, is returned.
        /// </summary>
        public virtual bool playSymbolAni(int col, int row, string aniName, int nLoop = 0, bool bKeepVisibleOnFinish = false, Action OnFinish = null)
        {
            SymbolTag tag = m_boxStickySymbols.Get(col, row);
            if (tag != null)
            {
                var sym = tag.GetComponent<Symbol>();
                if (sym != null)
                {
                    return sym.Play(aniName, nLoop, bKeepVisibleOnFinish, OnFinish, 0f);
                }
            }
            return false;
        }

        public virtual void stopAllSymbolAni()
        {
            for (int i=0; i<m_boxStickySymbols.Count; i++)
            {
                var sym = m_boxStickySymbols[i].GetComponent<Symbol>();
                if (sym != null)
                {
                    sym.StateIdle();
                }
            }
        }

        public virtual void stopSymbolAni(string aniName)
        {
            for (int i=0; i<m_boxStickySymbols.Count; i++)
            {
                var sym = m_boxStickySymbols[i].GetComponent<Symbol>();
                if (sym != null)
                {
                    sym.StopPlay(aniName);
                }
            }
        }

        public virtual void makeAllSymbolsDimmed()
        {
            for (int i=0; i<m_boxStickySymbols.Count; i++)
            {
                var sym = m_boxStickySymbols[i].GetComponent<Symbol>();
                if (sym != null)
                {
                    sym.StateDim();
                }
            }
        }

        /// <summary>
        /// Overwrites in place the same way as the machine's snapshot overlay. Reel i, entry j
        /// takes the data of the sticky at (i, j) when one exists.
        /// </summary>
        public void overwriteStickies(ReelsData reels)
        {
            for (int i = 0; i < reels.Count; i++)
            {
                var reel = reels[i];
                for (int c = reel.Count, j = 0; j < c; j++)
                {
                    var sticky = m_boxStickySymbols.Get(i, j);
                    if (sticky != null)
                    {
                        reel[j].copyFrom(sticky.symbolData);
                    }
                }
            }
        }

        /// <summary>
        /// After the box is sorted, sibling indices are set to match its order. Later siblings draw
        /// on top in UI, so the sort order becomes the draw order.
        /// </summary>
        public void Sort(bool downtofront)
        {
            m_boxStickySymbols.Sort(downtofront);
            for (int i = 0; i < m_boxStickySymbols.Count; i++)
            {
                m_boxStickySymbols[i].gameObject.transform.SetSiblingIndex(i);
            }
        }
    }

    /// <summary>
    /// Adds a full reel snapshot to the base backup data, such as one from getReelsDataSnapShot.
    /// </summary>
    public class StoppableMachineBackupData : MachineBackupData
    {
        public ReelsData reelsSnapShot;
    }
}
