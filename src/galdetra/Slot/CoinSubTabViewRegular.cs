namespace galdetra.Slot
{
    //----------------------------------------------------------------
    using UnityEngine;
    using UnityEngine.UI;
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using galdetra.LanleRex;
    
    //----------------------------------------------------------------
    public class CoinSubTabViewRegular : CoinItemListView
    {
    }
}
