
/*
 * Adds GoldenCrown hit display board and background references to the slot UI.
 */
namespace galdetra.Slot
{
	public class SlotUI_GoldenCrown : SlotUI
	{
        public HitDisplayBoard_GoldenCrown hitDisplayBoard;
		public Slotback_Change_GoldenCrown slotback;
		public SlotUI_GoldenCrown() : base()
		{
		}

	}
}
