/*
 * Exposes SlotFramework.UserPictureManager to a JavaScript runtime. Each static handler fetches
 * its arguments through JSApi, calls the C# member on the bound instance (vc.csObj) or reads the
 * static gs_oInstance, and writes any result back. The two GetDelegate helpers turn a script
 * function into an Action<Sprite>, so picture callbacks can run script code. __Register lists
 * every handler under its script-visible name in JSMgr.allCallbackInfo.
 */
using System;

using UnityEngine;




public class SlotFramework_UserPictureManager_G
{
 	/// <summary>
 	/// Returns null for a missing object or a zero jsObjID. Otherwise it reuses the delegate
 	/// already cached for that id, so passing the same script function twice yields the same
 	/// delegate instance. Only on a cache miss is a new forwarding lambda built and stored.
 	/// </summary>
 	public static System.Action<UnityEngine.Sprite> UserPictureManager_GetFBPicture_GetDelegate_member1_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		System.Action<UnityEngine.Sprite> fundel = JSMgr.getJSFunCSDelegateRel<System.Action<UnityEngine.Sprite>>(objFunction.jsObjID);
		if (fundel != null)
		{
			return fundel;
		}
		fundel =  (UnityEngine.Sprite obj) =>
		{
			// Forwards the delivered sprite to the script function identified by the captured
			// jsObjID.
			JSMgr.vCall.CallJSFunctionValue(0,objFunction.jsObjID,obj);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fundel);
		return fundel;
	}

	/// <summary>
	/// Follows the same null and caching rules as the Facebook helper, but serves the GetUrlPicture
	/// callback.
	/// </summary>
	public static System.Action<UnityEngine.Sprite> UserPictureManager_GetUrlPicture_GetDelegate_member2_arg1(CSRepresentedObject objFunction)
	{
		if (objFunction == null || objFunction.jsObjID == 0)
		{
			return null;
		}
		System.Action<UnityEngine.Sprite> fundel = JSMgr.getJSFunCSDelegateRel<System.Action<UnityEngine.Sprite>>(objFunction.jsObjID);
		if (fundel != null)
		{
			return fundel;
		}
		fundel =  (UnityEngine.Sprite obj) =>
		{
			JSMgr.vCall.CallJSFunctionValue(0,objFunction.jsObjID,obj);
		};
		JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fundel);
		return fundel;
	}

	/// <summary>
	/// Constructor handler: the first value fetched is the script object's id, which gets a
	/// finalizer before any C# instance exists.
	/// </summary>
	static bool UserPictureManager_UserPictureManager(JSVCall vc, int argc)
	{
		int obj=JSApi.getObject(0);
		JSApi.attachFinalizerObject(obj);
		// argc also counts that script object, so it is subtracted. Only a call with no further
		// arguments links a new UserPictureManager. Any other count leaves the script object
		// unlinked and still returns true.
		--argc;
		switch (argc)
		{
			case 0:
				JSMgr.addJSCSRel(obj, new SlotFramework.UserPictureManager(), false);
				break;
		}
		return true;
	}


	/// <summary>
	/// Getter for the static gs_oInstance, handed to the script as an object.
	/// </summary>
	static void UserPictureManager_gs_oInstance(JSVCall vc)
	{
		SlotFramework.UserPictureManager o = SlotFramework.UserPictureManager.gs_oInstance;
		JSMgr.datax.setObject(0,o);
	}


	/// <summary>
	/// Requires exactly one argument; with any other count CancelWork is not called, yet true is
	/// returned.
	/// </summary>
	static bool UserPictureManager_CancelWork__Int32(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			int pIndex;
			pIndex = JSApi.getInt32(0);
			((SlotFramework.UserPictureManager)vc.csObj).CancelWork(pIndex);
		}
		return true;
	}
	static bool UserPictureManager_GetFBPicture__String__ActionT1_Sprite(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 2)
		{
			System.String pUserId;
			System.Action<UnityEngine.Sprite> callback;
			pUserId = JSApi.getStringS(0);
			// A script function is wrapped through the cached delegate helper. Any other value is
			// taken as an existing C# object and cast to Action<Sprite>, and that cast throws if
			// the object is of another type.
			callback = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return UserPictureManager_GetFBPicture_GetDelegate_member1_arg1(JSApi.getFunctionS(0));
}
else
{
	return (System.Action<UnityEngine.Sprite>)JSMgr.datax.getObject(0);
}
			});
			// The int returned by GetFBPicture goes back to the script as the call's result.
			JSApi.setInt32(0,((SlotFramework.UserPictureManager)vc.csObj).GetFBPicture(pUserId,callback));
		}
		return true;
	}
	static bool UserPictureManager_GetUrlPicture__String__ActionT1_Sprite(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 2)
		{
			System.String url;
			System.Action<UnityEngine.Sprite> callback;
			url = JSApi.getStringS(0);
			callback = JSDataExchangeMgr.GetJSArg(() =>
			{
if (JSApi.isFunctionS(0))
{
	return UserPictureManager_GetUrlPicture_GetDelegate_member2_arg1(JSApi.getFunctionS(0));
}
else
{
	return (System.Action<UnityEngine.Sprite>)JSMgr.datax.getObject(0);
}
			});
			JSApi.setInt32(0,((SlotFramework.UserPictureManager)vc.csObj).GetUrlPicture(url,callback));
		}
		return true;
	}
	/// <summary>
	/// Exactly one string is forwarded to SetFBPicProxy on the bound instance; other counts do
	/// nothing.
	/// </summary>
	static bool UserPictureManager_SetFBPicProxy__String(JSVCall vc, int argc)
	{
		int count = argc;
		if (count == 1)
		{
			System.String pProxy;
			pProxy = JSApi.getStringS(0);
			((SlotFramework.UserPictureManager)vc.csObj).SetFBPicProxy(pProxy);
		}
		return true;
	}

	/// <summary>
	/// Builds the binding table: no fields, one property getter, the parameterless constructor and
	/// four methods, each paired with the name scripts call it by.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		ci.type=typeof(SlotFramework.UserPictureManager);
		ci.fields=new JSMgr.CSCallbackField[]{
		};
		ci.properties=new JSMgr.CSCallbackProperty[]{
			UserPictureManager_gs_oInstance,
		};
		ci.constructors=new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(UserPictureManager_UserPictureManager, ".ctor"),
		};
		ci.methods=new JSMgr.MethodCallBackInfo[]{
		new JSMgr.MethodCallBackInfo(UserPictureManager_CancelWork__Int32, "CancelWork"),
		new JSMgr.MethodCallBackInfo(UserPictureManager_GetFBPicture__String__ActionT1_Sprite, "GetFBPicture"),
		new JSMgr.MethodCallBackInfo(UserPictureManager_GetUrlPicture__String__ActionT1_Sprite, "GetUrlPicture"),
		new JSMgr.MethodCallBackInfo(UserPictureManager_SetFBPicProxy__String, "SetFBPicProxy"),
		
		};
		JSMgr.allCallbackInfo.Add(ci);
	}
}
