/*
 * Adds this game's side lights, jackpot-mode animator and free-spin-plus prefabs to the shared
 * slot UI data.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class SlotUI_FortunePot : SlotUI
    {
        public GameObject leftLight;
        public GameObject rightLight;
        public Animator jackpotMode;

        public GameObject prefabSpinPlus;
        public GameObject prefabSpinPlus2;
    }
}
