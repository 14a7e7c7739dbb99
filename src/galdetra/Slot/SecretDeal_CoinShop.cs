/*
 * A coin shop badge for the secret deal. On Awake it reads HomeModel's secretDeal; it shows itself
 * with a countdown Repeater while the offer is valid and deactivates its own GameObject otherwise.
 * Each tick writes the remaining time and enables the animator once 180 seconds or less are left.
 * A click opens the secret deal popup FSM; on success it latches the purchased flag and closes the
 * parent coin shop popup.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SecretDeal_CoinShop : MonoBehaviour
    {
        
        public GameObject _TxtRemainTime;
        public GameObject _AniRemainTime;
        Text m_txtRemainTime;
        SecretDealInfo m_dealInfo;
        Repeater m_repeater;
        bool m_bSecretDealPurchased;
        /// <summary>
        /// The animator is disabled in Awake and enabled only while the deal is imminent.
        /// </summary>
        Animator m_aniRemain;
        bool m_bImminent;

        void Awake()
        {
            m_txtRemainTime = _TxtRemainTime.GetComponent<Text>();
            m_aniRemain = _AniRemainTime.GetComponent<Animator>();
            if(m_aniRemain != null)
            {
                m_aniRemain.enabled = false;
            }
            // Calling refreshUI from Awake can deactivate this object at once if the offer is not
            // valid.
            refreshUI();
        }

        void OnDestroy()
        {
            if(m_repeater != null)
            {
                m_repeater.clear();
                m_repeater = null;
            }
        }

        public void refreshUI()
        {
            // The deal info is re-read from the global HomeModel on every call.
            m_dealInfo = JobMaker.globalDataBox.getData<HomeModel>().secretDeal;
            if (m_dealInfo.isSecretDealOfferValid())
            {
                show(true);
            }
            else
            {
                show(false);
            }
        }

        void enableCountDown()
        {
            if (m_repeater == null)
            {
                m_repeater = new Repeater(1.0f, () =>
                {
                    // The offer can lapse between ticks; show(false) then clears this Repeater and
                    // hides the badge.
                    if(!m_dealInfo.isSecretDealOfferValid())
                    {
                        show(false);
                    }
                    else
                    {
                        int nRemain = m_dealInfo.remainSec;
                        m_txtRemainTime.text = UIHelper.timeMMSS(nRemain);

                        // For example, 180 seconds turns the animation on, while 181 leaves it
                        // off.
                        setImminent(nRemain <= 180);
                    }
                });
            }
        }

        void show(bool bShow)
        {
            if (bShow)
            {
                enableCountDown();
            }
            else
            {
                // The Repeater is cleared before SetActive(false), so no tick runs on a hidden
                // badge.
                if(m_repeater != null)
                {
                    m_repeater.clear();
                    m_repeater = null;
                }
            }
            gameObject.SetActive(bShow);
        }

        public void onClick()
        {
            DisplaySecretDealPopupFSM fsm = JobMaker.createFSM<DisplaySecretDealPopupFSM>();
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg a)=> {
                if(fsm.isPurchaseSuccess())
                {
                    m_bSecretDealPurchased = true;
                    // Only a PopupCoinShopBehaviour found among the parents is closed; if none is
                    // found, nothing closes.
                    PopupCoinShopBehaviour pbCoin = GetComponentInParent<PopupCoinShopBehaviour>();
                    if(pbCoin != null)
                    {
                        pbCoin.closePopup();
                    }
                }
            });
            fsm.startFSM();
        }

        public bool isSecretDealPurchased()
        {
            return m_bSecretDealPurchased;
        }

        void setImminent(bool bImminent)
        {
            // The animator's enabled state changes only when the state flips, not on every tick.
            if(m_bImminent != bImminent)
            {
                m_bImminent = bImminent;
                if(m_aniRemain != null)
                {
                    m_aniRemain.enabled = bImminent;
                }
            }
        }
    }
}
