/*
 * High-roller variant of the coin list. It flags its entries as high-roller and shows a cover
 * object whenever a rebuild yields three or fewer entries.
 */
namespace galdetra.Slot
{
	//----------------------------------------------------------------
	using UnityEngine;
	using UnityEngine.UI;
	using Telsavex.Dar2.SlotMachine;
	using SlotFramework;
	using galdetra.LanleRex;

	//----------------------------------------------------------------
	public class CoinSubTabViewHighRoller : CoinItemListView
	{
        public GameObject _GoCoverIOS;

		//----------------------------------------------------------------
		public CoinSubTabViewHighRoller()
		{
			// Set in the constructor so the flag is in place before any setCoinListInfo passes it
			// to entries.
			m_bHighRoller = true;
		}
		
		//----------------------------------------------------------------
		protected override int createCoinItems(int cnt)
		{
			int itemCnt = base.createCoinItems(cnt);
			// Example: 3 entries show the cover and 4 hide it. It is re-evaluated only when the
			// list is rebuilt.
			_GoCoverIOS.SetActive(itemCnt <= 3);
			return itemCnt;
		}
	}
}
