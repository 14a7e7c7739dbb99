/*
 * Adds no members of its own; it serves as this game's result type in SpinResultMan_PiggyBlast.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_PiggyBlast : SingleSpinResultInfo
	{
	}
}
