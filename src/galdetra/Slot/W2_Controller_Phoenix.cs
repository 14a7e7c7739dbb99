/*
 * Toggles a marker between its inner and outer objects, always showing exactly one of them;
 * Init_W2_Status gives the same state as Change_W2_Status(false).
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class W2_Controller_Phoenix : MonoBehaviour 
	{
		public GameObject m_inw2symbol;
		public GameObject m_outw2symbol;

		public void Init_W2_Status()
		{
			m_inw2symbol.SetActive(false);
			m_outw2symbol.SetActive(true);
		}

		public void Change_W2_Status(bool onoff)
		{
			m_inw2symbol.SetActive(onoff);
			m_outw2symbol.SetActive(!onoff);
		}
	}
}
