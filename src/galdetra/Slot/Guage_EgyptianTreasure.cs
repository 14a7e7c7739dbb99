/*
 * Drives the treasure gauge, which shows a fill bar and percent text for a treasure count out of
 * 12 and animates symbols flying into it. Callers store the count with setCurTreasureCount, then
 * call flyEffects, which launches one flight per position. When the flights land, flyEffects runs
 * updateTreasureCount, which tweens guagePercent with DOTween. The guagePercent setter is the one
 * place that resizes the bar and rewrites the text.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot 
{
	public class Guage_EgyptianTreasure : MonoBehaviour
	{
        public GameObject prefabFlyObject;
		public GameObject prefabBoomBeforeFly;

		public GameObject targetPos;
		public GameObject guageProg;

		public GameObject goFlyLayer;
		public GameObject goAniArraval;
		public GameObject goIncEffect;
        public GameObject goMaxEffect;

		public GameObject txtNumber;
        
		private RectTransform rtGuageProg;
		
		int				m_nCurTreasureCount;

		private Text	m_txtNumber;
		float			m_guagePercent;

        // Use this for initialization
        void Start ()
		{
			rtGuageProg = guageProg.GetComponent<RectTransform> ();
			m_txtNumber = txtNumber.GetComponent<Text> ();
            
			// With a count of 0 the target percent equals the starting 0, so updateTreasureCount
			// returns before touching the bar. The next lines then apply the 0% visuals.
			resetTreasureCount ();

			goAniArraval.SetActive (false);
			goIncEffect.SetActive (false);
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
			updateTreasureCount();
		}

        /// <summary>
        /// Only stores the value; nothing on screen changes until updateTreasureCount runs.
        /// </summary>
        public void setCurTreasureCount( int nCount )
        {
            m_nCurTreasureCount = nCount;
        }

		public void updateTreasureCount()
		{
			// Twelve treasures fill the gauge; for example, 3 gives 25 and 12 gives 100.
			float fPercent = (float)m_nCurTreasureCount * 100.0f / 12.0f;
			if (guagePercent == fPercent) {
				return;
			}

            goIncEffect.SetActive(true);

            DOVirtual.Float(guagePercent, fPercent, 1.0f, (float v) => {
				guagePercent = v;
            }).SetEase (Ease.Linear).OnComplete (() => {
				goIncEffect.SetActive(false);
                // The max effect and its sound play only when the tween ends at exactly 100.
                if (guagePercent == 100.0f)
                {
                    VfxHelper.Play(goMaxEffect, true, 1, null, null);
                    SoundManager.PlayFX("full", false, false);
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
				if (value < 0)
					value = 0;
				else if (value > 100)
					value = 100;

				m_guagePercent = value;
                
				// The bar grows 1.88 units per percent, so a full gauge is 188 tall.
				float fSizeY = value * 1.88f;
				rtGuageProg.sizeDelta = new Vector2 (rtGuageProg.sizeDelta.x, fSizeY);

                int rndPercent = (int)m_guagePercent;

                // The number is truncated, so 58.3 shows "58%", and a full gauge shows "MAX".
                string txt = (value == 100.0f) ? "MAX" : (rndPercent+"%");
				m_txtNumber.text = txt;
			}
		}

		public void flyEffects(Vector2[] pos, float fDuration)
		{
			for(int i =0; i< pos.Length; i++)
			{
				flyEffect( pos[i], fDuration );
			}

			if (pos.Length > 0) {
				SoundManager.PlayFX ("fly", false);
			}

			// The arrival effect and the gauge update wait for the same duration the flights take.
			DOVirtual.DelayedCall (fDuration, () => {
				VfxHelper.Play (goAniArraval, true, 1, null);

                updateTreasureCount ();
                SoundManager.PlayFX ("inc", false);
            });
		}
		protected void flyEffect( Vector2 posStart, float fDuration)
		{
            // Each flight spawns a burst at the start point, removed after fDuration, and a
            // growing flying object that is destroyed one second after its flight time.
            GameObject goBoom = PrefabUtil.Instantiate(prefabBoomBeforeFly, goFlyLayer.transform);

            if (goBoom != null)
            {
                goBoom.transform.localPosition = posStart;

                DOVirtual.DelayedCall(fDuration, () => {
                    UnityEngine.Object.Destroy(goBoom);
                });

            }

            GameObject go = PrefabUtil.Instantiate(prefabFlyObject, goFlyLayer.transform);
            if (go != null)
            {
                go.transform.localPosition = posStart;

                SplineFly okyu = go.AddComponent<SplineFly>();
                okyu.setSizeTween(0.4f, 1.6f);
                okyu.destoryReserve(fDuration+1.0f);

                okyu.flyTo(fDuration, targetPos.transform.localPosition);
            }

		}

	}
}
