/*
 * Exposes the static ad calls of SlotFramework.AdsDelegate to JavaScript through JSMgr. __Register
 * places one constructor callback and seven method callbacks, keyed by the names scripts use, into
 * JSMgr.allCallbackInfo. Each callback checks argc, reads its arguments from JSApi in order, calls
 * AdsDelegate and, where the call has a result, writes a boolean back. Arguments that are JS
 * functions become C# Actions through the GetDelegate helpers. These helpers cache one delegate
 * per JS function id in JSMgr, and when invoked they call back into the script through
 * JSMgr.vCall.
 */
using System;

using UnityEngine;


public class SlotFramework_AdsDelegate_G
{
	static JSDataExchangeMgr.DGetV<Action<System.String>> s_rewardVideoCallbackGetter = null;
	static JSDataExchangeMgr.DGetV<Action<System.String>> s_fbAdsCallbackGetter = null;
	static JSDataExchangeMgr.DGetV<Action> s_adDidClickGetter = null;
	static JSDataExchangeMgr.DGetV<Action> s_willLogImpressionGetter = null;

	static JSMgr.CSCallbackMethod s_ctorCallback = null;
	static JSMgr.CSCallbackMethod s_initCallback = null;
	static JSMgr.CSCallbackMethod s_initAdsCallback = null;
	static JSMgr.CSCallbackMethod s_isAdsReadyCallback = null;
	static JSMgr.CSCallbackMethod s_loadAndShowRewardVideoCallback = null;
	static JSMgr.CSCallbackMethod s_loadFBAdsCallback = null;
	static JSMgr.CSCallbackMethod s_setOnFBAdDidClickCallback = null;
	static JSMgr.CSCallbackMethod s_setOnFBWillLogImpressionCallback = null;

	/// <summary>
	/// Constructor callback: slot 0 holds the JS object being built, so argc is decremented to
	/// count only the real arguments. With none left, it creates an AdsDelegate and links it to
	/// that JS object id. Any other count links nothing but still returns true.
	/// </summary>
	static bool AdsDelegate_AdsDelegate(JSVCall vc, int argc)
	{
		int _gthisID = JSApi.getObject(0);
		JSApi.attachFinalizerObject(_gthisID);
		argc--;
		switch (argc)
		{
			case 0:
			{
				JSMgr.addJSCSRel(_gthisID, new SlotFramework.AdsDelegate(), false);
			}
			break;
		}
		return true;
	}

	static bool AdsDelegate_Init(JSVCall vc, int argc)
	{
		// Each method callback ignores a call whose argc does not match the C# signature and still
		// returns true, so a wrong argument count fails silently with no call made.
		switch (argc)
		{
			case 0:
			{
				SlotFramework.AdsDelegate.Init();
			}
			break;
		}
		return true;
	}
	static bool AdsDelegate_InitAds__AdsPlatform__String__Boolean(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 3:
			{
				// All three reads use index 0 yet give different arguments, so they take values in
				// call order; these lines must stay in the order of the AdsPlatform, String and
				// Boolean parameters.
				SlotFramework.AdsPlatform gArg0 = (SlotFramework.AdsPlatform)JSApi.getEnum(0);
				System.String gArg1 = JSApi.getStringS(0);
				System.Boolean gArg2 = JSApi.getBooleanS(0);
				SlotFramework.AdsDelegate.InitAds( gArg0,  gArg1,  gArg2);
			}
			break;
		}
		return true;
	}
	static bool AdsDelegate_isAdsReady__AdsPlatform__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
			{
				SlotFramework.AdsPlatform gArg0 = (SlotFramework.AdsPlatform)JSApi.getEnum(0);
				System.String gArg1 = JSApi.getStringS(0);
				// The boolean from isAdsReady becomes the JS return value.
				JSApi.setBooleanS(0, SlotFramework.AdsDelegate.isAdsReady( gArg0,  gArg1));
			}
			break;
		}
		return true;
	}
    /// <summary>
    /// Returns null for a missing function or an id of 0. Otherwise it looks up a delegate already
    /// bound to this JS function id, so passing the same JS function twice yields the same Action
    /// instance. On a miss, it wraps a call into the JS function that carries the string argument,
    /// registers it under the id and returns it.
    /// </summary>
    public static System.Action<System.String> AdsDelegate_LoadAndShowRewardVideo_GetDelegate_member3_arg2(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}

		Action<System.String> gen_delegateres = JSMgr.getJSFunCSDelegateRel<Action<System.String>>(objFunction.jsObjID);
		if (gen_delegateres != null)
		{
			return gen_delegateres;
		}

		gen_delegateres = delegate(System.String obj)
		{
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { obj });
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, gen_delegateres);
		return gen_delegateres;
	}
	static bool AdsDelegate_LoadAndShowRewardVideo__AdsPlatform__String__ActionT1_String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 3:
			{
				SlotFramework.AdsPlatform gArg0 = (SlotFramework.AdsPlatform)JSApi.getEnum(0);
				System.String gArg1 = JSApi.getStringS(0);
				// A JS function is wrapped through the helper above; any other value is taken as
				// an Action object already held by JSMgr.datax and cast, which throws if it is
				// some other type.
				System.Action<System.String> gArg2 = JSDataExchangeMgr.GetJSArg<System.Action<System.String>>( () => { if (JSApi.isFunctionS(0)) {  return AdsDelegate_LoadAndShowRewardVideo_GetDelegate_member3_arg2(JSApi.getFunctionS(0)); } else { return (System.Action<System.String>)JSMgr.datax.getObject(0); } } );
				JSApi.setBooleanS(0, SlotFramework.AdsDelegate.LoadAndShowRewardVideo( gArg0,  gArg1,  gArg2));
			}
			break;
		}
		return true;
	}
    /// <summary>
    /// Same null check, cache lookup and wrapping as the reward-video helper, kept separate for the
    /// LoadFBAds callback.
    /// </summary>
    public static System.Action<System.String> AdsDelegate_LoadFBAds_GetDelegate_member4_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}

		Action<System.String> gen_delegateres = JSMgr.getJSFunCSDelegateRel<Action<System.String>>(objFunction.jsObjID);
		if (gen_delegateres != null)
		{
			return gen_delegateres;
		}

		gen_delegateres = delegate(System.String obj)
		{
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[] { obj });
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, gen_delegateres);
		return gen_delegateres;
	}
	static bool AdsDelegate_LoadFBAds__String__ActionT1_String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 2:
			{
				System.String gArg0 = JSApi.getStringS(0);
				System.Action<System.String> gArg1 = JSDataExchangeMgr.GetJSArg<System.Action<System.String>>( () => { if (JSApi.isFunctionS(0)) {  return AdsDelegate_LoadFBAds_GetDelegate_member4_arg1(JSApi.getFunctionS(0)); } else { return (System.Action<System.String>)JSMgr.datax.getObject(0); } } );
				JSApi.setBooleanS(0, SlotFramework.AdsDelegate.LoadFBAds( gArg0,  gArg1));
			}
			break;
		}
		return true;
	}
    /// <summary>
    /// Zero-argument variant: the wrapped call passes an empty argument array to the JS function.
    /// </summary>
    public static System.Action AdsDelegate_SetOnFBAdDidClick_GetDelegate_member5_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}

		Action gen_delegateres = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		if (gen_delegateres != null)
		{
			return gen_delegateres;
		}

		gen_delegateres = delegate()
		{
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[0]);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, gen_delegateres);
		return gen_delegateres;
	}
	static bool AdsDelegate_SetOnFBAdDidClick__Action(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The click handler is handed to AdsDelegate, and nothing is returned to JS.
				System.Action gArg0 = JSDataExchangeMgr.GetJSArg<System.Action>( () => { if (JSApi.isFunctionS(0)) {  return AdsDelegate_SetOnFBAdDidClick_GetDelegate_member5_arg0(JSApi.getFunctionS(0)); } else { return (System.Action)JSMgr.datax.getObject(0); } } );
				SlotFramework.AdsDelegate.SetOnFBAdDidClick( gArg0);
			}
			break;
		}
		return true;
	}
    /// <summary>
    /// Same lookup-or-wrap steps as the click helper, for the impression callback.
    /// </summary>
    public static System.Action AdsDelegate_SetOnFBWillLogImpression_GetDelegate_member6_arg0(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}

		Action gen_delegateres = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
		if (gen_delegateres != null)
		{
			return gen_delegateres;
		}

		gen_delegateres = delegate()
		{
		JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, new object[0]);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, gen_delegateres);
		return gen_delegateres;
	}
	static bool AdsDelegate_SetOnFBWillLogImpression__Action(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				System.Action gArg0 = JSDataExchangeMgr.GetJSArg<System.Action>( () => { if (JSApi.isFunctionS(0)) {  return AdsDelegate_SetOnFBWillLogImpression_GetDelegate_member6_arg0(JSApi.getFunctionS(0)); } else { return (System.Action)JSMgr.datax.getObject(0); } } );
				SlotFramework.AdsDelegate.SetOnFBWillLogImpression( gArg0);
			}
			break;
		}
		return true;
	}

    public static void __Register()
	{
		// No fields or properties are exposed to JS, and the strings below are the names scripts
		// use for each callback.
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type = typeof(SlotFramework.AdsDelegate);
		ci.fields = new JSMgr.CSCallbackField[]
		{
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
		};
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_AdsDelegate, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_Init, "Init"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_InitAds__AdsPlatform__String__Boolean, "InitAds"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_isAdsReady__AdsPlatform__String, "isAdsReady"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_LoadAndShowRewardVideo__AdsPlatform__String__ActionT1_String, "LoadAndShowRewardVideo"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_LoadFBAds__String__ActionT1_String, "LoadFBAds"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_SetOnFBAdDidClick__Action, "SetOnFBAdDidClick"),
			new JSMgr.MethodCallBackInfo((JSMgr.CSCallbackMethod)AdsDelegate_SetOnFBWillLogImpression__Action, "SetOnFBWillLogImpression"),
		};
		// Registration ends by appending to the shared JSMgr.allCallbackInfo list, so a second
		// __Register call adds a second entry for the same type.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
