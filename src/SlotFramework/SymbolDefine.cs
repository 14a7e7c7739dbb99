/*
 * Symbols are integer IDs whose hundreds digit gives the group: 1 wild, 2 scatter, 4 bonus, 5 PIC,
 * 6 NUM, 7 jackpot. The helpers classify an ID by that digit and compare two symbols, with a wild
 * matching anything.
 */
namespace SlotFramework
{
	public class SymbolDefine
	{
		/// <summary>
		/// WILD, SCATTER, BONUS and JACKPOT equal their first numbered variant, so either name
		/// refers to the same ID.
		/// </summary>
		public static readonly int WILD = 101;
		public static readonly int WILD1 = 101;
		public static readonly int WILD2 = 102;
		public static readonly int WILD3 = 103;
		public static readonly int WILD4 = 104;
		public static readonly int WILD5 = 105;

		public static readonly int SCATTER = 201;
		public static readonly int SCATTER1 = 201;
		public static readonly int SCATTER2 = 202;
		public static readonly int SCATTER3 = 203;
		public static readonly int SCATTER4 = 204;
		public static readonly int SCATTER5 = 205;

		public static readonly int BONUS = 401;
		public static readonly int BONUS1 = 401;
		public static readonly int BONUS2 = 402;
		public static readonly int BONUS3 = 403;
		public static readonly int BONUS4 = 404;
		public static readonly int BONUS5 = 405;

		public static readonly int PIC1 = 501;
		public static readonly int PIC2 = 502;
		public static readonly int PIC3 = 503;
		public static readonly int PIC4 = 504;
		public static readonly int PIC5 = 505;
		public static readonly int PIC6 = 506;
		public static readonly int PIC7 = 507;
		public static readonly int PIC8 = 508;
		public static readonly int PIC9 = 509;
		public static readonly int PIC10 = 510;
		public static readonly int PIC_J = 511;
		public static readonly int PIC_Q = 512;
		public static readonly int PIC_K = 513;

		public static readonly int NUM_A = 601;
		public static readonly int NUM_2 = 602;
		public static readonly int NUM_3 = 603;
		public static readonly int NUM_4 = 604;
		public static readonly int NUM_5 = 605;
		public static readonly int NUM_6 = 606;
		public static readonly int NUM_7 = 607;
		public static readonly int NUM_8 = 608;
		public static readonly int NUM_9 = 609;
		public static readonly int NUM_10 = 610;
		public static readonly int NUM_J = 611;
		public static readonly int NUM_Q = 612;
		public static readonly int NUM_K = 613;

		public static readonly int JACKPOT = 701;
		public static readonly int JACKPOT1 = 701;
		public static readonly int JACKPOT2 = 702;
		public static readonly int JACKPOT3 = 703;
		public static readonly int JACKPOT4 = 704;
		public static readonly int JACKPOT5 = 705;

		/// <summary>
		/// BLANK is 413, in the 400 group, so IsBonus(BLANK) returns true.
		/// </summary>
		public static readonly int BLANK = 413;

		public SymbolDefine() {}

		/// <summary>
		/// Integer division drops the last two digits, so 203 / 100 = 2 and IsScatter(203) is true;
		/// any ID from 0 to 99 gives 0 and matches none of these.
		/// </summary>
		public static bool IsWild(int symbolid) { return (symbolid / 100) == 1; }
		public static bool IsScatter(int symbolid) { return (symbolid / 100) == 2; }
		public static bool IsBonus(int symbolid) { return (symbolid / 100) == 4; }
		public static bool IsJackpot(int symbolid) { return (symbolid / 100) == 7; }

		/// <summary>
		/// Same as symbol, but include wild
		/// </summary>
		/// <param name="symbolA"></param>
		/// <param name="symbolB"></param>
		/// <returns></returns>
		public static bool sameSymbol(int symbolA, int symbolB)
		{
			// Equal IDs match, and so does any pair with a wild on either side: sameSymbol(101,
			// 505) and sameSymbol(505, 101) are true, and so is a wild paired with a scatter,
			// while sameSymbol(501, 502) is false.
			if (symbolA == symbolB)
			{
				return true;
			}
			
			if (IsWild(symbolA))
			{
				return true;
			}

			if (IsWild(symbolB))
			{
				return true;
			}
			
			return false;
		}
	}
}
