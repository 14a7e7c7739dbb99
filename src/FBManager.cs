/*
 * Wraps the Facebook Unity SDK in static methods, backed by one hidden MonoBehaviour that holds
 * the cached access token and runs coroutines. Create must run first, because Init, Login, LogOut
 * and permission requests reach that instance; Init must finish before Login or any Graph request.
 * Init, Login and ReadPermissionRequest store the current token string on the instance, and LogOut
 * clears it together with the cached profile, email and friend list. Most Graph calls send a query
 * path through FB.API, check the reply with FBResultHandling, parse RawResult with LitJson and
 * pass plain values to the caller's callback. Friend lists and app-request recipients are kept in
 * static lists that the index and count getters read later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Facebook.Unity;
using System.Linq;
using Facebook.Unity.Settings;
using LitJson;
using Facebook;

/// <summary>
/// Every public member is static, so the component exists only to give those methods an object for
/// the token field and for StartCoroutine.
/// </summary>
public class FBManager : MonoBehaviour
{
    // Sington
    private static FBManager s_oInstance;
    /// <summary>
    /// Plain data holder for a gift request; nothing here reads or sends it.
    /// </summary>
    public class SendGiftData
    {
        public int type;
        public string puid;
        public string uid;
        public string gameId;
        public string subGameId;
        public string linktoken;
        /// <summary>
        /// The constructor does not set this field, so it stays null unless a caller assigns it.
        /// </summary>
        public string fb_ref;

        /// <summary>
        /// Copies _uid into both puid and uid, so the two fields start out equal; linkToken
        /// defaults to an empty string rather than null.
        /// </summary>
        public SendGiftData(string _uid, int _type, string _gameId, string _subgameId, string linkToken = "")
        {
            this.puid = _uid;
            this.uid = _uid;
            this.type = _type;
            this.gameId = _gameId;
            this.subGameId = _subgameId;
            this.linktoken = linkToken;
        }
    }

    /// <summary>
    /// Null means the friend list has never loaded or was dropped by LogOut; LoadFriendList fills
    /// it, and the getters below read it.
    /// </summary>
    public static List<FBUserInfo> s_lstAppFriends;
    /// <summary>
    /// Server timestamp of the last successful LoadFriendList; 0 means none, and isValidAppFriends
    /// compares against it.
    /// </summary>
    private static long s_tLastAppFriends = 0;
    /// <summary>
    /// Null before any login, the SDK token string after a login, and an empty string after LogOut.
    /// </summary>
    string m_strAccessToken = null;
    /// <summary>
    /// -1 turns the override off; any value of 0 or more is returned by getAppFriendsCount in place
    /// of the real list size.
    /// </summary>
    private static int m_nFakeAppCount = -1;
    /// <summary>
    /// Holds the recipient ids of the most recent SendAppRequest; each call clears it before the
    /// dialog opens.
    /// </summary>
    public static List<string> s_lstAppRequestResult;

    /// <summary>
    /// The ternary binds more loosely than ||, so the four platform tests are ORed first; on any
    /// other platform this returns false without asking the SDK, so a standalone build always
    /// reports logged out.
    /// </summary>
    public static bool gs_bInLoggedIn
    {
        get
        {
            return (Application.platform == RuntimePlatform.Android ||
                    Application.platform == RuntimePlatform.IPhonePlayer ||
                    Application.platform == RuntimePlatform.WebGLPlayer ||
                    Application.isEditor ? FB.IsLoggedIn : false);
        }
    }
    /// <summary>
    /// Reads the instance field directly, so it needs Create to have run; it gives null before any
    /// login and an empty string after LogOut.
    /// </summary>
    public static string gs_strAccessToken
    {
        get
        {
            return s_oInstance.m_strAccessToken;
        }
    }

    /// <summary>
    /// Permission names that callers pass to Login and CheckHavePermission; they are compared
    /// against the token's permission list as plain strings.
    /// </summary>
    public static readonly string PERMISSION_PUBLIC_PROFILE = "public_profile";
    public static readonly string PERMISSION_EMAIL = "email";
    public static readonly string PERMISSION_USER_FRIENDS = "user_friends";
    public static readonly string PERMISSION_USER_BIRTHDAY = "user_birthday";

    /// <summary>
    /// Set by getMyInfo when the profile request succeeds, and reset to null by LogOut.
    /// </summary>
    public static FBUserInfo gs_oMyFBInfo { get; private set; }
    /// <summary>
    /// Filled later than gs_oMyFBInfo by a separate request, so it can still be null or stale just
    /// after getMyInfo reports success.
    /// </summary>
    public static string gs_strMyEmail { get; private set; }

    /// <summary>
    /// Safe to call more than once, because a second call finds the instance already set.
    /// DontDestroyOnLoad keeps the object, the cached token and any running coroutine alive across
    /// scene loads.
    /// </summary>
    public static void Create()
    {
        if (s_oInstance == null)
        {
            GameObject faceBookCanvas = new GameObject("Facebook Manager");
            s_oInstance = faceBookCanvas.AddComponent<FBManager>();
            DontDestroyOnLoad(faceBookCanvas);
        }
    }

    // FB.init
    public static void Init(Action _onInit = null)
    {
        // When the SDK is already initialised, _onInit runs at once and nothing else happens.
        // Otherwise it runs inside the FB.Init callback, before the restored token is copied, so
        // at that moment gs_strAccessToken can still be null even for a restored session.
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(delegate ()
            {
                SlotFramework.D.Log("FBManager.cs: FB Init() success.");

                if (_onInit != null)
                    _onInit();

                // A session restored by the SDK is not routed through Login, so its token string
                // is captured here instead.
                if (gs_bInLoggedIn)
                {
                    SlotFramework.D.Log("FBManager.cs: Already logged in.");
                    s_oInstance.m_strAccessToken = AccessToken.CurrentAccessToken.TokenString;
                }

                // Whether or not the FB.init() was success,
                // Enabling the app for Facebook is required since the app is still active.
                if (FB.IsInitialized)
                {
                    // Signal an app activation App Event
                    FB.ActivateApp();
                    SlotFramework.D.Log("Facebook SDK is Activated");
                }

            }
            );
        }
        else
        {
            if (_onInit != null)
                _onInit();
        }
    }

    /// <summary>
    /// Always ends by calling onComplete, passing the URL only when the result has no error and a
    /// non-empty Url; every other case passes an empty string.
    /// </summary>
    public static void GetAppLink(Action<string> onComplete)
	{
		FB.GetAppLink (delegate(IAppLinkResult result) {

            SlotFramework.D.Log2 ("GetAppLink  Raw Result : \n" + result.RawResult);
            if(result.ResultDictionary != null){
                foreach (KeyValuePair<string, object> entry in result.ResultDictionary){
                    SlotFramework.D.Log2("GetAppLink resultDic a.Key = " + entry.Key + " Value=" + entry.Value);
                }
            }
            // An empty string is the failure value, so callers test it with string.IsNullOrEmpty
            // rather than against null.
            string url = string.Empty;
            if(result != null && string.IsNullOrEmpty(result.Error) && !string.IsNullOrEmpty(result.Url)){
				url = result.Url;
			}
			if (onComplete != null) {
				onComplete(url);
			}
		});
	}

	/// <summary>
	/// Same flow as GetAppLink, but it asks FB.Mobile for the deferred link, and it also passes an
	/// empty string on failure.
	/// </summary>
	public static void GetDeferredAppLink(Action<string> onComplete){
		FB.Mobile.FetchDeferredAppLinkData (delegate(IAppLinkResult result) {
			SlotFramework.D.Log2 ("GetDeferredAppLink  Raw Result : \n" + result.RawResult);
			if(result.ResultDictionary != null){
				foreach (KeyValuePair<string, object> entry in result.ResultDictionary){
					SlotFramework.D.Log2("GetDeferredAppLink resultDic a.Key = " + entry.Key + " Value=" + entry.Value);
				}
			}
            string url = string.Empty;
            if (result != null && string.IsNullOrEmpty(result.Error) && !string.IsNullOrEmpty(result.Url)){
				url = result.Url;
			}
			if (onComplete != null) {
				onComplete(url);
			}
		});
	}

    /// <summary>
    /// The return value says only whether a request was sent, which happens only when logged in.
    /// The callback fires only on success, and it fires before the email request returns, so
    /// gs_strMyEmail may not be updated yet when _onMyInfo(true) runs. On failure the callback is
    /// never called.
    /// </summary>
    public static bool getMyInfo(Action<bool> _onMyInfo = null)
    {
        if (gs_bInLoggedIn)
        {
            GetFBUserInfo("me", delegate (FBUserInfo info)
            {
                gs_oMyFBInfo = info;

                GetMyEmail(delegate (string strEmail)
                {
                    gs_strMyEmail = strEmail;
                });

                if (_onMyInfo != null)
                    _onMyInfo(true);
            });
            return true;
        }

        return false;
    }

    /// <summary>
    /// Callback arguments are (success, cancelled, error). When already logged in and every
    /// requested permission is held, it reports success at once without a dialog. For example,
    /// asking for public_profile and email when the token holds only public_profile falls through
    /// to a new login dialog.
    /// </summary>
    public static void Login(string[] strDefaultPermissions, Action<bool, bool, string> _onLogin = null)
    {
        if (gs_bInLoggedIn)
        {
            SlotFramework.D.Log("FBManager::Login: Already logged in.");
            // The token is refreshed from the SDK even when the dialog is shown afterwards, so the
            // field is current on both paths.
            s_oInstance.m_strAccessToken = AccessToken.CurrentAccessToken.TokenString;
            
            bool bHavePermission = true;
            // Stops at the first missing permission; an empty array leaves bHavePermission true,
            // so a logged-in user then gets immediate success.
            for (int nIndex = 0; nIndex < strDefaultPermissions.Length; ++nIndex)
            {
                if (!CheckHavePermission(strDefaultPermissions[nIndex]))
                {
                    bHavePermission = false;
                    break;
                }
            }
            
            if (bHavePermission)
            {
                if (_onLogin != null)
                {
                    _onLogin(true, false, string.Empty);
                }
                
                return;
            }
        }
        
        SlotFramework.D.Log("FBManager::Login LogInWithReadPermissions");
        // The dialog asks for the full list again, not only the missing names, so the SDK receives
        // the caller's whole set each time.
        FB.LogInWithReadPermissions(strDefaultPermissions, delegate (ILoginResult result)
        {
            // bst only chooses which line is written here; the success reported to the caller is
            // decided further down.
            bool bst = FBResultHandling(result);
            SlotFramework.D.Log("FBManager::Login. LogInWithReadPermissions in : " + result);
            string strSuccessLog = "FBManager::Login success.";
            string strErrorLog = string.Format("FBManagre.cs: Login() fail. {0}", result.Error);
            if (bst)
                SlotFramework.D.Log(strSuccessLog);
            else
                SlotFramework.D.LogError(strErrorLog);

            // Success means the user did not cancel and the SDK now reports logged in; an error
            // string is passed through unchanged either way, so a caller can receive true together
            // with a non-empty error.
            if (!result.Cancelled && gs_bInLoggedIn)
            {
                s_oInstance.m_strAccessToken = result.AccessToken.TokenString;
                if (_onLogin != null)
                    _onLogin(true, result.Cancelled, result.Error);
            }
            else
            {
                if (_onLogin != null)
                    _onLogin(false, result.Cancelled, result.Error);
            }
        });
    }

    /// <summary>
    /// Clears the cached email, profile, friend list, friend timestamp and token even when no
    /// session was active. The completion callback is not called directly: a coroutine waits until
    /// the SDK stops reporting logged in, and a null _complete skips that wait entirely.
    /// </summary>
    public static void LogOut(Action _complete)
    {
        if (FB.IsLoggedIn == true)
        {
            FB.LogOut();
        }
        SlotFramework.D.Log2("FBManager.LogOut FB.IsLoggedIn =" + FB.IsLoggedIn);

        gs_strMyEmail = null;
        gs_oMyFBInfo = null;
        if (s_lstAppFriends != null)
        {
            s_lstAppFriends = null;
        }
        // Resetting to 0 makes isValidAppFriends return false until the next successful
        // LoadFriendList.
        s_tLastAppFriends = 0;
        if (s_oInstance != null)
        {
            s_oInstance.m_strAccessToken = string.Empty;
        }

        if (_complete != null)
        {
            // Goes through the instance because static methods cannot start coroutines on their
            // own.
            s_oInstance.StartCoroutine(FBManager.FBLogoutAsync(_complete));
        }
    }

    /// <summary>
    /// Checks FB.IsLoggedIn once per frame by yielding null. If the SDK keeps reporting logged in,
    /// the loop never exits and _complete is never called.
    /// </summary>
    static IEnumerator FBLogoutAsync(Action _complete)
    {
        SlotFramework.D.Log2("FBManager.FBLogoutAsync FB.IsLoggedIn =" + FB.IsLoggedIn);
        while (FB.IsLoggedIn == true)
        {
            yield return null;
        }
        SlotFramework.D.Log2("FBManager.FBLogoutAsync while out FB.IsLoggedIn =" + FB.IsLoggedIn);

        if (_complete != null)
        {
            _complete();
        }
    }

    /// <summary>
    /// Gives false for a null result or a non-empty Error; a cancelled result with no error still
    /// gives true, so callers that care about cancelling check it separately.
    /// </summary>
    static bool FBResultHandling(IResult _oResult)
    {
        if (_oResult == null)
        {
            SlotFramework.D.LogError("FBManager.cs: FBResultHandling() -> IResult is null.");
            return false;
        }

        if (!string.IsNullOrEmpty(_oResult.Error))
        {
            SlotFramework.D.LogError(string.Format("FBManager.cs: FBResultHandling() -> IResult Error: {0}", _oResult.Error));
            return false;
        }

		return true;
    }

    /// <summary>
    /// True only for a non-null result whose Cancelled flag is set; a null result counts as not
    /// cancelled.
    /// </summary>
    static bool FBCancelledResultHandling(IResult _oResult)
    {
        if (_oResult != null && _oResult.Cancelled == true)
        {
            return true;
        }
        return false;
    }

    // Get user's public information
    public static void GetFacebookCurrency(string _strID
        , Action<Dictionary<string, string>> _onAPI)
    {
        // Requests the currency field of the given id. The four keys are read at the top level of
        // the reply and always appear in the dictionary, with an empty string when a key is
        // absent. On failure the callback is never called.
        FB.API(string.Format("{0}?fields=currency", _strID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    JsonData jsonData = JsonMapper.ToObject(result.RawResult);
                    
                    if (_onAPI != null)
                        _onAPI(new Dictionary<string, string>() 
                            { 
                                {"currency_offset", jsonData.Keys.Contains("currency_offset") ? jsonData["currency_offset"].ToString() : string.Empty }
                                , {"usd_exchange", jsonData.Keys.Contains("usd_exchange") ? jsonData["usd_exchange"].ToString() : string.Empty }
                                , {"usd_exchange_inverse", jsonData.Keys.Contains("usd_exchange_inverse") ? jsonData["usd_exchange_inverse"].ToString() : string.Empty }
                                , {"user_currency", jsonData.Keys.Contains("user_currency") ? jsonData["user_currency"].ToString() : string.Empty } 
                            });
                }
            });
    }

    public static void GetFacebookMobileCurrency(string _strID
        , Action<JsonData> _onAPI)
    {
        // Passes the parsed reply through unchanged; on failure the callback is never called, so
        // callers cannot tell a failure from a request still in flight.
        FB.API(string.Format("{0}?fields=payment_mobile_pricepoints", _strID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                        _onAPI(JsonMapper.ToObject(result.RawResult));
                }
            });
    }

    public static void GetPermissions(string _strUID, Action<JsonData> _onAPI)
    {
        // Requests the permission list of the given user id and passes the parsed JSON through
        // unchanged; on failure the callback is never called.
        FB.API(string.Format("{0}/permissions", _strUID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                        _onAPI(JsonMapper.ToObject(result.RawResult));
                }
            });
    }
    /// <summary>
    /// Get the information of the current user who allow your App
    /// /// </summary>
    public static void GetFBUserInfo(string _strUID
        , Action<FBUserInfo> _onAPI)
    {
        // Asks for a 160x160 picture along with the basic profile fields. Each level of
        // picture.data.url is checked before it is read, so any missing level yields an empty url.
        // For example, a reply of {"id":"1","name":"A"} produces id "1", name "A" and empty
        // first_name, installed and url.
        FB.API(string.Format("{0}?fields=id,name,first_name,picture.width(160).height(160),installed", _strUID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    JsonData jsonData = JsonMapper.ToObject(result.RawResult);

                    if (_onAPI != null)
                        _onAPI(new FBUserInfo(new Dictionary<string, string>() 
                            { 
                                {"id", jsonData.Keys.Contains("id") ? jsonData["id"].ToString() : string.Empty }
                                , {"name", jsonData.Keys.Contains("name") ? jsonData["name"].ToString() : string.Empty }
                                , {"first_name", jsonData.Keys.Contains("first_name") ? jsonData["first_name"].ToString() : string.Empty }
                                , {"installed", jsonData.Keys.Contains("installed") ? jsonData["installed"].ToString() : string.Empty }
                                , {"url", jsonData.Keys.Contains("picture") ? (jsonData["picture"].Keys.Contains("data") ? (jsonData["picture"]["data"].Keys.Contains("url") ? jsonData["picture"]["data"]["url"].ToString() : string.Empty) : string.Empty) : string.Empty }
                            }));
                }
            });
    }
    /// <summary>
    /// Always asks about "me". A reply without an email field, for example when the email
    /// permission was not granted, gives an empty string. On failure, or when _onAPI is null,
    /// nothing is called.
    /// </summary>
    public static void GetMyEmail(Action<string> _onAPI)
    {
        FB.API(string.Format("me?fields=email"),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result) && _onAPI != null)
                {
                    JsonData jsonData = JsonMapper.ToObject(result.RawResult);

                    if (jsonData.ContainsKey("email"))
                    {
                        _onAPI(jsonData["email"].ToString());
                    }
                    else
                    {
                        _onAPI(string.Empty);
                    }
                }
            });
    }

    /// <summary>
    /// Loads one page of at most 100 friends; later pages are not followed. The cache and timestamp
    /// change only on success, yet _onComplete runs on both branches, so a caller learns of a
    /// failure only through isValidAppFriends or the counts.
    /// </summary>
    public static void LoadFriendList(Action _onComplete) 
    {
        FB.API(string.Format("me/friends?fields=id,name,picture.width(160).height(160),installed&limit=100"),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                SlotFramework.D.Log("GetFriendList : " + result);
                if (FBResultHandling(result))
                {
                    // Same field mapping as GetFBUserInfo except first_name, which this request
                    // does not ask for.
                    Func<JsonData, FBUserInfo> GenerateFBUserInfo = (JsonData jsonData) =>
                    {
                        return new FBUserInfo(new Dictionary<string, string>() 
                                { 
                                    {"id", jsonData.Keys.Contains("id") ? jsonData["id"].ToString() : string.Empty }
                                    , {"name", jsonData.Keys.Contains("name") ? jsonData["name"].ToString() : string.Empty }
                                    , {"installed", jsonData.Keys.Contains("installed") ? jsonData["installed"].ToString() : string.Empty }
                                    , {"url", jsonData.Keys.Contains("picture") ? (jsonData["picture"].Keys.Contains("data") ? (jsonData["picture"]["data"].Keys.Contains("url") ? jsonData["picture"]["data"]["url"].ToString() : string.Empty) : string.Empty) : string.Empty }
                                });
                    };
                    JsonData friendsData = JsonMapper.ToObject(result.RawResult);
                    if (s_lstAppFriends == null)
                    {
                        s_lstAppFriends = new List<FBUserInfo>();
                    }
                    // The list is cleared and refilled, so an empty reply page leaves an empty
                    // list with a fresh timestamp.
                    s_lstAppFriends.Clear();
                    // friendsData[0] is the first member of the reply object by position, which is
                    // taken to be the friend array.
                    for (int fIndex = 0; fIndex < friendsData[0].Count; ++fIndex)
                    {
                        FBUserInfo friend = GenerateFBUserInfo(friendsData[0][fIndex]);
                        s_lstAppFriends.Add(friend);
                    }
                    s_tLastAppFriends = SlotFramework.TimeUtil.getServerTimeStamp();

                    if (_onComplete != null)
                        _onComplete();
                }
                else
                {
                    if (_onComplete != null)
                        _onComplete();
                }
            });
    }


    /// <summary>
    /// True only when a list exists and was loaded within the last 7200 seconds. For example, with
    /// a load at 1000: at 8200 the gap is 7200, which is not greater than 7200, so it gives true;
    /// at 8300 the gap is 7300, so it gives false.
    /// </summary>
    public static bool isValidAppFriends()
    {
        if (s_lstAppFriends == null) 
        {
            return false;
        }
        if (s_tLastAppFriends == 0) 
        {
            return false;
        }
        long ts = SlotFramework.TimeUtil.getServerTimeStamp() - s_tLastAppFriends;
        if (ts > 7200) // 2 hours
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Any negative value switches the override off again.
    /// </summary>
    public static void setFakeAppFriendsCount(int n)
    {
        m_nFakeAppCount = n;
    }

    /// <summary>
    /// The override is checked first, so a value of 0 or more is returned even when a real list is
    /// loaded.
    /// </summary>
    public static int getAppFriendsCount() 
    {
        if (m_nFakeAppCount >= 0)
        {
            return m_nFakeAppCount;
        }

        if (s_lstAppFriends != null)
        {
            return s_lstAppFriends.Count;
        }

        return 0;
    }

    /// <summary>
    /// Gives null when no list is loaded or when i is at or past Count. i must be non-negative,
    /// because only the upper bound is checked.
    /// </summary>
    public static FBUserInfo getAppFriend(int i)
    {
        if (s_lstAppFriends != null)
        {
            if (s_lstAppFriends.Count <= i)
            {
                return null;
            }
            return s_lstAppFriends[i];
        }

        return null;
    }

    /// <summary>
    /// Linear scan comparing ids as strings; gives the first match, or null when none matches or no
    /// list is loaded.
    /// </summary>
    public static FBUserInfo getAppFriendWithFBID(string fbid)
    {
        if (s_lstAppFriends != null)
        {
            for (int i = 0; i < s_lstAppFriends.Count; ++i)
            {
                if (fbid == s_lstAppFriends[i].gs_strFBID)
                {
                    return s_lstAppFriends[i];
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Gets the image URL from facebook using GraphAPI
    /// </summary>
    /// <param name="_strFBID"></param>
    /// <param name="_onAPI"></param>
    public static void GetUserImageUrl(string _strFBID, Action<string> _onAPI)
    {
        // Calls _onAPI with an empty string on failure or when the reply has no picture. Once
        // picture is present, data.url is read without further checks.
        FB.API(string.Format("{0}/?fields=picture.width(160).height(160)", _strFBID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                    {
                        JsonData retData = JsonMapper.ToObject(result.RawResult);

                        if (!retData.ContainsKey("picture"))
                        {
                            // No permission to access facebook profile pic
                            _onAPI(string.Empty);
                            return;
                        }
                        _onAPI(retData["picture"]["data"]["url"].ToString());
                    }
                }
                else
                {
                    if (_onAPI != null)
                        _onAPI(string.Empty);
                }
            });
    }

    /// <summary>
    /// Gets the name field of the given id, or an empty string when the reply lacks it; on failure
    /// the callback is never called.
    /// </summary>
    public static void GetUserNameUrl(string _strFBID, Action<string> _onAPI)
    {
        FB.API(string.Format("{0}/?fields=name", _strFBID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                    {
                        JsonData retData = JsonMapper.ToObject(result.RawResult);

                        if (!retData.ContainsKey("name"))
                        {
                            _onAPI(string.Empty);
                            return;
                        }
                        _onAPI(retData["name"].ToString());
                    }
                }
            });
    }

    /// <summary>
    /// Gives 0 when the reply has no summary, otherwise the parsed summary.total_count. On failure
    /// the callback is never called.
    /// </summary>
    public static void GetFriendCount(string _strUID, Action<int> _onAPI)
    {
        FB.API(string.Format("{0}/friends?fields=installed,id,name", _strUID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                    {
                        JsonData retData = JsonMapper.ToObject(result.RawResult);

                        if (!retData.ContainsKey("summary"))
                        {
                            _onAPI(0);
                            return;
                        }
                        _onAPI(int.Parse(retData["summary"]["total_count"].ToString()));
                    }
                }
            });
    }
    /// <summary>
    /// 取得app request的message
    /// </summary>
    /// <param name="strTargetReqId">請求id</param>
    /// <param name="callback">id對應的message內容</param>
    public static void GetDataWithRequestId(string strTargetReqId, Action<string> callback)
    {
        // The path is just the request id, so the reply describes that request object. Its data
        // field is passed on as a string; every other outcome, including failure, passes an empty
        // string.
        FB.API(string.Format("{0}", strTargetReqId),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    SlotFramework.D.Log2("GetDataWithRequestId.RawResult=\n" + result.RawResult);
                    if (string.IsNullOrEmpty(result.Error))
                    {
                        JsonData retData = JsonMapper.ToObject(result.RawResult);
                        // Only a present and non-empty data value returns early; everything else
                        // falls through to the empty-string callback below.
                        if (retData != null && retData.ContainsKey("data"))
                        {
							string strData = retData ["data"].ToString ();
							if (!string.IsNullOrEmpty (strData))
							{
								if (callback != null)
                                {
									callback (strData);
								}
								return;
							}
                        }
                    }
                }

                if (callback != null)
                {
                    callback(string.Empty);
                }
            });
    }

    public static void GetMyAppRequestList(string _strUID, Action<JsonData> _onAPI)
    {
        // Asks for up to 100 requests for the given user and passes the parsed reply through; on
        // failure the callback is never called.
        FB.API(string.Format("{0}/apprequests?fields&limit=100", _strUID),
            Facebook.Unity.HttpMethod.GET,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    if (_onAPI != null)
                        _onAPI(JsonMapper.ToObject(result.RawResult));
                }
            });
    }
    /// <summary>
    /// The request is sent and the result is dropped, so callers get no success or failure signal.
    /// </summary>
    public static void DeleteAppRequest(string _strRequestId)
    {
        FB.API("/" + _strRequestId,
            Facebook.Unity.HttpMethod.DELETE,
            delegate (IGraphResult result)
            {
            });
    }

    /// <summary>
    /// Web brawser popup to see the game post.
    /// </summary>
    /// <param name="strUrl"></param>
    /// <param name="onComplete"></param>
    public static void SendPostShare(string strUrl, Action<bool> onComplete)
    {
        // launches a brawser window to share current URL
        FB.ShareLink(new Uri(strUrl)
            , ""
            , ""
            , null
            , delegate (IShareResult result) 
                {
                    // Success needs a non-null, non-cancelled result with non-empty RawResult; the
                    // Error field is not consulted here.
                    if (onComplete != null)
                    {
                        bool bst = false;
                        if (result != null)
                        {
                            if (!result.Cancelled && !string.IsNullOrEmpty(result.RawResult))
                            {
                                bst = true;
                            }
                        }
                        onComplete(bst);
                    }
                }
        );
    }

    // API RELATED

    // 傳送一則訊息上寫上自己的位置
    public static void SendFeedMessage(string _strMsg
        , string _strUID = "me"
        , string _strPicture = null
        , string _strLink = null
        , string _strName = null
        , string _strCaption = null
        , string _strDesc = null
        , string _strSource = null
        , string _strPlace = null
        , string _strTags = null)
    {
        // Only non-null arguments become parameters, so an empty string is still sent while null
        // omits the key. The reply is only checked for logging, and nothing is reported back to
        // the caller.
        Dictionary<string, string> feedParam = new Dictionary<string, string>();

        if (_strMsg != null)
        {
            feedParam.Add("message", _strMsg);
        }

        if (_strPicture != null)
        {
            feedParam.Add("picture", _strPicture);
        }

        if (_strLink != null)
        {
            feedParam.Add("link", _strLink);
        }

        if (_strName != null)
        {
            feedParam.Add("name", _strName);
        }

        if (_strCaption != null)
        {
            feedParam.Add("caption", _strCaption);
        }

        if (_strSource != null)
        {
            feedParam.Add("source", _strSource);
        }

        if (_strPlace != null)
        {
            feedParam.Add("place", _strPlace);
        }

        if (_strTags != null)
        {
            feedParam.Add("tags", _strTags);
        }

        if (_strDesc != null)
        {
            feedParam.Add("description", _strDesc);
        }

        FB.API(string.Format("/{0}/feed", _strUID),
               Facebook.Unity.HttpMethod.POST,
               delegate (IGraphResult result)
               {
                   if (FBResultHandling(result))
                   {
                       SlotFramework.D.Log("FBManager::API.cs: SendFeedMessage() -> Feed Message Success.");
                   }
               }
               , feedParam);
    }

    // 分享分數的訊息
    public static void SendLinkMessage(string _strUID
        , string _strLink
        , string _strMsg = null
        , string _strPicture = null
        , string _strName = null
        , string _strCaption = null
        , string _strDesc = null)
    {
        // Unlike SendFeedMessage, all five keys are always added, whatever their values.
        Dictionary<string, string> scoreParam = new Dictionary<string, string>() {
            { "message", _strMsg },
            { "picture" , _strPicture},
            { "link" , _strLink },
            { "name" , _strName },
            { "caption" , _strCaption } };

        // Uses a full URL rather than a relative path; the result is only checked for logging.
        FB.API(string.Format("http://graph.facebook.com/v2.3/{0}/links", _strUID),
          Facebook.Unity.HttpMethod.POST,
          delegate (IGraphResult result)
          {
              if (FBResultHandling(result))
              {
                  SlotFramework.D.Log("FBManager::API.cs: SendLinkMessage() -> Send Message Success.");
              }
          }
          , scoreParam);
    }

    // 分享分數
    public static void SendUserScore(string _strUID, long _llScore, string _strAccessToken)
    {
        // The score is sent as its decimal string, and the access token travels as an explicit
        // parameter rather than coming from the SDK session.
        Dictionary<string, string> scoreParam = new Dictionary<string, string>() {
            { "score", _llScore.ToString() },
            { "access_token", _strAccessToken }};

        FB.API(string.Format("https://graph.facebook.com/v2.3/{0}/scores", _strUID),
            Facebook.Unity.HttpMethod.POST,
            delegate (IGraphResult result)
            {
                if (FBResultHandling(result))
                {
                    SlotFramework.D.Log("FBManager::API.cs: SendUserScore() -> Send Message Success.");
                }
            }
            , scoreParam);
    }

    /// <summary>
    /// Replaces the whole list, so exactly one app id remains afterwards.
    /// </summary>
    public static void SetFBAppID(string appid)
    {
        FacebookSettings.AppIds.Clear();
        FacebookSettings.AppIds.Add(appid);
    }

    /// <summary>
    /// Callback arguments are (success, cancelled). Success needs no error and a non-empty
    /// RequestID, and cancelling is reported on its own. After a success, recipient ids are stored
    /// for getAppRequestResult and an AppRequest event is logged for the four mapped types.
    /// </summary>
    public static void SendAppRequest(FBSendType _eType
        , string[] _arrFBID
        , string title
        , string msg
        , Action<bool, bool> _onAPI
		, string linkToken = "")
    {
        string uid = SlotFramework.GlobalInfo.userinfo.uid;
        string strSenderUID = SlotFramework.GlobalInfo.userinfo.uid;
        
        string strMsg = msg;
        string strTitle = title;
        // Stays empty, so the request carries no extra data.
        string strData = string.Empty;

        if (s_lstAppRequestResult == null)
        {
            s_lstAppRequestResult = new List<string>();
        }
        // Clearing before the dialog means stale recipients are gone even if the callback never
        // arrives.
        s_lstAppRequestResult.Clear();

        FB.AppRequest(
            message: strMsg,
            to      : _arrFBID,
            title   : strTitle,
            callback: delegate (IAppRequestResult result)
            {
                bool bst = FBResultHandling(result);
                bool bCancelled = FBCancelledResultHandling(result);
                // Cleared again so a failed or cancelled result leaves the list empty.
                s_lstAppRequestResult.Clear();
                if (bst)
                {
                    if (result.To != null)
                    {
                        foreach (string _to in result.To)
                        {
                            s_lstAppRequestResult.Add(_to);        
                        }
                    }
                    string strRequestId = result.RequestID;
                    if (strRequestId != string.Empty && strRequestId != null)
                    {
                        string requestType = string.Empty;
                        // Maps the send type to an event label; any other FBSendType leaves
                        // requestType empty, and no event is logged.
                        if (_eType == FBSendType.SendGift)
                        {
                            requestType = "sendgift";
                        }
                        else if (_eType == FBSendType.SendWakeupGift)
                        {
                            requestType = "wakeup";
                        }
                        else if (_eType == FBSendType.SendSBKey)
                        {
                            requestType = "askkey";
                        }
                        else if (_eType == FBSendType.InviteFriend)
                        {
                            requestType = "invite";
                        }
                        if (requestType != string.Empty)
                        {
                            var parameters = new Dictionary<string, object>() { { "type", requestType } };
                            // The value is the number of ids the caller passed, not the number the
                            // dialog reports; for example, three ids sent as SendGift log
                            // AppRequest with value 3 and type sendgift.
                            FB.LogAppEvent("AppRequest", _arrFBID.Length, parameters);
                        }
                    }
                    else
                    {
                        // A reply without a request id is reported as failure, even though the
                        // recipients were already stored above.
                        bst = false;//ths no requestID is fail
                    }
                }
                if (_onAPI != null)
                _onAPI(bst, bCancelled);
            }
            , data: strData
            );
    }

    /// <summary>
    /// Gives 0 both when no request has been made and when the last one had no recipients.
    /// </summary>
    public static int getAppRequestResultCount()
    {
        if (s_lstAppRequestResult != null)
        {
            return s_lstAppRequestResult.Count;
        }

        return 0;
    }

    /// <summary>
    /// Same bounds rule as getAppFriend: i must be non-negative, and i at or past Count gives null.
    /// </summary>
    public static string getAppRequestResult(int i)
    {
        if (s_lstAppRequestResult != null)
        {
            if (s_lstAppRequestResult.Count <= i)
            {
                return null;
            }
            return s_lstAppRequestResult[i];
        }

        return null;
    }

    /// <summary>
    /// Opens the request dialog limited to friends who do not use the app. The recipient count is
    /// passed on only when RawResult is non-empty and To is present; Error and Cancelled are not
    /// checked.
    /// </summary>
    public static void appInvite(string data)
    {
        string strMsg = "This game is awesome! Join me now!";

        List<object> filters = new List<object> ();
        filters.Add ("app_non_users");
        FB.AppRequest(
            message: strMsg,
            filters : filters,
            title   : "Invite your friends!",
            callback: delegate (IAppRequestResult r)
            {
            	if(!string.IsNullOrEmpty(r.RawResult) && r.To != null)
            	{
                	int toCount = r.To.Count();
                	PlatformBridge.xapi.log_invite(toCount);
                	SlotFramework.D.Log2 ("AppRequest RawResult: " + r.RawResult);
            	}
            }
            , data: data
            );
    }

    /// <summary>
    /// Gives false when no one is logged in; otherwise it tests whether the exact name is in the
    /// current token's permission list.
    /// </summary>
    public static bool CheckHavePermission(string strPermission)
    {
        if (!FB.IsLoggedIn)
        {
            return false;
        }

        return AccessToken.CurrentAccessToken.Permissions.Contains(strPermission);
    }

    /// <summary>
    /// When the permission is already held, it calls back (true, null) at once. Otherwise it hands
    /// off to ReadPermissionRequest on the instance, so Create must have run.
    /// </summary>
    public static void CheckPermissionAndRequest(string strPermission, Action<bool, string> _onComplete = null)
    {
        if (!CheckHavePermission(strPermission))
        {
            s_oInstance.ReadPermissionRequest(strPermission, _onComplete);
            return;
        }
        else
        {
            if (_onComplete != null)
                _onComplete(true, null);
        }
        return;
    }

    /// <summary>
    /// Works only for a logged-in user and shows the login dialog for this single permission.
    /// Success means no error and no cancel. The second callback argument is the formatted error
    /// line on every dialog outcome, even a successful one, so it carries meaning only when the
    /// first argument is false.
    /// </summary>
    void ReadPermissionRequest(string strPermission, Action<bool, string> _onLogin = null)
    {
        SlotFramework.D.Log("FBManager::ReadPermissionRequest");
        if (gs_bInLoggedIn)
        {
            SlotFramework.D.Log("FBManager::Is Logined.");
            string[] arrStr = new string[] { strPermission };
            FB.LogInWithReadPermissions(arrStr, delegate (ILoginResult result)
            {
                bool bst = FBResultHandling(result);
                SlotFramework.D.Log("FBManager::Login. LogInWithPublishPermissions in : " + result);
                string strSuccessLog = "FBManager::Login success.";
                string strErrorLog = string.Format("FBManagre.cs: Login() fail. {0}", result.Error);

                if (bst)
                    SlotFramework.D.Log(strSuccessLog);
                else
                    SlotFramework.D.LogError(strErrorLog);

                // The token is replaced on any result that is not cancelled and carries a token,
                // even one with an error.
                if (result.Cancelled == false && result.AccessToken != null)
                {
                    SlotFramework.D.Log("**************************************");
                    SlotFramework.D.Log("oldAccessToken : " + (string.IsNullOrEmpty(s_oInstance.m_strAccessToken) ? "(none)" : "(hidden)"));
                    SlotFramework.D.Log("newAccessToken : " + (string.IsNullOrEmpty(result.AccessToken.TokenString) ? "(none)" : "(hidden)"));
                    SlotFramework.D.Log("**************************************");
                    s_oInstance.m_strAccessToken = result.AccessToken.TokenString;
                }


                if (_onLogin != null)
                    _onLogin(bst && !result.Cancelled, strErrorLog);
            });
        }
        else
        {
            // Without a session no dialog opens, and the caller gets false with a fixed message.
            if (_onLogin != null)
                _onLogin(false, "not logined");
        }
    }
}
