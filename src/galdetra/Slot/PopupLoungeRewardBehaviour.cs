/*
 * Shows lounge pass rewards. setInfo picks a pass-only or pass-with-booster layout and writes the
 * day counts into every matching text. setPassType switches the limited and unlimited groups, and
 * the lounge button loads the lounge scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using galdetra;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class PopupLoungeRewardBehaviour : PopupBehaviour
	{
		public GameObject _GrpPassOnly;
		public GameObject _GrpPassWithBooster;
		public GameObject[] _TxtPassDays;
		public GameObject[] _TxtBoosterDays;
		public GameObject[] _GrpLimited;
		public GameObject[] _GrpUnlimited;

		public PopupLoungeRewardBehaviour()
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
		}

		public void setInfo( int nPassCount, int nBoosterCount )
		{
			// A booster count of zero or less shows the pass-only layout and leaves the booster
			// texts untouched; setInfo(7, 0) shows the pass-only group with the getDays(7) text.
			_GrpPassOnly.SetActive( nBoosterCount <= 0  );
			_GrpPassWithBooster.SetActive( nBoosterCount > 0 );

			setPassDay( nPassCount );
			if( nBoosterCount > 0 ){
				setBoosterDay( nBoosterCount );
			}
		}

		public void setPassType( bool bUnlimited )
		{
			// Every limited group shows the opposite of every unlimited group.
			for( int i = 0; i < _GrpLimited.Length; i++ ){
				_GrpLimited[i].SetActive(!bUnlimited);
			}
			for( int i = 0; i < _GrpUnlimited.Length; i++ ){
				_GrpUnlimited[i].SetActive(bUnlimited);
			}
		}

		/// <summary>
		/// Each pass-day entry must have a Text to be updated; entries without one are skipped.
		/// </summary>
		private void setPassDay( int nDay )
		{
			string days = JSDefine.getDays( nDay );
			for( int i = 0; i < _TxtPassDays.Length; i++ )
			{
				Text txt = _TxtPassDays[i].GetComponent<Text>();
				if( txt != null ){
					txt.text = days;
				}
			}
		}

		private void setBoosterDay( int nDay )
		{
			string days = JSDefine.getDays( nDay );
			for( int i = 0; i < _TxtBoosterDays.Length; i++ )
			{
				Text txt = _TxtBoosterDays[i].GetComponent<Text>();
				if( txt != null ){
					txt.text = days;
				}
			}
		}

		public void onClickLounge()
		{
			// Loads the lounge scene without closing this popup first.
			SlotFramework.Controller.loadLoungeScene();
		}
	}
}
