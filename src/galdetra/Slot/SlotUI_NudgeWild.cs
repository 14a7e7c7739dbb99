using UnityEngine;
using SlotFramework;
using SlotFramework.Animation;


namespace galdetra.Slot
{
    /// <summary>
    /// Adds the background switcher that FSModeEnterExitAction_NudgeWild uses.
    /// </summary>
    public class SlotUI_NudgeWild : SlotUI
    {
        public Slotback_Change_NudgeWild m_slotback_change;
    }
}
