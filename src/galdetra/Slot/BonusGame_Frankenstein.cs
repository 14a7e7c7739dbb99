/*
 * Runs a bonus wheel sequence. Play_BonusGame stores the prize index and the multiplier and shows
 * the win amount. It then tweens the slot layer's local y from 0 to an offset, waits 2 seconds and
 * spins the FreeSpinWheel_Frankenstein on m_spin. When the wheel stops, the code shows the
 * multiplier, plays the hit effects and a sound chosen by the multiplier, and calls the completion
 * callback 1.5 seconds later. Set_BacktoSlot is called separately: it tweens the layer back to y
 * 0, and EndBonusGame then resets the wheel, texts and effects before calling its own callback.
 * Start must run before Play_BonusGame because it caches the Text components that Play_BonusGame
 * writes to.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class BonusGame_Frankenstein : MonoBehaviour {

		/// <summary>
		/// Its local y is animated up to m_offset and back to 0, and each tween frame keeps the
		/// existing x and z.
		/// </summary>
		public GameObject m_slotlayer;

		public GameObject m_spin;

		public GameObject m_bgeff;
		public GameObject m_lighteff;
		public GameObject m_hiteff;
		public GameObject m_hit2eff;

	
		public GameObject m_number;
	
		public GameObject m_moneyobj;
		public GameObject m_multiobj;

		public GameObject[] m_numberobj; 
	

		/// <summary>
		/// Target y for the raise tween. Set_type sets it back to -559 on every play, so this
		/// initializer only matters before the first play.
		/// </summary>
		private float m_offset=-559;

		private int m_price;
		private int m_multi;
		/// <summary>
		/// Keeps the y the layer was raised to, so Set_BacktoSlot tweens back from that same value.
		/// </summary>
		private float m_des;
		private float m_movetime;
		private float m_backmovetime;

		private Text m_moneytext;
		private Text m_multitext;

		private GameObject m_playspin=null;
		/// <summary>
		/// Filled from m_playspin in Set_type. set_move calls Spin_Play on it with no null check,
		/// so m_spin must carry a FreeSpinWheel_Frankenstein.
		/// </summary>
		private FreeSpinWheel_Frankenstein m_spinwheelPick=null;


		private Action m_onGameComplete;

	

		void Start () {
			m_moneytext=m_moneyobj.GetComponent<Text>();
			m_multitext=m_multiobj.GetComponent<Text>();
			
			Init_effect();
		}

		
		/// <summary>
		/// Puts the effects into idle state. Each Animator is rebound before its idle state plays,
		/// the hit objects are hidden and every number object is shown. Runs from Start and again
		/// at the end of every bonus game.
		/// </summary>
		void Init_effect()
		{
			m_bgeff.GetComponent<Animator>().Rebind();
			m_bgeff.GetComponent<Animator>().Play("MW_bigwheel_bg_non");

			m_lighteff.GetComponent<Animator>().Rebind();
			m_lighteff.GetComponent<Animator>().Play("light_01_non");
			m_hiteff.SetActive(false);
			m_hit2eff.SetActive(false);

			m_number.SetActive(false);
			for(int i=0;i<m_numberobj.Length;i++)
			{
				m_numberobj[i].SetActive(true);
			}

		}
		
		void Hit_effect()
		{
			m_bgeff.GetComponent<Animator>().Rebind();
			m_bgeff.GetComponent<Animator>().Play("MW_bigwheel_bg_hit");
			m_lighteff.GetComponent<Animator>().Rebind();
			m_lighteff.GetComponent<Animator>().Play("light_01_hit");

			m_hiteff.SetActive(true);
			m_hit2eff.SetActive(true);
		}
	
	

		/// <summary>
		/// price goes to the wheel as the segment index to stop on, and multi is shown after the
		/// spin and picks the sound. m_moneytext must already be cached by Start.
		/// </summary>
		public void Play_BonusGame(int price,int multi,long winmoney,Action onComplete)
		{

			m_price=price;
			m_multi=multi;
			m_onGameComplete=onComplete;
		
			m_moneytext.text=CurrencyFormatter.formatNumber(winmoney, false);

			this.Set_type();
			set_move();
		}

		private void Set_type()
		{
			m_playspin=m_spin;	
			m_offset=-559;
			m_movetime=1.2f;
			m_backmovetime=1.2f;
			

			if (m_playspin!=null)
			{
				m_spinwheelPick=m_playspin.GetComponent<FreeSpinWheel_Frankenstein>();
			}
		}
	
		/// <summary>
		/// Chains the whole raise phase: raise tween, 2 s delay, a 10 s wheel spin, hit display, a
		/// 1.5 s delay and then the callback. Each DelayedCall passes true, so the delays ignore
		/// Time.timeScale.
		/// </summary>
		private void set_move()
		{
			m_des=m_offset;


			SoundManager.PlayFX("wheelup", false, false);		
			Tweener MoveTweener = DOVirtual.Float(0f, m_offset, m_movetime, v =>
			                                      {
				m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
			}).OnComplete(() =>
			              {
				DOVirtual.DelayedCall(2f, () =>
				                      {		
					SoundManager.PlayFX("wheelspin", false, false);
					m_spinwheelPick.Spin_Play(m_price,10, () =>
					                          {

						m_multitext.text=m_multi.ToString();
						Hit_effect();

						// Multipliers 1 to 3 play the low sound and 4 or 8 play the high one. Any
						// other value plays neither, but the callback still runs.
						if (m_multi==1 || m_multi == 2 || m_multi == 3 )
						{	
							SoundManager.PlayFX("wheellow", false, false);
						}
						else if (m_multi == 4 || m_multi == 8 )
						{	
							SoundManager.PlayFX("wheelhigh", false, false);
						}		                       

						DOVirtual.DelayedCall(1.5f, () =>
						                      {
									if(m_onGameComplete != null)
									{
										m_onGameComplete();
									}
						                      }  ,true);	
					});
				}  ,true);
			});


			// Easing is set right after the tween is built. A random curve from an
			// AniCurveContainer on this object is used if one exists; otherwise InOutQuint is
			// used.
			AnimationCurve aniCurve = getAniCurveGo();
			if (aniCurve !=null)
			{
				MoveTweener.SetCustomAniCurve(aniCurve);
			}else
			{
				MoveTweener.SetEase(Ease.InOutQuint);
			}

		}

		/// <summary>
		/// Maps the multiplier to its stop state on m_number's Animator. Values other than 1, 2, 3,
		/// 4 and 8 leave the Animator unchanged.
		/// </summary>
		private void Set_NumberAni()
		{
			switch(m_multi)
			{

			case 1:
				m_number.GetComponent<Animator>().Play ("InWheel_Number_stop_1");
				break;
			case 2:
				m_number.GetComponent<Animator>().Play ("InWheel_Number_stop_2");
				break;
			case 3:
				m_number.GetComponent<Animator>().Play ("InWheel_Number_stop_3");
				break;
			case 4:
				m_number.GetComponent<Animator>().Play ("InWheel_Number_stop_4");
				break;
			case 8:
				m_number.GetComponent<Animator>().Play ("InWheel_Number_stop_8");
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// After a 1.5 s delay, tweens the layer from m_des back to 0 over m_backmovetime with
		/// InOutQuint, then hands the caller's callback to EndBonusGame.
		/// </summary>
		public void Set_BacktoSlot(Action endbunusgame)
		{
			DOVirtual.DelayedCall(1.5f, () =>
			                      {
				SoundManager.PlayFX("wheeldown", false, false);
				Tweener MoveTweener = DOVirtual.Float(m_des, 0, m_backmovetime, v =>
				                                      {
					m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
				}).OnComplete(() =>
				              {
					EndBonusGame(endbunusgame);
				});
				MoveTweener.SetEase(Ease.InOutQuint);					
			} ,true);
		}

		/// <summary>
		/// After 0.5 s, resets the wheel's scale and rotation, sets both texts to "0", restores
		/// idle effects and then calls endgame. This relies on m_playspin having been set by an
		/// earlier Play_BonusGame.
		/// </summary>
		private void EndBonusGame(Action endgame)
		{
			DOVirtual.DelayedCall(0.5f, () =>
			                                      {
				m_playspin.transform.localScale=new Vector3 ( 1f, 1f,  1f);
				m_playspin.transform.localEulerAngles =Vector3.zero; 
				m_multitext.text="0";
				m_moneytext.text="0";

				Init_effect();
				if(endgame!=null)
				{
					endgame();
				}
			} ,true);
		}

		/// <summary>
		/// Returns null when this object has no AniCurveContainer, and the callers then fall back
		/// to InOutQuint.
		/// </summary>
		protected AnimationCurve getAniCurveGo()
		{
			AniCurveContainer container= GetComponent<AniCurveContainer>();
			if ( container != null )
				return container.getRandomCurve();

			return null;
		}

	}

}
