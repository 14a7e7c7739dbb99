/*
 * Plays the shared touch sound when its Selectable is clicked, if enableSound is set, and lets
 * callers toggle interactability. Awake caches the Selectable and clears enableCursor when
 * Controller.isEnableCursour() returns false.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SlotFramework;

namespace UIExtention
{
    [RequireComponent(typeof(Selectable))]
    public class CursorSelectable : MonoBehaviour, IPointerClickHandler
    {
        #region Unity function

        void Awake()
        {
            m_selectable = GetComponent<Selectable>();

            if (!Controller.isEnableCursour())
            {
                enableCursor = false;
            }
        }

        public void enableButton(bool bEnable)
        {
            // Does nothing if Awake has not yet cached the Selectable.
            if (m_selectable != null)
                m_selectable.interactable = bEnable;
        }

        #endregion

        #region IPointerClickHandler implementation
        public void OnPointerClick(PointerEventData eventData)
        {
            if (enableSound)
            {
                SlotFramework.SoundManager.PlayFX("fx_touch", false, false);
            }
        }
        #endregion

        [SerializeField]
        private bool enableCursor = true;

        [SerializeField]
        private bool enableSound = true;

        private Selectable m_selectable;

        private bool m_bPointerEnter;
    }
}
