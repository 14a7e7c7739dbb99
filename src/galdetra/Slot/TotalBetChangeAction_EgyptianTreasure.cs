/*
 * Before a bet change, shows a notice that spinning with the new bet resets the gauge.
 * RightBeforeActualSpinAction_EgyptianTreasure hides the notice and lowers the gauge when the next
 * spin starts.
 */
namespace galdetra.Slot
{
	using UnityEngine;
	using SlotFramework;

    public class TotalBetChangeAction_EgyptianTreasure : TotalBetChangeAction
	{
	    public TotalBetChangeAction_EgyptianTreasure(bool bPlus)
			:base(bPlus)
	    {
	        m_bPlus = bPlus;
	    }
	    protected override void onEnter()
	    {
            var ui = dataBox.getData<SlotUI_EgyptianTreasure>();
            var model = dataBox.getData<SlotModel_EgyptianTreasure>();
            ui.bottomUI.Set_NoticePopup_Text("SPINNING WITH CHANGED \nBET AMOUNT WILL RESET \nTHE GAUGE PROGRESS");
            ui.bottomUI.Set_NoticePopup(true);
            base.onEnter();
        }
    }
}
