/*
 * Builds the reel strip sets from the game info response: the base reels, three free-spin sets
 * taken from subFreespinReel entries 0, 1 and 2, and the jackpot mode reels. Each set is cleared
 * and refilled through makeReelData. SlotModel_RichCatch.getReelsData chooses among the three
 * free-spin sets using the reel type from the last normal spin.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
namespace galdetra.Slot
{
	public class ReelDataMan_RichCatch : ReelDataMan
	{
		public ReelsData lstFreeSpinWild1Reels = new ReelsData();
		public ReelsData lstFreeSpinWild2Reels = new ReelsData();
		public ReelsData lstFreeSpinWild3Reels = new ReelsData();
		public override void setReelDataFromGameInfoRes(GameInfo_Res gameInfoRes)
		{
			lstReels.Clear();
			for (int i=0; i<gameInfoRes.lstReel.Count; i++)
			{
				ReelData reel = makeReelData(gameInfoRes.lstReel[i]);
				lstReels.Add(reel);
			}
			lstFreeSpinWild1Reels.Clear();
			// subFreespinReel[0] to [2] are read directly, so the response must carry at least
			// three entries.
			for (int i = 0; i < gameInfoRes.subFreespinReel[0].lstReel.Count; i++)
			{
				ReelData reel = makeReelData(gameInfoRes.subFreespinReel[0].lstReel[i]);
				lstFreeSpinWild1Reels.Add(reel);
			}
			lstFreeSpinWild2Reels.Clear();
			for (int i = 0; i < gameInfoRes.subFreespinReel[1].lstReel.Count; i++)
			{
				ReelData reel = makeReelData(gameInfoRes.subFreespinReel[1].lstReel[i]);
				lstFreeSpinWild2Reels.Add(reel);
			}
			lstFreeSpinWild3Reels.Clear();
			for (int i = 0; i < gameInfoRes.subFreespinReel[2].lstReel.Count; i++)
			{
				ReelData reel = makeReelData(gameInfoRes.subFreespinReel[2].lstReel[i]);
				lstFreeSpinWild3Reels.Add(reel);
			}
			lstJackpotModeReels.Clear();
			for (int i=0; i<gameInfoRes.lstJackpotModeReel.Count; i++)
			{
				ReelData reel = makeReelData(gameInfoRes.lstJackpotModeReel[i]);
				lstJackpotModeReels.Add(reel);
			}
		}
		public override ReelsData getReelsData(SpinMode eSpinMode)
		{
			if (eSpinMode == SpinMode.Freespin)
				return lstFreeSpinReels;	
			else if (eSpinMode == SpinMode.Jackpot)
				return lstJackpotModeReels;
			else			
				return lstReels;
		}		
	}	
}
