/*
 * Wraps one popup. It owns a full-screen dim Image that fades between transparent and about 86%
 * black, an override-sorting Canvas, and the close callback that the manager calls on escape. A
 * root destroys itself once it has no children or when its fade-out finishes. Any running fade
 * tween is killed before a fade-out starts and again on destruction.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System;

namespace SlotFramework
{
    public class PopupRoot : MonoBehaviour {
        private static Color m_colorDimStart = new Color(0f, 0f, 0f, 0f);
        private static Color m_colorDimEnd = new Color(0f, 0f, 0f, 0.862f);
        private Tweener m_tweenFade;

        private Transform m_tr;
        /// <summary>
        /// Read by PopupManager.getHighestSortingLayer to choose the order for the next popup.
        /// </summary>
        private int m_sortingLayer;

        private System.Action m_actionClose;

        void Start()
        {
            m_tr  = transform;
        }

        // Update is called once per frame
        void Update () {
            // Removes the dim as soon as the popup under it has been destroyed or moved elsewhere.
            if (m_tr.childCount == 0)
            {
                Destroy(gameObject);
            }
        }

        public void fadeIn(float fDuration)
        {
            Image img = GetComponent<Image>();
            if (img != null)
            {
                img.color = m_colorDimStart;

                m_tweenFade = img.DOColor(m_colorDimEnd, fDuration);
            }
        }

        void clear()
        {
            if (m_tweenFade != null)
            {
                m_tweenFade.Kill();
                m_tweenFade = null;
            }
        }

        /// <summary>
        /// Kills the fade-in first so that two tweens do not drive the same colour. The fade-out
        /// starts from whatever colour the Image has at that moment.
        /// </summary>
        public void fadeOutAndDestroy(float fDuration)
        {
            clear();

            Image img = GetComponent<Image>();
            if (img != null)
            {
                m_tweenFade = img.DOColor(m_colorDimStart, fDuration).OnComplete(onCompleteFadeOut);
            }
        }

        void onCompleteFadeOut()
        {
            Destroy(gameObject);
        }

        void OnDestroy()
        {
            clear();
        }

        /// <summary>
        /// The sorting layer name is copied from the parent Canvas if there is one, and TexCoord1/2
        /// channels are added on top of any channels already enabled.
        /// </summary>
        public void addCanvas(int sortingOrder)
        {
            m_sortingLayer = sortingOrder;

            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }

            canvas.overrideSorting = true;

            if (transform.parent != null)
            {
                Canvas parentCanvas = transform.parent.GetComponent<Canvas>();
                if (parentCanvas != null)
                {
                    canvas.sortingLayerName = parentCanvas.sortingLayerName;
                }
            }

            canvas.additionalShaderChannels |= AdditionalCanvasShaderChannels.TexCoord1;
            canvas.additionalShaderChannels |= AdditionalCanvasShaderChannels.TexCoord2;
            canvas.sortingOrder = sortingOrder;

            GraphicRaycaster gc = gameObject.GetComponent<GraphicRaycaster>();
            if (gc == null)
            {
                gameObject.AddComponent<GraphicRaycaster>();
            }

            // 패러클 예외처리.
            ParticleSystemRenderer[] particles = GetComponentsInChildren<ParticleSystemRenderer>(true);
            if (particles != null)
            {
                for (int i = 0; i < particles.Length; i++)
                {
                    // Example: with sortingOrder 30, a particle at order 5 becomes 35, while one
                    // already at 40 stays unchanged.
                    if (particles[i].sortingOrder < sortingOrder) // 여러개의 Cavas 가 붙는일 방지.
                    {
                        particles[i].sortingOrder += sortingOrder;
                    }
                }
            }
        }

        public int getSortingLayer() { return m_sortingLayer; }

        /// <summary>
        /// Only invokes the callback given to setCloseCallback; when none is set, it does nothing.
        /// </summary>
        public void closePopup()
        {
            if (m_actionClose != null)
            {
                m_actionClose();
            }
        }

        public void setCloseCallback(System.Action actionClose)
        {
            m_actionClose = actionClose;
        }
    }
}
