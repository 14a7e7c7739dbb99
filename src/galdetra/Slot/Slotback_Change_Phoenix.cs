/*
 * Switches the reel backdrop between its normal and free-spin looks. Each call shows one
 * background with its lights and hides the other set. Start applies the normal look.
 */
using UnityEngine;

using SlotFramework;


namespace galdetra.Slot
{
	public class Slotback_Change_Phoenix : MonoBehaviour 
	{
		public GameObject m_normal_back;
		public GameObject m_free_back;
		public GameObject[] m_normal_light;
		public GameObject[] m_free_light;

		void Start()
		{
			Init_SlotBack();
		}

		#region Init_SolotUI

		public void Init_SlotBack()
		{
			m_normal_back.SetActive(true);
			m_free_back.SetActive(false);

			for(int i=0;i<m_normal_light.Length;i++)
			{
				m_normal_light[i].SetActive(true);
			}

			for(int i=0;i<m_free_light.Length;i++)
			{
				m_free_light[i].SetActive(false);
			}
		}

		#endregion

		#region Set_SlotBack_Res

		/// <summary>
		/// Passing true gives the same state as Init_SlotBack; false shows the free-spin background
		/// and lights instead.
		/// </summary>
		public void Set_NormalSlotBack(bool onoff)
		{
			m_normal_back.SetActive(onoff);
			m_free_back.SetActive(!onoff);

			for(int i=0;i<m_normal_light.Length;i++)
			{
				m_normal_light[i].SetActive(onoff);
			}

			for(int i=0;i<m_free_light.Length;i++)
			{
				m_free_light[i].SetActive(!onoff);
			}
		}
		#endregion
	}
}
