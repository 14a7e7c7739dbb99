/*
 * Plays the jackpot result popup. setJackpot picks an animation clip by jackpot tier and shows the
 * matching tier marker. It then counts the displayed money up from 0 over the clip's length, plays
 * the clip and starts the sound. StartSound mutes the background music and starts the tier's
 * jackpot track, plus a delayed extra effect for MEGA. EndSound cancels that delayed effect,
 * restores the music volume and stops the track that StartSound chose, so m_eJackpotType must not
 * change between the two calls.
 */
using UnityEngine;
using DG.Tweening;
using SlotFramework;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class PopupJackpotResultBehaviour_PiggyBlast : PopupJackpotResultBehaviour
	{
		public PopupJackpotResultBehaviour_PiggyBlast() {
		}

		public override void OnCreate ()
		{
			base.OnCreate ();
		}


		public override void setJackpot ( long jackpotMoney, Jackpot.Type eJackpotType)
		{
			m_jackpotMoney = jackpotMoney;
			m_eJackpotType = eJackpotType;

			string result_animationName;
			// Every tier except MEGA shares one clip and shows one of four m_jacktype markers:
			// index 0 for FIXED_MEGA, 1 for MINI, 2 for MINOR and 3 for MAJOR. Any other non-MEGA
			// type leaves all markers hidden.
			if (eJackpotType != Jackpot.Type.MEGA) {
				result_animationName = "PB_PopupJackpot_5678_ani"; 
				
				for (int i = 0; i < m_jacktype.Length; i++) {
					m_jacktype[i].SetActive(false); 
				}
				switch (m_eJackpotType) {
				case Jackpot.Type.FIXED_MEGA:
					m_jacktype[0].SetActive(true);
					break;
				case Jackpot.Type.MINI:
					m_jacktype[1].SetActive(true);
					break;
				case Jackpot.Type.MINOR:
					m_jacktype[2].SetActive(true);
					break;
				case Jackpot.Type.MAJOR:
					m_jacktype[3].SetActive(true);
					break;
				}
			} else {
				result_animationName = "PB_PopupJackpot_9_ani";
			}

			// The clip length is also the count-up duration, so the money display and the
			// animation run for the same time.
			m_fTotalDuration = VfxHelper.GetLengthOfClip(m_ani, result_animationName);
			
			m_fDuration = m_fTotalDuration;

			m_bPlaying = true;
			// The money counter runs from 0 to the jackpot amount over m_fDuration, with
			// onCompletePlay passed as its completion callback.
			m_increse.start( 0, m_jackpotMoney, m_fDuration, onCompletePlay );

			if(m_ani != null)
			{
				m_ani.speed  = 1.0f;
				m_ani.Play(result_animationName, -1, 0.0f);
			}
			// Only the MEGA jackpot enables the share button.
			bool bEnableSharebutton = false;
			if ( eJackpotType == Jackpot.Type.MEGA ) {
				bEnableSharebutton = true;
			}
			enableShare ( bEnableSharebutton );
			
			
			StartSound();
		}
		
		protected override void StartSound () {
			SoundManager.SetBGMVolume( 0f );
			
			// The looping jackpot track plays only when the background-music setting is on. Types
			// outside the five listed get no track.
			if( GlobalInfo.gameConfig.bBGM ) {
				if ( m_eJackpotType == Jackpot.Type.MEGA ) {
					SoundManager.PlayFX( "jackpot2", true, false );
				}
				else if ( m_eJackpotType == Jackpot.Type.FIXED_MEGA ||
				         m_eJackpotType == Jackpot.Type.MINI ||
				         m_eJackpotType == Jackpot.Type.MINOR ||
				         m_eJackpotType == Jackpot.Type.MAJOR ) {
					SoundManager.PlayFX( "jackpot1", true, false );
				}
			}
			
			// The tween is kept in m_tween so that EndSound can kill it if the popup ends within
			// the 0.1 s delay.
			m_tween = DOVirtual.DelayedCall( 0.1f, ()=>{
				if( GlobalInfo.gameConfig.bSFX ) {
					if ( m_eJackpotType == Jackpot.Type.MEGA ) {
						SoundManager.PlayFX( "jackpotfx", false, false );
					}
				}
			}, true );
			
			SoundManager.FadeOutBGM( 0.3f, 0f, false );
		}
		
		protected override void EndSound ()  {
			if( m_tween != null ) {
				m_tween.Kill( false );
				m_tween = null;
			}
			
			// The volume is set to a fixed 0.5 and does not go back to whatever level it had
			// before StartSound.
			SoundManager.SetBGMVolume( 0.5f );
			
			if ( m_eJackpotType == Jackpot.Type.MEGA ) {
				SoundManager.StopFX( "jackpot2" );
			}
			else if ( m_eJackpotType == Jackpot.Type.FIXED_MEGA ||
			         m_eJackpotType == Jackpot.Type.MINI ||
			         m_eJackpotType == Jackpot.Type.MINOR ||
			         m_eJackpotType == Jackpot.Type.MAJOR ) {
				SoundManager.StopFX( "jackpot1" );
			}
		}	
	}
}
