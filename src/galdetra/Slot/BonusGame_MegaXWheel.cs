/*
 * Runs the big-wheel bonus over the slot: it slides the slot layer up, spins the wheel to a given
 * segment, shows the multiplier with hit effects and sounds, then calls back; a separate call
 * slides the layer down and resets the wheel and effects. Play_BonusGame stores its inputs and
 * chains the moves through DOTween delays and tweens. Set_BacktoSlot belongs after it, as it
 * returns from the height saved in m_des and resets the wheel picked in Set_type.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class BonusGame_MegaXWheel : MonoBehaviour
	{
		public GameObject m_slotlayer = null;
		public GameObject m_spin = null;
		public GameObject m_bgeff = null;
		public GameObject m_lighteff = null;
		public GameObject m_hiteff = null;
		public GameObject m_hit2eff = null;
		public GameObject m_number = null;
		public GameObject m_moneyobj =null;
		public GameObject m_multiobj = null;
		private int m_price = 0;
		private int m_multi = 0;
		public GameObject[] m_numberobj = null;
		private float m_offset = -559f;
		/// <summary>
		/// Height the layer was moved to, kept so Set_BacktoSlot returns from the same place.
		/// </summary>
		private float m_des = 0f;
		private float m_movetime = 0f;
		private float m_backmovetime = 0f;

		private GameObject m_playspin = null;
		private FreeSpinWheel_MegaXWheel m_spinwheelPick = null;
		private Action m_onGameComplete = null;

		private Text m_moneytext = null;
		private Text m_multitext = null;
		// Use this for initialization
		void Start()
		{
			// Text components are cached here, so Play_BonusGame depends on Start having run
			// first.
			m_moneytext = m_moneyobj.GetComponent<Text>();
			m_multitext = m_multiobj.GetComponent<Text>();
			Init_effect();
		}
		/// <summary>
		/// Restores idle animator states, hides the hit effects and the number, and re-shows every
		/// m_numberobj; Rebind before Play restarts each animator from its defaults.
		/// </summary>
		private void Init_effect(){
			m_bgeff.GetComponent<Animator>().Rebind();
			m_bgeff.GetComponent<Animator>().Play("MW_bigwheel_bg_non");
			m_lighteff.GetComponent<Animator>().Rebind();
			m_lighteff.GetComponent<Animator>().Play("light_01_non");

			m_hiteff.SetActive(false);
			m_hit2eff.SetActive(false);
			m_number.SetActive(false);
			for(int i=0;i<m_numberobj.Length;i++){
				m_numberobj[i].SetActive(true);
			}
		}
		private void Hit_effect(){
			m_bgeff.GetComponent<Animator>().Rebind();
			m_bgeff.GetComponent<Animator>().Play("MW_bigwheel_bg_hit");
			m_lighteff.GetComponent<Animator>().Rebind();
			m_lighteff.GetComponent<Animator>().Play("light_01_hit");
			m_hiteff.SetActive(true);
			m_hit2eff.SetActive(true);
		}
		/// <summary>
		/// price is the wheel segment index to stop on and multi the multiplier shown afterwards;
		/// winmoney is only displayed.
		/// </summary>
		public void Play_BonusGame(int price, int multi,long winmoney, Action onComplete)
		{
			m_price = price;
			m_multi = multi;
			m_onGameComplete = onComplete;
			m_moneytext.text = CurrencyFormatter.formatNumber(winmoney);
			Set_type();
			set_move();
		}
		private void Set_type(){
			
			m_playspin = m_spin;
			m_offset = -559f;
			m_movetime = 1.2f;
			m_backmovetime = 1.2f;
			
			if(m_playspin!=null){
				m_spinwheelPick = m_playspin.GetComponent<FreeSpinWheel_MegaXWheel>();
			}
		}
		private void set_move()
		{
			m_des = m_offset;
			SoundManager.PlayFX("wheelup");
			// Timeline: 1.2 s lift to -559, 2 s pause, 10 s wheel spin, then multiplier display
			// and hit effects, then 1.5 s before onComplete, about 14.7 s in all.
			Tweener tweener = DOVirtual.Float(0, m_offset, m_movetime, (v) =>
			{
				m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x,v,m_slotlayer.transform.localPosition.z); 
			}).OnComplete( () =>
			{
				
				DOVirtual.DelayedCall(2.0f, () => 
				{ 
					SoundManager.PlayFX("wheelspin");
					m_spinwheelPick.Spin_Play(m_price, 10f, () => 
					{
						m_multitext.text = m_multi.ToString();
						Hit_effect();
						// Multipliers 1 to 3 play the low sound and 4 or 8 the high one; any other
						// value plays neither.
						if(m_multi == 1 || m_multi == 2 || m_multi == 3)
						{
							SoundManager.PlayFX("wheellow");
						}else if(m_multi == 4|| m_multi == 8){
							SoundManager.PlayFX("wheelhigh");
						}
						DOVirtual.DelayedCall(1.5f, () => 
						{ 
							if(m_onGameComplete != null)
							{
								m_onGameComplete();
							}
							
						}, true);	
					});
				}, true);
			});

			// A random curve from an AniCurveContainer on this object overrides the easing;
			// without one the lift uses InOutQuint.
			AnimationCurve curve = this.aniCurve();
			if(curve != null)
			{
				JSErrorBypass.SetCustomAniCurve(tweener, curve);
			}
			else
			{
				tweener.SetEase(Ease.InOutQuint);
			}
		}

		private void Set_NumberAni(){
			switch(m_multi){
				case 1:
				m_number.GetComponent<Animator>().Play("InWheel_Number_stop_1");
				break;
				case 2:
				m_number.GetComponent<Animator>().Play("InWheel_Number_stop_2");
				break;
				case 3:
				m_number.GetComponent<Animator>().Play("InWheel_Number_stop_3");
				break;
				case 4:
				m_number.GetComponent<Animator>().Play("InWheel_Number_stop_4");
				break;
				case 8:
				m_number.GetComponent<Animator>().Play("InWheel_Number_stop_8");
				break;
			}
		}
		/// <summary>
		/// After 1.5 s it tweens the layer from m_des back to 0 over m_backmovetime, then hands
		/// endbunusgame to EndBonusGame.
		/// </summary>
		public void Set_BacktoSlot(Action endbunusgame){
			// 베이스게임으로 돌아가기
			DOVirtual.DelayedCall(1.5f, () => 
			{ 
				SoundManager.PlayFX("wheeldown");
				Tweener tweener = DOVirtual.Float(m_des, 0, m_backmovetime, (v) =>
				{
					m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x,v,m_slotlayer.transform.localPosition.z); 
				}).OnComplete( () =>
				{
					EndBonusGame(endbunusgame);
					
				});
				tweener.SetEase(Ease.InOutQuint);
			}, true);	
		}

		/// <summary>
		/// Half a second after the layer lands, resets the wheel's scale and rotation, zeroes both
		/// texts and idles the effects before calling endgame, so the next run starts from rotation
		/// zero.
		/// </summary>
		private void EndBonusGame(Action endgame)
		{
			DOVirtual.DelayedCall(0.5f, () => 
			{ 
				m_playspin.transform.localScale = new Vector3(1f,1f,1f);
				m_playspin.transform.localEulerAngles = Vector3.zero;
				m_multitext.text = "0";
				m_moneytext.text = "0";
				Init_effect();
				if(endgame!=null)
					endgame();
			}, true);	
		}

		protected AnimationCurve aniCurve()
		{
			var container = this.GetComponent<AniCurveContainer>();
			if(container != null)
			{
				return container.getRandomCurve();
			}
			return null;
		}
	}

}
