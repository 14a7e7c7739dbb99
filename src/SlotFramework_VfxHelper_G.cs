/*
 * Lets scripts drive SlotFramework.VfxHelper animation calls, all of which are static. Each
 * handler picks a C# overload by argument count, treating trailing arguments as optional: Play
 * takes three to five, and GetLengthOfClip takes one or two. onFinished callbacks written in
 * script become System.Action values through two cached GetDelegate helpers. __Register publishes
 * the handlers, with same-named entries for Animator and GameObject targets.
 */
using System;

using UnityEngine;




public class SlotFramework_VfxHelper_G
{
 	/// <summary>
 	/// Returns null when no script function is given or its id is zero. Otherwise it reuses the
 	/// Action cached for that id, building and caching a forwarding lambda only on the first
 	/// request.
 	/// </summary>
 	public static System.Action VfxHelper_Play_GetDelegate_member2_arg3(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		System.Action fundel = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (fundel != null)
		{
			return fundel;
		}
		fundel =  () =>
		{
			// No value is passed, which matches the parameterless onFinished callback.
			JSMgr.vCall.CallJSFunctionValue(0,objFunction.jsObjID);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fundel);
		return fundel;
	}

	/// <summary>
	/// Works like the helper above, but is used by the GameObject overloads of Play.
	/// </summary>
	public static System.Action VfxHelper_Play_GetDelegate_member3_arg3(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		System.Action fundel = JSMgr.getJSFunCSDelegateRel<System.Action>(objFunction.jsObjID);
		if (fundel != null)
		{
			return fundel;
		}
		fundel =  () =>
		{
			JSMgr.vCall.CallJSFunctionValue(0,objFunction.jsObjID);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fundel);
		return fundel;
	}

	/// <summary>
	/// Constructor handler: the first value is the script object, which gets a finalizer and is
	/// linked to a new VfxHelper.
	/// </summary>
	static bool VfxHelper_VfxHelper(JSVCall vc, int argc)
	{
		int obj=JSApi.getObject(0);
		JSApi.attachFinalizerObject(obj);
		// The script object itself is removed from argc, so case 0 means no constructor arguments;
		// any other count links nothing.
		--argc;
		switch (argc)
		{
			case 0:
				JSMgr.addJSCSRel(obj, new SlotFramework.VfxHelper(), false);
				break;
		}
		return true;
	}



	/// <summary>
	/// Fetches one GameObject and hands the Animator returned by GetAnimator back as a script
	/// object.
	/// </summary>
	static bool VfxHelper_GetAnimator__GameObject(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.GameObject go;
			go = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			JSMgr.datax.setObject(0,SlotFramework.VfxHelper.GetAnimator(go));
		}
		return true;
	}
	/// <summary>
	/// One argument calls the overload without a clip name, and two add clipName. The float length
	/// is written with setSingle; with other counts nothing is written.
	/// </summary>
	static bool VfxHelper_GetLengthOfClip__Animator__String(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.Animator animator;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			JSApi.setSingle(0,SlotFramework.VfxHelper.GetLengthOfClip(animator));
		}
		else if (count == 2)
		{
			UnityEngine.Animator animator;
			System.String clipName;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			clipName = JSApi.getStringS(0);
			JSApi.setSingle(0,SlotFramework.VfxHelper.GetLengthOfClip(animator,clipName));
		}
		return true;
	}
	/// <summary>
	/// Three arguments play without a callback, four add onFinished, and five also add stateName.
	/// Counts outside 3 to 5 call nothing and still return true.
	/// </summary>
	static bool VfxHelper_Play__Animator__Boolean__Int32__Action__String(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 3)
		{
			UnityEngine.Animator animator;
			System.Boolean backward;
			System.Int32 layerIndex;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			SlotFramework.VfxHelper.Play(animator,backward,layerIndex);
		}
		else if (count == 4)
		{
			UnityEngine.Animator animator;
			System.Boolean backward;
			System.Int32 layerIndex;
			System.Action onFinished;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			// A script function becomes a cached Action through the first delegate helper; any
			// other value is cast directly to System.Action.
			onFinished = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return VfxHelper_Play_GetDelegate_member2_arg3(JSApi.getFunctionS(0));
}
else
{
	return (System.Action)JSMgr.datax.getObject(0);
}
			});
			SlotFramework.VfxHelper.Play(animator,backward,layerIndex,onFinished);
		}
		else if (count == 5)
		{
			UnityEngine.Animator animator;
			System.Boolean backward;
			System.Int32 layerIndex;
			System.Action onFinished;
			System.String stateName;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			onFinished = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return VfxHelper_Play_GetDelegate_member2_arg3(JSApi.getFunctionS(0));
}
else
{
	return (System.Action)JSMgr.datax.getObject(0);
}
			});
			// stateName is fetched only after the callback, matching its place as the fifth
			// parameter.
			stateName = JSApi.getStringS(0);
			SlotFramework.VfxHelper.Play(animator,backward,layerIndex,onFinished,stateName);
		}
		return true;
	}
	/// <summary>
	/// Mirrors the Animator handler for a GameObject target, using the second delegate helper for
	/// onFinished.
	/// </summary>
	static bool VfxHelper_Play__GameObject__Boolean__Int32__Action__String(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 3)
		{
			UnityEngine.GameObject goVfx;
			System.Boolean backward;
			System.Int32 layerIndex;
			goVfx = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			SlotFramework.VfxHelper.Play(goVfx,backward,layerIndex);
		}
		else if (count == 4)
		{
			UnityEngine.GameObject goVfx;
			System.Boolean backward;
			System.Int32 layerIndex;
			System.Action onFinished;
			goVfx = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			onFinished = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return VfxHelper_Play_GetDelegate_member3_arg3(JSApi.getFunctionS(0));
}
else
{
	return (System.Action)JSMgr.datax.getObject(0);
}
			});
			SlotFramework.VfxHelper.Play(goVfx,backward,layerIndex,onFinished);
		}
		else if (count == 5)
		{
			UnityEngine.GameObject goVfx;
			System.Boolean backward;
			System.Int32 layerIndex;
			System.Action onFinished;
			System.String stateName;
			goVfx = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			backward = JSApi.getBooleanS(0);
			layerIndex = JSApi.getInt32(0);
			onFinished = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return VfxHelper_Play_GetDelegate_member3_arg3(JSApi.getFunctionS(0));
}
else
{
	return (System.Action)JSMgr.datax.getObject(0);
}
			});
			stateName = JSApi.getStringS(0);
			SlotFramework.VfxHelper.Play(goVfx,backward,layerIndex,onFinished,stateName);
		}
		return true;
	}
	/// <summary>
	/// This PlayLoop handler and the PlayLoop and Stop handlers below take exactly one target and
	/// ignore any other count.
	/// </summary>
	static bool VfxHelper_PlayLoop__Animator(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.Animator animator;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			SlotFramework.VfxHelper.PlayLoop(animator);
		}
		return true;
	}
	static bool VfxHelper_PlayLoop__GameObject(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.GameObject goVfx;
			goVfx = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.VfxHelper.PlayLoop(goVfx);
		}
		return true;
	}
	static bool VfxHelper_Stop__Animator(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.Animator animator;
			animator = (UnityEngine.Animator)JSMgr.datax.getObject(0);
			SlotFramework.VfxHelper.Stop(animator);
		}
		return true;
	}
	static bool VfxHelper_Stop__GameObject(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			UnityEngine.GameObject goVfx;
			goVfx = (UnityEngine.GameObject)JSMgr.datax.getObject(0);
			SlotFramework.VfxHelper.Stop(goVfx);
		}
		return true;
	}

	/// <summary>
	/// Both Play entries share the script name "Play", as do the PlayLoop and Stop pairs. There is
	/// one entry for each target type, Animator or GameObject.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type=typeof(SlotFramework.VfxHelper);
		ci.fields=new JSMgr.CSCallbackField[]{
		};
		ci.properties=new JSMgr.CSCallbackProperty[]{
		};
		ci.constructors=new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(VfxHelper_VfxHelper, ".ctor"),
		};
		ci.methods=new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(VfxHelper_GetAnimator__GameObject, "GetAnimator"),
		new JSMgr.MethodCallBackInfo(VfxHelper_GetLengthOfClip__Animator__String, "GetLengthOfClip"),
		new JSMgr.MethodCallBackInfo(VfxHelper_Play__Animator__Boolean__Int32__Action__String, "Play"),
		new JSMgr.MethodCallBackInfo(VfxHelper_Play__GameObject__Boolean__Int32__Action__String, "Play"),
		new JSMgr.MethodCallBackInfo(VfxHelper_PlayLoop__Animator, "PlayLoop"),
		new JSMgr.MethodCallBackInfo(VfxHelper_PlayLoop__GameObject, "PlayLoop"),
		new JSMgr.MethodCallBackInfo(VfxHelper_Stop__Animator, "Stop"),
		new JSMgr.MethodCallBackInfo(VfxHelper_Stop__GameObject, "Stop"),
		
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
