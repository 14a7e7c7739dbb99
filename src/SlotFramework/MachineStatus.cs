using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// Global state shared by the whole machine; clear() resets every field to zero or false.
	/// </summary>
	public static class MachineStatus
	{
		// 기본 무조건 과금기준이 되는 금액
		public static long llBetPerLine = 0;
		// 기본 무조건 과금기준이 되는 lineCount
		public static long nBetLineCount = 0;



		//FREESPIN상태인지
		public static bool bFreeSpinMode = false;
		//jackpot 당첨 후 play로 진행됨
		public static bool bJackpotMode = false;
		// JackpotMode의 빅보너스 전용 종류
		public static bool bBonusMode = false;

		public static void clear()
		{
			llBetPerLine = 0;
			nBetLineCount = 0;

			bFreeSpinMode = false;
			bJackpotMode = false;
			bBonusMode = false;
		}

		public static long currentTotalBet
		{
			// Total bet is the bet per line times the line count. It is 0 until both are set.
			get { return llBetPerLine * nBetLineCount; }
		}
	}
}
