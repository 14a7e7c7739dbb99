/*
 * Switches the slot's visual backdrop: normal or free-spin background, the wheel popup and wheel
 * display, one of three reel effects, and the background hit animation. Start puts everything in
 * its idle state, and the spin, effect and free-spin actions call the setters as play moves along.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class Slotback_Change_MegaXWheel : MonoBehaviour
	{
		public GameObject m_normal_back = null;
		public GameObject m_free_back = null;
		public GameObject m_reel_spineffect = null;
		public GameObject m_reel_expecteffect = null;
		public GameObject m_reel_hiteffect = null;
		public GameObject m_bg_effect = null;
		public GameObject m_popup = null;
		public GameObject m_wheel = null;
		public GameObject m_wheeltext = null;

		private void Start()
		{
			Init_SlotBack();
			Init_Reeleffect();
			Init_Bgeffect();
			SetWheel(false);
		}
		public void SetWheel(bool onoff){
			m_wheel.SetActive(onoff);
			m_wheeltext.SetActive(onoff);
		}
		public void Set_PopUp(bool onoff){
			m_popup.SetActive(onoff);
		}
		public void Init_SlotBack(){
			m_normal_back.SetActive(true);
			m_free_back.SetActive(false);

			Set_PopUp(false);
		}
		/// <summary>
		/// true shows the normal background and false the free-spin one; the two are always
		/// opposite after this call.
		/// </summary>
		public void Set_NormalSlotBack(bool onoff){
			m_normal_back.SetActive(onoff);
			m_free_back.SetActive(!onoff);
		}
		/// <summary>
		/// The reel effect setters keep at most one of spin, expect and hit active; this one turns
		/// all three off.
		/// </summary>
		public void Init_Reeleffect(){
			m_reel_spineffect.SetActive(false);
			m_reel_expecteffect.SetActive(false);
			m_reel_hiteffect.SetActive(false);
		}
		public void Expect_Reeleffect(){
			m_reel_spineffect.SetActive(false);
			m_reel_expecteffect.SetActive(true);
			m_reel_hiteffect.SetActive(false);
		}
		public void Spin_Reeleffect(){
			m_reel_spineffect.SetActive(true);
			m_reel_expecteffect.SetActive(false);
			m_reel_hiteffect.SetActive(false);
		}
		public void Hit_Reeleffect(){
			m_reel_spineffect.SetActive(false);
			m_reel_expecteffect.SetActive(false);
			m_reel_hiteffect.SetActive(true);
		}
		public void Init_Bgeffect(){
			m_bg_effect.GetComponent<Animator>().Rebind();
			m_bg_effect.GetComponent<Animator>().Play("bg_non_eff");
		}
		public void Hit_Bgeffect(){
			m_bg_effect.GetComponent<Animator>().Rebind();
			m_bg_effect.GetComponent<Animator>().Play("bg_hit_eff");
		}

	}

}
