/*
 * Switches the attached SlotBGChanger's background by mode: index 1 for free spins, 2 for jackpot,
 * and 0 when either mode turns off. Nothing happens without a changer.
 */
using galdetra;
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
	public class BGBehaviour : MonoBehaviour
	{
		virtual public void setFreespinMode(bool bFSMode)
		{
			SlotFramework.SlotBGChanger bgChanger = this.GetComponent<SlotFramework.SlotBGChanger>();
			if(bgChanger != null)
			{
				bgChanger.setBG(bFSMode?1:0);
			}
		}

		virtual public void setJackpotMode(bool bJPMode)
		{
			SlotFramework.SlotBGChanger bgChanger = this.GetComponent<SlotFramework.SlotBGChanger>();
			if(bgChanger != null)
			{
				bgChanger.setBG(bJPMode?2:0);
			}
		}
	}
}
