/*
 * Scrolls a horizontal strip of treasure items as an endless loop for the jackpot pick. Start
 * builds a transform list with the last item first. play tweens reelPosX across a set number of
 * item widths. On each tween update, the reelPosX setter lays out the items and shows only those
 * near the center. popupEffect replays the appear animation on the items still visible.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class TreasureReel_EgyptianTreasure : MonoBehaviour
	{
		public int SPEED = 750;
		public int ItemWidth;

		public GameObject[] gameObjects ;
		private List<Transform> m_lstTransform = new List<Transform>();

		private float m_reelPosX;
		// Use this for initialization
		void Awake()
		{
			
		}
		void Start ()
		{
			if (gameObjects.Length > 0) {
				
				// The last object goes first, so at position 0 list index 1 (the first object)
				// sits at x=0 and is shown.
				m_lstTransform.Add (gameObjects [gameObjects.Length - 1].transform);
				for (var i = 0; i < gameObjects.Length - 1; i++) {

					gameObjects [i].SetActive (false);
                    m_lstTransform.Add (gameObjects[i].transform);
				}	
			}

			reelPosX = 0;	
		}

		public float reelPosX
		{
			get
			{
				return m_reelPosX;
			}
			set
			{
				m_reelPosX = value;

				// Example with 10 items of width 200: the loop is 2000 wide. At position 450, list
				// item 9 lands at (450+1800) mod 2000 - 200 = 50 and is shown, while item 0 lands
				// at 250 and is hidden.
				float fCircularLength = m_lstTransform.Count * ItemWidth;
				int loopCount = (int)(m_reelPosX / fCircularLength);


				float sp = m_reelPosX % fCircularLength;

				for (int i = 0; i < m_lstTransform.Count; i++)
				{

					float fPosX = sp + (i) * ItemWidth;
					if (fPosX >= fCircularLength)
					{
						fPosX = fPosX % fCircularLength;
					}

					fPosX = fPosX - ItemWidth;

					m_lstTransform[i].localPosition = new Vector3(fPosX, m_lstTransform[i].localPosition.y, 0);

                    // An item is visible only when it is strictly within ItemWidth-30 of center,
                    // for example between -170 and 170 for width 200.
                    bool active = fPosX > -ItemWidth+30 && fPosX < ItemWidth-30;
                    m_lstTransform [i].gameObject.SetActive (active);
				}
			}
		}

		public void play(int nTreasuerType, System.Action onComplete)
		{
			reelPosX = 0;

            // At the default SPEED of 750 the reel moves 7.5 items per second, so type 3 spins 43
            // items in about 5.7 s.
            int spinCount = 40 + nTreasuerType;

            // A SPEED of 0 falls back to 750, which also keeps the duration from dividing by zero.
            if (SPEED == 0)
            {
                SPEED = 750;
            }

            float fSpeedPerSecond = SPEED / 100.0f;
            
			float fSeconds = spinCount/fSpeedPerSecond;


			Tweener tw = DOVirtual.Float(reelPosX, reelPosX + spinCount * ItemWidth, fSeconds, (v) =>
				{
					reelPosX = v;
				}).OnComplete(()=>
					{
						if (onComplete != null)
						{
							onComplete();
						}
					});

			// When an AniCurveContainer is present, a random curve from it replaces the default
			// InOutQuint ease.
			AnimationCurve curve = aniCurve();
			if (curve != null) {

				JSErrorBypass.SetCustomAniCurve(tw, curve);

			}
			else
            {
                tw.SetEase(Ease.InOutQuint);
            }
		}

		protected AnimationCurve aniCurve()
		{
			AniCurveContainer cont = GetComponent<AniCurveContainer> ();
			if (cont != null) {
				return cont.getRandomCurve ();
			}

			return null;
		}

		public void popupEffect()
		{
            for (int i = 0; i < gameObjects.Length; i++)
            {
                if(gameObjects[i].activeSelf == true)
                {
                    Animator An = gameObjects[i].GetComponentInChildren<Animator>();
                    if(An != null)
                    {
                        An.Play("aniAppear", -1, 0.0f);
                    }
                }
            }


        }
	}
}
