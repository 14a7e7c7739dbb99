/*
 * Shows a jackpot popup that counts the prize up from zero while a result animation plays, picks a
 * badge and sounds by jackpot type, and decides whether to offer sharing. setJackpot or
 * setGrandJackpot starts the count; its completion, or a first close press that skips to the end,
 * clears m_bPlaying, and only a later press closes the popup. StartSound mutes the music, starts a
 * looping track and a delayed stinger; EndSound, run on both close paths, cancels the stinger,
 * restores the volume and stops the loop.
 */
using System;
using UnityEngine;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	//--------------------------------------/
	// 잭팟 결과 팝업1 !!
	//--------------------------------------/

	public class PopupJackpotResultBehaviour : PopupShareBehaviour
	{
		/// <summary>
		/// Badge objects indexed by tier: getDuration uses 0 to 3 and setGrandJackpot uses 4, so
		/// the array needs at least five entries.
		/// </summary>
		public GameObject[] m_jacktype;


		protected Jackpot.Type m_eJackpotType;
		protected long m_jackpotMoney;
		
		protected float m_fDuration = 0f;
		protected float m_fTotalDuration = 0f;
		
		/// <summary>
		/// True from the start of a count until onCompletePlay; onCloseButton uses it to turn the
		/// first press into a skip.
		/// </summary>
		protected bool m_bPlaying;
		
		protected MoneyIncrease m_increse;
		protected Animator m_ani;
		
		protected Tween m_tween;

		public PopupJackpotResultBehaviour() : base(JSDefine.SHARE_TYPE_JACKPOT) {}
		

		public override void OnCreate()
		{
			base.OnCreate();
		
			setInGamePopup(true);

			m_increse = this.GetComponentInChildren<MoneyIncrease>(true);
			// Without the includeInactive flag, an animator on a disabled child is not found and
			// m_ani stays null.
			m_ani = this.GetComponentInChildren<Animator>();
		}

		public virtual void setJackpot( long jackpotMoney, Jackpot.Type eJackpotType )
		{
			m_jackpotMoney = jackpotMoney;
			m_eJackpotType = eJackpotType;
			string aniStr = "Jackpot_result_ani";
			if( eJackpotType == Jackpot.Type.GRAND ){aniStr = "Jackpot_result_ani2";}
			
			// The clip length must be read before getDuration, because getDuration returns it as
			// the count-up length.
			m_fTotalDuration = VfxHelper.GetLengthOfClip(m_ani, aniStr);
			m_fDuration = this.getDuration(eJackpotType);

			m_bPlaying = true;
			m_increse.start( 0, m_jackpotMoney, m_fDuration, onCompletePlay );

			if( m_ani != null )
			{
				m_ani.speed = 1.0f;
				m_ani.Play( aniStr,-1,0);
			}
			
			// Sharing is offered for types from FIXED_MINOR up to but not including FIXED_MAX, for
			// any type at or above BIG, or for GRAND with a positive prize; these tests depend on
			// the enum's declared order.
			bool bEnableShare = false;
			//공유는 BIG, SUPER, MEGA 및 그랜드 잭팟만 하도록
			if(eJackpotType >= Jackpot.Type.FIXED_MINOR && eJackpotType < Jackpot.Type.FIXED_MAX )
			{
				bEnableShare = true;
			}
			else if(eJackpotType >= Jackpot.Type.BIG)
			{
				bEnableShare = true;
			}
			else if(eJackpotType == Jackpot.Type.GRAND && m_jackpotMoney > 0)
			{
				bEnableShare = true;
			}
			
			enableShare(bEnableShare);
			
			StartSound();

		} 
		public virtual void setGrandJackpot( long jackpotMoney, Jackpot.Type eJackpotType )
		{
			m_jackpotMoney = jackpotMoney;
			m_eJackpotType = eJackpotType;
			string aniStr = "Jackpot_result_ani";
			if( eJackpotType == Jackpot.Type.GRAND ){aniStr = "Jackpot_result_ani2";}
			
			m_fTotalDuration = VfxHelper.GetLengthOfClip(m_ani, aniStr);
		
			for(int i = 0; i< m_jacktype.Length; i++)
			{ 
				m_jacktype[i].SetActive(false);
			}
			 
			// Only badge 4 is shown, and the count runs for the whole clip without going through
			// getDuration.
			m_jacktype[4].SetActive(true);
			 
			m_fDuration = m_fTotalDuration;

			m_bPlaying = true;
			m_increse.start( 0, m_jackpotMoney, m_fDuration, onCompletePlay );

			if( m_ani != null )
			{
				m_ani.speed = 1.0f;
				m_ani.Play( aniStr,-1,0);
			}

			bool bEnableShare = false;
			//공유는 BIG, SUPER, MEGA 및 그랜드 잭팟만 하도록
			if(eJackpotType >= Jackpot.Type.FIXED_MINOR && eJackpotType < Jackpot.Type.FIXED_MAX )
			{
				bEnableShare = true;
			}
			else if(eJackpotType >= Jackpot.Type.BIG)
			{
				bEnableShare = true;
			}
			else if(eJackpotType == Jackpot.Type.GRAND && m_jackpotMoney > 0)
			{
				bEnableShare = true;
			}
			enableShare(bEnableShare);
			
			StartSound();
			
		}
		/// <summary>
		/// Hides every badge and then shows one by type: MEGA shows 3, MAJOR 2, MINOR 1 and any
		/// other non-GRAND type 0. GRAND shows none. Every branch returns the clip length.
		/// </summary>
		public virtual float getDuration( Jackpot.Type eJackpotType )
		{
			
			for(int i =0; i<m_jacktype.Length; i++)
			{ 
				m_jacktype[i].SetActive(false);
			}
			
			if(  eJackpotType == Jackpot.Type.GRAND )
			{
				return m_fTotalDuration;
			}
			else if(  eJackpotType == Jackpot.Type.MEGA || 
			        eJackpotType == Jackpot.Type.FIXED_MEGA )
			{
				m_jacktype[3].SetActive(true);
				return m_fTotalDuration;
			}
			else if(  eJackpotType == Jackpot.Type.MAJOR || 
			        eJackpotType == Jackpot.Type.FIXED_MAJOR )
			{
				m_jacktype[2].SetActive(true);
				return m_fTotalDuration;
			}
			else if(  eJackpotType == Jackpot.Type.MINOR || 
			        eJackpotType == Jackpot.Type.FIXED_MINOR )
			{
				m_jacktype[1].SetActive(true);
				return m_fTotalDuration;
			}
			m_jacktype[0].SetActive(true);
			return m_fTotalDuration;
		}
 

		virtual public void Set_tb(int num)
		{
		}

		public virtual void onCompletePlay()
		{
			m_bPlaying = false;
			if( m_ani != null )
			{
				m_ani.speed = 0;
			}
		}

		private void skipResult()
		{
			if( m_increse != null )
			{
				m_increse.skip(true);
				float time = 1.0f;
				
				// With the base getDuration both values are equal, so time is 1 and the animation
				// jumps to its last frame; a non-positive clip length also leaves it at 1.
				if( m_fTotalDuration > 0 )
				{
					time = m_fDuration/m_fTotalDuration;
				}
				
				m_ani.Play( 0,-1,time);
				
				this.onCompletePlay();
			}
			
		}


		public override void onCloseButton() 
		{
			// A press while counting only skips to the final amount and frame; the popup stays
			// open until the next press.
			if( m_bPlaying == true )
			{
				skipResult();
				return;
			}
			
			EndSound();

			base.onCloseButton();
		}

		public override void closePopup()
		{
			// This close path also restores the music and stops the jackpot loop.
			EndSound();

			base.closePopup();
		}

		
		//--------------------------------------/
		// sound
		//--------------------------------------/
		
		protected virtual void StartSound()
		{
			// Music is muted at once even when BGM is off. Only the MINI, MINOR, MAJOR, MEGA and
			// GRAND families start a loop; any other type starts none.
			SoundManager.SetBGMVolume(0.0f);
			
			if( GlobalInfo.gameConfig.bBGM == true )
			{
				if( m_eJackpotType == Jackpot.Type.MINI ||
				   m_eJackpotType == Jackpot.Type.FIXED_MINI ||
				   m_eJackpotType == Jackpot.Type.MINOR ||
				   m_eJackpotType == Jackpot.Type.FIXED_MINOR  )
				{
					SoundManager.PlayFX("jackpotbgmfxminor", true, false );
				}
				else if( m_eJackpotType == Jackpot.Type.MAJOR ||
				        m_eJackpotType == Jackpot.Type.FIXED_MAJOR ||
				        m_eJackpotType == Jackpot.Type.MEGA ||
				        m_eJackpotType == Jackpot.Type.FIXED_MEGA ||
				        m_eJackpotType == Jackpot.Type.GRAND  )
				{
					SoundManager.PlayFX("jackpotbgmfxmega", true, false );
				}
			}
			
			// fx
			m_tween = DOVirtual.DelayedCall(0.1f, (TweenCallback) delegate() 
			                                {
				// Runs 0.1 s later. The MINI and MINOR families share minifx. The tween is kept so
				// that EndSound can cancel it if the popup closes first.
				if( GlobalInfo.gameConfig.bSFX == true )
				{
					if( m_eJackpotType == Jackpot.Type.MEGA ||
					   m_eJackpotType == Jackpot.Type.FIXED_MEGA ||
					   m_eJackpotType == Jackpot.Type.GRAND  )
					{
						SoundManager.PlayFX("megafx", false, false);
					}
					else if( m_eJackpotType == Jackpot.Type.MAJOR ||
					        m_eJackpotType == Jackpot.Type.FIXED_MAJOR  )
					{
						SoundManager.PlayFX("majorfx", false, false);
					}
					else if( m_eJackpotType == Jackpot.Type.MINOR ||
					        m_eJackpotType == Jackpot.Type.FIXED_MINOR  )
					{
						SoundManager.PlayFX("minifx", false, false);
					}
					else if( m_eJackpotType == Jackpot.Type.MINI ||
					        m_eJackpotType == Jackpot.Type.FIXED_MINI  )
					{
						SoundManager.PlayFX("minifx", false, false);
					}
					
				}
			} );         
			
			// bgm down
			SoundManager.FadeOutBGM(0.3f, 0.0f, false);            
		}

	   protected virtual void EndSound()
	   {
			// Killing the pending stinger keeps it from playing after the popup has closed.
			if( m_tween != null )
			{
				m_tween.Kill(false);
				m_tween = null;
			}

			// Sets the volume to 0.5 after StartSound set it to 0; the loop stopped is the one
			// StartSound chose for the same type.
			SoundManager.SetBGMVolume(0.5f);

			// sound
			if( m_eJackpotType == Jackpot.Type.MINI ||
				m_eJackpotType == Jackpot.Type.FIXED_MINI ||
				m_eJackpotType == Jackpot.Type.MINOR ||
				m_eJackpotType == Jackpot.Type.FIXED_MINOR  )
			{
				SoundManager.StopFX("jackpotbgmfxminor");
			}
			else if( m_eJackpotType == Jackpot.Type.MAJOR ||
		        m_eJackpotType == Jackpot.Type.FIXED_MAJOR ||
		        m_eJackpotType == Jackpot.Type.MEGA ||
		        m_eJackpotType == Jackpot.Type.FIXED_MEGA ||
		        m_eJackpotType == Jackpot.Type.GRAND  )
			{
				SoundManager.StopFX("jackpotbgmfxmega");
			}
		}

	}
 

	public class PopupJackpotSound : MonoBehaviour 
	{

		public void Play_JackpotFx1()
		{
			SoundManager.PlayFX("jackpotfx1", false, false);
		}

		public void Play_JackpotFx2()
		{
			SoundManager.PlayFX("jackpotfx2", false, false);
		}
		
		public void Play_JackpotFx3()
		{
			SoundManager.PlayFX("jackpotfx3", false, false);
		}
	}
}
