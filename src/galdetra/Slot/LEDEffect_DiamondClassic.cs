/*
 * Drives the DiamondClassic cabinet lights: four LED objects, a diamond decoration animator, and
 * one animator for each reel coil. showLEDEffect activates exactly one LED, restarts the
 * decoration animation and passes the same type on to showCoilEffect. When given a positive
 * duration, it schedules a return to Normal through a DOTween delayed call. Start caches the
 * animators and shows the Normal effect.
 */
using UnityEngine;
using DG.Tweening;

namespace galdetra.Slot
{
	public class LEDEffect_DiamondClassic : MonoBehaviour
	{
		public enum LEDEFFECT
		{
			Normal = 0,
			Hit,
			Spin,
			Jackpot,
			Expect
		}

		public GameObject	m_ledNormal;
		public GameObject	m_ledHit;
		public GameObject	m_ledSpin;
		public GameObject	m_ledJackpot;

		/// <summary>
		/// Holds one object per reel coil; the Expect case reads entries 0 to 2, so there must be
		/// at least three.
		/// </summary>
		public GameObject[]	_ReelCoilAni;
		public GameObject	_DiamondDecoAni;

		/// <summary>
		/// Filled in Start in the same order as _ReelCoilAni; before Start runs, the array is null
		/// and both show methods would fail on it.
		/// </summary>
		private Animator[] m_aniReelCoil;
		private Animator _aniDiamondDeco;

		void Start()
		{
			m_aniReelCoil = new Animator[_ReelCoilAni.Length];
			
			for (int i = 0; i < _ReelCoilAni.Length; i++)
			{
				m_aniReelCoil[i] = _ReelCoilAni[i].GetComponent<Animator>();
			}

			// GetComponentInChildren also checks _DiamondDecoAni itself, so the animator may sit
			// on that object or on any child.
			_aniDiamondDeco = _DiamondDecoAni.GetComponentInChildren<Animator>();

			showLEDEffect(LEDEFFECT.Normal, 0.0f);
		}

		public void showLEDEffect(LEDEFFECT eType, float fDuration = 0.0f)
		{
			if (eType == LEDEFFECT.Hit)
			{
				m_ledNormal.SetActive(false);
				m_ledHit.SetActive(true);
				m_ledSpin.SetActive(false);
				m_ledJackpot.SetActive(false);
			}
			else if (eType == LEDEFFECT.Spin)
			{
				m_ledNormal.SetActive(false);
				m_ledHit.SetActive(false);
				m_ledSpin.SetActive(true);
				m_ledJackpot.SetActive(false);
			}
			else if (eType == LEDEFFECT.Jackpot)
			{
				m_ledNormal.SetActive(false);
				m_ledHit.SetActive(false);
				m_ledSpin.SetActive(false);
				m_ledJackpot.SetActive(true);
			}
			else
			{
				// Both Normal and Expect land here: Expect keeps the Normal LED lit while
				// showCoilEffect gives the coils their Expect animation.
				m_ledNormal.SetActive(true);
				m_ledHit.SetActive(false);
				m_ledSpin.SetActive(false);
				m_ledJackpot.SetActive(false);
			}

			if (eType == LEDEFFECT.Jackpot || eType == LEDEFFECT.Hit)
			{
				// Layer -1 plays the first state with this name on any layer, and normalized time
				// 0 restarts it from the beginning even if it is already playing.
				_aniDiamondDeco.Play("diamond_deco_ani_hit_or_jackpot", -1, 0.0f);
			}
			else
			{
				_aniDiamondDeco.Play("diamond_deco_ani", -1, 0.0f);
			}

			showCoilEffect(eType);

			// Example: showLEDEffect(Jackpot, 5.0) lights the jackpot LED now and calls
			// showLEDEffect(Normal) 5.0 seconds later; a zero or negative duration leaves the
			// effect on until the next call.
			if (fDuration > 0.0f)
			{
				DOVirtual.DelayedCall(fDuration, () => { showLEDEffect(LEDEFFECT.Normal); });
			}
		}

		public void showCoilEffect(LEDEFFECT eType, float fDuration = 0.0f)
		{
			if (eType == LEDEFFECT.Hit)
			{
				for (int i = 0; i < _ReelCoilAni.Length; i++)
				{
					m_aniReelCoil[i].Play("hit_frame_ani_BG", -1, 0.0f);
				}
			}
			else if (eType == LEDEFFECT.Spin)
			{
				for (int i = 0; i < _ReelCoilAni.Length; i++)
				{
					m_aniReelCoil[i].Play("ing_play_ani", -1, 0.0f);
				}
			}
			else if (eType == LEDEFFECT.Jackpot)
			{
				for (int i = 0; i < _ReelCoilAni.Length; i++)
				{
					m_aniReelCoil[i].Play("jackpot_hit_frame", -1, 0.0f);
				}
			}
			else if (eType == LEDEFFECT.Expect)
			{
				// Expect blanks coils 0 and 1, animates only coil 2, and leaves any later coils as
				// they are.
				for (int i = 0; i < 2; i++)
				{
					m_aniReelCoil[i].Play("NON_BG", -1, 0.0f);
				}

				m_aniReelCoil[2].Play("line3_frame_ani_3BG", -1, 0.0f);
			}
			else
			{
				// Normal clears every coil.
				for (int i = 0; i < _ReelCoilAni.Length; i++)
				{
					m_aniReelCoil[i].Play("NON_BG", -1, 0.0f);
				}
			}
		}
	}
}
