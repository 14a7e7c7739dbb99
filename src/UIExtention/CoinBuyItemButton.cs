/*
 * Wraps a set of alternative buy buttons behind one pointer-catching surface. Pointer down and up
 * on this object are forwarded to whichever buy button is active, and that button is forced into
 * its pressed look. A click is forwarded only when both press and release land inside the first
 * buy button's rectangle. Each change of press state also notifies the callback, plays a touch
 * sound and tweens the scale of a target transform.
 */
using DG.Tweening;
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIExtention
{
    [RequireComponent(typeof(Button))]
    public class CoinBuyItemButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        [SerializeField]
        private UnityEngine.UI.Button[] _BuyButtons;
        [SerializeField]
        private Transform _ObjectsToScale;

        [SerializeField]
        private float ScaleFactor = 1.05f;

        [SerializeField]
        private bool enableSound = true;


        /// <summary>
        /// True between a pointer down and the next up; OnEnterState compares against it so the
        /// callback, sound and scale run once per change.
        /// </summary>
        private bool m_bEnterState = false;
        Action<bool> m_actionStateChange;

        bool m_bButtonEnter = false;
        /// <summary>
        /// Records that a press reached a buy button; it is cleared when that press's click fires.
        /// </summary>
        bool m_bButtonDown = false;
        RectTransform m_rtButton;

        Tweener m_twnScale;

        private void Awake()
        {
            if (_BuyButtons != null && _BuyButtons.Length > 0)
            {
                // Only the first button's rect is used for hit tests; with a null or empty array
                // it stays null, m_bButtonEnter stays false and no click is ever forwarded.
                m_rtButton = _BuyButtons[0].GetComponent<RectTransform>();
            }
        }

        void OnDestroy()
        {
            m_actionStateChange = null;

            if (m_twnScale != null)
            {
                // Stops the tween so it no longer drives the scaled transform after this object is
                // gone.
                m_twnScale.Kill();
                m_twnScale = null;
            }
        }

        public void setStateChangeCallback(Action<bool> actionStateChange)
        {
            m_actionStateChange = actionStateChange;
        }

        void makeButtonPressed(Button btn, bool bPressed)
        {
            if(btn != null )
            {
                // DoStateTransition is non-public on Selectable, so it is looked up by reflection;
                // 2 and 0 are the Pressed and Normal selection states, and true makes the
                // transition instant.
                MethodInfo method = btn.GetType().GetMethod("DoStateTransition", BindingFlags.Instance | BindingFlags.NonPublic);
                if( method != null )
                {
                    method.Invoke(btn, new object[] { (bPressed ? 2 : 0), true });
                }
            }
        }

        #region IPointerDownHandler implementation

        public void OnPointerDown(PointerEventData eventData)
        {
            OnEnterState(true);
            m_bButtonDown = false;

            if(m_rtButton != null ){
                m_bButtonEnter = RectTransformUtility.RectangleContainsScreenPoint( m_rtButton, Input.mousePosition, Camera.main );
            }

            if (m_bButtonEnter)
            {
                Button curBuyBtn = getCurrentBuyButton();
                if(curBuyBtn != null )
                {
                    m_bButtonDown = true;
                    curBuyBtn.OnPointerDown(eventData);
                    makeButtonPressed(curBuyBtn, true);
                }
            }
        }

        #endregion

        #region IPointerUpHandler implementation

        public void OnPointerUp(PointerEventData eventData)
        {
            OnEnterState(false);

            if (m_rtButton != null)
            {
                m_bButtonEnter = RectTransformUtility.RectangleContainsScreenPoint(m_rtButton, Input.mousePosition, Camera.main);
            }

            Button curBuyBtn = getCurrentBuyButton();
            if( curBuyBtn != null )
            {
                curBuyBtn.OnPointerUp(eventData);
                makeButtonPressed(curBuyBtn, false);

                // Example: a press inside then a release outside leaves m_bButtonEnter false, so
                // the buy button gets down and up but no click.
                if(m_bButtonEnter && m_bButtonDown)
                {
                    m_bButtonDown = false;
                    curBuyBtn.OnPointerClick(eventData);
                }
            }
        }

        #endregion

        void OnEnterState( bool bEnterState )
        {
            if (m_bEnterState != bEnterState)
            {
                m_bEnterState = bEnterState;

                if (m_actionStateChange != null)
                {
                    m_actionStateChange(bEnterState);
                }

                if (m_bEnterState && enableSound)
                {
                    SlotFramework.SoundManager.PlayFX("fx_touch", false, false);
                }

                OnScale(bEnterState);
            }
        }

        void OnScale(bool bState)
        {
            if (_ObjectsToScale != null)
            {
                float fTargetScale = bState ? ScaleFactor : 1f;

                // Killing the running tween keeps a release that comes mid-grow from fighting it;
                // the new tween reaches 1 or ScaleFactor in 0.2 seconds.
                if (m_twnScale != null)
                {
                    m_twnScale.Kill();
                    m_twnScale = null;
                }

                m_twnScale = _ObjectsToScale.DOScale(fTargetScale, 0.2f).OnComplete(delegate() { 
                    m_twnScale = null;
                });
            }
        }

        Button getCurrentBuyButton()
        {
            if( _BuyButtons != null  )
            {
                for (int i = 0; i < _BuyButtons.Length; i++ )
                {
                    // activeSelf checks only the button's own flag, not its parents; the first
                    // active button in array order wins, and null means none is active.
                    if( _BuyButtons[i].gameObject.activeSelf )
                    {
                        return _BuyButtons[i];
                    }
                }
            }

            return null;
        }
    }
}
