/*
 * Exposes FBUserInfo to a JavaScript runtime through static callbacks. Each callback pulls its
 * arguments from JSApi or JSMgr.datax, acts on the C# instance held in vc.csObj, and writes any
 * result to the Rval slot. Constructor callbacks instead create a new FBUserInfo and link it to
 * the script object's id with JSMgr.addJSCSRel. __Register packs the field, property, constructor
 * and method callbacks into one JSMgr.CallbackInfo and adds it to JSMgr.allCallbackInfo. Repeated
 * identical Arg reads return successive arguments, so the read order in each callback must match
 * the order the script passes them.
 */
using System;

using System.Collections.Generic;



public class FBUserInfo_G
{
	static private JSDataExchangeMgr.DGetV<FBUserInfo[]> addFriendsArgGetter;

	static private JSDataExchangeMgr.DGetV<FBUserInfo[]> setFriendsArgGetter;

	static private JSMgr.CSCallbackField sendGiftTimeField;

	static private JSMgr.CSCallbackField pictureField;

	static private JSMgr.CSCallbackField notAppUserField;

	static private JSMgr.CSCallbackField sentInviteField;

	static private JSMgr.CSCallbackProperty canSendGiftProperty;

	static private JSMgr.CSCallbackProperty isAppUserProperty;

	static private JSMgr.CSCallbackProperty listFriendProperty;

	static private JSMgr.CSCallbackProperty fbIdProperty;

	static private JSMgr.CSCallbackProperty firstNameProperty;

	static private JSMgr.CSCallbackProperty nameProperty;

	static private JSMgr.CSCallbackProperty pictureUrlProperty;

	static private JSMgr.CSCallbackMethod constructorMethod;

	static private JSMgr.CSCallbackMethod constructor1Method;

	static private JSMgr.CSCallbackMethod addFriendsMethod;

	static private JSMgr.CSCallbackMethod setFriendsMethod;


	/// <summary>
	/// The first Arg read is the script object being constructed, not a user argument. The callback
	/// attaches a finalizer to that object and then reads the rest. Only one remaining argument, a
	/// string-to-string Dictionary, creates an FBUserInfo. Any other count returns true without
	/// creating or linking an object.
	/// </summary>
	static private bool FBUserInfo_FBUserInfo(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);

		JSApi.attachFinalizerObject(jsObjID);

		// Removes the constructed object from the count. For example, a script call with one
		// dictionary arrives as argc 2 and becomes 1, which selects case 1.
		--argc;
		switch (argc)
		{
			case 1:
				{
					Dictionary<System.String, System.String> a1 = (Dictionary<System.String, System.String>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);

					FBUserInfo csObj = new FBUserInfo(a1);
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
		}

		return true;
	}

	/// <summary>
	/// Picks the FBUserInfo overload by the number of remaining arguments, from 0 to 4. A count
	/// above 4 returns true and creates no object.
	/// </summary>
	static private bool FBUserInfo_FBUserInfo1(JSVCall vc, int argc)
	{
		int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);

		JSApi.attachFinalizerObject(jsObjID);

		--argc;
		switch (argc)
		{
			case 0:
				{
					FBUserInfo csObj = new FBUserInfo();
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
			case 1:
				{
					System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);

					FBUserInfo csObj = new FBUserInfo(a1);
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
			case 2:
				{
					System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
					System.String a2 = JSApi.getStringS((int)JSApi.GetType.Arg);

					FBUserInfo csObj = new FBUserInfo(a1, a2);
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
			case 3:
				{
					System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
					System.String a2 = JSApi.getStringS((int)JSApi.GetType.Arg);
					// The third argument is read as a boolean. Strings and booleans must arrive in
					// this exact order: string, string, bool, string.
					System.Boolean a3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);

					FBUserInfo csObj = new FBUserInfo(a1, a2, a3);
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
			case 4:
				{
					System.String a1 = JSApi.getStringS((int)JSApi.GetType.Arg);
					System.String a2 = JSApi.getStringS((int)JSApi.GetType.Arg);
					System.Boolean a3 = JSApi.getBooleanS((int)JSApi.GetType.Arg);
					System.String a4 = JSApi.getStringS((int)JSApi.GetType.Arg);

					FBUserInfo csObj = new FBUserInfo(a1, a2, a3, a4);
					JSMgr.addJSCSRel(jsObjID, csObj, false);
				}
				return true;
		}

		return true;
	}

	/// <summary>
	/// Backs a field with both directions, chosen by vc.bGet. A get returns the 64-bit value in
	/// Rval, and a set reads an Int64 argument and assigns it.
	/// </summary>
	static private void FBUserInfo_gs_llSendGiftTime(JSVCall vc)
	{
		if (vc.bGet)
		{
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			var result = cSelf.gs_llSendGiftTime;
			JSApi.setInt64((int)JSApi.SetType.Rval, (System.Int64)result);
		}
		else
		{
			System.Int64 v = JSApi.getInt64((int)JSApi.GetType.Arg);
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			cSelf.gs_llSendGiftTime = v;
		}
	}

	static private void FBUserInfo_m_oPictrue(JSVCall vc)
	{
		if (vc.bGet)
		{
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			var result = cSelf.m_oPictrue;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else
		{
			// The value comes back as a plain object and is cast to Texture2D. Any other non-null
			// type throws InvalidCastException.
			UnityEngine.Texture2D v = (UnityEngine.Texture2D)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			cSelf.m_oPictrue = v;
		}
	}

	static private void FBUserInfo_m_isNotAppUser(JSVCall vc)
	{
		if (vc.bGet)
		{
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			var result = cSelf.m_isNotAppUser;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, (System.Boolean)result);
		}
		else
		{
			System.Boolean v = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			cSelf.m_isNotAppUser = v;
		}
	}

	static private void FBUserInfo_m_isSentInvite(JSVCall vc)
	{
		if (vc.bGet)
		{
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			var result = cSelf.m_isSentInvite;
			JSApi.setBooleanS((int)JSApi.SetType.Rval, (System.Boolean)result);
		}
		else
		{
			System.Boolean v = JSApi.getBooleanS((int)JSApi.GetType.Arg);
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			cSelf.m_isSentInvite = v;
		}
	}

	/// <summary>
	/// There is no bGet branch here or in the other read-only property callbacks. Every call,
	/// whatever its direction, reads the property and writes it to Rval.
	/// </summary>
	static private void FBUserInfo_gs_bCanSendGift(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_bCanSendGift;
		JSApi.setBooleanS((int)JSApi.SetType.Rval,(System.Boolean)result);
	}

	static private void FBUserInfo_gs_bIsAppUser(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_bIsAppUser;
		JSApi.setBooleanS((int)JSApi.SetType.Rval,(System.Boolean)result);
	}

	/// <summary>
	/// Passes the friend list as an opaque object in both directions. A set casts the argument to
	/// List&lt;FBUserInfo&gt; and replaces the property value.
	/// </summary>
	static private void FBUserInfo_gs_listFriend(JSVCall vc)
	{
		if (vc.bGet)
		{
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			var result = cSelf.gs_listFriend;
			JSMgr.datax.setObject((int)JSApi.SetType.Rval, result);
		}
		else
		{
			List<FBUserInfo> v = (List<FBUserInfo>)JSMgr.datax.getObject((int)JSApi.GetType.Arg);
			FBUserInfo cSelf = (FBUserInfo)vc.csObj;
			cSelf.gs_listFriend = v;
		}
	}

	static private void FBUserInfo_gs_strFBID(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_strFBID;
		JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)result);
	}

	static private void FBUserInfo_gs_strFirstName(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_strFirstName;
		JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)result);
	}

	static private void FBUserInfo_gs_strName(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_strName;
		JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)result);
	}

	static private void FBUserInfo_gs_strPictureURL(JSVCall vc)
	{
		FBUserInfo cSelf = (FBUserInfo)vc.csObj;
		var result = cSelf.gs_strPictureURL;
		JSApi.setStringS((int)JSApi.SetType.Rval,(System.String)result);
	}

	/// <summary>
	/// Unlike the constructors, argc is used unchanged, because the target instance comes from
	/// vc.csObj rather than the argument stream. Only a single argument calls AddFriends. Other
	/// counts return true without calling it.
	/// </summary>
	static private bool FBUserInfo_AddFriends__FBUserInfo_Array(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 1:
				{
					// The delegate turns a script array into FBUserInfo[]. For each index it calls
					// getElement, then reads the element with SaveAndRemove. For example, a
					// 3-element script array gives arrLen 3 and three getElement/getObject pairs.
					FBUserInfo[] a1 = JSDataExchangeMgr.GetJSArg<FBUserInfo[]>(new JSDataExchangeMgr.DGetV<FBUserInfo[]>(() =>
					{
						int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
						// An object id of 0 is treated as length 0, which yields an empty array
						// rather than a call to getArrayLength.
						int arrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
						FBUserInfo[] array = new FBUserInfo[arrLen];
						for (int i = 0; i < arrLen; ++i)
						{
							JSApi.getElement(jsObjID, i);
							array[i] = (FBUserInfo)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
						}
						return array;
					}));
					((FBUserInfo)vc.csObj).AddFriends(a1);
				}
				return true;
		}

		return true;
	}

	/// <summary>
	/// Uses the same array conversion as AddFriends and the same single-argument rule, but passes
	/// the result to SetFriends.
	/// </summary>
	static private bool FBUserInfo_SetFriends__FBUserInfo_Array(JSVCall vc, int argc)
	{
		int count = argc;
		switch (count)
		{
			case 1:
				{
					FBUserInfo[] a1 = JSDataExchangeMgr.GetJSArg<FBUserInfo[]>(new JSDataExchangeMgr.DGetV<FBUserInfo[]>(() =>
					{
						int jsObjID = JSApi.getObject((int)JSApi.GetType.Arg);
						int arrLen = jsObjID == 0 ? 0 : JSApi.getArrayLength(jsObjID);
						FBUserInfo[] array = new FBUserInfo[arrLen];
						for (int i = 0; i < arrLen; ++i)
						{
							JSApi.getElement(jsObjID, i);
							array[i] = (FBUserInfo)JSMgr.datax.getObject((int)JSApi.GetType.SaveAndRemove);
						}
						return array;
					}));
					((FBUserInfo)vc.csObj).SetFriends(a1);
				}
				return true;
		}

		return true;
	}



	/// <summary>
	/// Must run before script code uses FBUserInfo, since the callbacks are reached only through
	/// the CallbackInfo added here.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();

		ci.type = typeof(FBUserInfo);
		ci.fields = new JSMgr.CSCallbackField[]
		{
			FBUserInfo_gs_llSendGiftTime,
			FBUserInfo_m_oPictrue,
			FBUserInfo_m_isNotAppUser,
			FBUserInfo_m_isSentInvite,
		};
		ci.properties = new JSMgr.CSCallbackProperty[]
		{
			FBUserInfo_gs_bCanSendGift,
			FBUserInfo_gs_bIsAppUser,
			FBUserInfo_gs_listFriend,
			FBUserInfo_gs_strFBID,
			FBUserInfo_gs_strFirstName,
			FBUserInfo_gs_strName,
			FBUserInfo_gs_strPictureURL,
		};
		// Both constructor callbacks are registered under the same name ".ctor". They are listed
		// in the order FBUserInfo_FBUserInfo, then FBUserInfo_FBUserInfo1.
		ci.constructors = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(FBUserInfo_FBUserInfo, ".ctor"),
			new JSMgr.MethodCallBackInfo(FBUserInfo_FBUserInfo1, ".ctor"),
		};
		ci.methods = new JSMgr.MethodCallBackInfo[]
		{
			new JSMgr.MethodCallBackInfo(FBUserInfo_AddFriends__FBUserInfo_Array, "AddFriends"),
			new JSMgr.MethodCallBackInfo(FBUserInfo_SetFriends__FBUserInfo_Array, "SetFriends"),
		};
		// Each call appends a new CallbackInfo for FBUserInfo to the shared JSMgr.allCallbackInfo
		// collection.
		JSMgr.allCallbackInfo.Add(ci);
	}


}
