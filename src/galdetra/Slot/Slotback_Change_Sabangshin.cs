/*
 * Scene behaviour for the bonus popup and the free-spins-remaining banner. Set_BonusPopup shows
 * the popup and stores a callback; Button_Click hides the popup and runs that callback one second
 * later through a DOTween delayed call. Start hides the banner, its effect and the popup. The spin
 * count update actions feed counts to Set_remainCount, which switches the banner's texts for 3, 2,
 * 1 and 0.
 */
using DG.Tweening;
using System;
using UnityEngine;

namespace galdetra.Slot
{
	public class Slotback_Change_Sabangshin : MonoBehaviour
	{
		public GameObject m_remainmain;
		public GameObject m_remaintext1;
		public GameObject m_remaintext2;
		public GameObject m_remaincomplete;
		public GameObject m_remainnumber;
		public GameObject m_remaineffect;
		public GameObject m_bonuspopup;
		/// <summary>
		/// Set_BonusPopup stores this callback; a later call replaces it, and it stays set after it
		/// has run.
		/// </summary>
		System.Action m_endpopup;

		public Slotback_Change_Sabangshin()
		{

		}

		public void Set_BonusPopup(System.Action endpopup)
		{
			m_bonuspopup.SetActive(true);
			m_endpopup = endpopup;
		}

		public void Button_Click()
		{
			m_bonuspopup.SetActive(false);

			// The callback runs one second after the click, and only if one was stored.
			DOVirtual.DelayedCall(1,delegate 
			{
				if(m_endpopup!=null)
				m_endpopup();
			});
		}



		// Start is called before the first frame update
		void Start()
		{
			Init_remain();
			m_bonuspopup.SetActive(false);
		}

		public void Init_remain()
		{
			m_remainmain.SetActive(false);
			m_remaineffect.SetActive(false);
		}

		public void Set_remainonoff(bool onoff)
		{
			m_remainmain.SetActive(onoff);
		}

		public void Set_remainCount(int cnt)
		{
			// For 3 and 2 the banner shows the plural text with the number, and for 1 the singular
			// text; only 3 also turns on m_remaineffect. For 0 the text and number are hidden and
			// m_remaincomplete is shown.
			switch (cnt)
			{
				case 3:
					{
						m_remaintext1.SetActive(true);
						m_remaintext1.GetComponent<UnityEngine.UI.Text>().text = "FREE SPINS REMAINING";
						m_remaintext2.SetActive(false);
						m_remaincomplete.SetActive(false);
						m_remainnumber.SetActive(true);
						m_remaineffect.SetActive(true);
						m_remainnumber.GetComponent<UnityEngine.UI.Text>().text = cnt.ToString();
					}
					break;
				case 2:
					{
						m_remaintext1.SetActive(true);
						m_remaintext1.GetComponent<UnityEngine.UI.Text>().text = "FREE SPINS REMAINING";
						m_remaintext2.SetActive(false);
						m_remaincomplete.SetActive(false);
						m_remainnumber.SetActive(true);
						m_remaineffect.SetActive(false);
						m_remainnumber.GetComponent<UnityEngine.UI.Text>().text = cnt.ToString();
					}
					break;
				case 1:
					{
						m_remaintext1.SetActive(true);
						m_remaintext1.GetComponent<UnityEngine.UI.Text>().text = "FREE SPIN REMAINING";
						m_remaintext2.SetActive(false);
						m_remaincomplete.SetActive(false);
						m_remainnumber.SetActive(true);
						m_remaineffect.SetActive(false);
						m_remainnumber.GetComponent<UnityEngine.UI.Text>().text = cnt.ToString();
					}
					break;
				case 0:
					{
						m_remaintext1.SetActive(false);
						m_remaintext2.SetActive(false);
						m_remaincomplete.SetActive(true);
						m_remainnumber.SetActive(false);
						m_remaineffect.SetActive(false);
					}
					break;
				// Counts outside 0 to 3 leave the banner as it was.
				default:
					break;
			}
		}
	}
}
