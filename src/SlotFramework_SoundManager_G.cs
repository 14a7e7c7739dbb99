/*
 * Exposes SlotFramework.SoundManager to a script runtime through JSApi and JSMgr. __Register puts
 * each handler below, with its script-side name, into one CallbackInfo and appends it to
 * JSMgr.allCallbackInfo. Each handler reads its arguments one at a time from JSApi with
 * GetType.Arg. It switches on the argument count to choose which parameters to read and which
 * defaults to fill in, calls the matching SoundManager member, and writes any result back through
 * SetType.Rval. Instance handlers cast vc.csObj to SoundManager, static handlers ignore vc, and a
 * count that matches no case makes a handler do nothing and still return true.
 */
using System;
using UnityEngine;
using SlotFramework;
public class SlotFramework_SoundManager_G
{
	/// <summary>
	/// Script-side constructor. The first argument slot holds the script object being built, so
	/// that slot is read first and argc is lowered by one before the switch counts the real
	/// arguments.
	/// </summary>
	static bool SoundManager_SoundManager(JSVCall vc, int argc)
	{
		int ret = JSApi.getObject((int)JSApi.GetType.Arg);
		// The finalizer is attached to the script object before any C# object is created for it.
		JSApi.attachFinalizerObject(ret);
		// Example: a script call with no real arguments arrives with argc 1, drops to 0 here and
		// takes case 0.
		--argc;
		int num = argc;
		switch (num)
		{
			case 0: 
			{
				// Links the script object id ret to a new SoundManager through JSMgr.addJSCSRel.
				// This is the only case that creates a C# object.
				JSMgr.addJSCSRel(ret, new SlotFramework.SoundManager(), false);
			}
			break;
		}

		// With any count other than zero after the decrement, ret is left without a SoundManager,
		// yet the finalizer stays attached and true is returned.
		return true;
	}

	/// <summary>
	/// Getter for the static instance property. It has no argument count and returns nothing; the
	/// value reaches the script only through SetType.Rval.
	/// </summary>
	static void SoundManager_instance(JSVCall vc)
	{
        	SlotFramework.SoundManager ret = SlotFramework.SoundManager.instance;
		// setObject hands the C# object to JSMgr.datax for the script side, rather than returning
		// it from this method.
		JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
	}

	/// <summary>
	/// Instance handler. The target is vc.csObj cast to SoundManager, so a script object bound to
	/// another type throws InvalidCastException on the cast, and a null csObj throws
	/// NullReferenceException on the call.
	/// </summary>
	static bool SoundManager__enableFX__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean enable;
				enable = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._enableFX(enable);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__FadeInAll__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				System.Single arg1;
				// Both reads use GetType.Arg, and successive reads yield successive arguments. The
				// read order must therefore match _FadeInAll's parameter order; swapping the two
				// lines would swap the values.
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._FadeInAll(arg1, arg2);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__FadeInBGM__Single__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 3:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg3;
				arg3 = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._FadeInBGM(arg1, arg2, arg3);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__FadeInFX__AudioClip__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 3:
			{
				UnityEngine.AudioClip clip;
				// getObject yields an object that is cast to AudioClip. A script value holding
				// another C# type makes this cast throw InvalidCastException before any float is
				// read.
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg3;
				arg3 = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._FadeInFX(clip, arg2, arg3);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__FadeOutBGM__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 3:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				// The bool is the third read after two float reads, matching _FadeOutBGM's third
				// parameter. Reordering the reads would feed a float slot to getBooleanS.
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._FadeOutBGM(arg1, arg2, arg3);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__FadeOutFX__AudioClip__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				UnityEngine.AudioClip clip;
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._FadeOutFX(clip, arg2);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Query handler. The bool from _isMuteBGM goes to the script through setBooleanS on
	/// SetType.Rval, while the C# return value is true whatever that bool is.
	/// </summary>
	static bool SoundManager__isMuteBGM(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				System.Boolean ret;
				ret = ((SlotFramework.SoundManager)vc.csObj)._isMuteBGM();
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__isMuteFX(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				System.Boolean ret;
				ret = ((SlotFramework.SoundManager)vc.csObj)._isMuteFX();
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__muteFX__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean mute;
				mute = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._muteFX(mute);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Passes a CustomSoundRes to the instance registration method. _unregisterSoundRes below takes
	/// the same type read the same way.
	/// </summary>
	static bool SoundManager__registerSoundRes__CustomSoundRes(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomSoundRes soundRes;
				soundRes = (SlotFramework.CustomSoundRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._registerSoundRes(soundRes);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__SetBGMVolume__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Single volume;
				volume = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._SetBGMVolume(volume);
			}
			break;
		}

		return true;
	}

	static bool SoundManager__StopAllFX(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				((SlotFramework.SoundManager)vc.csObj)._StopAllFX();
			}
			break;
		}

		return true;
	}

	static bool SoundManager__StopBGM(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				((SlotFramework.SoundManager)vc.csObj)._StopBGM();
			}
			break;
		}

		return true;
	}

	static bool SoundManager__unregisterSoundRes__CustomSoundRes(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomSoundRes soundRes;
				soundRes = (SlotFramework.CustomSoundRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj)._unregisterSoundRes(soundRes);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_findAudioClip__String(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				UnityEngine.AudioClip ret;
				// findAudioClip's AudioClip result is handed to datax.setObject for the script
				// side, just as the instance property getter does.
				ret = ((SlotFramework.SoundManager)vc.csObj).findAudioClip(name);
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_MuteBGM__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean mute;
				mute = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).MuteBGM(mute);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// The bool parameter is optional on the script side. With no arguments false is passed, and
	/// with one argument the script's value is used.
	/// </summary>
	static bool SoundManager_PlayAllFX__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				((SlotFramework.SoundManager)vc.csObj).PlayAllFX(false);
			}
			break;
			case 1:
			{
				System.Boolean arg1;
				arg1 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).PlayAllFX(arg1);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Four handlers share the script name PlayBGM: this no-argument instance form, the
	/// CustomAudioClip and AudioClip instance forms below, and a static string form further down.
	/// </summary>
	static bool SoundManager_PlayBGM(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				((SlotFramework.SoundManager)vc.csObj).PlayBGM();
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Only an exact count of two plays anything; a call with one or three arguments falls through
	/// to return true.
	/// </summary>
	static bool SoundManager_PlayBGM__CustomAudioClip__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				SlotFramework.CustomAudioClip clip;
				// CustomAudioClip is a SlotFramework type distinct from UnityEngine.AudioClip, so
				// this cast and the one in the next handler expect differently typed objects.
				clip = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).PlayBGM(clip, arg2);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_PlayBGM__AudioClip(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				UnityEngine.AudioClip clip;
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).PlayBGM(clip);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// With one argument the bool defaults to false, so PlayFX(clip) and PlayFX(clip, false) reach
	/// SoundManager identically.
	/// </summary>
	static bool SoundManager_PlayFX__AudioClip__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				UnityEngine.AudioClip clip;
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).PlayFX(clip, false);
			}
			break;
			case 2:
			{
				UnityEngine.AudioClip clip;
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).PlayFX(clip, arg2);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Unlike the AudioClip form, this overload returns a bool, which each case writes to Rval.
	/// Missing bools default to false; for example, argc 2 calls PlayFX(clip, arg2, false).
	/// </summary>
	static bool SoundManager_PlayFX__CustomAudioClip__Boolean__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomAudioClip clip;
				clip = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Boolean ret;
				ret = ((SlotFramework.SoundManager)vc.csObj).PlayFX(clip, false, false);
				// The result is written through setBooleanS, like the other boolean results in this
				// file.
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
			case 2:
			{
				SlotFramework.CustomAudioClip clip;
				clip = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				System.Boolean ret;
				ret = ((SlotFramework.SoundManager)vc.csObj).PlayFX(clip, arg2, false);
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
			case 3:
			{
				SlotFramework.CustomAudioClip clip;
				clip = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				System.Boolean ret;
				ret = ((SlotFramework.SoundManager)vc.csObj).PlayFX(clip, arg2, arg3);
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_SetFXVolume__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Single volume;
				volume = JSApi.getSingle((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).SetFXVolume(volume);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// StopFX has three script handlers: the CustomAudioClip and AudioClip instance forms here and
	/// a static string form further down.
	/// </summary>
	static bool SoundManager_StopFX__CustomAudioClip(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomAudioClip clip;
				clip = (SlotFramework.CustomAudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).StopFX(clip);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_StopFX__AudioClip(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				UnityEngine.AudioClip clip;
				clip = (UnityEngine.AudioClip)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				((SlotFramework.SoundManager)vc.csObj).StopFX(clip);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Static handler. vc is not used and the call goes straight to SoundManager.enableBGM, so no
	/// bound SoundManager is needed.
	/// </summary>
	static bool SoundManager_enableBGM__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean enable;
				enable = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.enableBGM(enable);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_enableFX__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean enable;
				enable = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				// Static enableFX. The instance form is registered separately under the script
				// name _enableFX.
				SlotFramework.SoundManager.enableFX(enable);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Returns whether a sound with the given name exists. The name comes from getStringS and the
	/// answer goes back through setBooleanS.
	/// </summary>
	static bool SoundManager_ExistSound__String(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Boolean ret;
				ret = SlotFramework.SoundManager.ExistSound(name);
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_FadeInAllFX__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeInAllFX(arg1, arg2);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_FadeInBGM__Single__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 3:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg3;
				arg3 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeInBGM(arg1, arg2, arg3);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// FadeInFX by name accepts two or three arguments. With two, the third float is 0f; for
	/// example, (name, 1.5) calls FadeInFX(name, 1.5f, 0f).
	/// </summary>
	static bool SoundManager_FadeInFX__String__Single__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeInFX(name, arg2, 0f);
			}
			break;
			case 3:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg3;
				arg3 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeInFX(name, arg2, arg3);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// One-float form of FadeOutBGM. The three-argument form below is a separate handler registered
	/// under the same script name.
	/// </summary>
	static bool SoundManager_FadeOutBGM__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeOutBGM(arg1);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_FadeOutBGM__Single__Single__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 3:
			{
				System.Single arg1;
				arg1 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeOutBGM(arg1, arg2, arg3);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_FadeOutFX__String__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.FadeOutFX(name, arg2);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_isMuteBGM(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				System.Boolean ret;
				// Static counterpart of _isMuteBGM. It reads the mute state without touching
				// vc.csObj.
				ret = SlotFramework.SoundManager.isMuteBGM();
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_isMuteFX(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				System.Boolean ret;
				ret = SlotFramework.SoundManager.isMuteFX();
				JSApi.setBooleanS((int)JSApi.SetType.Rval, ret);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_muteFX__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Boolean mute;
				mute = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.muteFX(mute);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Here the default bool is true, unlike PlayFX: a lone name calls PlayBGM(name, true), while
	/// two arguments pass the script's bool.
	/// </summary>
	static bool SoundManager_PlayBGM__String__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayBGM(name, true);
			}
			break;
			case 2:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayBGM(name, arg2);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// PlayFX by name takes one to three arguments, and each missing bool becomes false, so argc 1
	/// calls PlayFX(name, false, false).
	/// </summary>
	static bool SoundManager_PlayFX__String__Boolean__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFX(name, false, false);
			}
			break;
			case 2:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFX(name, arg2, false);
			}
			break;
			case 3:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Boolean arg2;
				arg2 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFX(name, arg2, arg3);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// PlayFXFadeIn needs at least the name and a float. argc 2 passes (name, arg2, false, false),
	/// argc 3 passes (name, arg2, arg3, false), and argc 4 passes all four.
	/// </summary>
	static bool SoundManager_PlayFXFadeIn__String__Single__Boolean__Boolean(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 2:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFXFadeIn(name, arg2, false, false);
			}
			break;
			case 3:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFXFadeIn(name, arg2, arg3, false);
			}
			break;
			case 4:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				System.Single arg2;
				arg2 = JSApi.getSingle((int)JSApi.GetType.Arg);
				System.Boolean arg3;
				arg3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				System.Boolean arg4;
				arg4 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.PlayFXFadeIn(name, arg2, arg3, arg4);
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Static registration. It pairs with the static unregisterSoundRes handler at the end of the
	/// class.
	/// </summary>
	static bool SoundManager_registerSoundRes__CustomSoundRes(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomSoundRes soundRes;
				soundRes = (SlotFramework.CustomSoundRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.registerSoundRes(soundRes);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_SetBGMVolume__Single(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.Single volume;
				volume = JSApi.getSingle((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.SetBGMVolume(volume);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_StopAllFX(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				SlotFramework.SoundManager.StopAllFX();
			}
			break;
		}

		return true;
	}

	static bool SoundManager_StopBGM(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 0:
			{
				SlotFramework.SoundManager.StopBGM();
			}
			break;
		}

		return true;
	}

	/// <summary>
	/// Static StopFX by name, the third handler registered under the script name StopFX.
	/// </summary>
	static bool SoundManager_StopFX__String(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				System.String name;
				name = JSApi.getStringS((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.StopFX(name);
			}
			break;
		}

		return true;
	}

	static bool SoundManager_unregisterSoundRes__CustomSoundRes(JSVCall vc, int argc)
	{
		int num = argc;
		switch (num)
		{
			case 1:
			{
				SlotFramework.CustomSoundRes soundRes;
				soundRes = (SlotFramework.CustomSoundRes)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
				SlotFramework.SoundManager.unregisterSoundRes(soundRes);
			}
			break;
		}

		return true;
	}


	/// <summary>
	/// Builds the callback table for SoundManager. Every handler above is reachable from script
	/// only through the entries set here.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.SoundManager);
		// No fields are exposed, so the field list is empty.
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		// The only property is instance, served by SoundManager_instance.
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			SoundManager_instance,
		};
		// One constructor entry under the name .ctor, handled by SoundManager_SoundManager.
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SoundManager_SoundManager, ".ctor"),
		};
		// Instance and static handlers are listed together, and most underscore names pair with a
		// static member of the same name without the underscore, such as _enableFX and enableFX.
		// Several names repeat: PlayBGM four times, PlayFX and StopFX three times each, and
		// FadeOutBGM twice. The array keeps these as separate entries in this order.
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(SoundManager__enableFX__Boolean, "_enableFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__FadeInAll__Single__Single, "_FadeInAll"),
			new JSMgr.MethodCallBackInfo(SoundManager__FadeInBGM__Single__Single__Single, "_FadeInBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager__FadeInFX__AudioClip__Single__Single, "_FadeInFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__FadeOutBGM__Single__Single__Boolean, "_FadeOutBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager__FadeOutFX__AudioClip__Single, "_FadeOutFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__isMuteBGM, "_isMuteBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager__isMuteFX, "_isMuteFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__muteFX__Boolean, "_muteFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__registerSoundRes__CustomSoundRes, "_registerSoundRes"),
			new JSMgr.MethodCallBackInfo(SoundManager__SetBGMVolume__Single, "_SetBGMVolume"),
			new JSMgr.MethodCallBackInfo(SoundManager__StopAllFX, "_StopAllFX"),
			new JSMgr.MethodCallBackInfo(SoundManager__StopBGM, "_StopBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager__unregisterSoundRes__CustomSoundRes, "_unregisterSoundRes"),
			new JSMgr.MethodCallBackInfo(SoundManager_findAudioClip__String, "findAudioClip"),
			new JSMgr.MethodCallBackInfo(SoundManager_MuteBGM__Boolean, "MuteBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayAllFX__Boolean, "PlayAllFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayBGM, "PlayBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayBGM__CustomAudioClip__Boolean, "PlayBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayBGM__AudioClip, "PlayBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayFX__AudioClip__Boolean, "PlayFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayFX__CustomAudioClip__Boolean__Boolean, "PlayFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_SetFXVolume__Single, "SetFXVolume"),
			new JSMgr.MethodCallBackInfo(SoundManager_StopFX__CustomAudioClip, "StopFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_StopFX__AudioClip, "StopFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_enableBGM__Boolean, "enableBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_enableFX__Boolean, "enableFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_ExistSound__String, "ExistSound"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeInAllFX__Single__Single, "FadeInAllFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeInBGM__Single__Single__Single, "FadeInBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeInFX__String__Single__Single, "FadeInFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeOutBGM__Single, "FadeOutBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeOutBGM__Single__Single__Boolean, "FadeOutBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_FadeOutFX__String__Single, "FadeOutFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_isMuteBGM, "isMuteBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_isMuteFX, "isMuteFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_muteFX__Boolean, "muteFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayBGM__String__Boolean, "PlayBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayFX__String__Boolean__Boolean, "PlayFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_PlayFXFadeIn__String__Single__Boolean__Boolean, "PlayFXFadeIn"),
			new JSMgr.MethodCallBackInfo(SoundManager_registerSoundRes__CustomSoundRes, "registerSoundRes"),
			new JSMgr.MethodCallBackInfo(SoundManager_SetBGMVolume__Single, "SetBGMVolume"),
			new JSMgr.MethodCallBackInfo(SoundManager_StopAllFX, "StopAllFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_StopBGM, "StopBGM"),
			new JSMgr.MethodCallBackInfo(SoundManager_StopFX__String, "StopFX"),
			new JSMgr.MethodCallBackInfo(SoundManager_unregisterSoundRes__CustomSoundRes, "unregisterSoundRes"),
		};

		// None of the SoundManager handlers above can be reached from script until this Add has
		// run.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
