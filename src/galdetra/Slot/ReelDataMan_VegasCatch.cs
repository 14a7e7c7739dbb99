/*
 * Builds the four reel strip sets a spin can use from the game info response, and returns the
 * right set for a spin mode. setReelDataFromGameInfoRes clears each list before filling it, so a
 * second response replaces the strips rather than adding to them.
 */
using Newtonsoft.Json;

using SlotFramework;
using galdetra;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class ReelDataMan_VegasCatch : ReelDataMan
	{
	    /// <summary>
	    /// Jackpot-mode strips, filled from subJackpotModeReel[0]; returned for SpinMode.Jackpot.
	    /// </summary>
	    public ReelsData			lstJackpotNormalReels 		= new ReelsData();
	    /// <summary>
	    /// Strips filled from subJackpotModeReel[1]; returned for SpinMode.Custom1.
	    /// </summary>
	    public ReelsData			lstJackpotFreespinReels		= new ReelsData();
	
	    public ReelDataMan_VegasCatch() 
	    {
	    }
	
	    public override void setReelDataFromGameInfoRes(GameInfo_Res gameInfoRes)
	    {
	        lstReels.Clear();
	        for (int i = 0; i < gameInfoRes.lstReel.Count; i++)
	        {
	            ReelData reelData = makeReelData(gameInfoRes.lstReel[i]);
	            lstReels.Add(reelData);
	        }
	
	        lstFreeSpinReels.Clear();
	        for (int i = 0; i < gameInfoRes.lstFreeSpinReel.Count; i++)
	        {
	            ReelData freespinReelData = makeReelData(gameInfoRes.lstFreeSpinReel[i]);
	            lstFreeSpinReels.Add(freespinReelData);
	        }
	
	        lstJackpotNormalReels.Clear();
	        // subJackpotModeReel must hold at least two entries. Index 0 feeds the Jackpot strips
	        // and index 1 the Custom1 strips.
	        for (int i = 0; i < gameInfoRes.subJackpotModeReel[0].lstReel.Count; i++) 
	        {
	            ReelData jackpotNormalReelData = makeReelData(gameInfoRes.subJackpotModeReel[0].lstReel[i]);
	            lstJackpotNormalReels.Add(jackpotNormalReelData);
	        }
	
	        lstJackpotFreespinReels.Clear();
	        for (int i = 0; i < gameInfoRes.subJackpotModeReel[1].lstReel.Count; i++)
	        {
	            ReelData jackpotFreespinReelData = makeReelData(gameInfoRes.subJackpotModeReel[1].lstReel[i]);
	            lstJackpotFreespinReels.Add(jackpotFreespinReelData);
	        }
	    }
	
	
	    /// <summary>
	    /// Freespin maps to lstFreeSpinReels, Jackpot to lstJackpotNormalReels and Custom1 to
	    /// lstJackpotFreespinReels. Every other mode gets lstReels.
	    /// </summary>
	    public override ReelsData getReelsData(SpinMode eSpinMode)
	    {
	        if (eSpinMode == SpinMode.Freespin)
	            return lstFreeSpinReels;
	
	        if (eSpinMode == SpinMode.Jackpot)
	            return lstJackpotNormalReels;
	
	        if (eSpinMode == SpinMode.Custom1)
	            return lstJackpotFreespinReels;
	
	        return lstReels;
	    }
	    
	    /// <summary>
	    /// Touches only the second reel (index 1) of the chosen strips, in place. Every cell there
	    /// with nLink 0 gets nSymbolType 1, and cells with any other nLink keep their type.
	    /// </summary>
	    public void makeSymbolBicSymbol(SpinMode eSpinMode)
	    {
	        ReelsData reelsData = getReelsData(eSpinMode);
	        ReelData r = reelsData[1];
	
	        for (int i = 0; i < r.Count; i++)
	        {
	            if (r[i].nLink == 0)
	            {
	                r[i].nSymbolType = 1;
	            }
	        }
	    }
	}
}
