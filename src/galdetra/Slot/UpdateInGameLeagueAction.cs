/*
 * Refreshes the league display of the slot UI when a SlotUI with a league exists in the data box,
 * and finishes either way.
 */
using System.Net.Json;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class UpdateInGameLeagueAction : JMAction
    {
        protected override void onEnter()
        {
            SlotUI slotUi = dataBox.findData<SlotUI>();
            if (slotUi != null && slotUi.league != null)
            {
                slotUi.league.updateLeagueInfo();
            }
            finish();
        }
    }
}
