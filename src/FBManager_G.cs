/*
 * Exposes the static members of FBManager, plus a parameterless constructor, to a JavaScript
 * runtime through the JSApi and JSMgr bridge. Each wrapper reads its arguments from the script
 * side in parameter order, calls the matching FBManager member and writes any return value back.
 * Primitives and strings go through JSApi, and objects go through JSMgr.datax. When a script
 * passes a function where a C# delegate is expected, a GetDelegate helper wraps it in a delegate
 * that calls back into the script and caches that delegate per script function id. The switch on
 * argc picks the overload or default values, and counts with no case call nothing but still return
 * true. __Register collects every accessor and wrapper under its script-visible name and must run
 * before scripts touch FBManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using LitJson;
using Facebook.Unity;

public class FBManager_G
{
    /// <summary>
    /// Each getter slot's type argument matches a delegate or string-array parameter type that
    /// appears on one of the wrapped FBManager methods below, one slot per parameter.
    /// </summary>
    private static JSDataExchangeMgr.DGetV<System.Action<bool, string>> getCheckPermissionAndRequestCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getAppLinkCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getDataWithRequestIdCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getDeferredAppLinkCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<Dictionary<string, string>>> getFacebookCurrencyCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<JsonData>> getFacebookMobileCurrencyCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<FBUserInfo>> getFBUserInfoCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<int>> getFriendCountCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<JsonData>> getMyAppRequestListCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getMyEmailCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<bool>> getMyInfoCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<JsonData>> getPermissionsCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getUserImageUrlCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<string>> getUserNameUrlCallback;
    private static JSDataExchangeMgr.DGetV<System.Action> getInitCallback;
    private static JSDataExchangeMgr.DGetV<System.Action> getLoadFriendListCallback;
    private static JSDataExchangeMgr.DGetV<string[]> getLoginPermissions;
    private static JSDataExchangeMgr.DGetV<string[]> getLoginPermissionsWithCallback;
    private static JSDataExchangeMgr.DGetV<System.Action<bool, bool, string>> getLoginCallback;
    private static JSDataExchangeMgr.DGetV<System.Action> getLogOutCallback;
    private static JSDataExchangeMgr.DGetV<string[]> getAppRequestRecipients;
    private static JSDataExchangeMgr.DGetV<System.Action<bool, bool>> getAppRequestCallback;
    private static JSDataExchangeMgr.DGetV<string[]> getAppRequestRecipientsWithData;
    private static JSDataExchangeMgr.DGetV<System.Action<bool, bool>> getAppRequestCallbackWithData;
    private static JSDataExchangeMgr.DGetV<System.Action<bool>> getPostShareCallback;
    /// <summary>
    /// Static slots typed as JSMgr callback delegates, named after the fields, properties and
    /// methods that __Register exposes; __Register builds its arrays from the wrapper methods
    /// themselves.
    /// </summary>
    static JSMgr.CSCallbackField fieldAppFriends;
    static JSMgr.CSCallbackField fieldAppRequestResult;
    static JSMgr.CSCallbackField fieldPermissionPublicProfile;
    static JSMgr.CSCallbackField fieldPermissionEmail;
    static JSMgr.CSCallbackField fieldPermissionUserFriends;
    static JSMgr.CSCallbackField fieldPermissionUserBirthday;
    static JSMgr.CSCallbackProperty propInLoggedIn;
    static JSMgr.CSCallbackProperty propMyFBInfo;
    static JSMgr.CSCallbackProperty propAccessToken;
    static JSMgr.CSCallbackProperty propMyEmail;
    static JSMgr.CSCallbackMethod methodConstructor;
    static JSMgr.CSCallbackMethod methodAppInvite;
    static JSMgr.CSCallbackMethod methodCheckHavePermission;
    static JSMgr.CSCallbackMethod methodCheckPermissionAndRequest;
    static JSMgr.CSCallbackMethod methodCreate;
    static JSMgr.CSCallbackMethod methodDeleteAppRequest;
    static JSMgr.CSCallbackMethod methodGetAppFriend;
    static JSMgr.CSCallbackMethod methodGetAppFriendsCount;
    static JSMgr.CSCallbackMethod methodGetAppFriendWithFBID;
    static JSMgr.CSCallbackMethod methodGetAppLink;
    static JSMgr.CSCallbackMethod methodGetAppRequestResult;
    static JSMgr.CSCallbackMethod methodGetAppRequestResultCount;
    static JSMgr.CSCallbackMethod methodGetDataWithRequestId;
    static JSMgr.CSCallbackMethod methodGetDeferredAppLink;
    static JSMgr.CSCallbackMethod methodGetFacebookCurrency;
    static JSMgr.CSCallbackMethod methodGetFacebookMobileCurrency;
    static JSMgr.CSCallbackMethod methodGetFBUserInfo;
    static JSMgr.CSCallbackMethod methodGetFriendCount;
    static JSMgr.CSCallbackMethod methodGetMyAppRequestList;
    static JSMgr.CSCallbackMethod methodGetMyEmail;
    static JSMgr.CSCallbackMethod methodGetMyInfo;
    static JSMgr.CSCallbackMethod methodGetPermissions;
    static JSMgr.CSCallbackMethod methodGetUserImageUrl;
    static JSMgr.CSCallbackMethod methodGetUserNameUrl;
    static JSMgr.CSCallbackMethod methodInit;
    static JSMgr.CSCallbackMethod methodIsValidAppFriends;
    static JSMgr.CSCallbackMethod methodLoadFriendList;
    static JSMgr.CSCallbackMethod methodLogin;
    static JSMgr.CSCallbackMethod methodLogOut;
    static JSMgr.CSCallbackMethod methodSendAppRequest;
    static JSMgr.CSCallbackMethod methodSendFeedMessage;
    static JSMgr.CSCallbackMethod methodSendLinkMessage;
    static JSMgr.CSCallbackMethod methodSendPostShare;
    static JSMgr.CSCallbackMethod methodSendUserScore;
    static JSMgr.CSCallbackMethod methodSetFakeAppFriendsCount;
    static JSMgr.CSCallbackMethod methodSetFBAppID;
    /// <summary>
    /// Constructor entry point: binds a new FBManager to the script object that is being
    /// constructed, and only does so when no constructor arguments were given.
    /// </summary>
    static bool FBManager_FBManager(JSVCall vc, int argc)
    {
        // Slot 0 holds the id of the script object under construction; the C# instance created
        // below is linked to this id.
        int jsObjID = JSApi.getObject(0);
        // This runs for every argument count, including counts for which no C# instance is created
        // below.
        JSApi.attachFinalizerObject(jsObjID);
        // argc includes the object read from slot 0, so after the decrement a script call with no
        // constructor arguments goes from 1 to 0 and reaches case 0.
        argc--;
        // Only the parameterless form exists, and the false flag is passed to addJSCSRel
        // unchanged. Any other count leaves the script object without a C# partner, yet the method
        // still returns true.
        switch (argc) { case 0: JSMgr.addJSCSRel(jsObjID, new FBManager(), false); break; }
        return true;
    }
    /// <summary>
    /// Get/set accessor for a static list field: vc.bGet selects the direction, and the list
    /// travels as an object through JSMgr.datax rather than as a primitive.
    /// </summary>
    static void FBManager_s_lstAppFriends(JSVCall vc)
    {
        if (vc.bGet)
        {
            // The script receives the list object the field holds, not a copy made here.
            List<FBUserInfo> ret = FBManager.s_lstAppFriends;
            JSMgr.datax.setObject(0, ret);
        }
        else
        {
            // A null result passes this cast and sets the field to null. An object of any other
            // type makes the cast throw InvalidCastException before the field is touched.
            List<FBUserInfo> argz = (List<FBUserInfo>)JSMgr.datax.getObject(0);
            FBManager.s_lstAppFriends = argz;
        }
    }
    /// <summary>
    /// Same get/set pattern as the friend list accessor, but for the list of string results;
    /// getAppRequestResult and getAppRequestResultCount below read the same list through FBManager.
    /// </summary>
    static void FBManager_s_lstAppRequestResult(JSVCall vc)
    {
        if (vc.bGet)
        {
            List<string> ret = FBManager.s_lstAppRequestResult;
            JSMgr.datax.setObject(0, ret);
        }
        else
        {
            // As with the friend list, null clears the field and a wrongly typed object throws
            // InvalidCastException.
            List<string> argz = (List<string>)JSMgr.datax.getObject(0);
            FBManager.s_lstAppRequestResult = argz;
        }
    }
    /// <summary>
    /// Accessor for a string constant. There is no set branch, so the value is written to slot 0
    /// whatever vc.bGet holds.
    /// </summary>
    static void FBManager_PERMISSION_PUBLIC_PROFILE(JSVCall vc)
    {
        string ret = FBManager.PERMISSION_PUBLIC_PROFILE;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Same read-only string pattern as the other permission accessors.
    /// </summary>
    static void FBManager_PERMISSION_EMAIL(JSVCall vc)
    {
        string ret = FBManager.PERMISSION_EMAIL;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Same read-only string pattern; the value is one of the names a script can pass to
    /// CheckHavePermission or CheckPermissionAndRequest.
    /// </summary>
    static void FBManager_PERMISSION_USER_FRIENDS(JSVCall vc)
    {
        string ret = FBManager.PERMISSION_USER_FRIENDS;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Same read-only string pattern as the three accessors above.
    /// </summary>
    static void FBManager_PERMISSION_USER_BIRTHDAY(JSVCall vc)
    {
        string ret = FBManager.PERMISSION_USER_BIRTHDAY;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Property getter registered under callInfo.properties. Like the constants it has no set
    /// branch, so the login flag is only ever read here.
    /// </summary>
    static void FBManager_gs_bInLoggedIn(JSVCall vc)
    {
        bool ret = FBManager.gs_bInLoggedIn;
        JSApi.setBooleanS(0, ret);
    }
    /// <summary>
    /// The user info object is handed out through JSMgr.datax, so the script holds a reference to
    /// the C# FBUserInfo and not a converted copy.
    /// </summary>
    static void FBManager_gs_oMyFBInfo(JSVCall vc)
    {
        FBUserInfo ret = FBManager.gs_oMyFBInfo;
        JSMgr.datax.setObject(0, ret);
    }
    /// <summary>
    /// Read-only string property; a null token is passed to setStringS as is.
    /// </summary>
    static void FBManager_gs_strAccessToken(JSVCall vc)
    {
        string ret = FBManager.gs_strAccessToken;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Read-only string property, written the same way as the access token.
    /// </summary>
    static void FBManager_gs_strMyEmail(JSVCall vc)
    {
        string ret = FBManager.gs_strMyEmail;
        JSApi.setStringS(0, ret);
    }
    /// <summary>
    /// Only argc 1 reaches appInvite. With 0 or 2+ arguments nothing is called, and true is still
    /// returned, so the script sees no error.
    /// </summary>
    static bool FBManager_appInvite__String(JSVCall vc, int argc)
    {
        switch (argc) { case 1: FBManager.appInvite(
        JSApi.getStringS(0)); break; }
        return true;
    }
    /// <summary>
    /// The bool returned by CheckHavePermission is written back into slot 0 as the script-side
    /// return value.
    /// </summary>
    static bool FBManager_CheckHavePermission__String(JSVCall vc, int argc)
    {
        switch (argc) { case 1: JSApi.setBooleanS(0, FBManager.CheckHavePermission(
        JSApi.getStringS(0))); break; }
        return true;
    }
    /// <summary>
    /// Turns a script function into an Action&lt;bool, string&gt;. A missing function or an id of 0
    /// yields null, and a delegate already cached for that id is reused. Otherwise a new lambda
    /// forwards both values to the script function and is cached, so passing the same script
    /// function again returns the identical delegate instance.
    /// </summary>
    public static Action<bool, string> FBManager_CheckPermissionAndRequest_GetDelegate_member2_arg1(CSRepresentedObject objFunction)
    {
        // Id 0 is treated like no function at all, so FBManager receives a null callback instead
        // of a delegate bound to id 0.
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        // The cache lookup comes first so that each script function id maps to one delegate for
        // its lifetime in the cache.
        Action<bool, string> fun = JSMgr.getJSFunCSDelegateRel<Action<bool, string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        // The lambda captures objFunction and not a copy of its id, and it calls the script
        // synchronously whenever FBManager invokes the callback.
        fun = (bool arg1, string arg2) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1, arg2);
        };
        // The delegate is stored only after creation, so a second call with the same id takes the
        // early return above.
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Dispatches on argc. With one argument the callback is null, with two it is converted from
    /// the script value, and any other count calls nothing.
    /// </summary>
    static bool FBManager_CheckPermissionAndRequest__String__ActionT2_Boolean_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // The permission string is still read, and a null callback is passed, so FBManager
            // must accept a missing callback here.
            case 1: FBManager.CheckPermissionAndRequest(
            JSApi.getStringS(0), null); break;
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    // GetJSArg takes a factory lambda. If the slot holds a script function, the
                    // function is wrapped through the caching helper above. Otherwise the slot is
                    // expected to already carry a C# delegate object.
                    System.Action<bool, string> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<bool, string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_CheckPermissionAndRequest_GetDelegate_member2_arg1(JSApi.getFunctionS(0));
                        // Fallback for a C# delegate passed back from script. An object of another
                        // type throws InvalidCastException here.
                        return (System.Action<bool, string>)JSMgr.datax.getObject(0);
                    });
                    // The string is read before the callback, matching FBManager's parameter
                    // order. The reads happen in that order on the shared slot 0.
                    FBManager.CheckPermissionAndRequest(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Only a call with zero arguments reaches Create; any extra argument makes the wrapper a
    /// silent no-op.
    /// </summary>
    static bool FBManager_Create(JSVCall vc, int argc)
    {
        switch (argc) { case 0: FBManager.Create(); break; }
        return true;
    }
    /// <summary>
    /// Forwards one string. Other counts are ignored and the method still returns true.
    /// </summary>
    static bool FBManager_DeleteAppRequest__String(JSVCall vc, int argc)
    {
        switch (argc) { case 1: FBManager.DeleteAppRequest(
        JSApi.getStringS(0)); break; }
        return true;
    }
    /// <summary>
    /// The index is read as Int32, and the FBUserInfo (or whatever getAppFriend returns) goes back
    /// as an object through JSMgr.datax. What an out-of-range index does is decided inside
    /// getAppFriend.
    /// </summary>
    static bool FBManager_getAppFriend__Int32(JSVCall vc, int argc)
    {
        switch (argc) { case 1: JSMgr.datax.setObject(0, FBManager.getAppFriend(
        JSApi.getInt32(0))); break; }
        return true;
    }
    /// <summary>
    /// The count returned by FBManager is written as Int32 into slot 0.
    /// </summary>
    static bool FBManager_getAppFriendsCount(JSVCall vc, int argc)
    {
        switch (argc) { case 0: JSApi.setInt32(0, FBManager.getAppFriendsCount()); break; }
        return true;
    }
    /// <summary>
    /// Looks a friend up by a string id and returns the result as an object through datax, the same
    /// way the index-based lookup does.
    /// </summary>
    static bool FBManager_getAppFriendWithFBID__String(JSVCall vc, int argc)
    {
        switch (argc) { case 1: JSMgr.datax.setObject(0, FBManager.getAppFriendWithFBID(
        JSApi.getStringS(0))); break; }
        return true;
    }
    /// <summary>
    /// Same caching wrapper as the permission callback, but for a one-string callback; id 0 or null
    /// again yields null.
    /// </summary>
    public static Action<string> FBManager_GetAppLink_GetDelegate_member8_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// GetAppLink has no zero-argument case here, so a script must pass a callback (or a null
    /// value) for the call to happen at all.
    /// </summary>
    static bool FBManager_GetAppLink__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action<string> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetAppLink_GetDelegate_member8_arg0(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    // A null or id-0 callback reaches GetAppLink as null.
                    FBManager.GetAppLink(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Reads an Int32 index and returns the string stored at it. Together with
    /// getAppRequestResultCount this lets a script walk the request result list.
    /// </summary>
    static bool FBManager_getAppRequestResult__Int32(JSVCall vc, int argc)
    {
        switch (argc) { case 1: JSApi.setStringS(0, FBManager.getAppRequestResult(
        JSApi.getInt32(0))); break; }
        return true;
    }
    /// <summary>
    /// Zero-argument count getter, written back as Int32.
    /// </summary>
    static bool FBManager_getAppRequestResultCount(JSVCall vc, int argc)
    {
        switch (argc) { case 0: JSApi.setInt32(0, FBManager.getAppRequestResultCount()); break; }
        return true;
    }
    /// <summary>
    /// Identical in shape to the GetAppLink helper; each wrapped method keeps its own helper
    /// although the delegate type is shared, and all of them share JSMgr's cache keyed by the
    /// script function id.
    /// </summary>
    public static Action<string> FBManager_GetDataWithRequestId_GetDelegate_member11_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Both the request id and the callback are required; one argument alone calls nothing.
    /// </summary>
    static bool FBManager_GetDataWithRequestId__String__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<string> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetDataWithRequestId_GetDelegate_member11_arg1(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetDataWithRequestId(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// One-string callback helper for GetDeferredAppLink, with the same null, id 0 and caching
    /// rules.
    /// </summary>
    public static Action<string> FBManager_GetDeferredAppLink_GetDelegate_member12_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Like GetAppLink, only the one-argument form calls through.
    /// </summary>
    static bool FBManager_GetDeferredAppLink__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action<string> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetDeferredAppLink_GetDelegate_member12_arg0(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetDeferredAppLink(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// The dictionary the C# side produces is passed to the script function as a single value
    /// through CallJSFunctionValue.
    /// </summary>
    public static Action<Dictionary<string, string>> FBManager_GetFacebookCurrency_GetDelegate_member13_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<Dictionary<string, string>> fun = JSMgr.getJSFunCSDelegateRel<Action<Dictionary<string, string>>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (Dictionary<string, string> obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Requires exactly two arguments: the string first, then the callback that receives the
    /// string-to-string dictionary.
    /// </summary>
    static bool FBManager_GetFacebookCurrency__String__ActionT1_DictionaryT2_String_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<Dictionary<string, string>> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<Dictionary<string, string>>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetFacebookCurrency_GetDelegate_member13_arg1(JSApi.getFunctionS(0));
                        return (System.Action<Dictionary<string, string>>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetFacebookCurrency(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// The callback receives a LitJson JsonData value and forwards it unchanged to the script
    /// function.
    /// </summary>
    public static Action<JsonData> FBManager_GetFacebookMobileCurrency_GetDelegate_member14_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<JsonData> fun = JSMgr.getJSFunCSDelegateRel<Action<JsonData>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (JsonData obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Two-argument only; the JsonData result arrives later through the callback rather than as a
    /// return value.
    /// </summary>
    static bool FBManager_GetFacebookMobileCurrency__String__ActionT1_JsonData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<JsonData> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<JsonData>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetFacebookMobileCurrency_GetDelegate_member14_arg1(JSApi.getFunctionS(0));
                        return (System.Action<JsonData>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetFacebookMobileCurrency(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// The FBUserInfo given to the callback is handed to the script function as one value.
    /// </summary>
    public static Action<FBUserInfo> FBManager_GetFBUserInfo_GetDelegate_member15_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<FBUserInfo> fun = JSMgr.getJSFunCSDelegateRel<Action<FBUserInfo>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (FBUserInfo obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Reads a string key, then a callback that receives an FBUserInfo; any other argument count
    /// does nothing.
    /// </summary>
    static bool FBManager_GetFBUserInfo__String__ActionT1_FBUserInfo(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<FBUserInfo> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<FBUserInfo>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetFBUserInfo_GetDelegate_member15_arg1(JSApi.getFunctionS(0));
                        return (System.Action<FBUserInfo>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetFBUserInfo(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// The int given to the callback is passed to the script function as one value.
    /// </summary>
    public static Action<int> FBManager_GetFriendCount_GetDelegate_member16_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<int> fun = JSMgr.getJSFunCSDelegateRel<Action<int>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (int obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Two-argument form only: a string, then a callback that receives the count as an int.
    /// </summary>
    static bool FBManager_GetFriendCount__String__ActionT1_Int32(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<int> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<int>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetFriendCount_GetDelegate_member16_arg1(JSApi.getFunctionS(0));
                        return (System.Action<int>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetFriendCount(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Same JsonData forwarding helper as for the mobile currency call, kept separate for
    /// GetMyAppRequestList.
    /// </summary>
    public static Action<JsonData> FBManager_GetMyAppRequestList_GetDelegate_member17_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<JsonData> fun = JSMgr.getJSFunCSDelegateRel<Action<JsonData>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (JsonData obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Reads a string and a JsonData callback, then calls GetMyAppRequestList; the list comes back
    /// only through the callback.
    /// </summary>
    static bool FBManager_GetMyAppRequestList__String__ActionT1_JsonData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<JsonData> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<JsonData>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetMyAppRequestList_GetDelegate_member17_arg1(JSApi.getFunctionS(0));
                        return (System.Action<JsonData>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetMyAppRequestList(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// One-string callback helper for GetMyEmail; the email reaches the script only when FBManager
    /// invokes the delegate.
    /// </summary>
    public static Action<string> FBManager_GetMyEmail_GetDelegate_member18_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// GetMyEmail needs its callback argument here; with zero arguments nothing is called.
    /// </summary>
    static bool FBManager_GetMyEmail__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action<string> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetMyEmail_GetDelegate_member18_arg0(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetMyEmail(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Wraps a script function as Action&lt;bool&gt;; the bool is forwarded as the only argument.
    /// </summary>
    public static Action<bool> FBManager_getMyInfo_GetDelegate_member19_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<bool> fun = JSMgr.getJSFunCSDelegateRel<Action<bool>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (bool obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// getMyInfo both takes a callback and returns a bool. Each branch writes that bool to slot 0
    /// as the script-side return value.
    /// </summary>
    static bool FBManager_getMyInfo__ActionT1_Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            // With no arguments the call still runs, with a null callback, and only the immediate
            // bool result reaches the script.
            case 0: JSApi.setBooleanS(0, FBManager.getMyInfo(null)); break;
            case 1:
                {
                    System.Action<bool> arg0 = JSDataExchangeMgr.GetJSArg<System.Action<bool>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_getMyInfo_GetDelegate_member19_arg0(JSApi.getFunctionS(0));
                        return (System.Action<bool>)JSMgr.datax.getObject(0);
                    });
                    // The immediate return and the later callback are separate: the bool set here
                    // is what getMyInfo returns now.
                    JSApi.setBooleanS(0, FBManager.getMyInfo(arg0));
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// JsonData callback helper for GetPermissions, with the same caching per script function id.
    /// </summary>
    public static Action<JsonData> FBManager_GetPermissions_GetDelegate_member20_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<JsonData> fun = JSMgr.getJSFunCSDelegateRel<Action<JsonData>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (JsonData obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Two arguments are required: a string, then the JsonData callback.
    /// </summary>
    static bool FBManager_GetPermissions__String__ActionT1_JsonData(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<JsonData> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<JsonData>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetPermissions_GetDelegate_member20_arg1(JSApi.getFunctionS(0));
                        return (System.Action<JsonData>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetPermissions(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// One-string callback helper; the string FBManager produces is forwarded as is, null included.
    /// </summary>
    public static Action<string> FBManager_GetUserImageUrl_GetDelegate_member21_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Reads a string and a callback and calls GetUserImageUrl; the URL arrives asynchronously
    /// through the callback, not as a return value.
    /// </summary>
    static bool FBManager_GetUserImageUrl__String__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<string> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetUserImageUrl_GetDelegate_member21_arg1(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetUserImageUrl(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Same one-string helper as for the image URL, kept separate for GetUserNameUrl.
    /// </summary>
    public static Action<string> FBManager_GetUserNameUrl_GetDelegate_member22_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<string> fun = JSMgr.getJSFunCSDelegateRel<Action<string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (string obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Two-argument only, in the same shape as GetUserImageUrl.
    /// </summary>
    static bool FBManager_GetUserNameUrl__String__ActionT1_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<string> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_GetUserNameUrl_GetDelegate_member22_arg1(JSApi.getFunctionS(0));
                        return (System.Action<string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.GetUserNameUrl(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Wraps a script function as a parameterless Action. Invoking it calls the script function
    /// with no arguments.
    /// </summary>
    public static Action FBManager_Init_GetDelegate_member23_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action fun = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Init can be called with no arguments, which passes a null callback, or with one callback.
    /// </summary>
    static bool FBManager_Init__Action(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 0: FBManager.Init(null); break;
            case 1:
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_Init_GetDelegate_member23_arg0(JSApi.getFunctionS(0));
                        return (System.Action)JSMgr.datax.getObject(0);
                    });
                    FBManager.Init(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Zero-argument bool query whose result is written to slot 0.
    /// </summary>
    static bool FBManager_isValidAppFriends(JSVCall vc, int argc)
    {
        switch (argc) { case 0: JSApi.setBooleanS(0, FBManager.isValidAppFriends()); break; }
        return true;
    }
    /// <summary>
    /// Parameterless Action helper for LoadFriendList, with the same null, id 0 and caching rules.
    /// </summary>
    public static Action FBManager_LoadFriendList_GetDelegate_member25_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action fun = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// LoadFriendList is only called when exactly one argument, the callback, is supplied.
    /// </summary>
    static bool FBManager_LoadFriendList__Action(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_LoadFriendList_GetDelegate_member25_arg0(JSApi.getFunctionS(0));
                        return (System.Action)JSMgr.datax.getObject(0);
                    });
                    FBManager.LoadFriendList(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Wraps a script function as Action&lt;bool, bool, string&gt; and forwards all three values,
    /// in order, to the script.
    /// </summary>
    public static Action<bool, bool, string> FBManager_Login_GetDelegate_member26_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<bool, bool, string> fun = JSMgr.getJSFunCSDelegateRel<Action<bool, bool, string>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (bool arg1, bool arg2, string arg3) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1, arg2, arg3);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// Login accepts either just the string array, with a null callback, or the array and a
    /// callback. Other counts do nothing.
    /// </summary>
    static bool FBManager_Login__String_Array__ActionT3_Boolean_Boolean_String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    // Converts a script array into string[]. A missing array (object id 0) gives
                    // an empty array of length 0, not null.
                    string[] arg0 = JSDataExchangeMgr.GetJSArg<string[]>(() =>
                    {
                        int objID = JSApi.getObject(0);
                        // The array length is only queried for a real object, so a missing array
                        // never reaches getArrayLength.
                        int count = objID == 0 ? 0 : JSApi.getArrayLength(objID);
                        string[] strings = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            JSApi.getElement(objID, i);
                            // getElement places the element where getStringS(3) reads it. For a
                            // two-element array, count is 2, so i runs over 0 and 1 and fills
                            // strings[0] and strings[1].
                            strings[i] = JSApi.getStringS(3);
                        }
                        return strings;
                    });
                    // The one-argument form logs in with the given strings and no callback.
                    FBManager.Login(arg0, null);
                }
                break;
            // Same array conversion as above, followed by the callback, which is read after the
            // array to match parameter order.
            case 2:
                {
                    string[] arg0 = JSDataExchangeMgr.GetJSArg<string[]>(() =>
                    {
                        int objID = JSApi.getObject(0);
                        int count = objID == 0 ? 0 : JSApi.getArrayLength(objID);
                        string[] strings = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            JSApi.getElement(objID, i);
                            strings[i] = JSApi.getStringS(3);
                        }
                        return strings;
                    });
                    // The login callback uses the three-argument helper; a non-function value must
                    // already be a C# delegate of this exact type.
                    System.Action<bool, bool, string> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<bool, bool, string>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_Login_GetDelegate_member26_arg1(JSApi.getFunctionS(0));
                        return (System.Action<bool, bool, string>)JSMgr.datax.getObject(0);
                    });
                    FBManager.Login(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Parameterless Action helper for LogOut, cached per script function id like the others.
    /// </summary>
    public static Action FBManager_LogOut_GetDelegate_member27_arg0(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action fun = JSMgr.getJSFunCSDelegateRel<Action>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = () =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// LogOut runs only with exactly one argument, which may be null.
    /// </summary>
    static bool FBManager_LogOut__Action(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1:
                {
                    System.Action arg0 = JSDataExchangeMgr.GetJSArg<System.Action>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_LogOut_GetDelegate_member27_arg0(JSApi.getFunctionS(0));
                        return (System.Action)JSMgr.datax.getObject(0);
                    });
                    FBManager.LogOut(arg0);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Wraps a script function as Action&lt;bool, bool&gt;; both flags are forwarded in order.
    /// </summary>
    public static Action<bool, bool> FBManager_SendAppRequest_GetDelegate_member28_arg4(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<bool, bool> fun = JSMgr.getJSFunCSDelegateRel<Action<bool, bool>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (bool arg1, bool arg2) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, arg1, arg2);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// SendAppRequest takes 5 or 6 script arguments. With 5, the sixth C# parameter is filled with
    /// string.Empty; with 6, it is read from the script.
    /// </summary>
    static bool FBManager_SendAppRequest__FBSendType__String_Array__String__String__ActionT2_Boolean_Boolean__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 5:
                {
                    // The first argument is read as an enum value and cast to FBSendType. A number
                    // with no named member still casts without error.
                    FBSendType arg0 = (FBSendType)JSApi.getEnum(0);
                    // Recipient list conversion: a missing array becomes an empty string[], and
                    // each element is read through slot 3 as in Login.
                    string[] arg1 = JSDataExchangeMgr.GetJSArg<string[]>(() =>
                    {
                        int objID = JSApi.getObject(0);
                        int count = objID == 0 ? 0 : JSApi.getArrayLength(objID);
                        string[] strings = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            JSApi.getElement(objID, i);
                            strings[i] = JSApi.getStringS(3);
                        }
                        return strings;
                    });
                    // The two plain strings are read one after another, after the array and before
                    // the callback, so their position in the script call matters.
                    string arg2 = JSApi.getStringS(0);
                    string arg3 = JSApi.getStringS(0);
                    System.Action<bool, bool> arg4 = JSDataExchangeMgr.GetJSArg<System.Action<bool, bool>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_SendAppRequest_GetDelegate_member28_arg4(JSApi.getFunctionS(0));
                        return (System.Action<bool, bool>)JSMgr.datax.getObject(0);
                    });
                    // The trailing string parameter defaults to string.Empty here, not null.
                    FBManager.SendAppRequest(arg0, arg1, arg2, arg3, arg4, string.Empty);
                }
                break;
            case 6:
                {
                    // The 6-argument form repeats the reads of the 5-argument form in the same
                    // order, then adds one string.
                    FBSendType arg0 = (FBSendType)JSApi.getEnum(0);
                    string[] arg1 = JSDataExchangeMgr.GetJSArg<string[]>(() =>
                    {
                        int objID = JSApi.getObject(0);
                        int count = objID == 0 ? 0 : JSApi.getArrayLength(objID);
                        string[] strings = new string[count];
                        for (int i = 0; i < count; i++)
                        {
                            JSApi.getElement(objID, i);
                            strings[i] = JSApi.getStringS(3);
                        }
                        return strings;
                    });
                    string arg2 = JSApi.getStringS(0);
                    string arg3 = JSApi.getStringS(0);
                    System.Action<bool, bool> arg4 = JSDataExchangeMgr.GetJSArg<System.Action<bool, bool>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_SendAppRequest_GetDelegate_member28_arg4(JSApi.getFunctionS(0));
                        return (System.Action<bool, bool>)JSMgr.datax.getObject(0);
                    });
                    // The last string is read after the callback, because it is the final C#
                    // parameter.
                    string arg5 = JSApi.getStringS(0);
                    FBManager.SendAppRequest(arg0, arg1, arg2, arg3, arg4, arg5);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Accepts 1 to 10 strings. Missing trailing parameters become null, and arguments are read in
    /// parameter order. Zero arguments or more than ten call nothing.
    /// </summary>
    static bool FBManager_SendFeedMessage__String__String__String__String__String__String__String__String__String__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 1: FBManager.SendFeedMessage(
            JSApi.getStringS(0), "me", null, null, null, null, null, null, null, null); break;
            // From two arguments on, the script's second value replaces "me", so "me" applies only
            // when exactly one argument is given. For example, 3 arguments fill the first three
            // parameters and pass seven nulls.
            case 2: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null, null, null, null, null); break;
            case 3: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null, null, null, null); break;
            case 4: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null, null, null); break;
            case 5: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null, null); break;
            case 6: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null); break;
            case 7: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null); break;
            case 8: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null); break;
            case 9: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null); break;
            case 10: FBManager.SendFeedMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0)); break;
        }
        return true;
    }
    /// <summary>
    /// Accepts 2 to 7 strings. The first two are required, and each further argument replaces one
    /// trailing null. There is no literal default here, and fewer than two arguments call nothing.
    /// </summary>
    static bool FBManager_SendLinkMessage__String__String__String__String__String__String__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null, null); break;
            case 3: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null, null); break;
            case 4: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null, null); break;
            case 5: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null, null); break;
            case 6: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0), null); break;
            case 7: FBManager.SendLinkMessage(
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0),
            JSApi.getStringS(0)); break;
        }
        return true;
    }
    /// <summary>
    /// Wraps a script function as Action&lt;bool&gt;, separate from the getMyInfo helper, with the
    /// same caching per id.
    /// </summary>
    public static Action<bool> FBManager_SendPostShare_GetDelegate_member31_arg1(CSRepresentedObject objFunction)
    {
        if (objFunction == null || objFunction.jsObjID == 0) return null;
        Action<bool> fun = JSMgr.getJSFunCSDelegateRel<Action<bool>>(objFunction.jsObjID);
        if (fun != null)
            return fun;
        fun = (bool obj) =>
        {
            JSMgr.vCall.CallJSFunctionValue(0, objFunction.jsObjID, obj);
        };
        JSMgr.addJSFunCSDelegateRel(objFunction.jsObjID, fun);
        return fun;
    }
    /// <summary>
    /// SendPostShare needs exactly a string and a callback; the bool result arrives only through
    /// the callback.
    /// </summary>
    static bool FBManager_SendPostShare__String__ActionT1_Boolean(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 2:
                {
                    string arg0 = JSApi.getStringS(0);
                    System.Action<bool> arg1 = JSDataExchangeMgr.GetJSArg<System.Action<bool>>(() =>
                    {
                        if (JSApi.isFunctionS(0))
                            return FBManager_SendPostShare_GetDelegate_member31_arg1(JSApi.getFunctionS(0));
                        return (System.Action<bool>)JSMgr.datax.getObject(0);
                    });
                    FBManager.SendPostShare(arg0, arg1);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Exactly three arguments: a string, an Int64, then a string. Other counts do nothing.
    /// </summary>
    static bool FBManager_SendUserScore__String__Int64__String(JSVCall vc, int argc)
    {
        switch (argc)
        {
            case 3:
                {
                    string arg0 = JSApi.getStringS(0);
                    // The middle argument is read as a 64-bit integer to match the long parameter,
                    // so values beyond the Int32 range are not cut to 32 bits here.
                    long arg1 = JSApi.getInt64(0);
                    string arg2 = JSApi.getStringS(0);
                    FBManager.SendUserScore(arg0, arg1, arg2);
                }
                break;
        }
        return true;
    }
    /// <summary>
    /// Forwards one Int32 to setFakeAppFriendsCount; other counts are ignored.
    /// </summary>
    static bool FBManager_setFakeAppFriendsCount__Int32(JSVCall vc, int argc)
    {
        switch (argc) { case 1: FBManager.setFakeAppFriendsCount(
        JSApi.getInt32(0)); break; }
        return true;
    }
    /// <summary>
    /// Forwards one string to SetFBAppID; with no argument nothing is set.
    /// </summary>
    static bool FBManager_SetFBAppID__String(JSVCall vc, int argc)
    {
        switch (argc) { case 1: FBManager.SetFBAppID(
        JSApi.getStringS(0)); break; }
        return true;
    }
    /// <summary>
    /// Builds the script binding description for FBManager and adds it to JSMgr.allCallbackInfo.
    /// Scripts can reach these members only after this has run.
    /// </summary>
    static public void __Register()
    {
        var callInfo = new JSMgr.CallbackInfo();
        // Ties every entry below to the FBManager type, so the names are resolved against that
        // class on the script side.
        callInfo.type = typeof(FBManager);
        // Field accessors: the two list fields support both get and set, while the four permission
        // constants only write their value.
        callInfo.fields = new JSMgr.CSCallbackField[] { FBManager_s_lstAppFriends, FBManager_s_lstAppRequestResult, FBManager_PERMISSION_PUBLIC_PROFILE, FBManager_PERMISSION_EMAIL, FBManager_PERMISSION_USER_FRIENDS, FBManager_PERMISSION_USER_BIRTHDAY };
        // Property getters only; none of them reads a value from the script.
        callInfo.properties = new JSMgr.CSCallbackProperty[] { FBManager_gs_bInLoggedIn, FBManager_gs_oMyFBInfo, FBManager_gs_strAccessToken, FBManager_gs_strMyEmail };
        // The constructor is registered under ".ctor" and maps to the wrapper that links a new
        // FBManager to the script object.
        callInfo.constructors = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(FBManager_FBManager, ".ctor") };
        // Each wrapper is paired with the script-visible method name. One entry per name covers
        // all argument counts, because each wrapper dispatches on argc itself.
        callInfo.methods = new JSMgr.MethodCallBackInfo[] { new JSMgr.MethodCallBackInfo(FBManager_appInvite__String, "appInvite"), new JSMgr.MethodCallBackInfo(FBManager_CheckHavePermission__String, "CheckHavePermission"), new JSMgr.MethodCallBackInfo(FBManager_CheckPermissionAndRequest__String__ActionT2_Boolean_String, "CheckPermissionAndRequest"), new JSMgr.MethodCallBackInfo(FBManager_Create, "Create"), new JSMgr.MethodCallBackInfo(FBManager_DeleteAppRequest__String, "DeleteAppRequest"), new JSMgr.MethodCallBackInfo(FBManager_getAppFriend__Int32, "getAppFriend"), new JSMgr.MethodCallBackInfo(FBManager_getAppFriendsCount, "getAppFriendsCount"), new JSMgr.MethodCallBackInfo(FBManager_getAppFriendWithFBID__String, "getAppFriendWithFBID"), new JSMgr.MethodCallBackInfo(FBManager_GetAppLink__ActionT1_String, "GetAppLink"), new JSMgr.MethodCallBackInfo(FBManager_getAppRequestResult__Int32, "getAppRequestResult"), new JSMgr.MethodCallBackInfo(FBManager_getAppRequestResultCount, "getAppRequestResultCount"), new JSMgr.MethodCallBackInfo(FBManager_GetDataWithRequestId__String__ActionT1_String, "GetDataWithRequestId"), new JSMgr.MethodCallBackInfo(FBManager_GetDeferredAppLink__ActionT1_String, "GetDeferredAppLink"), new JSMgr.MethodCallBackInfo(FBManager_GetFacebookCurrency__String__ActionT1_DictionaryT2_String_String, "GetFacebookCurrency"), new JSMgr.MethodCallBackInfo(FBManager_GetFacebookMobileCurrency__String__ActionT1_JsonData, "GetFacebookMobileCurrency"), new JSMgr.MethodCallBackInfo(FBManager_GetFBUserInfo__String__ActionT1_FBUserInfo, "GetFBUserInfo"), new JSMgr.MethodCallBackInfo(FBManager_GetFriendCount__String__ActionT1_Int32, "GetFriendCount"), new JSMgr.MethodCallBackInfo(FBManager_GetMyAppRequestList__String__ActionT1_JsonData, "GetMyAppRequestList"), new JSMgr.MethodCallBackInfo(FBManager_GetMyEmail__ActionT1_String, "GetMyEmail"), new JSMgr.MethodCallBackInfo(FBManager_getMyInfo__ActionT1_Boolean, "getMyInfo"), new JSMgr.MethodCallBackInfo(FBManager_GetPermissions__String__ActionT1_JsonData, "GetPermissions"), new JSMgr.MethodCallBackInfo(FBManager_GetUserImageUrl__String__ActionT1_String, "GetUserImageUrl"), new JSMgr.MethodCallBackInfo(FBManager_GetUserNameUrl__String__ActionT1_String, "GetUserNameUrl"), new JSMgr.MethodCallBackInfo(FBManager_Init__Action, "Init"), new JSMgr.MethodCallBackInfo(FBManager_isValidAppFriends, "isValidAppFriends"), new JSMgr.MethodCallBackInfo(FBManager_LoadFriendList__Action, "LoadFriendList"), new JSMgr.MethodCallBackInfo(FBManager_Login__String_Array__ActionT3_Boolean_Boolean_String, "Login"), new JSMgr.MethodCallBackInfo(FBManager_LogOut__Action, "LogOut"), new JSMgr.MethodCallBackInfo(FBManager_SendAppRequest__FBSendType__String_Array__String__String__ActionT2_Boolean_Boolean__String, "SendAppRequest"), new JSMgr.MethodCallBackInfo(FBManager_SendFeedMessage__String__String__String__String__String__String__String__String__String__String, "SendFeedMessage"), new JSMgr.MethodCallBackInfo(FBManager_SendLinkMessage__String__String__String__String__String__String__String, "SendLinkMessage"), new JSMgr.MethodCallBackInfo(FBManager_SendPostShare__String__ActionT1_Boolean, "SendPostShare"), new JSMgr.MethodCallBackInfo(FBManager_SendUserScore__String__Int64__String, "SendUserScore"), new JSMgr.MethodCallBackInfo(FBManager_setFakeAppFriendsCount__Int32, "setFakeAppFriendsCount"), new JSMgr.MethodCallBackInfo(FBManager_SetFBAppID__String, "SetFBAppID") };
        // Appended to the shared list without a duplicate check, so calling __Register twice adds
        // the FBManager description twice.
        JSMgr.allCallbackInfo.Add(callInfo);
    }
}
