/*
 * Switches between the normal and free-spin slot backgrounds. After Init_SlotBack or
 * Set_NormalSlotBack exactly one of the two objects is active, and Start shows the normal one.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class Slotback_Change_Frankenstein : MonoBehaviour {

		public GameObject m_normal_back;
		public GameObject m_free_back;

		void Start () {
			Init_SlotBack();
		}

		public void Init_SlotBack()
		{
			m_normal_back.SetActive(true);
			m_free_back.SetActive(false);
		}

		public void Set_NormalSlotBack(bool onoff)
		{
			m_normal_back.SetActive(onoff);
			m_free_back.SetActive(!onoff);	
		}

	}
}
