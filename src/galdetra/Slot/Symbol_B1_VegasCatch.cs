/*
 * Drives the look of the B1 bonus symbol: its jackpot label or bet-scaled multiplier text, its
 * sticky backgrounds and, in bonus mode, the clipping of its image to one row of the reel it sits
 * on. Awake caches the Text children and registers reel-attach, release and status-change hooks on
 * the symbol tag. Status changes refresh both the clip and the text, reel attachment refreshes the
 * clip, and spawn resets both. m_rtClip is the shared state: refreshB1Clip sets it and enables
 * clipping, and onReleaseSymbol disables clipping and zeroes it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class Symbol_B1_VegasCatch : galdetra.Slot.Symbol
    {
        public GameObject m_BounsSticky;
        public GameObject m_Bounsnbg;
        public GameObject m_Bounsfbg;
        public GameObject[] m_mini;
        public GameObject[] m_minor;
        public GameObject[] m_major;
        /// <summary>
        /// Filled in Awake with every Text under the symbol, inactive ones included.
        /// </summary>
        Text[] m_arrMultiplierText;
        /// <summary>
        /// Current clip rectangle; a zero width means no clip is applied.
        /// </summary>
        Rect m_rtClip;

        public Symbol_B1_VegasCatch() : base() {}

        protected override void Awake()
        {
            base.Awake();

            m_arrMultiplierText =  this.GetComponentsInChildren<UnityEngine.UI.Text>(true) ;

            symbolTag.SetOnReelAttachedAction(this.onReelAttached);
            symbolTag.SetOnReleaseHookAction((() => this.onReleaseSymbol()));
            symbolTag.SetOnStatusChangeAction(this.onStatusChage);
        }
        private void OnDestroy()
        {
            onReleaseSymbol();
        }

        public void onReleaseSymbol()
        {
            // Symbols with a positive nSymbolType are left untouched here and in refreshB1Clip.
            if (this.symbolData.nSymbolType > 0) return;

            if (m_rtClip.width > 0)
            {
                UnityEngine.UI.IClippable[] listMaskables = this.symbolTag.symbolImage.GetComponentsInChildren<UnityEngine.UI.IClippable>(true);

                if (listMaskables != null)
                {                    
                    for (int i = 0, cnt = listMaskables.Length; i < cnt; i++)
                    {
                        listMaskables[i].SetClipRect(m_rtClip, false);
                    }
                }
                // Zeroing the rectangle makes a second release do nothing until refreshB1Clip sets
                // a new clip.
                m_rtClip.Set(0, 0, 0, 0);
            }

        }
        void onStatusChage()
        {
            refreshB1Clip();
            refreshB1Text();
        }

        void onReelAttached(int iReelIndex)
        {
            refreshB1Clip();
        }

        override protected void OnSpawn()
        {
            onReleaseSymbol();
            refreshB1Text();
        }

        void refreshB1Clip()
        {
            if (this.symbolData.nSymbolType > 0) return;

            // Any earlier clip is released first so that it is not left applied alongside the new
            // one.
            onReleaseSymbol();
            if (SlotFramework.MachineStatus.bBonusMode)
            {
                StoppableReel_VegasCatch reel = this.GetComponentInParent<StoppableReel_VegasCatch>();
                if (reel != null)
                {
                    int index = 0;
                    int spot = (int)this.symbolTag.symbolData.llParam4;
                    // llParam4 picks the row: 0 gives a random row of 0, 1 or 2, since the upper
                    // bound of the integer Range is exclusive, and a value of 3 gives row 2.
                    if (spot == 0)
                        index = UnityEngine.Random.Range(0, 3);
                    else
                        index = spot-1;
                    m_rtClip = reel.getSymbolRect(index);
                    UnityEngine.UI.IClippable[] listMaskables = this.symbolTag.symbolImage.GetComponentsInChildren<UnityEngine.UI.IClippable>(true);

                    if (listMaskables != null)
                    {
                        for (int i = 0, cnt = listMaskables.Length; i < cnt; i++)
                        {
                            listMaskables[i].SetClipRect(m_rtClip, true);
                        }
                    }
                }
            }
        }

        void refreshB1Text()
        {
            // m_minor and m_major are indexed by m_mini's length, so both must be at least as long
            // as m_mini.
            for (int i = 0; i < this.m_mini.Length; i++)
            {
                this.m_mini[i].SetActive(false);
                this.m_minor[i].SetActive(false);
                this.m_major[i].SetActive(false);
            }

            for (int i = 0; i < m_arrMultiplierText.Length; i++)
            {
                m_arrMultiplierText[i].gameObject.SetActive(false);
            }
            if (this.symbolTag.symbolData != null)
            {
                string strValue = string.Empty;
                // A non-zero nParam2 is read as a jackpot type, which shows that label with empty
                // multiplier text. Zero shows the multiplier texts with the total bet times
                // nParam1, so a bet of 1000 and an nParam1 of 5 shows 5000 formatted through
                // MoneyEllipsis.
                if (this.symbolTag.symbolData.nParam2 != 0)
                {
                    switch ((Telsavex.Dar2.SlotMachine.Jackpot.Type)this.symbolTag.symbolData.nParam2)
                    {
                        case Telsavex.Dar2.SlotMachine.Jackpot.Type.MINI:
                            for (int i = 0; i < this.m_mini.Length; i++)
                            {
                                this.m_mini[i].SetActive(true);
                            }                            
                            break;
                        case Telsavex.Dar2.SlotMachine.Jackpot.Type.MINOR:
                            for (int i = 0; i < this.m_minor.Length; i++)
                            {
                                this.m_minor[i].SetActive(true);
                            }
                            break;
                        case Telsavex.Dar2.SlotMachine.Jackpot.Type.MAJOR:
                            for (int i = 0; i < this.m_major.Length; i++)
                            {
                                this.m_major[i].SetActive(true);
                            }
                            break;
                    }
                }
                else
                {
                    for (int i = 0; i < m_arrMultiplierText.Length; i++)
                    {
                        m_arrMultiplierText[i].gameObject.SetActive(true);
                    }
                    long multiValue = SlotFramework.MachineStatus.currentTotalBet * this.symbolTag.symbolData.nParam1;                    
                     strValue = SlotFramework.CurrencyFormatter.MoneyEllipsis(multiValue, true);
                }
                this.setMultiplier(strValue);

                // Every refresh hides the sticky overlays; SetStickyEffect turns them back on.
                m_BounsSticky.SetActive(false);
                m_Bounsnbg.SetActive(false);
                m_Bounsfbg.SetActive(false);

            }
        }

        /// <summary>
        /// Shows the sticky overlay with the free-spin or normal background according to the mode,
        /// then releases the clip so the sticky symbol is drawn whole.
        /// </summary>
        public void SetStickyEffect()
        {
            m_BounsSticky.SetActive(true);
            if (SlotFramework.MachineStatus.bFreeSpinMode)
            {
                m_Bounsfbg.SetActive(true);
            }
            else
            {
                m_Bounsnbg.SetActive(true);
            }
            onReleaseSymbol();
        }

        public void setMultiplier(string text)
        {
            if (this.m_arrMultiplierText != null)
            {
                for (int i = 0, cnt = this.m_arrMultiplierText.Length; i < cnt; i++)
                {
                    this.m_arrMultiplierText[i].text = text;
                }
            }
        }
    }

}
