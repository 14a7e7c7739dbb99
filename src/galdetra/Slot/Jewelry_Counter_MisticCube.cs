/*
 * Shows progress for seven jewel symbols, with ids 501 to 507 mapped to indices 0 to 6 of the
 * image, light and count arrays. Set_Jewelrylist stores the server's special-wild list.
 * Set_JewelrySymbol reads that list's llPrize for an id as the jewel's count, fills its image to
 * the count divided by three and flashes its light for one second. Set_Jackpot_Count empties and
 * flashes one jewel, and Init_JewelrySymbol resets the list, counts, lights and fills.
 */
using DG.Tweening;
using galdetra.LanleRex;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{	
	public class Jewelry_Counter_MisticCube : MonoBehaviour
	{	
		public GameObject[] m_jewelry_obj;
		public GameObject[] m_jewelry_light_obj;
		private long[] m_jewelry_cnt = new long[7];
		private List<Telsavex.Dar2.SlotMachine._SpecialWildSymbolInfo> m_jewelry_sever_list;
		private int m_MaxCount;

		void Start ()
		{
			m_MaxCount = 3;
			Init_JewelrySymbol();
		}

		public void Init_JewelrySymbol()
		{
			if(m_jewelry_sever_list != null)
			{
				// Clears the very list object passed to Set_Jewelrylist, since only its reference
				// was stored.
				m_jewelry_sever_list.Clear();
			}
			
			for (int i = 0; i < m_jewelry_cnt.Length; i++)
			{
				m_jewelry_cnt[i] = 0;
			}
			
			for (int i = 0; i < m_jewelry_light_obj.Length; i++)
			{
				m_jewelry_light_obj[i].SetActive(false);
			}
			
			for (int i = 0; i < m_jewelry_obj.Length; i++)
			{
				m_jewelry_obj[i].GetComponent<Image>().fillAmount = 0.0f;
			}
		}
		
		public void Set_Jewelrylist(List<Telsavex.Dar2.SlotMachine._SpecialWildSymbolInfo> m_jewelryinfo)
		{
			m_jewelry_sever_list = m_jewelryinfo;
		}
		
		public void Set_JewelrySymbol(int id)
		{
			int idx = -1;

			switch(id)
			{
			case 501:
				idx = 0;
				break;
			case 502:
				idx = 1;
				break;
			case 503:
				idx = 2;
				break;
			case 504:
				idx = 3;
				break;
			case 505:
				idx = 4;
				break;
			case 506:
				idx = 5;
				break;
			case 507:
				idx = 6;
				break;
			default:
				break;
			}

			// Only a changed count redraws, and Get_JewelryIdfromCount returns 0 for an id missing
			// from the list. Example: a count of 2 gives fillAmount 2/3 ≈ 0.667.
			if (idx > -1 && m_jewelry_cnt[idx] != Get_JewelryIdfromCount (id))
			{
				m_jewelry_cnt[idx] = Get_JewelryIdfromCount(id);

				float fillAmount = (float)m_jewelry_cnt[idx] / (float)m_MaxCount;
				

				
				m_jewelry_obj[idx].GetComponent<Image>().fillAmount = fillAmount;

				m_jewelry_light_obj[idx].SetActive(true);

				// Copies the index so the delayed callback turns off this jewel's light.
				int tmp = idx;

				DOVirtual.DelayedCall(1.0f, () => {
					m_jewelry_light_obj[tmp].SetActive(false);
				});
			}
		}
		
		int Get_JewelryIdfromCount(int id)
		{
			for( int i = 0; i < m_jewelry_sever_list.Count; i++)
			{
				if(m_jewelry_sever_list[i].nSymbolId == id)
				{
					return (int)m_jewelry_sever_list[i].llPrize;
				}
			}

			return 0;
		}
		
		public void Set_Jackpot_Count(int num)
		{
			if(num > -1 && num < 7)
			{
				m_jewelry_obj[num].GetComponent<Image>().fillAmount = 0.0f;
				m_jewelry_light_obj[num].SetActive(true);
				
				int tmp = num;
				
				DOVirtual.DelayedCall(1.0f, () => {
					m_jewelry_light_obj[tmp].SetActive(false);
				});
			}
		}
		
		/// <summary>
		/// True when any server entry has a positive llPrize; false for a null or empty list.
		/// </summary>
		public bool IsGetJewelry()
		{
			if(m_jewelry_sever_list != null)
			{
				for( int i = 0; i < m_jewelry_sever_list.Count; i++)
				{
					if(m_jewelry_sever_list[i].llPrize > 0)
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
