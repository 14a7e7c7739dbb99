/*
 * Extends the spin result with per-cell multiplier entries, which SlotModel_VegasCatch and
 * SlotBackupAction_VegasCatch write into reel cells, plus two bonus spin counters.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SingleSpinResultInfo_VegasCatch : SingleSpinResultInfo
	{
	    public List<_VegasCatchMultiplierInfo> lstMultipliers;
	
	    public int              m_RemainBounsCnt;          // 남은 보너스 횟수
	    public int              m_GetBounsCnt;             // 이번에 랜덤으로 얻은 횟수
	
	
	    public SingleSpinResultInfo_VegasCatch()
	    {
	    }
	}
}
