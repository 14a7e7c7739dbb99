/*
 * Static helpers for Animator-based effects. Play first readies the animator: it restores speed,
 * enables it and clears any earlier finish callback. It then starts the first state or a named
 * state from time 0. It sets the finish callback of the listener from
 * AnimationEventListener.SetListener to count down loops. When the count reaches zero, Play either
 * deactivates the object or freezes it on the last frame, then calls onFinish. PlayLoop restarts
 * the first state on every finish with no end. Stop freezes the animator at the end of its first
 * state. GetLengthOfClip reads a clip length from the controller.
 */
using UnityEngine;
using System;

namespace SlotFramework
{
	public class VfxHelper 
	{
		public static void Stop(GameObject obj) {
			Animator animator = GetAnimator(obj);
			if (animator != null) {
				Stop(animator);
			}
			// The object is deactivated even when it has no Animator.
			obj.SetActive (false);
		}
		public static void Stop(Animator animator) {
			animator.speed = 0f;
			// Speed 0 with normalized time 1 holds the final frame of the first state.
			animator.Play (0, -1, 1.0f);
		}

		public static void Play(GameObject obj, bool deactivateOnFinish = false, int loopCount = 1, Action onFinish = null, string AniStateName = null) {
			if (obj == null) {
				return;
			}
			obj.SetActive (true);
			_Play (obj, GetAnimator (obj), deactivateOnFinish, loopCount, onFinish, AniStateName);
		}
		public static void Play(Animator animator, bool deactivateOnFinish = false, int loopCount = 1, Action onFinish = null, string AniStateName = null) {
			if (animator == null) {
				return;
			}
			_Play (animator.gameObject, animator, deactivateOnFinish, loopCount, onFinish, AniStateName);
		}

		private static void _Play(GameObject obj, Animator animator, bool deactivateOnFinish, int loopCount, Action onFinish = null, string AniStateName = null) {
			if (animator == null) {
				return;
			}
			animator.gameObject.SetActive (true);
			SetEverythingReadyToPlay (animator);
			animator.speed = 1;
			if(string.IsNullOrEmpty(AniStateName)){
				animator.Play (0, -1, 0.0f);	
			}else{
				animator.Play (AniStateName, -1, 0.0f);
			}
			AnimationEventListener listener = AnimationEventListener.SetListener(animator, 1f);
			listener.m_onFinish = () => {
				// The count is captured by the closure. With loopCount 2, the first finish makes
				// it 1 and replays; the second makes it 0 and ends. A count of 0 or less never
				// reaches 0 by decrementing, so that effect keeps replaying.
				if (--loopCount == 0){
					if(deactivateOnFinish){
						if(obj != null){
							obj.SetActive(false);
						}else{
							animator.gameObject.SetActive(false);
						}
					}else{
						animator.speed = 0f;
						// This replay always targets the first state, even when a named state was
						// played.
						animator.Play (0, -1, 1.0f);
					}
					if(onFinish != null) {
						onFinish();
					}
					// Clearing the callback stops later finish events from decrementing the count
					// again or repeating onFinish.
					listener.m_onFinish = null;
				} else {
					animator.Play (0, -1, 0.0f);
				}
			};
		}


		public static void PlayLoop(GameObject obj) {
			// Unlike Play, this overload does not check obj for null.
			obj.SetActive (true);
			PlayLoop (GetAnimator (obj));
		}
		public static void PlayLoop(Animator animator) {
			if (animator == null) {
				return;
			}
			SetEverythingReadyToPlay (animator);
			animator.Play (0, -1, 0.0f);
			AnimationEventListener listener = AnimationEventListener.SetListener(animator, 1f);
			listener.m_onFinish = () => {
				// A named state is not supported here; each finish restarts the first state from
				// time 0.
				animator.Play (0, -1, 0.0f);
			};
		}

		public static Animator GetAnimator(GameObject obj) {
			// The true argument includes inactive children, so an Animator on a disabled child is
			// still found.
			return obj.GetComponentInChildren<Animator> (true);
		}
		private static void SetEverythingReadyToPlay(Animator animator) {
			if (animator.speed == 0) {
				animator.speed = 1f;
			}
			animator.gameObject.SetActive(true);
			animator.enabled = true;
			// Clearing a callback left by an earlier Play or PlayLoop keeps it from firing on the
			// new run.
			AnimationEventListener listener = animator.GetComponent<AnimationEventListener>();
			if (listener != null) {
				listener.m_onFinish = null;
			}
		}

		public static float GetLengthOfClip(Animator animator, string clipName = null) {
			if (animator != null && animator.runtimeAnimatorController != null) {
				AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
				for (int i = 0; i < clips.Length; ++i) {
					// With no clipName, this returns the length of the first clip in the
					// controller's array; otherwise it returns the first clip with that name. It
					// returns 0 when no clip matches or when the animator or its controller is
					// missing.
					if(string.IsNullOrEmpty(clipName)) {
						return clips[i].length;
					} else {
						if(clips[i].name == clipName) {
							return clips[i].length;
						}
					}
				}
			}
			return 0;
		}
	}



}
