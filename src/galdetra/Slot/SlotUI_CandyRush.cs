/*
 * Extends the shared UI data with this game's free-spin gauge, background switcher, bonus game
 * view and plus-spins prefab, which SlotManager_CandyRush.Start fills in.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotUI_CandyRush : galdetra.Slot.SlotUI
    {
        public FreespinGuage_CandyRush freespinGuage;
        public Slotback_Change_CandyRush slotback_change;
        public BonusGame_CandyRush bonusgame_setting;
        public GameObject prefabSpinPlus;
    }
}
