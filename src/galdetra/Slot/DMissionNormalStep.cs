/*
 * Switches a normal mission step between four display groups, keeping exactly one of them active
 * for each DMStep value.
 */
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.GDS;
using SlotFramework;

namespace galdetra.Slot
{
	public class DMissionNormalStep : DMissionStep
	{
		public GameObject _Empty;
		public GameObject _ProgressToday;
		public GameObject _CompleteToday;
		public GameObject _CompleteOld;

		public override void setStepType( DMStep eStep )
		{
			if( eStep == DMStep.Complete_Today ) {
				_Empty.SetActive (false);
				_ProgressToday.SetActive (false);
				_CompleteToday.SetActive (true);
				_CompleteOld.SetActive (false);
			} else if ( eStep == DMStep.Complete_Old) {
				_Empty.SetActive (false);
				_ProgressToday.SetActive (false);
				_CompleteToday.SetActive (false);
				_CompleteOld.SetActive (true);
			} else if( eStep == DMStep.Progress ) {
				_Empty.SetActive (false);
				_ProgressToday.SetActive (true);
				_CompleteToday.SetActive (false);
				_CompleteOld.SetActive (false);
			} else {
				_Empty.SetActive (true);
				_ProgressToday.SetActive (false);
				_CompleteToday.SetActive (false);
				_CompleteOld.SetActive (false);
			}
		}
	}
}
