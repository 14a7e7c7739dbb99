/*
 * Spin result with 1-based wild reel numbers and a jackpot bonus.
 */
using SlotFramework;
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_LetsGo : SingleSpinResultInfo
	{
		public List<uint> lstWildReel;
		public long JackpotBonus;
	}
}
