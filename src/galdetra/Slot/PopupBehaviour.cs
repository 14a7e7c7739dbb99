/*
 * Base component for popups. It wires the close buttons, registers the popup with PopupManager in
 * showPopup and removes it in closePopup, and keeps the coin box floating state in step.
 * Subclasses set the sound type and bankroll floating in OnCreate, then callers call showPopup.
 * Every close path (button, escape key, timed close, refused registration) ends in closePopup,
 * which runs once and then invokes the stored close callback. OnDestroy removes listeners, kills
 * any pending timed close and calls the onPopupDestroy hook that subclasses override.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using galdetra.LanleRex;
using Telsavex.Dar2;
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
    public class PopupBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Each entry's Button, if it has one, gets onCloseButton in Start. Whether any entry is
        /// active decides if the escape key closes the popup, and the first entry supplies the
        /// default coin effect start position.
        /// </summary>
        public GameObject[] CloseButtonGO;

        protected JMDataBox m_sceneDataBox = null;

        System.Action m_callBackClose = null;
        bool m_bInGamePopup = false;
        /// <summary>
        /// Pending delayed close from closePopupInSec, kept so OnDestroy can kill it before it
        /// fires on a destroyed popup.
        /// </summary>
        Tween m_tweenCloseReserve = null;
        float m_fClosingTime = 0;
        PopupSoundType m_eSoundType = PopupSoundType.Normal;
        bool m_bBakrollFloat = false;
        /// <summary>
        /// m_bShowPopup makes closePopup a no-op until showPopup has run; m_bClosing makes it run
        /// at most once.
        /// </summary>
        bool m_bShowPopup = false;
        bool m_bClosing = false;

        protected virtual void Start()
        {
            for (int i = 0; i < CloseButtonGO.Length; i++)
            {
                Button btn = CloseButtonGO[i].GetComponent<Button>();
                if (btn != null)
                {
                    btn.onClick.AddListener(onCloseButton);
                }
            }
        }

        /// <summary>
        /// Set this before showPopup, because showPopup and closePopup both use it to choose
        /// between the in-game and the regular PopupManager calls.
        /// </summary>
        public void setInGamePopup(bool bInGamePopup)
        {
            m_bInGamePopup = bInGamePopup;
        }

        public virtual void OnCreate()
        {
        }

        public void setSceneDataBox(JMDataBox dataBox)
        {
            m_sceneDataBox = dataBox;
        }

        protected virtual void OnDestroy()
        {
            for (int i = 0; i < CloseButtonGO.Length; i++)
            {
                Button btn = CloseButtonGO[i].GetComponent<Button>();
                if (btn != null)
                {
                    btn.onClick.RemoveAllListeners();
                }
            }

            if (m_tweenCloseReserve != null)
            {
                m_tweenCloseReserve.Kill();
                m_tweenCloseReserve = null;
            }

            if (m_sceneDataBox != null)
            {
                CommonUI common = m_sceneDataBox.getData<CommonUI>();
                if (common.gnb != null)
                {
                    common.gnb.makeCoinBoxFloating(this.gameObject, false, false);
                }
            }

            onPopupDestroy();
        }

        protected virtual void onPopupDestroy()
        {
        }

        /// <summary>
        /// Escape closes only when at least one close button is active in the hierarchy; with none
        /// active, or an empty array, the key is ignored.
        /// </summary>
        public virtual void onEscapeKey()
        {
            bool bHasCloseButton = false;
            for (int i = 0; i < CloseButtonGO.Length; i++)
            {
                if (CloseButtonGO[i].activeInHierarchy == true)
                {
                    bHasCloseButton = true;
                    break;
                }
            }

            if (bHasCloseButton == true)
            {
                this.onCloseButton();
            }
        }

        public virtual void onCloseButton()
        {
            this.closePopup();
        }

        public void closePopupInSec(float fSec)
        {
            // The third argument makes the delay ignore Time.timeScale. The callback clears the
            // field first, so OnDestroy does not kill a finished tween.
            m_tweenCloseReserve = DOVirtual.DelayedCall(fSec, () => 
            {
                m_tweenCloseReserve = null;
                this.closePopup();
            }, true);
        }

        public float getClosingTime()
        {
            return m_fClosingTime;
        }

        public virtual void closePopup()
        {
            if (m_bShowPopup == false)
            {
                return;
            }

            if (m_bClosing == true)
            {
                return;
            }

            // Disabling every child button blocks further clicks, such as a second close or an
            // action button, while the close plays out.
            Button[] arrButton = this.GetComponentsInChildren<Button>();
            for (int i = 0; i < arrButton.Length; i++)
            {
                arrButton[i].enabled = false;
            }


            m_bClosing = true;
            // The returned value is kept for getClosingTime and stays 0 until this runs.
            if (m_bInGamePopup == true)
            {
                m_fClosingTime = PopupManager.closeInGamePopup(this.gameObject);
            }
            else
            {
                m_fClosingTime = PopupManager.closePopup(this.gameObject);
            }

            // Like OnDestroy, popups without a data box skip the coin box reset.
            if (m_sceneDataBox != null)
            {
                CommonUI common = m_sceneDataBox.getData<CommonUI>();
                if (common.gnb != null)
                {
                    common.gnb.makeCoinBoxFloating(this.gameObject, false, false);
                }
            }

            // The callback also fires for the forced close that follows a refused registration in
            // showPopup.
            if (m_callBackClose != null)
            {
                m_callBackClose();
            }
        }

        /// <summary>
        /// Sound type and bankroll floating are read here on success, so they must be configured
        /// before this call.
        /// </summary>
        public virtual void showPopup(System.Action callBackClose = null)
        {
            m_callBackClose = callBackClose;
            m_bShowPopup = true;

            bool bAdded = false;
            if (m_bInGamePopup == true)
            {
                bAdded = PopupManager.addInGamePopup(this.gameObject, this.onEscapeKey);
            }
            else
            {
                bAdded = PopupManager.addPopup(this.gameObject, this.onEscapeKey);
            }

            // A refused popup is closed at once; closePopup still proceeds because m_bShowPopup
            // was set above.
            if (bAdded == true)
            {
                onPlaySound();
                onFloatBankroll();
            }
            else
            {
                this.closePopup();
            }
        }

        public void setSoundType(PopupSoundType eSoundType)
        {
            m_eSoundType = eSoundType;
        }

        public void setBankrollFloat(bool bFloat)
        {
            m_bBakrollFloat = bFloat;
        }

        protected virtual void onPlaySound()
        {
            if (m_eSoundType == PopupSoundType.Alert)
            {
                SoundManager.PlayFX("fx_popup_alert");
            }
            else if (m_eSoundType == PopupSoundType.Reward)
            {
                SoundManager.PlayFX("fx_popup_reward");
            }
            else
            {
                SoundManager.PlayFX("fx_popup_normal");
            }
        }

        /// <summary>
        /// Raises the coin box only after setBankrollFloat(true); closePopup and OnDestroy lower it
        /// again.
        /// </summary>
        protected virtual void onFloatBankroll()
        {
            if (m_bBakrollFloat == true)
            {
                CommonUI common = m_sceneDataBox.getData<CommonUI>();
                if (common.gnb != null)
                {
                    common.gnb.makeCoinBoxFloating(this.gameObject, true, false);
                }
            }
        }

        public void makeFullStretch()
        {
            RectTransform rt = this.GetComponent<RectTransform>();
            if (rt != null)
            {
                rt.anchorMin = Vector2.zero;
                rt.anchorMax = Vector2.one;
                rt.sizeDelta = Vector2.zero;
            }
        }

        /// <summary>
        /// Returns the world position of the first close button, or null when there are none.
        /// </summary>
        public virtual Vector2? getCoinEffectStartPos()
        {
            if (this.CloseButtonGO.Length > 0)
            {
                return this.CloseButtonGO[0].transform.position;
            }

            return null;
        }
    }
}
