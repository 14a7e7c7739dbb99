/*
 * Shows a bomb symbol's multiplier badge. Whenever the symbol spawns or its tag reports a status
 * change, every badge is hidden and the one matching nParam1 of the symbol data is shown. It also
 * keeps the idle state from replacing an active hit object and fades the image when dimmed.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    public class Symbol_B1_CherryBomb : Symbol
    {
        /// <summary>
        /// Six badges, ordered for multipliers 10, 20, 50, 100, 200 and 500.
        /// </summary>
        public GameObject[] m_arrMultiplierText;
        public GameObject m_hit;
        private Rect m_rtClip;

        public Symbol_B1_CherryBomb()
            : base()
        {

        }

        protected override void Awake()
        {
            base.Awake();
            // Registered in Awake, so any status change after that point refreshes the badge.
            this.symbolTag.SetOnStatusChangeAction(onStatusChage);
        }

        private void onStatusChage()
        {
            refreshB1Text();
        }
        /// <summary>
        /// While m_hit is active in the hierarchy, the request to go idle is ignored.
        /// </summary>
        public override void StateIdle()
        {
            if (m_hit.activeInHierarchy == false)
            {
                base.StateIdle();
            }
        }

        //************ 스톱심볼(Symbol.State.Dim)일 때 StateDim 함수 호출 - 연출후의 특수처리 ************
        public override void StateDim()
        {
            base.StateDim();
            // Alpha 0.2 leaves the dimmed symbol at a fifth of its opacity.
            this.symbolTag.SetStaticImageColor(new Color(1f,1f,1f,0.2f));            
        }

        protected override void OnSpawn()
        {
            refreshB1Text();
        }

        private void refreshB1Text()
        {
            // Every badge is hidden first, so a reused symbol drops the value it showed before.
            for (int i = 0; i < m_arrMultiplierText.Length; i++)
            {
                m_arrMultiplierText[i].SetActive(false);
            }
            if(symbolTag.symbolData!=null)
            {
                setMultiplier(symbolTag.symbolData.nParam1);
            }
            
        }

        /// <summary>
        /// Any value other than the six listed, including the 0 that setGameInfoRes writes, leaves
        /// every badge hidden after refreshB1Text.
        /// </summary>
        public void setMultiplier(int multi)
        {
            if(m_arrMultiplierText != null)
            {
                switch(multi)
                {
                    case 10:
                        {
                            m_arrMultiplierText[0].SetActive(true);
                            break;
                        }
                    case 20:
                        {
                            m_arrMultiplierText[1].SetActive(true);
                            break;
                        }
                    case 50:
                        {
                            m_arrMultiplierText[2].SetActive(true);
                            break;
                        }
                    case 100:
                        {
                            m_arrMultiplierText[3].SetActive(true);
                            break;
                        }
                    case 200:
                        {
                            m_arrMultiplierText[4].SetActive(true);
                            break;
                        }
                    case 500:
                        {
                            m_arrMultiplierText[5].SetActive(true);
                            break;
                        }
                }
                    
            }
        }
    }
}
