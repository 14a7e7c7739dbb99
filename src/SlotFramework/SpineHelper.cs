using UnityEngine;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.UI;
using Spine;

namespace SlotFramework
{
	public class SpineHelper
	{
		/// <summary>
		/// Restarts the named animation from the setup pose on track 0. Returns false if the
		/// animation or state is missing.
		/// </summary>
		public static bool PlaySkeletonAni(SkeletonAnimation ani, string AnimationName, bool bLoop)
		{
			if( ani.skeleton != null)
			{
				Spine.Animation anim = ani.skeleton.Data.FindAnimation(AnimationName);
				if (anim != null)
				{
                    // The state can be null even after the skeleton exists, so it is checked
                    // before use.
                    if (ani.state != null)
					{
                        ani.state.ClearTracks();
                        ani.Skeleton.SetToSetupPose();
                        ani.state.SetAnimation(0, anim, bLoop);
						
						// 중요 - 이 2줄이 없으면 플레이 되기전에 스플래시가 한번 보였다 사라진다.
						ani.Update(0);	// 안자리에 deltaTime 이 들어간다.
						                // deltaTime = UnityEngine.Time.deltaTime * this.timeScale;
						                // deltaTime 이 0이 들어가면 애니메이션의 진행이 0.016보다 느린 애니메이션은 아에 진행이 되지 않는다.

						ani.LateUpdate();	// 이게 없으면 안보였다. 

						return true;
					}
					else
					{
						// ani.state 에 대한 조건 처리를 오히려 하지 않으면 에러가 난다.
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				// ani.skeleton.Data 대한 조건 처리를 오히려 하지 않으면 에러가 난다.
				
				// 게임 오브젝트가 꺼져 있을 경우 스파인 초기화가 안되이서 전달 받은 애니를
				// ani 스파인에 바인딩 해두었다가 추후 활성화 상태에서 읽을 수 있도록 한다.
				ani.AnimationName = AnimationName;
				ani.loop = bLoop;
				return true;
			}
		}

		/// <summary>
		/// Restarts every Spine child, inactive ones included, with its own stored animation and
		/// loop setting; children with no skeleton or matching animation are skipped.
		/// </summary>
		public static void ResetSkeletonAni(Transform anitransform)
		{
			// child 스핀을 꺼내서 리셋포즈를 시켜줌
			SkeletonAnimation[] anis = anitransform.GetComponentsInChildren<SkeletonAnimation>(true);

			if(anis != null)
			{
				for(int i = 0; i < anis.Length; ++i)
				{
					if(anis[i].skeleton != null)
					{
						Spine.Animation anim = anis[i].skeleton.Data.FindAnimation(anis[i].AnimationName);
						if (anim != null)
						{
							if (anis[i].state != null)
							{
                                anis[i].state.ClearTracks();
                                anis[i].Skeleton.SetToSetupPose();
                                anis[i].state.SetAnimation(0, anim, anis[i].loop);

								// 중요 - 이 2줄이 없으면 플레이 되기전에 스플래시가 한번 보였다 사라진다.
								anis[i].Update(0);	// 안자리에 deltaTime 이 들어간다.
													// deltaTime = UnityEngine.Time.deltaTime * this.timeScale;
													// deltaTime 이 0이 들어가면 애니메이션의 진행이 0.016보다 느린 애니메이션은 아에 진행이 되지 않는다.

								anis[i].LateUpdate();	// 이게 없으면 안보였다. 

							}
						}
					}

				}
			}
			
		}
	}
}
