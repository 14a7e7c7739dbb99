/*
 * Spins a 16-segment wheel by tweening its z rotation. Spin_Play zeroes the local rotation, aims
 * for five full turns plus the prize segment, and feeds the negated tween value into wheelPosZ,
 * whose setter writes the rotation. A random AniCurveContainer curve, when one is present,
 * replaces the default InOutQuint easing, and the callback runs when the tween completes.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using System;
namespace galdetra.Slot
{
	public class FreeSpinWheel_Frankenstein : MonoBehaviour {



		
		private float anglePerItem;
		private int prize_count;
		private float maxAngle;

		private float startAngle= 0 ;
	

		private float m_reelPosX;
		
		void Start()
		{
			prize_count=16;
			// This is integer division, so 360 / 16 gives 22, not 22.5. Spin_Play recomputes the
			// value with 360f, which gives 22.5.
			anglePerItem = 360 / prize_count;
			transform.localEulerAngles =Vector3.zero;
		}
		

		/// <summary>
		/// The setter writes the local z euler angle as value + startAngle. The getter returns only
		/// the stored value.
		/// </summary>
		public float wheelPosZ
		{
			get
			{
				return m_reelPosX;
			}
			set
			{
				m_reelPosX = value;
				transform.localEulerAngles = new Vector3(0, 0, m_reelPosX+startAngle );
			}
		}

	
		public void Spin_Play(int prizenum,float playtime, Action onComplete)
		{
		

			prize_count=16;
			anglePerItem = 360f / prize_count;
			// For example, prizenum 3 gives 1800 + 3 × 22.5 = 1867.5 degrees: five full turns plus
			// three segments.
			maxAngle = 1800+ (prizenum * anglePerItem);
			transform.localEulerAngles =Vector3.zero;
			// Read after the local rotation is zeroed, so this world z is whatever rotation comes
			// from the parents. It is subtracted from the target here and added back in the
			// wheelPosZ setter.
			startAngle = transform.eulerAngles.z;
			maxAngle=maxAngle-startAngle;

			wheelPosZ=0;

			Tweener MoveTweener = DOVirtual.Float(0, maxAngle, playtime, v =>
			                                                      {
				wheelPosZ = -v;
			})
				.OnComplete(() =>
				            {
				
				            	

				if (onComplete != null)
				{	
					
					onComplete();


				}
			});
			
			AnimationCurve aniCurve = getAniCurveGo();
			if (aniCurve !=null)
			{
				MoveTweener.SetCustomAniCurve(aniCurve);
			}else
			{
				MoveTweener.SetEase(Ease.InOutQuint);
			}

			
		}

		protected AnimationCurve getAniCurveGo()
		{
			AniCurveContainer container= GetComponent<AniCurveContainer>();
			if ( container != null )
				return container.getRandomCurve();
			
			return null;
		}

	}
}
