/*
 * A WILD1 symbol with an extra expand visual whose active state serves as its expanded flag. While
 * that visual is on, hit animations are ignored, and the payline and clear actions read it to skip
 * or reset cells. ExpandPlay shapes the particle emitter, plays one of three expand clips with
 * sounds and calls back after endtime; Start and StopAllPlay hide it.
 */
using UnityEngine;
using System;
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;

using Telsavex.Dar2.SlotMachine;
using Spine.Unity;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class Symbol_W1_AliceInWonderLand : Symbol
	{
		public GameObject m_spinani;
		private SkeletonAnimation skani;
		private ParticleSystem particle;
		
		protected override void Start()
		{
			skani = m_spinani.GetComponentInChildren<SkeletonAnimation>(true);
			particle = m_spinani.GetComponentInChildren<ParticleSystem>(true);
			m_spinani.SetActive(false);
		}

		public override bool Play( string strKey, int nLoop, bool bKeepVisibleOnFinish, 
		                           Action onPlayFinish, float normalizedTime = 0 )
		{
			// Returns true in both branches; the HIT case plays nothing while the expand visual is
			// shown.
			if (strKey == SymbolAniDef.HIT && m_spinani.activeSelf)
			{
				return true;
			}
			else
			{
				base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, normalizedTime);
				return true;
			}
		}

		public bool ExpandPlay(int expandtype, float endtime, Action onPlayFinish)
		{
			ParticleSystem.ShapeModule shapeModule = particle.shape;
			// Each type halves a width pair into the emitter's position and scale; type 2 gives an
			// x offset of 38 and a scale of 97 by 20.
			if(expandtype == 1)
			{
				shapeModule.position = new Vector3(48f * 0.5f,0,0);
				shapeModule.scale = new Vector3(136f * 0.5f,40f * 0.5f,1);
				SpineHelper.PlaySkeletonAni(skani,"w1_expand_3",false);
				DOVirtual.DelayedCall(1f,()=>{
					SoundManager.StopFX("wildexpendloop");
					SoundManager.PlayFX("wildexpendend",false,false);
				});
			}
			else if(expandtype == 2)
			{
				shapeModule.position = new Vector3(76f * 0.5f,0,0);
				shapeModule.scale = new Vector3(194 * 0.5f,40f * 0.5f,1);
				SpineHelper.PlaySkeletonAni(skani,"w1_expand_4",false);
				DOVirtual.DelayedCall(1.3f,()=>{
					SoundManager.StopFX("wildexpendloop");
					SoundManager.PlayFX("wildexpendend",false,false);
				});
			}
			else if(expandtype == 3)
			{
				shapeModule.position = new Vector3(102f * 0.5f,0,0);
				shapeModule.scale = new Vector3(250f * 0.5f,40f * 0.5f,1);
				SpineHelper.PlaySkeletonAni(skani,"w1_expand_5",false);
				DOVirtual.DelayedCall(1.7f,()=>{
					SoundManager.StopFX("wildexpendloop");
					SoundManager.PlayFX("wildexpendend",false,false);
				});
			}
			// The loop starts after the branch, and the delayed call in each branch stops it at 1,
			// 1.3 or 1.7 s.
			SoundManager.PlayFX("wildexpendloop",true,false);
			
			
			
			m_spinani.SetActive(true);
			
			DOVirtual.DelayedCall(endtime, ()=>{
				if(onPlayFinish != null) 
				{
					onPlayFinish();
				}							
			});				
			
			return true;
		}


		public override void StopAllPlay()
		{
			// Resets the skeleton pose before hiding, so the next expansion starts from the setup
			// pose.
			skani.skeleton.SetToSetupPose();
			m_spinani.SetActive(false);
			base.StopAllPlay();
		}
	}	

}
