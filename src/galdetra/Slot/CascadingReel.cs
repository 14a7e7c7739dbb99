namespace galdetra.Slot {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using SlotFramework;
    /// @brief      계단식 처럼 미리표시 없이 릴이 바로 등장하는 form
    ///             주의-회전이 없이 카스캐이딩 슬롯장비에 한정됨
    public class CascadingSymbolInfo {
        public SymbolTag m_symbolTag;
        /// <summary>
        /// Data 0 together with a null tag marks an empty cell; isEmpty checks only the tag.
        /// </summary>
        public SymbolData m_symbolData = (SymbolData)0;

        public CascadingSymbolInfo() {
        }

        public void Clear() {
            m_symbolTag = null;
            m_symbolData = (SymbolData)0;
        }

        /// <summary>
        /// Moves the symbol instead of sharing it, so one SymbolTag is never owned by two rows.
        /// </summary>
        public void CascadedBy(CascadingSymbolInfo s) {
            m_symbolTag = s.m_symbolTag;
            m_symbolData = s.m_symbolData;
            s.Clear(); // remove source reference
        }

        public bool isEmpty() {
            return m_symbolTag == null;
        }

        public GameObject go {
            // Throws on an empty cell; check isEmpty first.
            get { return m_symbolTag.gameObject; }
        }
    }

    public class CascadingReel : Reel {
        protected bool m_bReelCompletelyStop;

        protected Action<int> m_fnEndReelSpin; // 콜백 함수.
        protected Func<GameObject, bool> m_fnOnDisappear; // 심볼이 소멸되었을 때 시도할 액션

        protected ReelData m_arrReelData;
        protected int m_iStopPositionData;

        protected List<int> m_arrStopItemId = new List<int>(); // stop symbols for one reel (not used)
        protected List<CascadingSymbolInfo> m_lstSymbols = new List<CascadingSymbolInfo>(); // 현재 릴의 심볼 정보

        public CascadingReel() {
        }

        //!override Reel
        //!주의: setReelData는 다음처럼 잡아줘야 한다.
        // initReel : Reel 생성 및 Symbol 위치 정보 셋업
        // setReelData 초기화
        public override void initReel(int iReelIndex, SymbolResourceManager symbolResMan, float fSymbolWidth, float fSymbolHeight, int nRowSymbolCount) {
            base.initReel(iReelIndex, symbolResMan, fSymbolWidth, fSymbolHeight, nRowSymbolCount);
            // Clears only the list; symbols held by old entries are not released here.
            m_lstSymbols.Clear(); // 혹시 해당 릴에 기존의 심블이 있을때 이것을 먼저 해제 할 것.

            for (int row = 0; row < nRowSymbolCount; ++row) {
                m_lstSymbols.Add(new CascadingSymbolInfo()); // null data to display
            }
        }

        //!
        public override void destroy() {
            base.destroy();

            m_lstSymbols.Clear(); // top to bottom
        }

        public Action<int> gs_fnEndReelSpin {
            get { return m_fnEndReelSpin; }
            set { m_fnEndReelSpin = value; }
        }

        public Func<GameObject, bool> gs_fnOnDisappear {
            get { return m_fnOnDisappear; }
            set { m_fnOnDisappear = value; }
        }

        public bool gs_bReelCompletelyStop { get => m_bReelCompletelyStop; }

        //!override
        public override void clearSpinState() {
            m_bReelCompletelyStop = false;
        }

        public void cancelSpin() {
            // nothing to do
        }

        public ReelData getReelData() {
            return m_arrReelData;
        }

        public int getStopPos() {
            return m_iStopPositionData;
        }
        
        //! 생성시에만 불림(스핀대기중) setReelData는 다음처럼 잡아줘야 한다.
        // initReel : Reel 생성 및 Symbol 위치 정보 셋업
        // setReelData 초기화
        public override void setReelData(ReelData arrReelData, bool bUpdateDisplay = false) {
            m_arrReelData = arrReelData;
            
            if (bUpdateDisplay) { // debug display with data                
                clearAllSymbols();

                // [downside] --- > [center]  symbol allocation order
                for (int row = m_nRowSymbolCount - 1; row >= 0; --row) {
                    if (m_lstSymbols[row].m_symbolTag == null) {
                        var symbol = allocNewSymbol();
                        symbol.transform.SetParent(this.transform);
                        symbol.transform.localScale = Vector3.one;
                        symbol.transform.localPosition = new Vector3(0f, getPosY(row), 0f);

                        m_lstSymbols[row].m_symbolTag = symbol;
                        m_lstSymbols[row].m_symbolData.copyFrom(symbol.symbolData);
                    }
                }
            }
        }

        public override void setReelDataWithStopPos(ReelData arrReelData, int iStopPos, bool bUpdateDisplay = false) {
            // Starts at the last row past the stop position, as playSpin does; each new symbol
            // reads downward from there.
            m_iStopPositionData = iStopPos + (m_nRowSymbolCount - 1); // stop position in data
            setReelData(arrReelData, bUpdateDisplay);
        }

        //!override -- zorder를 지원 못하는 릴은 무시해도 됨
        public override void setSymbolZorderArray(int[] arrSymobols) { }

        //!override -- zorder를 지원 못하는 릴은 무시해도 됨
        public override void setSymbolZorderFunc(Comparison<VirtualReelStripSymbol> fnZOrderFunc) { }

        //!override
        public override SymbolTag getSymbolTag(int row) {
            return m_lstSymbols[row].m_symbolTag;
        }

        //!override
        public override SymbolTag getMainSymbolTag(int row) { //!REUSE-COMMENT: 메인 심볼 참조 리턴
            return m_lstSymbols[row].m_symbolTag;
        }

        public override Symbol getMainSymbol(int row) { //!REUSE-COMMENT: 메인 심볼 참조 리턴
            SymbolTag symTag = getMainSymbolTag(row);
            if (symTag != null)
                return symTag.GetComponent<Symbol>();

            return null;
        }

        public override Symbol getSymbol(int row) {
            SymbolTag symTag = getSymbolTag(row);
            if (symTag != null)
                return symTag.GetComponent<Symbol>();

            return null;
        }


        //!REUSE-COMMENT: 이런 저런 내부 상태 변수를 초기화 할 것.
        public virtual bool playSpin(ReelData arrReelData, int iStopPositionInData, float fDelay = 0f) {
            //!REUSE-COMMENT: 위치 저장
            m_iStopPositionData = iStopPositionInData + (m_nRowSymbolCount - 1);
            m_arrReelData = arrReelData;

            // All symbols are released first, so dropDownSymbol(0) refills every row from the
            // strip.
            clearAllSymbols();
            dropDownSymbol(0);
            playCascade(fDelay);

            return true;
        }


        public void disappearSymbol(List<int> lstDisapperSymbol) {
            for (int i = 0; i < lstDisapperSymbol.Count; ++i) {
                int row = lstDisapperSymbol[i];
                var sym = m_lstSymbols[row];

                // When the callback returns true it has taken over the GameObject, so only the
                // slot is cleared and the resource is not released.
                if (false == m_fnOnDisappear(sym.go)) {
                    // memory cleanup (Important)
                    releaseSymbol(sym);
                }
                else { // event of disappear symbol happened 
                    sym.Clear();
                }
            }
        }

        public virtual void playNextSpin(int nCascadeCount, float fDelay = 0f) {
            //!다음 Reel을 돌린다.
            dropDownSymbol(nCascadeCount);
            playCascade(fDelay);
        }

        public void clearAllSymbols() {
            for (int row = 0; row < m_lstSymbols.Count; ++row) {
                releaseSymbol(m_lstSymbols[row]);
            }
        }

        //!캐스캐이딩 형식의 slot에서만 설정 해도 됨. 
        protected void dropDownSymbol(int nCascadeCount) {
            int newSymbolCount = 0;
            
            // [downside] --- > [center]  symbol allocation order
            for (int row = m_nRowSymbolCount - 1; row >= 0; --row) {
                if (m_lstSymbols[row].m_symbolTag == null) {
                    bool bFoundCascadable = false;
                    for (int searchFrom = row - 1; searchFrom >= 0; --searchFrom) {
                        if (m_lstSymbols[searchFrom].m_symbolTag != null) {
                            m_lstSymbols[row].CascadedBy(m_lstSymbols[searchFrom]);
                            bFoundCascadable = true;
                            break;
                        }
                    }
                    if (!bFoundCascadable) {
                        var symbol = allocNewSymbol();
                        // initial pos
                        symbol.transform.localPosition = new Vector3(0f, getPosY(-newSymbolCount - 1), 0f);
                        symbol.cascadeCount = nCascadeCount;

                        m_lstSymbols[row].m_symbolTag = symbol;
                        m_lstSymbols[row].m_symbolData.copyFrom(symbol.symbolData);

                        newSymbolCount++;
                    }
                }
            }
        }

        private SymbolData newSymbolId() { // 릴 데이터를 거꾸로 읽어서 위에서 아래로 채움
            SymbolData symbolData = m_arrReelData[m_iStopPositionData];
            // Each allocation uses up one strip entry; the index can go negative if the strip runs
            // out.
            m_iStopPositionData--;
            return symbolData;
        }

        private SymbolTag allocNewSymbol() {
            SymbolData symbolData = newSymbolId();

            var symbolTag = m_symbolResMan.allocSymbolResource(symbolData);
            symbolTag.gameObject.SetActive(true);
            symbolTag.transform.SetParent(this.transform);
            symbolTag.transform.localScale = Vector3.one;

            return symbolTag;
        }

        private void releaseSymbol(CascadingSymbolInfo cascadingSymbol) {
            if (cascadingSymbol.m_symbolTag != null) {
                m_symbolResMan.releaseSymbolResource(cascadingSymbol.m_symbolTag);
            }
            cascadingSymbol.Clear();
        }


        // stack 위에서 내려오는 symbols
        protected void playCascade(float fDelay = 0f) {
            SlotTween.SlotTweenPosY last_tween = null;

            float fAccumulatedDelay = fDelay;
            // Bottom rows start first and each row above waits delayBetweenCascadeSymbol longer.
            for (int row = m_nRowSymbolCount - 1; row >= 0; --row) {
                if (m_lstSymbols[row].m_symbolTag != null) {
                    var tfm = m_lstSymbols[row].m_symbolTag.gameObject;

                    // tween data
                    if (m_oReelVariables.backOrElastic == 0) { // elastic type tween
                        last_tween = SlotTween.SlotTweenPosY.Add(tfm, m_oReelVariables.elasticDuration, getPosY(row), fAccumulatedDelay);

                        // elastic animation
                        SlotTween.Elastic.EaseOutElasticWith<SlotTween.SlotTweenPosY>(last_tween, m_oReelVariables.elasticAmplitude, m_oReelVariables.elasticPeriod);
                    }
                    else { // back type tween
                        last_tween = SlotTween.SlotTweenPosY.Add(tfm, m_oReelVariables.backDuration, getPosY(row), fAccumulatedDelay);
                        SlotTween.Back.EaseOutBackWith<SlotTween.SlotTweenPosY>(last_tween, m_oReelVariables.backParam);
                    }

                    fAccumulatedDelay += m_oReelVariables.delayBetweenCascadeSymbol;
                }
            }

            // setcallback : last only
            if (last_tween != null) {
                // Only the last-started tween signals the end; if no row has a symbol, the reel is
                // never marked stopped.
                last_tween.SetOnCompete(delegate () {
                    m_bReelCompletelyStop = true;

                    if (m_fnEndReelSpin != null) {
                        m_fnEndReelSpin(m_iReelIndex);
                    }
                });
            }
        }

        //!REUSE-COMMENT: 심볼 위치조정 및 포지션 변경시에는 아래의 코드를 조정할 것.
        private float getPosY(int r) {
            // Rows are spaced by symbol width, not height, so this assumes square symbols.
            return (-r * m_fSymbolWidth);
        }

        public override ReelData getReelDataSnapShot() {
            // 현재의 릴 심볼 데이터
            var rd = new ReelData();
            for (int row = 0; row < m_lstSymbols.Count; ++row) {
                rd.Add(m_lstSymbols[row].m_symbolData);
            }
            return rd;
        }
    }
}
