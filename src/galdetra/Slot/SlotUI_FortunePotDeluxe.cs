/*
 * Holds this slot's extra scene references next to the framework's SlotUI fields. SlotManager and
 * the inspector fill them, and the actions read them from the data box.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotUI_FortunePotDeluxe : SlotUI
    {
        public GameObject leftLight;
        public GameObject rightLight;
        /// <summary>
        /// Object carrying JackpotGameManager_FortunePotDeluxe.
        /// </summary>
        public GameObject jackpotMode;

        public GameObject prefabSpinPlus;
        public GameObject prefabSpinPlus2;
        public Slotback_Change_FortunePotDeluxe slotback;

        public SlotUI_FortunePotDeluxe():base(){}
    }
}
