/*
 * Runs a coin-toss bonus. playToss stores the outcome and the amounts and shows the head/tail
 * choice, and the pick reveals one of four result panels. That panel's MoneyIncrease counts from 0
 * up to the win amount after a delay, with sounds timed by tweens. Closing during play jumps to
 * the end, and the next close shuts the popup. Destroying the popup kills any pending tweens.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Telsavex.Dar2.GDS;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class PopupTossBoomBehaviour : PopupBehaviour
	{
		public GameObject _GOSelect;
		public GameObject[] _GOResults;
		public GameObject[] _GOTxtBaseBonus;
		public GameObject[] _GoEvtMultiplier;

		bool m_bWin;
		long m_winMoney;
		long m_baseMoney;

		MoneyIncrease m_increse;
		bool m_bPlaying;

		Tween m_twnSoundAwesome;
		Tween m_twnCountUp;

		public override void OnCreate()
		{
			base.OnCreate();

			for( int i = 0; i < _GOResults.Length; ++i )
				_GOResults[i].SetActive(false);
			
			_GOSelect.SetActive(false);
		}
		
		public void playToss( bool bWin, long winMoney, float nMuliplier, int eventPercent ) 
		{
			m_bWin = bWin;
			m_winMoney = winMoney;

			// Reverses the multiplier to get the base amount: a winMoney of 5000 with a multiplier
			// of 2.5 gives 2000. A multiplier of 0 or less leaves the previous value.
			if( nMuliplier > 0.0f )
				m_baseMoney = (long)( m_winMoney / nMuliplier );


			if( eventPercent > 0 )
			{
				// Integer division by 100: an eventPercent of 200 divides by 2 more (2000 becomes
				// 1000), 150 divides by 1, and values under 100 give 0 and change nothing.
				int acturalPercent = eventPercent / 100;
				if( acturalPercent > 0 )
				{
					m_baseMoney = m_baseMoney / acturalPercent;
				}
			}


			_GOSelect.SetActive(true);

			if( _GoEvtMultiplier != null )
			{
				for( int i = 0; i < _GoEvtMultiplier.Length; ++i )
				{
					_GoEvtMultiplier[i].SetActive( eventPercent > 0 );
				}
			}
		}
		
		public void select( bool bHead ) 
		{
			m_bPlaying = true;

			_GOSelect.SetActive(false);

			int nShowIndex = 0;
			// Panels are indexed head-win 0, head-lose 1, tail-win 2, tail-lose 3. _GOTxtBaseBonus
			// must follow the same order.
			if( bHead ) 
			{
				if( m_bWin ) nShowIndex = 0;
				else nShowIndex = 1;
			} 
			else 
			{
				if( m_bWin ) nShowIndex = 2;
				else nShowIndex = 3;
			}
			_GOResults[nShowIndex].SetActive(true);

			Text txtBaseCoin = _GOTxtBaseBonus[nShowIndex].GetComponent<Text>();
			txtBaseCoin.text = CurrencyFormatter.formatNumber( m_baseMoney );
			
			m_increse = _GOResults[nShowIndex].GetComponentInChildren<MoneyIncrease>(true);
			if( m_increse != null )
			{
				m_increse.setSuffix( "c" );

				// The count-up waits 11 s after the pick and runs for 3.5 s. This delayed call is
				// kept so that destroy kills it.
				m_twnCountUp = DOVirtual.DelayedCall(11.0f, ()=>{
					SoundManager.PlayFX( "fx_tossboom_calculate", true );
					m_increse.start( 0, m_winMoney, 3.5f, onCompletePlay );
				});
			}


			if( m_bWin )
			{
				SoundManager.PlayFX( "fx_tossboom_max" );

				// Nulled when it fires, so onPopupDestroy kills it only while it is still pending.
				m_twnSoundAwesome = DOVirtual.DelayedCall( 8.5f, ()=>{
					SoundManager.PlayFX( "vo_awsome" );

					m_twnSoundAwesome = null;
				});
			}
			else
			{
				SoundManager.PlayFX( "fx_tossboom_play" );
			}
		}

		public void onCompletePlay()
		{
			m_bPlaying = false;
			SoundManager.StopFX( "fx_tossboom_calculate" );

			SoundManager.PlayFX( "fx_tossboom_complete" );
		}

		public override void onCloseButton()
		{
			// While playing, the first close completes the count-up instead of closing. That
			// clears m_bPlaying, so the next close calls closePopup.
			if( m_bPlaying )
			{
				if( m_increse != null )
					m_increse.skip( true );

				onCompletePlay();
			}
			else
				closePopup();
		}

		public void onButtonHead()
		{
			select( true );
		}

		public void onButtonTail()
		{
			select( false );
		}

		protected override void onPopupDestroy()
		{
			if( null != m_twnCountUp )
			{
				m_twnCountUp.Kill();
				m_twnCountUp = null;
			}

			if( null != m_twnSoundAwesome )
			{
				m_twnSoundAwesome.Kill();
				m_twnSoundAwesome = null;
			}
		}
	}
}
