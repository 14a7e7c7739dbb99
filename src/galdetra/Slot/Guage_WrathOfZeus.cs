/*
 * Animates a progress gauge driven by a collected count. Callers store the count and an amount
 * with setCurTreasureCount, which changes nothing on screen. flyEffects then sends one flying
 * object per start position toward the target. Once they land it shows the arrival animation and
 * calls updateTreasureCount, which tweens the fill toward count/180 over one second. Every step of
 * that tween passes through the guagePercent setter, which clamps the value, sets the image fill
 * and rewrites the amount text.
 */
using System;
using UnityEngine;
using SlotFramework;
using DG.Tweening;
namespace galdetra.Slot
{
    public class Guage_WrathOfZeus:MonoBehaviour
    {

        public GameObject prefabFlyObject;
        public GameObject prefabBoomBeforeFly;
        public GameObject targetPos;
        public GameObject guageProg;
        public GameObject goFlyLayer;
        public GameObject goAniArraval;
        public GameObject goMaxEffect;
        public GameObject txtNumber;

        RectTransform rtGuageProg;
        
        int m_nCurTreasureCount;


        long m_savemoney;
        UnityEngine.UI.Text m_txtNumber;
        UnityEngine.UI.Image m_guageimge;

        float m_guagePercent;
        /// <summary>
        /// The component lookups must come first, because resetTreasureCount and the guagePercent
        /// setter both write through the image and the text.
        /// </summary>
        void Start()
        {
            rtGuageProg = guageProg.GetComponent<RectTransform>();
            m_guageimge = guageProg.GetComponent<UnityEngine.UI.Image>();
            m_txtNumber = txtNumber.GetComponent<UnityEngine.UI.Text>();

            resetTreasureCount();
            goAniArraval.SetActive(false);

            goMaxEffect.SetActive(false);
            guagePercent = 0;
        }
  
        public int getCurTreasureCount()
        {
            return m_nCurTreasureCount;
        }

        public void resetTreasureCount()
        {
            m_nCurTreasureCount = 0;
            m_savemoney = 0;
            updateTreasureCount();
        }
        /// <summary>
        /// Only stores the values. Call updateTreasureCount or flyEffects for the gauge and the
        /// text to catch up.
        /// </summary>
        public void setCurTreasureCount(int nCount,long money)
        {
            m_nCurTreasureCount = nCount;
            m_savemoney = money;
        }
        public void updateTreasureCount()
        {
            // A count of 180 fills the gauge: 45 gives 0.25 and 90 gives 0.5. Above 180 the target
            // exceeds 1, so the equality check below never matches. Each call then tweens again
            // toward a value the setter clamps to 1.
            float percent = (m_nCurTreasureCount * 1.0f) / 180.0f;
            
            if (guagePercent == percent)
            {
                return;
            }
            float fDuration = 1.0f;
            DOVirtual.Float(guagePercent, percent, fDuration, (float v) =>
            {
                guagePercent = v;


            }).SetEase(Ease.Linear).OnComplete(() => {
                
                // Reached only when the tween ends clamped at a full gauge, that is, at a count of
                // 180 or more.
                if (guagePercent == 1)
                {
                    VfxHelper.Play(goMaxEffect, true, 1, null, null);
                }

            });
           
        }

        protected float guagePercent
        {
            get
            {
                return m_guagePercent;
            }
            set
            {
                
                if (value < 0.0f)
                {
                    value = 0.0f;
                }
                else if (value > 1.0f)
                {
                    value = 1.0f;
                }
                m_guagePercent = value;
                m_guageimge.fillAmount = value;
                m_txtNumber.text = CurrencyFormatter.formatNumber(m_savemoney,false);
            }
        }



        /// <summary>
        /// An empty array flies nothing and plays no sound, yet the arrival animation and the gauge
        /// update still run after fDuration. The delayed calls here run on unscaled time.
        /// </summary>
        public void flyEffects(Vector2[] pos, float fDuration)
        {
            for (int ii = 0; ii < pos.Length; ++ii)
            {
                Vector2 pp = pos[ii];
                flyEffect(pp, fDuration);
            }
            if (pos.Length > 0)
            {
                SoundManager.PlayFX("move", false, false);
            }
            DOVirtual.DelayedCall(fDuration, () => {
                goAniArraval.SetActive(true);
                DOVirtual.DelayedCall(1.0f, () => {
                    goAniArraval.SetActive(false);
                }, true);
                updateTreasureCount();
            }, true);
        }

        protected void flyEffect(Vector2 posStart,float fDuration)
        {
            GameObject boom = PrefabUtil.Instantiate(prefabBoomBeforeFly, goFlyLayer.transform);
            if(boom != null)
            {
                boom.transform.localPosition = (Vector3)posStart;
                // The burst at the start position is destroyed when the flight time ends. The
                // flying object is handed fDuration plus one second through destoryReserve.
                DOVirtual.DelayedCall(fDuration, () => {
                    UnityEngine.Object.Destroy(boom);
                }, true);
            }

            GameObject fly = PrefabUtil.Instantiate(prefabFlyObject, goFlyLayer.transform);
            if (fly != null)
            {
                fly.transform.localPosition = (Vector3)posStart;
                SplineFly sf = fly.AddComponent<SplineFly>();
                sf.setSizeTween(1.0f, 1.0f);
                sf.destoryReserve(fDuration + 1.0f);
                sf.flyTo(fDuration, targetPos.transform.localPosition);
            }
        }
    }
}
