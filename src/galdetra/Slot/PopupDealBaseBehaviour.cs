/*
 * A base popup for deal offers. In OnCreate it wires every buy button's click to onButtonBuy. It
 * shows a remaining-time countdown read from the DealInfo given to setDealInfo. It runs a
 * PurchaseFSM for a product id, and on success it records the purchase, clears the home deal shop
 * info, refreshes the top bar's buy button and closes. Subclasses fill in refreshUI and
 * onButtonBuy and may override onTimeCountDown. setDealInfo must be called before the countdown
 * ticks, because each tick reads m_dealInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupDealBaseBehaviour : PopupBehaviour
    {
        /// <summary>
        /// Every entry must be non-null because GetComponent is called on it; entries without a
        /// Button are skipped here and in onPopupDestroy alike.
        /// </summary>
        public GameObject[] _BtnBuy;

        Repeater m_repeater;
        /// <summary>
        /// True while a purchase flow is running; the countdown callback checks it so that an
        /// expired timer does not close the popup in the middle of a purchase.
        /// </summary>
        protected bool m_bBuying = false;
        /// <summary>
        /// Copied from m_dealInfo.remainSec on each countdown tick and compared against zero to
        /// decide whether to close.
        /// </summary>
        protected int m_nRemainSec;

        protected DealInfo m_dealInfo;
        /// <summary>
        /// Optional label; when it is null only m_nRemainSec is refreshed.
        /// </summary>
        protected Text m_txtReaminSec;
        protected bool m_bRemainSuffix;

        /// <summary>
        /// Latched to true on the first successful purchase and never reset; isPurchaseSuccess
        /// returns it.
        /// </summary>
        protected bool m_bPurchaseSuccess = false;

        public override void OnCreate()
        {
            base.OnCreate();

            for (int i = 0; i < _BtnBuy.Length; i++)
            {
                Button btn = _BtnBuy[i].GetComponent<Button>();
                if (btn != null)
                {
                    // Each listener added here is removed by RemoveAllListeners in onPopupDestroy.
                    btn.onClick.AddListener(onButtonBuy);
                }
            }

            setBankrollFloat(true);
        }

        protected override void onPlaySound()
        {
            SoundManager.PlayFX("fx_popup_normal", false, false);
        }

        protected virtual void onTimeCountDown()
        {
            // Throws if setDealInfo has not supplied a DealInfo yet.
            m_nRemainSec = m_dealInfo.remainSec;
            if (m_txtReaminSec != null)
            {
                string sRemain = UIHelper.timeMMSS(m_nRemainSec);
                // The suffix is appended after the timeMMSS text, separated by a space.
                if (m_bRemainSuffix) { sRemain += " LEFT";}
                m_txtReaminSec.text = sRemain;
            }
        }

        //--------------------------------------------------

        public virtual void setDealInfo(DealInfo dealInfo)
        {
            m_dealInfo = dealInfo;
            // refreshUI is empty in this class, so subclasses decide what the deal data updates.
            refreshUI();
        }

        protected virtual void refreshUI()
        {
        }
        //--------------------------------------------------
        // timer / purchase
        protected void enableCountDown()
        {
            // The null check means repeated calls keep a single Repeater with a 1.0 interval.
            if (m_repeater == null)
            {
                m_repeater = new Repeater(1.0f, () =>
                {
                    onTimeCountDown();
                    // The popup closes once the time reaches zero, unless a purchase started by
                    // buyProudct is still in progress.
                    if (m_nRemainSec <= 0 && !m_bBuying)
                    {
                        closePopup();
                    }
                });
            }
        }
        protected void buyProudct(string productId)
        {
            // A null or empty id does nothing and leaves m_bBuying false.
            if (!string.IsNullOrEmpty(productId))
            {
                PurchaseFSM fsm = JobMaker.createFSM<PurchaseFSM>(productId);
                fsm.setDataBox(m_sceneDataBox);
                fsm.startFSM();
                m_bBuying = true;
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                    // The flag is cleared whether the purchase worked or not, so an already
                    // expired countdown may close the popup on a later tick.
                    m_bBuying = false;
                    // The result is read from the FSM's own data box, not from m_sceneDataBox.
                    PurchseData retData = fsm.dataBox.getData<PurchseData>();
                    if (retData.bPurchaseSuccess)
                    {
                        m_bPurchaseSuccess = true;
                        onPurchaseSuccess(retData);
                    }
                    else
                    {
                        D.Log("Purchase Failed");
                    }
                });
            }
        }

        protected override void onPopupDestroy()
        {
            if (m_repeater != null)
            {
                // The Repeater is cleared and nulled, so a later enableCountDown call would build
                // a fresh one.
                m_repeater.clear();
                m_repeater = null;
            }

            for (int i = 0; i < _BtnBuy.Length; i++)
            {
                Button btn = _BtnBuy[i].GetComponent<Button>();
                if (btn != null)
                {
                    btn.onClick.RemoveAllListeners();
                }
            }
        }

        /// <summary>
        /// Empty hook that subclasses override to pick a product and call buyProudct.
        /// </summary>
        public virtual void onButtonBuy()
        {
        }

        public bool isPurchaseSuccess()
        {
            return m_bPurchaseSuccess;
        }

        public virtual void onPurchaseSuccess(PurchseData purchaseData)
        {
            // On success, the cached deal shop info is cleared first, then the top bar buy button
            // is refreshed, and only then does the popup close.
            JobMaker.globalDataBox.getData<HomeModel>().dealShopInfo.clear();
            if (m_sceneDataBox != null)
            {
                CommonUI comm = m_sceneDataBox.getData<CommonUI>();
                // comm itself is used unchecked once the scene data box exists; only gnb is
                // checked for null.
                if (comm.gnb != null)
                {
                    comm.gnb.refreshBuyButton();
                }
            }
            closePopup();
        }

    }
}
