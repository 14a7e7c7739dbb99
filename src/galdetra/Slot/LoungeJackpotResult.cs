/*
 * Holds one lounge jackpot result: a WedgeResult per wheel, the jackpot and win amounts, and the
 * wallet's final balance.
 */
using Telsavex.Dar2.GDS;

namespace galdetra.Slot
{
	public class LoungeJackpotResult : galdetra.LanleRex.IJMData
	{
		// 휠별 결과 데이터
		public WedgeResult w1;
		public WedgeResult w2;
		public WedgeResult w3;

		// 라운지 결과
		public long jackpotMoney;

		// 결과 심볼 개수
		// jackpotMoney == 0 일 때,
		public int winSymbolCount = 0;

		// 당첨금
		public long totalWinMoney = 0;

		// 지갑의 최종 금액
		public long userFinalMoney;

		// Constructor
		public LoungeJackpotResult()
		{

		}

		/// <summary>
		/// Maps idxWheel 0, 1 or 2 to w1, w2 or w3, then returns 1, 2 or 3 for WT_SYMBOL1 to
		/// WT_SYMBOL3 and 0 for any other type. For example, idxWheel 1 with w2 of WT_SYMBOL2
		/// returns 2. The index must be 0 to 2 and the matching field must be set, because wResult
		/// is dereferenced directly.
		/// </summary>
		public int getJPItemCount(int idxWheel)
		{
			WedgeResult wResult = null;

			if (idxWheel == 0) wResult = w1;
			else if (idxWheel == 1) wResult = w2;
			else if (idxWheel == 2) wResult = w3;

			if (wResult.wType == WedgeType.WT_SYMBOL1)
			{
				return 1;
			}
			else if (wResult.wType == WedgeType.WT_SYMBOL2)
			{
				return 2;
			}
			else if (wResult.wType == WedgeType.WT_SYMBOL3)
			{
				return 3;
			}

			return 0;
		}
	}
}
