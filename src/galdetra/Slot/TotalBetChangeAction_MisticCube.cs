/*
 * Before the base bet change, shows a notice popup warning that spinning with a changed bet resets
 * the gauge progress. CheckBetMoneyAction_MisticCube hides the popup again and resets the jewelry
 * counter when the per-line bet differs.
 */
namespace galdetra.Slot
{
	public class TotalBetChangeAction_MisticCube : TotalBetChangeAction
	{
		public TotalBetChangeAction_MisticCube(bool bPlus) : base(bPlus)
		{
			m_bPlus = bPlus;
		}

        protected override void onEnter()
        {
            SlotUI_MisticCube ui = dataBox.getData<SlotUI_MisticCube>();
            SlotModel_MisticCube model = dataBox.getData<SlotModel_MisticCube>();

            ui.bottomUI.Set_NoticePopup_Text("SPINNING WITH CHANGED \nBET AMOUNT WILL RESET \nTHE GAUGE PROGRESS");
            ui.bottomUI.Set_NoticePopup(true);

            base.onEnter();
        }

        
    }
}
