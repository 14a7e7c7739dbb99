namespace galdetra.Slot
{
	using UnityEngine;

    /// <summary>
    /// Adds the treasure gauge and jackpot game used by the EgyptianTreasure actions.
    /// </summary>
    public class SlotUI_EgyptianTreasure : SlotUI
    {
        public Guage_EgyptianTreasure guageTreasure;
        public Jackpot_EgyptianTreasure jackpotGame;
    }
}
