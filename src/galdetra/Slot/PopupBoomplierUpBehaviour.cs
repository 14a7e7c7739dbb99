/*
 * Standalone multiplier-increase popup, not derived from PopupBehaviour, so it manages its own
 * close. setInfo fills the old and new bonus and multiplier texts and plays a sound. closePopup
 * plays an exit animation when an Animator exists, then destroys the object and invokes the
 * callback from setOnClose. An info box can be opened and is registered with a local touch hook
 * for closing. A pending timed close is killed in OnDestroy.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupBoomplierUpBehaviour : MonoBehaviour
    {
        public GameObject _TxtWasBonus;
        public GameObject _TxtBonus;
        public GameObject _TxtWasBP;
        public GameObject _TxtNowBP1;
        public GameObject _TxtNowBP2;
        public GameObject _InfoBox;
        public GameObject _LocalTouchHook;
        public GameObject _TxtBPUP;

        public GameObject _GoAnimator;

        LocalTouchHook m_localTouchHook = null;
        System.Action m_actionClose = null;
        Tween m_tweenCloseReserve = null;

        
        /// <summary>
        /// Must run before onInfo: it hides the info box and caches the touch hook that onInfo
        /// uses.
        /// </summary>
        public void OnCreate()
        {
            _InfoBox.SetActive(false);
            m_localTouchHook = _LocalTouchHook.GetComponent<LocalTouchHook>();
        }

        public void setInfo(long WasBonus, long Bonus, float WasBP, float NowBP)
        {
            Text txtWasBonus = _TxtWasBonus.GetComponent<Text>();
            Text txtBonus = _TxtBonus.GetComponent<Text>();
            Text txtWasBP = _TxtWasBP.GetComponent<Text>();
            Text txtNowBP1 = _TxtNowBP1.GetComponent<Text>();
            Text txtNowBP2 = _TxtNowBP2.GetComponent<Text>();
            Text txtBPUP = _TxtBPUP.GetComponent<Text>();

            txtWasBonus.text     = CurrencyFormatter.formatNumber(WasBonus);
            txtBonus.text        = CurrencyFormatter.formatNumber(Bonus) + " coins";
            txtWasBP.text        = "x " + JSDefine.formatBoomplier(WasBP);
            txtNowBP1.text       = "x " + JSDefine.formatBoomplier(NowBP) + " more";
            txtNowBP2.text       = JSDefine.formatBoomplier(NowBP);

            // Shows the increase; for example, WasBP 1.5 and NowBP 2 pass 0.5 to the formatter,
            // with a leading plus.
            txtBPUP.text         = "+" + JSDefine.formatBoomplier(NowBP - WasBP);

            SoundManager.PlayFX("fx_popup_bpup");
        }

        public void setOnClose(System.Action onClose)
        {
            m_actionClose = onClose;
        }

        public void onInfo()
        {
            _InfoBox.SetActive(true);
            if (m_localTouchHook != null)
            {
                // Registers onCloseInfo with the hook so the box can be dismissed through it.
                m_localTouchHook.hook(this.onCloseInfo);
            }

        }

        public void onCloseInfo()
        {
            _InfoBox.SetActive(false);
        }

        public void onClosePopup()
        {
            this.closePopup();
        }

        public void closePopup()
        {
            // Guards against a second close, such as a button click arriving while the timed close
            // fires.
            if (m_bClosing == true)
            {
                return;
            }
            m_bClosing = true;

            Animator anim = _GoAnimator.GetComponent<Animator>();
            if (anim != null)
            {
                // Destruction and the callback wait for the exit animation; without an Animator,
                // both happen at once.
                VfxHelper.Play(anim, false, 1, () =>
                {
                    GameObject.Destroy(this.gameObject);
                    if (m_actionClose != null)
                    {
                        m_actionClose();
                    }
                }, "PopupBoomplierUp_axis_ef_out");
            }
            else
            {
                GameObject.Destroy(this.gameObject);
                if (m_actionClose != null)
                {
                    m_actionClose();
                }
            }            
        }

        void OnDestroy()
        {
            if (m_tweenCloseReserve != null)
            {
                m_tweenCloseReserve.Kill();
                m_tweenCloseReserve = null;
            }
        }

        public void closePopupInSec(float fSec)
        {
            // Ignores time scale. The field is cleared before closing so OnDestroy does not kill a
            // finished tween.
            m_tweenCloseReserve = DOVirtual.DelayedCall(fSec, () =>
            {
                m_tweenCloseReserve = null;
                this.closePopup();
            }, true);
        }

        /// <summary>
        /// Never reset, since the object is destroyed after closing.
        /// </summary>
        bool m_bClosing = false;
    }
}
