/*
 * Holds one spin's line wins and special-symbol wins; set() copies both list references from a
 * _SpinResult, so the lists are shared with it, and bonusGameInfo is left untouched.
 */
namespace galdetra.Slot
{
    using System.Collections.Generic;
    using Telsavex.Dar2.SlotMachine;

    //스핀 결과 중 라인 당첨 / 특수 심볼 당첨 정보
    public class PaylineResult
    {
        public List<_WinningInfo> lstWinningInfo;
        public List<_SpecialSymbolInfo> lstSpecialSymbolInfo;
        public _BonusGameInfo bonusGameInfo;

        public PaylineResult()
        {
        }

        public void set(_SpinResult spinResult)
        {
            lstWinningInfo = spinResult.lstWinningInfo;
            lstSpecialSymbolInfo = spinResult.lstSpecialSymbolInfo;
        }
    }
}
