/*
 * Drives one selectable coin in the jackpot pick game. While enabled, it plays its shine animation
 * at random delays, chaining each new delay from the end of the previous play. A click forwards
 * the coin to the handler registered by the owner and marks the coin as picked. The owner can also
 * hide the coin's animated child, dim the coin image, reset it, or attach a shared shine effect to
 * it.
 */
using System;

using DG.Tweening;
using SlotFramework;

using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class JPCoin_FortunePot : MonoBehaviour
    {
        public GameObject Coinobj;
        Animator m_animCoin;
        System.Action<JPCoin_FortunePot> m_actionClick;

        /// <summary>
        /// Holds the pending delayed call for the next shine, so that stopAni can cancel the chain.
        /// </summary>
        Tween m_tweenRandomShine = null;

        /// <summary>
        /// True while the coin is unpicked. DisAppearCoins in the manager dims only coins whose
        /// flag is still true.
        /// </summary>
        bool isCoin;

        void Start()
        {
            // OnEnable runs before Start, so the animator is also cached there. Caching it again
            // here is harmless.
            cacheObj();
            isCoin = true;
            Coinobj.GetComponent<Image>().color = Color.white;
            
        }

        private void OnEnable()
        {
            cacheObj();
            // Kills any leftover shine chain before starting a new one, so re-enabling never runs
            // two chains at once.
            stopAni();
            randomShineAni();
        }

        private void OnDisable()
        {
            stopAni();
        }

        public void setClickAction(System.Action<JPCoin_FortunePot> action)
        {
            m_actionClick = action;
        }

        void cacheObj()
        {
            m_animCoin = GetComponentInChildren<Animator>(true);
            // GetComponentInChildren is called with true, so the animator is found even on an
            // inactive child. It is re-enabled here in case it was switched off.
            m_animCoin.enabled = true;
        }

        void stopAni()
        {
            if(m_tweenRandomShine != null)
            {
                m_tweenRandomShine.Kill();
                m_tweenRandomShine = null;
            }

            VfxHelper.Stop(m_animCoin);
        }

        /// <summary>
        /// The first call is biased toward an early shine. A draw below 8 is redrawn in 0–3, so a
        /// first draw of 5 becomes, say, 1.2 s. Every follow-up call uses the full 0–20 s range.
        /// The completion callback of each play schedules the next shine.
        /// </summary>
        void randomShineAni(bool bFirst = true)
        {
            float fTime = RandomUtil.numberBetween(0.0f, 20.0f);
            if(bFirst == true)
            {
                if(fTime < 8.0f)
                    fTime = RandomUtil.numberBetween(0.0f, 3.0f);
            }
            m_tweenRandomShine = DOVirtual.DelayedCall(fTime, () =>
            {
                VfxHelper.Play(m_animCoin, false, 1, () => {
                    randomShineAni(false);
                });
            });
        }

        public void OnClick()
        {
            D.Log("onClick");
            if(m_actionClick != null)
            {
                // The coin counts as picked only when a handler is set. With no handler, clicks
                // leave isCoin true.
                m_actionClick(this);

                isCoin = false;
            }
        }

        public bool IsCoin() // 이미지를 선택할 수 있으면 true아니면 false
        {
            return isCoin;
        }
        public void SetActive(bool bActive)
        {
            stopAni();
            // Only the animator's child object is toggled, not this component's object. The
            // manager's IsActive check reads that child.
            m_animCoin.gameObject.SetActive(bActive);
        }

        public bool IsActive()
        {
            return m_animCoin.gameObject.activeSelf;
        }

        public void DisAppearCoin()
        {
            stopAni();
            // Fades the image tint from 1 to 0.7 over 1.5 s. This tween is not stored, so stopAni
            // does not cancel it.
            DOVirtual.Float(1.0f, 0.7f, 1.5f, (t) =>
            {
                Coinobj.GetComponent<Image>().color = new Color(t, t, t, 1);
            });
        }
        public void Init_image()
        {
            Coinobj.GetComponent<Image>().color = Color.white;
            isCoin = true;
        }
        /// <summary>
        /// Reparents the shared effect under this coin's animator and resets its local transform,
        /// so the effect sits centred on the coin.
        /// </summary>
        public void SetShineEffect(GameObject go)
        {
            go.transform.SetParent(m_animCoin.transform);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            VfxHelper.Play(go);
        }
    }
}
