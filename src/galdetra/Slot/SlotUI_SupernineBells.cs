/*
 * Serializable UI record for SupernineBells that adds the reel backdrop switcher used by the spin
 * effect actions.
 */
namespace galdetra.Slot
{
	/**
	 * 슬롯의 화면(UI) 추상화
	 */[System.Serializable]
	public class SlotUI_SupernineBells : SlotUI
	{
        public Slotback_Change_SupernineBells m_slotback_change;

        public SlotUI_SupernineBells() { }
	}
}
