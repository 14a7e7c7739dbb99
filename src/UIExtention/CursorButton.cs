/*
 * Adds press and click feedback to a Button. On pointer down it dims child texts and images and
 * shrinks the texts; on pointer up it restores them. On click it can spawn an effect prefab and
 * play a touch sound. Awake caches every child Text and Image with its original color, so later
 * tints multiply those originals instead of compounding, and it turns off the button's Selectable
 * navigation. enableButton toggles interactability and raycasting and applies the same dim tint.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using SlotFramework;

namespace UIExtention
{
    [RequireComponent(typeof(Button))]
    public class CursorButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
    {
        #region Unity function
        void Awake()
        {
            m_selectable = GetComponent<Selectable>();
            // Passing true includes inactive children, so hidden texts are tinted too; each color
            // list stays null when there are no children of that kind, which setTxtColor checks.
            m_textChild = GetComponentsInChildren<Text>(true);
            if (m_textChild.Length > 0)
                m_lstTxtColor = new List<Color>();
            for (int i = 0; i < m_textChild.Length; i++)
            {
                m_lstTxtColor.Add(m_textChild[i].color);
            }

            m_images = GetComponentsInChildren<Image>(true);
            if (m_images.Length > 0)
                m_imageColors = new List<Color>();

            for(int i = 0; i < m_images.Length; i++ )
            {
                m_imageColors.Add(m_images[i].color);
            }

            if (!Controller.isEnableCursour())
            {
                enableCursor = false;
            }

            makeNavigationOff();
        }

        void makeNavigationOff()
        {
            Button btn = GetComponent<Button>();
            if( btn != null )
            {
                if( btn.navigation.mode != Navigation.Mode.None )
                {
                    Navigation nav = btn.navigation;
                    nav.mode = Navigation.Mode.None;
                    // Navigation is a struct, so the change only takes effect once a value with
                    // mode None is written back to the button.
                    btn.navigation = new Navigation() { mode = Navigation.Mode.None };
                }
            }
        }

        public void enableButton(bool bEnable)
        {
            if(m_selectable != null )
                m_selectable.interactable = bEnable;

            // Turning off raycastTarget on this object's own Image stops it from receiving pointer
            // events while disabled.
            Image img = GetComponent<Image>();
            if (img != null)
            {
                img.raycastTarget = bEnable;
            }

            // Enabling multiplies the cached colors by white, which restores them; disabling
            // multiplies them by COLOR_TEXT_DOWN.
            if (ColorScaleChange)
            {
                if (bEnable)
                {
                    setTxtColor(Color.white);
                }
                else
                {
                    setTxtColor(COLOR_TEXT_DOWN);
                }
            }
        }

        void setTxtColor(Color color)
        {
            if (m_lstTxtColor != null)
            {
                for (int i = 0; i < m_textChild.Length; i++)
                {
                    // Tints multiply the colors cached in Awake component by component: a cached
                    // (1, 0.5, 0, 1) times (0.8, 0.8, 0.8, 0.8) gives (0.8, 0.4, 0, 0.8).
                    m_textChild[i].color = m_lstTxtColor[i] * color;
                }
            }

            if (m_imageColors != null)
            {
                for (int i = 0; i < m_images.Length; i++)
                {
                    m_images[i].color = m_imageColors[i] * color;
                }
            }
        }

        #endregion

        #region IPointerClickHandler implementation
        public void OnPointerClick(PointerEventData eventData)
        {
            // The effect spawns only when this object has a parent; it is created under this
            // transform and destroyed after effect_Duration seconds.
            if (prefabEffect != null && transform.parent != null)
            {
                // With fixedEffectPos the effect keeps its prefab-local position; otherwise it
                // moves to the mouse position, converted into this rect's local space through
                // Camera.main.
                if (fixedEffectPos)
                {
                    GameObject goEffect = PrefabUtil.Instantiate(prefabEffect, transform);
                    if (goEffect != null)
                    {
                        GameObject.DestroyObject(goEffect, effect_Duration);
                    }
                }
                else
                {
                    RectTransform rtTrans = transform.gameObject.GetComponent<RectTransform>();
                    if (rtTrans != null)
                    {
                        GameObject goEffect = PrefabUtil.Instantiate(prefabEffect, transform);
                        if (goEffect != null)
                        {
                            Vector2 pt2D = Vector2.zero;
                            RectTransformUtility.ScreenPointToLocalPointInRectangle(rtTrans, Input.mousePosition, Camera.main, out pt2D);

                            goEffect.transform.localPosition = pt2D;
                            GameObject.DestroyObject(goEffect, effect_Duration);
                        }
                    }
                }
            }

            if (enableSound)
            {
                SlotFramework.SoundManager.PlayFX("fx_touch", false, false);
            }
        }
        #endregion

        #region IPointerDownHandler implementation

        public void OnPointerDown(PointerEventData eventData)
        {
            if (ColorScaleChange)
            {
                // Dims all cached texts and images and scales each text to 95% in x and y;
                // OnPointerUp undoes both.
                for (int i = 0; i < m_textChild.Length; i++)
                {
                    setTxtColor(COLOR_TEXT_DOWN);
                    m_textChild[i].transform.localScale = SCALE_TEXT_DOWN;
                }
            }
        }
        #endregion


        #region IPointerUpHandler implementation

        public void OnPointerUp(PointerEventData eventData)
        {
            if (ColorScaleChange)
            {
                for (int i = 0; i < m_textChild.Length; i++)
                {
                    setTxtColor(Color.white);
                    m_textChild[i].transform.localScale = Vector3.one;
                }
            }
        }
        #endregion

        /// <summary>
        /// Pressed or disabled tint: 80% of each color channel and of alpha.
        /// </summary>
        private Color COLOR_TEXT_DOWN = new Color(0.8f, 0.8f, 0.8f, 0.8f);
        private Vector3 SCALE_TEXT_DOWN = new Vector3(0.95f, 0.95f, 1f);

        [SerializeField]
        private GameObject prefabEffect;
        [SerializeField]
        private bool enableCursor = true;
        [SerializeField]
        private bool ColorScaleChange = true;

        [SerializeField]
        private float effect_Duration = 2f;

        [SerializeField]
        bool fixedEffectPos = false;

        [SerializeField]
        private bool enableSound = true;

        private Selectable m_selectable;
        private Text[] m_textChild;
        private List<Color> m_lstTxtColor;

        private Image[] m_images;
        private List<Color> m_imageColors;

        private bool m_bPointerEnter;
    }
}
