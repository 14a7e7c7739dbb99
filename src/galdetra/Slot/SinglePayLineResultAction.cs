/*
 * Cycles through the winning pay lines of the current spin, showing one result at a time for
 * m_fDuration seconds. onEnter gathers the spin's winning info into m_lstPayResult. That list
 * holds one entry per pay line, or one merged entry per paying symbol for the SameSymbols show
 * types. showNextPaylineResult draws an entry, plays its hit animation, updates the bottom text
 * and schedules itself again with a DOTween delay. After the last entry it sets the shared
 * HitResultData flag and raises COMPLTE_SINGLE_RESULT instead of finishing. onExit kills the
 * pending delay and resets the index.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;

    public class SinglePayLineResultAction : JMAction
    {
        protected SlotModel m_model;
        protected PayLineRenderer payLineRenderer;
        /// <summary>
        /// Pending delayed call for the next result; kept so onExit can kill it.
        /// </summary>
        protected Tween tweenNextResult;
        protected SingleSpinResultInfo lastSpinResult;
        protected SlotMachine m_machine;
        protected PaylineShowType m_eShowType;
        /// <summary>
        /// Index of the next entry to show; wrapped to 0 in showNextPaylineResult and reset by
        /// reset() and onExit.
        /// </summary>
        protected int m_currentIndex;
        protected float m_fDuration = 2f;
        /// <summary>
        /// Display entries built by buildUpPaylineWininfo; cleared and rebuilt on every entry into
        /// the action.
        /// </summary>
        protected List<SlotFramework.PayLineWinInfo> m_lstPayResult = new List<SlotFramework.PayLineWinInfo>();

        public SinglePayLineResultAction(float fDuration)
        {
            this.m_fDuration = fDuration;
        }

        /// <summary>
        /// Puts the index back to 0 so a reused instance starts from the first result.
        /// </summary>
        public override void reset()
        {
            base.reset();

            this.m_currentIndex = 0;
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            this.m_model = this.dataBox.getData<SlotModel>();
            this.payLineRenderer = slotUI.payLineRenderer;
            this.m_machine = slotUI.machine;
            this.m_eShowType = slotUI.ePaylineShowType;

            this.lastSpinResult = this.m_model.spinResultMan.getCurrentSpin();

            // With no spin or no pay-line result there is nothing to cycle, so the action finishes
            // at once and COMPLTE_SINGLE_RESULT is never raised.
            if (this.lastSpinResult == null || this.lastSpinResult.payLineResult == null)
            {
                this.finish();
                return;
            }
            
            if( this.lastSpinResult.payLineResult.lstWinningInfo.Count == 0)
            {
                this.finish();
                return;
            }
            
            this.buildUpPaylineWininfo();
            // Can be empty even with winning lines: in SameSymbols grouping a line whose symbol id
            // resolves to 0 adds no entry.
            if (this.m_lstPayResult.Count == 0)
            {
                this.finish();
                return;
            }
            this.showNextPaylineResult();
        }

        /// <summary>
        /// Returns the first non-wild symbol id along the given cells, read from a reels snapshot
        /// indexed column then row. E.g. ids [wild, wild, 5, 5] give 5; an all-wild or empty list
        /// gives 0.
        /// </summary>
        public int getPaylineSymbolID(List<Telsavex.Dar2.SlotMachine._CellInfo> cells)
        {
            SlotFramework.ReelsData reelsData = this.m_machine.getReelsDataSnapShot(true);            // 당첨된 심볼의 위치 정보 = reel data
            int nPayLineSymbolID = 0;
            for(int i=0;i<cells.Count;i++)
            {
                int nCol = cells[i].nCol;       //열
                int nRow = cells[i].nRow;       //행
                int symbolID = (int)reelsData[nCol][nRow];       //해당 위치의 symbol ID 값을 가져옴.
                if(!SlotFramework.SymbolDefine.IsWild((int)symbolID))     //와일드 카드가 아니면
                {
                    nPayLineSymbolID = (int)symbolID;
                    break;
                }
            }            
            return nPayLineSymbolID;
        }

        /// <summary>
        /// Fills m_lstPayResult in the order of lstWinningInfo; in grouped mode each symbol appears
        /// where its first line was found.
        /// </summary>
        protected void buildUpPaylineWininfo()
        {
            List<Telsavex.Dar2.SlotMachine._WinningInfo> lstWinningInfo = this.lastSpinResult.payLineResult.lstWinningInfo;   //당첨된 PayLine 정보
            this.m_lstPayResult.Clear();
            if (this.m_eShowType == PaylineShowType.SameSymbols || this.m_eShowType == PaylineShowType.SameSymbolsWithDim)       // 같은 심볼에 이펙트줌
            {
                // Maps a paying symbol id to its merged entry, so several lines paying the same
                // symbol become one display step.
                Dictionary<int, SlotFramework.PayLineWinInfo> dicinfo = new Dictionary<int, SlotFramework.PayLineWinInfo>();
                SlotFramework.PayLineWinInfo resultInfo = new SlotFramework.PayLineWinInfo();
                for (int i = 0; i < lstWinningInfo.Count; i++)
                {
                    int paylineSymbolID = getPaylineSymbolID(lstWinningInfo[i].lstWinningCell);
                    if (paylineSymbolID > 0)
                    {
                        if (!dicinfo.ContainsKey(paylineSymbolID))
                        {
                            dicinfo[paylineSymbolID] = new SlotFramework.PayLineWinInfo();
                            // The entry's money is the prize of the first line found for this
                            // symbol; later lines with the same symbol add cells only.
                            // nPayLineNumber is left unset, and SetBottomText does not read it for
                            // these show types.
                            dicinfo[paylineSymbolID].nWinMoney = lstWinningInfo[i].llPrize;
                            this.m_lstPayResult.Add(dicinfo[paylineSymbolID]);
                        }
                        // Cells of every line paying this symbol are collected into the same
                        // entry's SlotCells.
                        for (int j = 0; j < lstWinningInfo[i].lstWinningCell.Count; ++j)
                        {
                            dicinfo[paylineSymbolID].slotCells.Add(lstWinningInfo[i].lstWinningCell[j].nCol, lstWinningInfo[i].lstWinningCell[j].nRow, true);
                        }
                    }
                }
            }
            else
            {
                // Other show types keep one entry per winning line, carrying its line number for
                // the "LINE n PAYS" text.
                for (int i = 0; i < lstWinningInfo.Count; i++)          // PayLineWinInfo: 시작 라인, win money, cell들의 정보
                {
                    SlotFramework.PayLineWinInfo resultInfo = new SlotFramework.PayLineWinInfo();
                    resultInfo.nPayLineNumber = lstWinningInfo[i].nPayLineNumber;
                    resultInfo.nWinMoney = lstWinningInfo[i].llPrize;
                    for (int j = 0; j < lstWinningInfo[i].lstWinningCell.Count; ++j)        // lstWinningCell: 당첨된 라인 정보
                    {
                        resultInfo.slotCells.Add(lstWinningInfo[i].lstWinningCell[j].nCol, lstWinningInfo[i].lstWinningCell[j].nRow, false);
                    }

                    this.m_lstPayResult.Add(resultInfo);
                }
            }
        }

        /// <summary>
        /// Shows the entry at m_currentIndex, then schedules the next call; each call advances the
        /// index by one.
        /// </summary>
        protected virtual void showNextPaylineResult()
        {
            // With a null lastSpinResult nothing is drawn, but the index still advances and the
            // timer is still scheduled, so the cycle still ends.
            if (this.lastSpinResult != null)
            {
                // Wraps an out-of-range index back to 0 so the list access below stays in bounds.
                if (this.m_currentIndex >= m_lstPayResult.Count)
                {
                    this.m_currentIndex = 0;
                }
                SlotFramework.PayLineWinInfo info = this.m_lstPayResult[this.m_currentIndex];           // currentIndex 에 대응하는 정보
                if (this.payLineRenderer != null)
                {
                    // The flag is set at the end of a cycle below; once it is set and there is a
                    // single entry, the drawn line is left in place instead of being cleared.
                    // HitResultData must be present in the data box.
                    if (this.dataBox.getData <HitResultData>().m_flag && this.m_lstPayResult.Count == 1)
                    {
                        
                    }
                    else
                    {
                        this.payLineRenderer.ClearSingleLine();
                        this.payLineRenderer.ShowAllLine(false);
                    }
                }

                // Line and LineWithDim draw the line with dots and LineWithBox without; other show
                // types draw no line, only symbol effects.
                if (this.m_eShowType == PaylineShowType.Line || this.m_eShowType == PaylineShowType.LineWithDim)
                {
                    if (this.payLineRenderer != null)
                    {
                        this.payLineRenderer.ShowSingleLine(info, true);                    // 당첨된 라인 표시. true : dot 생성
                    }
                }
                
                if (this.m_eShowType == PaylineShowType.LineWithBox)                            // LineWithBox.    동시당첨 심볼에 이펙트효과
                {
                    if (this.payLineRenderer != null)
                    {
                        this.payLineRenderer.ShowSingleLine(info, false);                   // 당첨된 라인 표시. false : dot 생성 안함.
                    }
                }
                
                // The previous entry's animations are stopped before dimming and animating the new
                // cells.
                this.m_machine.stopAllSymbolAni();                                          // 해당 심벌의 애니메이션을 stop
                
                // Dim show types darken every symbol, then playSymbolEffect animates this entry's
                // cells.
                if (this.m_eShowType == PaylineShowType.SameSymbolsWithDim || this.m_eShowType == PaylineShowType.BlockWithDim || this.m_eShowType == PaylineShowType.LineWithDim)
                {
                    this.m_machine.makeAllSymbolsDimmed();
                }

                this.SetBottomText(info.nPayLineNumber ,info.nWinMoney);
                this.playSymbolEffect(info.slotCells);
            }
            this.m_currentIndex++;

            // After m_fDuration the line is cleared, unless it is the only entry, and either the
            // next entry is shown or the cycle ends; e.g. 3 entries at 2 s end after 6 s.
            this.tweenNextResult = DG.Tweening.DOVirtual.DelayedCall(this.m_fDuration, ()=> {
                if (this.payLineRenderer != null)
                {
                    if (this.m_lstPayResult.Count == 1)
                    {
                        
                    }
                    else
                    {
                        this.payLineRenderer.ClearSingleLine();
                        this.payLineRenderer.ShowAllLine(false);
                    }
                }
                // Completion raises COMPLTE_SINGLE_RESULT instead of finishing; the flag lets a
                // later single-entry pass keep its line on screen.
                if (this.m_currentIndex >= m_lstPayResult.Count)                // 해당 당첨 카운트 전부 수행. 
                {
                    this.dataBox.getData<HitResultData>().m_flag = true;
                    this.triggerEvent(SlotEvent.COMPLTE_SINGLE_RESULT);         // 데이터 전부 출력 완료. 해당 라운드 종료.  
                }
                else
                {
                    // Cleared before the call below, which stores the new tween in the same field.
                    this.tweenNextResult = null;
                    this.showNextPaylineResult();
                }
            });

        }

        /// <summary>
        /// Dim show types keep their animations on exit and the others stop them. The pending tween
        /// is killed so no late callback shows a result or raises the event after leaving.
        /// </summary>
        protected override void onExit()
        {
            if (this.m_eShowType == PaylineShowType.SameSymbolsWithDim || this.m_eShowType == PaylineShowType.BlockWithDim || this.m_eShowType == PaylineShowType.LineWithDim)
            {
                // nothing..
            }
            else
            {
                this.m_machine.stopAllSymbolAni();
            }

            this.m_currentIndex = 0;
            if (this.tweenNextResult != null)
            {
                this.tweenNextResult.Kill();
                this.tweenNextResult = null;
            }
        }

        protected virtual void playSymbolEffect(SlotFramework.SlotCells cells)      // cells : 당첨된 심볼 정보. 
        {
            // Truncated seconds give the loop count, e.g. 2 s gives 2 plays and 1.5 s gives 1.
            int nPlayCount = (int)(this.m_fDuration / 1f);
            this.m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, nPlayCount, true);   // 해당 심볼의 애니메이션 출력, HIT = "hit". t. cells:당첨 심벌
        }

        protected virtual void SetBottomText(int line , long money)     // line = 당첨된 라인, money = 당첨금
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            if ( slotUI.slotType == SlotType.Cascade)
            {
                if(slotModel.currentSpinMode != SpinMode.Freespin) {
                    slotUI.bottomUI.getUI_NoticeText().text = "WIN";
                }
            }
            else
            {
                if (slotModel.currentSpinMode != SpinMode.Freespin)
                {
                    // Grouped entries have no single line, so the text omits the number.
                    if (this.m_eShowType == PaylineShowType.SameSymbols || this.m_eShowType == PaylineShowType.SameSymbolsWithDim)
                    {
                        slotUI.bottomUI.getUI_NoticeText().text = "LINE PAYS " + SlotFramework.CurrencyFormatter.formatNumber(money, false);
                    }
                    else
                    {
                        // A line number of 0 or less falls back to plain WIN.
                        if (line > 0)
                        {
                            slotUI.bottomUI.getUI_NoticeText().text = "LINE " + line.ToString() + " PAYS " + SlotFramework.CurrencyFormatter.formatNumber(money, false);
                        }
                        else
                        {
                            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
                        }
                    }
                }
            }           
           
        }
    }
}
