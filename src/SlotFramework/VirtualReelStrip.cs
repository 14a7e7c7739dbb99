/*
 * Displays one reel of a slot machine using a fixed pool of slots: one per visible row, plus the
 * extra rows above and beneath. The slots lie over a longer list of symbol data held in a
 * VirtualReelData. Setting reelPos moves every slot by the same offset and wraps each slot within
 * the pool's total height. When a slot completes a lap, it takes the data entry TotalActualSymbols
 * further along, so symbol objects from the SymbolResourceManager pool are swapped mainly as slots
 * wrap. setItemSize and setActualSymbolCount must run before any data or position call, because
 * the latter creates the data list. Spin data is then written relative to the current stop index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
    // 릴에 들어갈 심볼의 ID목록을 저장한다. 심볼ID의 열람시에는 realPosY를 이용하여 가상 심볼 공급한다.
    // 릴의 스크롤 범위가 늘어나야 할 필요가 있을 경우, 아이템 위를 순환하면서, 유 휴 상태(현재 위치가 예비되지 않음)
    // 인 경우에만 갱신하므로, 개체의 갯수는 고정되어 화면상의 몇개의 아이템이 보인다고 할지라도, GameObject의 갯수가 많이 늘어나지 않는다.
    // 가상 심볼 목록을 갱신하면서 스크린에 보여지는 부분만 유휴 상태를 이용하여 갱신한다.
    public class VirtualReelStrip
    {
        /// <summary>
        /// Size of one row in reel units. m_nHEIGHT is the step used for every conversion between
        /// offset and row index.
        /// </summary>
        protected float m_nWIDTH;
        protected float m_nHEIGHT;
        /// <summary>
        /// Scroll offset of the reel. getStopPositionIndex reads it as a row index with the sign
        /// flipped, so -730 with height 100 is stop index 7.
        /// </summary>
        protected float m_fReelPos;
        protected float m_fReelPosForRevert;

        /// <summary>
        /// Slot pool whose list index equals each slot's m_iId and fixes that slot's offset along
        /// the reel. This list is never reordered.
        /// </summary>
        protected List<VirtualReelStripSymbol> m_lstSymbols;         // 심볼 화면에 표시 개체 리스트
        /// <summary>
        /// The same slot objects in a second list, which alignSymbolZOrder sorts. This lets drawing
        /// order change without reordering m_lstSymbols.
        /// </summary>
        protected List<VirtualReelStripSymbol> m_lstSymbolsForSort;         // 심볼 화면에 표시 개체 리스트 (sort용)
        protected VirtualReelData m_lstReelSymbolId = null;     // 가상의 심볼 ID 목록

        protected int m_iMaxSymbolFrames;
        protected float m_nFrameRangeOffsetY;

        /// <summary>
        /// Rows kept outside the visible area, above and beneath. The pool holds m_nShowCount plus
        /// both of these counts.
        /// </summary>
        protected int SYMBOLS_ABOVE_SCREEN = 1;                    // 위에 추가로 표시될 심볼의 개수
        protected int SYMBOLS_BENEATH_SCREEN = 1;                  // 아래에 추가로 표시될 심볼의 개수
        protected int m_nShowCount = 3;                         // 릴에 표시될 심볼개수
        protected SymbolResourceManager m_symbolResource;          // 심볼 리소스
        protected Transform m_transformReel = null;
        protected SymbolAniLayer m_symbolAniLayer = null;
        protected Material m_symbolMaterial = null;

        /// <summary>
        /// Decides whether slots are reordered for drawing after a refresh, and how they are
        /// compared.
        /// </summary>
        protected SymbolSorter m_symbolSorter = new SymbolSorter();
        /// <summary>
        /// Passed to each newly attached SymbolTag through OnReelAttached.
        /// </summary>
        protected int m_nReelIndex = -1;

        // 내부 파라메터
        protected float m_fCurveTargetAngle;
        protected float m_fCurveTargetZ;
        protected float m_fCurveCenterY;
        protected float m_fCurveEdgeY;

        // 스핀시 스핀이동거리가 무한히 늘어나지 않도록 하기 위한 옵션
        protected bool m_bSpinOptimize = false;

        public VirtualReelStrip()
        {
        }

        /// <summary>
        /// Parameters of the curved-reel effect applied in refreshSymbolFrameByPosY. A target angle
        /// or edge of 0 turns the effect off.
        /// </summary>
        public void setCurveInfo(float fTargetAngle, float fTargetZ, float fCenterY, float fCurveEdgeY)
        {
            m_fCurveTargetAngle = fTargetAngle;
            m_fCurveTargetZ = fTargetZ;
            m_fCurveCenterY = fCenterY;
            m_fCurveEdgeY = fCurveEdgeY;
        }

        public float symbolHeight
        {
            get
            {
                return m_nHEIGHT;
            }
        }

        public float symbolWidth
        {
            get
            {
                return m_nWIDTH;
            }
        }

        public int symbolRawCount
        {
            get
            {
                return m_nShowCount;
            }
        }

        public int symbolAboveScreen
        {
            get
            {
                return SYMBOLS_ABOVE_SCREEN;
            }
        }

        public int symbolBeneathScreen
        {
            get
            {
                return SYMBOLS_BENEATH_SCREEN;
            }
        }

        /// <summary>
        /// Rows a spin must move at least: the visible rows plus those above, for example 3 + 1 =
        /// 4.
        /// </summary>
        public int minimumSpinCount
        {
            get
            {
                return m_nShowCount + SYMBOLS_ABOVE_SCREEN;
            }
        }

        public void enableSpinOptimize(bool bSpinOptimize)
        {
            m_bSpinOptimize = bSpinOptimize;
        }

        public void setSymbolMaterial(Material mat)
        {
            m_symbolMaterial = mat;
        }

        public void setTransfromForReel(Transform trReel)
        {
            m_transformReel = trReel;
        }

        public void setSymbolAniLayer(SymbolAniLayer symbolAniLayer)
        {
            m_symbolAniLayer = symbolAniLayer;
        }
        
        public void setSymbolResource(SymbolResourceManager symbolResource)
        {
            m_symbolResource = symbolResource;
        }

        public void setReelIndex(int i)
        {
            m_nReelIndex = i;
        }

        /// <summary>
        /// Returns every symbol object to the resource pool and drops both lists. The strip needs
        /// setActualSymbolCount again before any further use.
        /// </summary>
        public virtual void Destroy()
        {
            clearReelItem();

            m_lstSymbols.Clear();
            m_lstReelSymbolId.Clear();
            m_lstSymbols = null;
            m_lstReelSymbolId = null;
            m_lstSymbolsForSort = null;
        }

        /// <summary>
        /// Returns each slot's symbol object to the pool but keeps the slots and the data list, and
        /// resets the offset to 0. Every slot is left without an object, so the next refresh
        /// allocates new ones.
        /// </summary>
        public void clearReelItem()
        {
            if (m_lstSymbols != null)
            {
                for (int i = 0; i < m_lstSymbols.Count; i++)
                {
                    if (m_lstSymbols[i].m_symbolTag != null)
                    {
                        m_symbolResource.releaseSymbolResource(m_lstSymbols[i].m_symbolTag);
                        m_lstSymbols[i].m_symbolTag = null;
                    }
                }
            }

            m_fReelPos = 0;
        }

        public void setItemSize(float fWidth, float fHeight)
        {
            m_nWIDTH = fWidth;
            m_nHEIGHT = fHeight;
        }

        /// <summary>
        /// Rebuilds the slot pool and replaces the data list with an empty one, so reel data must
        /// be set again afterwards.
        /// </summary>
        public void setActualSymbolCount(int nRowSymbolCount, int nExtraSymbolCountAbove, int nExtraSymbolCountBeneath)
        {
            m_nShowCount = nRowSymbolCount;
            SYMBOLS_ABOVE_SCREEN = nExtraSymbolCountAbove;
            SYMBOLS_BENEATH_SCREEN = nExtraSymbolCountBeneath;

            createShowingReelSymbolInstances();
        }

        protected int TotalActualSymbols
        {
            get
            {
                return SYMBOLS_ABOVE_SCREEN + SYMBOLS_BENEATH_SCREEN + m_nShowCount;
            }
        }

        /// <summary>
        /// Moves the reel to a whole row picked from 0 to Count - 1, without forcing a refresh.
        /// With height 100 and row 12, the offset becomes 1200.
        /// </summary>
        public void shufflePosition()
        {
            int nShufflePos = UnityEngine.Random.Range(0, getTotalItemCount());
            reelPos = m_nHEIGHT * nShufflePos;
        }

        /// <summary>
        /// Each slot's m_iId is its index in both lists. setReelPos uses that index as the slot's
        /// offset of i rows.
        /// </summary>
        protected virtual void createShowingReelSymbolInstances()
        {
            clearReelItem();

            m_lstReelSymbolId = new VirtualReelData();
            m_lstSymbols = new List<VirtualReelStripSymbol>();
            m_lstSymbolsForSort = new List<VirtualReelStripSymbol>();
            for (int i = 0; i < TotalActualSymbols; i++)
            {
                VirtualReelStripSymbol oNewInstanceInfo = new VirtualReelStripSymbol();
                oNewInstanceInfo.m_iId = i;
                m_lstSymbols.Add(oNewInstanceInfo);
                m_lstSymbolsForSort.Add(oNewInstanceInfo);
            }
        }

        /// <summary>
        /// Writes source entry 0 at the current stop index and copies the rest after it. The
        /// display only changes now when bUpdateDisplay is true.
        /// </summary>
        public void setReelData(ReelData arrReelData, bool bUpdateDisplay = false)
        {
            int nStopPos = getStopPositionIndex(m_fReelPos, arrReelData.Count);
            copyReelDataWithPosition(arrReelData, 0, nStopPos);

            if (bUpdateDisplay)
            {
                updateDisplay();
            }
        }

        /// <summary>
        /// Like setReelData, but aligns source entry iStopPositionInData with the current stop
        /// index.
        /// </summary>
        public void setReelDataWithStopPos(ReelData arrReelData, int iStopPositionInData, bool bUpdateDisplay = false)
        {
            int iMyStopPosition = getStopPositionIndex(m_fReelPos, arrReelData.Count);
            copyReelDataWithPosition(arrReelData, iStopPositionInData, iMyStopPosition);

            if (bUpdateDisplay)
            {
                updateDisplay();
            }
        }

        // 릴의 초기 심볼ID목록을 설정하고 화면을 갱신한다.
        public void initReelData(ReelData arrReelInfo)
        {
            setReelData(arrReelInfo, true);
        }

        public float reelPos
        {
            set
            {
                setReelPos(value, false);
            }
            get
            {
                return m_fReelPos;
            }
        }

        /// <summary>
        /// Middle of the visible rows, when row 0 is centred at 0 and each row steps down by
        /// m_nHEIGHT. With 3 rows of 100 it is -100, while topY is 50 and bottomY is -250.
        /// </summary>
        public float centerY
        {
            get
            {
                return -((m_nShowCount - 1) * m_nHEIGHT) * 0.5f;
            }
        }

        public float topY
        {
            get
            {
                return m_nHEIGHT * 0.5f;
            }
        }

        public float bottomY
        {
            get
            {
                return -(m_nShowCount * m_nHEIGHT - m_nHEIGHT * 0.5f);
            }
        }

        /// <summary>
        /// Refreshes every slot for a new offset. bChangeSymbol forces each slot to re-read its
        /// data even when it has not wrapped.
        /// </summary>
        protected void setReelPos(float value, bool bChangeSymbol)
        {
			
            m_fReelPos = value;
            m_lstReelSymbolId.updateReelPos(m_fReelPos);

            int nTotalSymbols = TotalActualSymbols;
            float fTotalWorldlength = m_nHEIGHT * nTotalSymbols;
            bool bSomeOneChanged = false;
            for (int i = 0; i < m_lstSymbols.Count; i++)
            {
                // Wraps the slot into one pool length. C# % keeps the sign, so negative results
                // are shifted up. Example: height 100 and 5 slots (length 500), offset -730, slot
                // 2: -530 % 500 = -30, which becomes 470, giving a screen position of 370 with one
                // row above.
                float fExatctlyPos = (m_fReelPos + i * m_nHEIGHT) % fTotalWorldlength;
                if (fExatctlyPos < 0)
                {
                    fExatctlyPos = fExatctlyPos % fTotalWorldlength + fTotalWorldlength;
                }

                float fSymbolVirtualPosY = m_fReelPos + i * m_nHEIGHT;
                SymbolData idSym = getSymbolId(fSymbolVirtualPosY, m_lstSymbols[i].m_iId);
                float fScreenPos = fExatctlyPos - SYMBOLS_ABOVE_SCREEN * m_nHEIGHT;
                // Lap number of the slot: floor(-530 / 500) = -2 in the same example. A change of
                // lap, not of position, is what triggers a data update for the slot.
                int iIndex = Mathf.FloorToInt(fSymbolVirtualPosY / (m_nHEIGHT * TotalActualSymbols));
                bool bChanged = (iIndex != m_lstSymbols[i].m_iDisplayIndex) || bChangeSymbol;
                bSomeOneChanged |= bChanged;
                if (bChanged)
                {
                    // A different display symbol, or a missing object, needs a new object from the
                    // pool. Otherwise only the parameters are copied, and the tag is notified when
                    // they differ.
                    if (!idSym.equalsForDisplay(m_lstSymbols[i].m_symbolData) || m_lstSymbols[i].m_symbolTag == null)
                    {
                        changeSymbolDisplayObject(m_lstSymbols[i], idSym);
                    }
                    else
                    {
                        if (m_lstSymbols[i].m_symbolTag != null && !idSym.equalsForParam(m_lstSymbols[i].m_symbolTag.symbolData))
                        {
                            m_lstSymbols[i].m_symbolTag.symbolData.copyFrom(idSym);
                            m_lstSymbols[i].m_symbolTag.OnSymbolStatusChanged();
                        }
                        m_lstSymbols[i].m_symbolData.copyFrom(idSym);
                    }
                }
                m_lstSymbols[i].m_iDisplayIndex = iIndex;
                m_lstSymbols[i].localPositionY = fScreenPos;

                // 스핀시 최적화
                if (m_bSpinOptimize && m_lstSymbols[i].m_symbolTag != null
                    && m_lstSymbols[i].m_symbolData.nTotalLinkCount < 2) // 고정심볼/와일드 풀심볼의 경우는 최적화 스킵
                {
                    // The object stays active only within one image height of the visible rows.
                    // With height 100, 3 rows and a preferred height of 120, that is local Y from
                    // 120 down to -320. Symbols linked over two or more rows are left as they are.
                    float fOriginalImageHeight = m_lstSymbols[i].m_symbolTag.symbolImage.preferredHeight;

                    m_lstSymbols[i].m_symbolTag.gameObject.SetActive(m_lstSymbols[i].localPositionY <= fOriginalImageHeight && m_lstSymbols[i].localPositionY >= -fOriginalImageHeight - (m_nShowCount - 1) * m_nHEIGHT);
                }

                refreshSymbolFrameByPosY(m_lstSymbols[i]);
            }

            // Drawing order is recomputed only when at least one slot took new data.
            if (bSomeOneChanged)
            {
                alignSymbolZOrder();
            }
        }

        protected void alignSymbolZOrder()
        {
            if (m_symbolSorter.needSort())
            {
                // Sibling index follows the sorted order, skipping slots with no object. Under the
                // shared reel parent, later siblings draw over earlier ones.
                m_lstSymbolsForSort.Sort(m_symbolSorter.compareFunc);

                for (int i = 0; i < m_lstSymbolsForSort.Count; i++)
                {
                    if (m_lstSymbolsForSort[i].m_symbolTag != null)
                    {
                        m_lstSymbolsForSort[i].m_symbolTag.transform.SetSiblingIndex(i);
                    }
                }
            }
        }

        /// <summary>
        /// Releases the slot's current object before allocating one for the new data. When
        /// allocation returns null, the slot keeps the data with no object, and the next refresh
        /// that counts as changed tries again.
        /// </summary>
        protected void changeSymbolDisplayObject(VirtualReelStripSymbol oSymbolInfo, SymbolData symbolData)
        {
            if (oSymbolInfo != null)
            {
                if (oSymbolInfo.m_symbolTag != null)
                {
                    m_symbolResource.releaseSymbolResource(oSymbolInfo.m_symbolTag);
                }

                SymbolTag symbol = m_symbolResource.allocSymbolResource(symbolData);
                oSymbolInfo.m_symbolTag = null;
                if (symbol != null)
                {
                    symbol.SetSymbolMaterial(m_symbolMaterial);
                    oSymbolInfo.m_symbolTag = symbol;
                    oSymbolInfo.m_symbolTag.SetSymbolAniLayer(m_symbolAniLayer);
                    // Each new object is reparented under the reel with its scale and rotation
                    // reset. It is reactivated because the spin option may have deactivated it
                    // before it was released.
                    oSymbolInfo.m_symbolTag.transform.SetParent(m_transformReel);
                    oSymbolInfo.m_symbolTag.transform.localScale = Vector3.one;
                    oSymbolInfo.m_symbolTag.transform.localRotation = Quaternion.identity;
                    oSymbolInfo.m_symbolTag.gameObject.SetActive(true);
                    oSymbolInfo.m_symbolTag.symbolData.copyFrom(symbolData);
                    oSymbolInfo.m_symbolTag.OnReelAttached(m_nReelIndex);
                }
                oSymbolInfo.m_symbolData.copyFrom(symbolData);
            }
        }

        public void updateDisplay()
        {
            // Forces every slot to re-read its data. The volatile entries, which getSymbolId reads
            // during that refresh, are cleared only afterwards.
            setReelPos(m_fReelPos, true);
            m_lstReelSymbolId.clearVolatileSymbols();
        }

        protected void refreshSymbolFrameByPosY(VirtualReelStripSymbol symbol)
        {
            if (symbol.m_symbolTag != null)
            {
                if (m_fCurveTargetAngle != 0 && m_fCurveEdgeY != 0)
                {
                    float fPosY = symbol.localPositionY;

                    float fLengthFromCenter = m_fCurveEdgeY - m_fCurveCenterY;
                    // Angle and depth grow with the square of the distance from the centre and
                    // reach their target values at the edge. With angle 20, centre -100 and edge
                    // 50, Y 50 gives 20 degrees, and Y -175 gives 20 * 0.25 = 5, negated to -5
                    // below the centre. Depth keeps its sign on both sides.
                    float fAngleFact = m_fCurveTargetAngle / (fLengthFromCenter * fLengthFromCenter);
                    float fAngleX = fAngleFact * (fPosY - m_fCurveCenterY) * (fPosY - m_fCurveCenterY);
                    if (fPosY < m_fCurveCenterY)
                    {
                        fAngleX = -fAngleX;
                    }
                    symbol.m_symbolTag.transform.localEulerAngles = new Vector3(fAngleX, 0, 0);

                    // Z 보정
                    float fZFact = m_fCurveTargetZ / (fLengthFromCenter * fLengthFromCenter);
                    float fZpos = fZFact * (fPosY - m_fCurveCenterY) * (fPosY - m_fCurveCenterY);
                    symbol.m_symbolTag.transform.localPosition = new Vector3(symbol.m_symbolTag.transform.localPosition.x, symbol.m_symbolTag.transform.localPosition.y, fZpos);
                }
            }
        }

        protected SymbolData getSymbolId(float fSymbolVirtualPosY, int iId)
        {
            // Maps a slot to its data index. Slot 2 at lap -2, with 5 slots and 1 row above, reads
            // index 2 + 10 - 1 = 11, so each lap moves a slot 5 entries further along.
            int iIndex = Mathf.FloorToInt(fSymbolVirtualPosY / (m_nHEIGHT * TotalActualSymbols));
            int iReelIndex = iId - iIndex * TotalActualSymbols - SYMBOLS_ABOVE_SCREEN;
            return m_lstReelSymbolId.getVolatileSymbol(iReelIndex);
        }

        public int getValidPositionIndex(int iPosition)
        {
            // Wraps any index into 0 to Count - 1: with 20 entries, -3 becomes 17 and 23 becomes
            // 3.
            int iValidPosition = iPosition % m_lstReelSymbolId.Count;
            if (iValidPosition < 0)
            {
                return iValidPosition + m_lstReelSymbolId.Count;
            }

            return iValidPosition;
        }

        public SymbolData getSymbolIdWithPositionInUI(int iPosition)
        {
            return  m_lstReelSymbolId[iPosition];
        }

        public string testLog()
        {
            int iCurrentStopPosition = getCurrentStopPositionIndex();
            SymbolData idSym = getSymbolIdWithPositionInUI(iCurrentStopPosition);
            string str = idSym.id.ToString() + ", ";
            return str;
        }

        // 지정된 정지 위치 iStopPosition 에 데이터를 등록해준다.
        public float copyReelDataForSpin(ReelData arrItemDataSource, int iSourceStartPosition, int iDestStartPosition)
        {
            // Copies spin data aligned with the current stop index and returns the extra margin in
            // reel units (margin rows times m_nHEIGHT). The margin adds three counts: whole rows
            // of pending volatile data, the nLink of the source entry just above the top extra
            // row, and the still-hidden rows of a multi-row symbol at the main row. The
            // destination start is moved back by the total margin.
            int iAdditionalTopMargin = 0;

            float left = m_lstReelSymbolId.leftVolatile(reelPos);
            if (left > 0)
            {
                iAdditionalTopMargin = (int)(left / m_nHEIGHT);
            }

            int iCurrentStopPosition = getCurrentStopPositionIndex();
            // With stop index 7 and one row above, the row just above the top extra row is 5, and
            // the main row is 6.
            int iMyDataStartPosition = iCurrentStopPosition - symbolAboveScreen - 1;
            int myDataIndex = getValidPositionIndex(iSourceStartPosition - iDestStartPosition + iMyDataStartPosition);
            if (arrItemDataSource[myDataIndex].nLink >= 1)
            {
                int nLink = arrItemDataSource[myDataIndex].nLink;
                iAdditionalTopMargin += nLink;
            }

            int iCurrentMainSymbolPosition = iCurrentStopPosition - symbolAboveScreen;
            SymbolData idMain = getSymbolIdWithPositionInUI(iCurrentMainSymbolPosition);
            int iNewMainHiddenSymbolCount = 0;
            if (idMain.nTotalLinkCount >= 2)
            {
                // A symbol over 3 rows whose main row holds nLink 0 leaves 2 rows hidden and adds
                // 2 to the margin. With height 100, the method then returns at least 200.
                if (idMain.nLink < idMain.nTotalLinkCount - 1)
                {
                    iNewMainHiddenSymbolCount = (idMain.nTotalLinkCount - 1) - idMain.nLink;
                    iAdditionalTopMargin += iNewMainHiddenSymbolCount;
                }
            }

            iDestStartPosition -= iAdditionalTopMargin;

            // The hidden rows above the main row keep their current data as volatile entries.
            // reserveClear is given the offset 1 + hidden rows further along: rows 4 and 5 for the
            // example above, at reelPos + 300.
            if (iNewMainHiddenSymbolCount > 0)
            {
                int iStartHiddenIndex = iCurrentMainSymbolPosition - iNewMainHiddenSymbolCount;
                for (int i = iCurrentMainSymbolPosition - 1, index = iStartHiddenIndex; index <= i; index++)
                {
                    m_lstReelSymbolId.setVolatileSymbol(index, m_lstReelSymbolId[index]);
                }
                m_lstReelSymbolId.reserveClear(m_fReelPos + (iNewMainHiddenSymbolCount + 1) * m_nHEIGHT);
            }
            copyReelDataWithPosition(arrItemDataSource, iSourceStartPosition, iDestStartPosition);
        
            return m_nHEIGHT * iAdditionalTopMargin;
        }

        public void copyReelDataWithPosition(ReelData arrItemDataSource, int iSourceStartPosition, int iDestStartPosition)
        {
            // Sets the data list to the source length, then copies source entry start + i to
            // destination start + i. Neither index is wrapped here. Indices past the end, or below
            // zero as copyReelDataForSpin can produce, depend on the ReelData and VirtualReelData
            // indexers.
            m_lstReelSymbolId.Count = arrItemDataSource.Count;
            int iDstPosition = iDestStartPosition;
            int iSrcPosition = 0;
            for (int i = 0; i < arrItemDataSource.Count; i++)
            {
                iSrcPosition = iSourceStartPosition + i;
                m_lstReelSymbolId[iDstPosition].copyFrom(arrItemDataSource[iSrcPosition]);
                iDstPosition++;
            }
        }

        public void setReelItemToItemIdWithPosition(int iPosition, int iItemId, int iSymbolCount)
        {
            // Writes the same symbol into iSymbolCount entries, wrapping past the end: with 10
            // entries, position 8 and count 3 fill entries 8, 9 and 0.
            int iTempCurrentLowerPosition = iPosition;
            for (int i = 0; i < iSymbolCount; i++)
            {
                if (iTempCurrentLowerPosition >= m_lstReelSymbolId.Count)
                {
                    iTempCurrentLowerPosition = 0;
                }
                m_lstReelSymbolId[iTempCurrentLowerPosition] = (SymbolData)iItemId;
                iTempCurrentLowerPosition++;
            }
        }

        public void changeSymbol(int iCellPosition, int iSymbolId)
        {
            // Changes only the object in the slot at that cell; the data list keeps its entry. The
            // slot's next wrap or forced refresh therefore shows the listed symbol again.
            VirtualReelStripSymbol idSymbol = getSlotSymbol(iCellPosition);
            if (idSymbol != null)
            {
                changeSymbolDisplayObject(idSymbol, (SymbolData)iSymbolId);
            }
        }

        public int getTotalItemCount()
        {
            return m_lstReelSymbolId.Count;
        }

        public int getCurrentStopPositionIndex()
        {
            return getStopPositionIndex(m_fReelPos, getTotalItemCount());
        }

        public int getStopPositionIndex(float nY, int iTotalReelSymbolCount)
        {
            // Row index from an offset, truncated toward zero and not wrapped: -730 with height
            // 100 gives 7, 30 gives 0, and 150 gives -1. The count is only checked for zero.
            if (iTotalReelSymbolCount == 0)
            {
                return 0;
            }
            int iPos = (int)(-nY / m_nHEIGHT);
            return iPos;
        }

        public float getDestinationPosY(int iIncPosition)
        {
            // Offset a given number of rows away, snapped toward zero to a row boundary. -730 plus
            // 5 rows is -230, which becomes -200, while 130 becomes 100.
            float fPos = (m_fReelPos + iIncPosition * m_nHEIGHT);

            float fTopMargin = fPos % m_nHEIGHT;
            return fPos - fTopMargin;
        }

        public VirtualReelStripSymbol getSlotSymbol(int iCellIndex)
        {
            // Returns the first slot whose local Y lies in (-cH - 2, -(c - 1)H - 2], or null when
            // no slot is there. With height 100, cell 1 covers values above -102 up to -2, so the
            // row at -100 counts as cell 1.
            for (int i = 0; i < m_lstSymbols.Count; i++)
            {
                float fY = -m_lstSymbols[i].localPositionY;
                if (fY >= (iCellIndex - 1) * m_nHEIGHT + 2.0f && fY < iCellIndex * m_nHEIGHT + 2.0f)
                {
                    return m_lstSymbols[i];
                }
            }
            return null;
        }

        public void setSymbolZorderFunc(Comparison<VirtualReelStripSymbol> fnZOrderFunc)
        {
            m_symbolSorter.setSymbolZorderFunc(fnZOrderFunc);
        }

        public void setSymbolZorderArray(int[] arrSymobols)
        {
            m_symbolSorter.setZorderArray(arrSymobols);
        }
        
        public SymbolTag getSymbolTag(int iCellIndex)
        {
            VirtualReelStripSymbol idSymbol = getSlotSymbol(iCellIndex);

            if (idSymbol == null)
            {
                return null;
            }

            return idSymbol.m_symbolTag;
        }

        public SymbolTag getMainSymbolTag(int iCellIndex)
        {
            VirtualReelStripSymbol idSymbol = getSlotSymbol(iCellIndex);
            if (idSymbol == null)
            {
                return null;
            }

            // A hidden part of a linked symbol has no object of its own. Its main row is found by
            // adding mainSymbolPosition to the cell, and that slot's object is returned.
            if (idSymbol.m_symbolTag == null && idSymbol.m_symbolData.isLinkHidden)
            {
                int iMainSymbolCellIndex = iCellIndex + idSymbol.m_symbolData.mainSymbolPosition;
                idSymbol = getSlotSymbol(iMainSymbolCellIndex);
                if (idSymbol != null)
                {
                    return idSymbol.m_symbolTag;
                }
            }
            else
            {
                return idSymbol.m_symbolTag;
            }
            return null;
        }

        public ReelData getReelDataSnapShot()
        {
            ReelData arrMySnapShot = new ReelData();
            // Collects cells 0 through the last beneath row first, then the rows above. With 1 row
            // above, 3 visible and 1 beneath, the order is 0, 1, 2, 3, -1.
            for (int i = 0; i < symbolRawCount + symbolBeneathScreen; i++)
            {
                VirtualReelStripSymbol sym = getSlotSymbol(i);
                arrMySnapShot.Add(sym.m_symbolData);
            }

            for (int i = -symbolAboveScreen; i < 0; i++)
            {
                VirtualReelStripSymbol sym = getSlotSymbol(i);
                arrMySnapShot.Add(sym.m_symbolData);
            }

            return arrMySnapShot;
        }
        
        public Material getModifyedMaterail()
        {
            // Asks the first slot that has an object for its image's modified material. Returns
            // null when no slot holds an object.
            for (int i = 0; i < m_lstSymbols.Count; i++)
            {
                SymbolTag tag = m_lstSymbols[i].m_symbolTag;
                if (tag != null)
                {
                    return tag.symbolImage.GetModifiedMaterial(tag.symbolImage.material);
                }
            }
            return null;
        }
    }
}
