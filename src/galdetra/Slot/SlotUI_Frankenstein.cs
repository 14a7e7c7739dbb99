/*
 * Adds the background-change and bonus-game controller references used by this slot's free-spin
 * actions.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;

//슬롯머신 프랑켄쉬타인
namespace galdetra.Slot
{
	public class SlotUI_Frankenstein : SlotUI
	{
		public Slotback_Change_Frankenstein m_slotback_change;
		public BonusGame_Frankenstein m_bonusgameController;
	}
}
