/*
 * A spin result extended with lstMultipliers, the multiplier cells taken from the server answer;
 * each cell has a column, a row offset from the stop position and a multiplier.
 */
using System.Collections.Generic;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_Sabangshin : SingleSpinResultInfo
	{
		public List<_SabangShinMultiplierInfo> lstMultipliers;
		public SingleSpinResultInfo_Sabangshin()
		{

		}
	}
}
