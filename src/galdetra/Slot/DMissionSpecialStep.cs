/*
 * Marks a special mission step as today's step or not by toggling two pointer objects and the step
 * label.
 */
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.GDS;
using SlotFramework;

namespace galdetra.Slot
{
	public class DMissionSpecialStep : DMissionStep
	{
		public GameObject _TodayPointer1;
		public GameObject _TodayPointer2;
		public GameObject _TxtStep;

		public override void setStepType (DMStep eStep)
		{
			Text txtStep = _TxtStep.GetComponent<Text>();
			// Only Progress shows the pointers and the "TODAY" label; every other step hides them.
			if ( eStep == DMStep.Progress ) {
				_TodayPointer1.SetActive (true);
				_TodayPointer2.SetActive (true);
				txtStep.text = "TODAY";
			} else {
				_TodayPointer1.SetActive (false);
				_TodayPointer2.SetActive (false);
				txtStep.text = "SPECIAL MISSIONS";
			}
		}
	}
}
