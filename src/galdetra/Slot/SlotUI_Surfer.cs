/*
 * Serializable UI record for Surfer, adding nothing to SlotUI.
 */
namespace galdetra.Slot
{
	/**
	 * Ïä¨Î°ØÏùò ÌôîÎ©¥(UI) Ï∂îÏÉÅÌôî
	 */[System.Serializable]
	public class SlotUI_Surfer : SlotUI
	{
        public SlotUI_Surfer() { }
	}
}
