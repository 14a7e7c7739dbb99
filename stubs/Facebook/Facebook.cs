// Stand-in for the Facebook SDK for Unity (Facebook.Unity): a sign-in service, so nobody is logged in and
// nothing leaves the machine. Init succeeds; LogInWith* answers cancelled (unless a test's own SignInForTest
// call gave a session, which is then returned); API, AppRequest and ShareLink answer with an error; the app
// link is the one that opened the app (OpenedByLink, none by default); app events are dropped. Every answer reaches its callback on the engine's main loop, as the SDK's do.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void HideUnityDelegate(bool isUnityShown);
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
        IDictionary<string, object> ResultDictionary { get; }
        string RawResult { get; }
        bool Cancelled { get; }
    }
    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IGraphResult : IResult { IList<object> ResultList { get; } }
    public interface IAppRequestResult : IResult { string RequestID { get; } IEnumerable<string> To { get; } }
    public interface IShareResult : IResult { string PostId { get; } }
    public interface IAppLinkResult : IResult
    {
        string Url { get; }
        string TargetUrl { get; }
        string Ref { get; }
        IDictionary<string, object> Extras { get; }
    }

    /// One answer of the stand-in: an error, a cancellation, or (for the app link and a test's session) plain data.
    internal class Result : ILoginResult, IGraphResult, IAppRequestResult, IShareResult, IAppLinkResult
    {
        public string Error { get; set; }
        public IDictionary<string, object> ResultDictionary { get; set; } = new Dictionary<string, object>();
        public string RawResult { get; set; }
        public bool Cancelled { get; set; }
        public AccessToken AccessToken { get; set; }
        public IList<object> ResultList { get; set; }
        public string RequestID { get; set; }
        public IEnumerable<string> To { get; set; }
        public string PostId { get; set; }
        public string Url { get; set; } = "";
        public string TargetUrl { get; set; } = "";
        public string Ref { get; set; } = "";
        public IDictionary<string, object> Extras { get; set; } = new Dictionary<string, object>();

        public static Result Failed(string error)
        {
            var r = new Result { Error = error, RawResult = "{\"error\":{\"message\":\"" + error + "\"}}" };
            r.ResultDictionary["error"] = error;
            return r;
        }

        public static Result WasCancelled()
        {
            var r = new Result { Cancelled = true, RawResult = "{\"cancelled\":true}" };
            r.ResultDictionary["cancelled"] = true;
            return r;
        }

        public override string ToString() { return RawResult; }
    }

    public class AccessToken
    {
        public AccessToken(string tokenString, string userId, DateTime expirationTime, IEnumerable<string> permissions, DateTime? lastRefresh)
        {
            TokenString = tokenString; UserId = userId; ExpirationTime = expirationTime;
            Permissions = permissions ?? new string[0]; LastRefresh = lastRefresh;
        }
        public static AccessToken CurrentAccessToken { get; internal set; }
        public string TokenString { get; private set; }
        public string UserId { get; private set; }
        public DateTime ExpirationTime { get; private set; }
        public IEnumerable<string> Permissions { get; private set; }
        public DateTime? LastRefresh { get; private set; }
    }

    public sealed class FB
    {
        const string Offline = "Facebook is not reachable: the stand-in SDK sends nothing off the machine";

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }
        public static string AppId { get { return Settings.FacebookSettings.AppId; } }

        /// A session that a test itself gives (user and token of its choosing); the SDK then reports it as logged in.
        public static void SignInForTest(string userId, string tokenString, IEnumerable<string> permissions)
        {
            AccessToken.CurrentAccessToken = new AccessToken(tokenString, userId, DateTime.UtcNow.AddDays(60), permissions, DateTime.UtcNow);
        }

        static void Answer<T>(FacebookDelegate<T> callback, Result r) where T : IResult
        {
            if (callback != null) Engine.RunOnMainThread(() => callback((T)(IResult)r));
        }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            if (onInitComplete != null) Engine.RunOnMainThread(() => onInitComplete());
        }

        public static void ActivateApp() { }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            LogIn(callback);
        }

        public static void LogInWithPublishPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            LogIn(callback);
        }

        static void LogIn(FacebookDelegate<ILoginResult> callback)
        {
            // No login dialog here: the user "closes" it, unless a test has already given a session.
            AccessToken token = AccessToken.CurrentAccessToken;
            Result r = token == null ? Result.WasCancelled() : new Result { AccessToken = token, RawResult = "{\"access_token\":\"" + token.TokenString + "\"}" };
            Answer(callback, r);
        }

        public static void LogOut() { AccessToken.CurrentAccessToken = null; }

        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null, IDictionary<string, string> formData = null)
        {
            Answer(callback, Result.Failed(Offline));
        }

        public static void AppRequest(string message, IEnumerable<string> to = null, IEnumerable<object> filters = null, IEnumerable<string> excludeIds = null, int? maxRecipients = null, string data = "", string title = "", FacebookDelegate<IAppRequestResult> callback = null)
        {
            Answer(callback, Result.Failed(Offline));
        }

        public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            Answer(callback, Result.Failed(Offline));
        }

        /// The link that opened the app (the launcher's part, which the host plays: `link:<url>`); empty: none did.
        public static string OpenedByLink = "";

        /// The link that opened the app (an empty one if none did), no error.
        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            Answer(callback, new Result { RawResult = "{}", Url = OpenedByLink });
        }

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) { }

        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null) { }

        public static void LogPurchase(decimal logPurchase, string currency = null, Dictionary<string, object> parameters = null) { }

        public sealed class Mobile
        {
            public static void FetchDeferredAppLinkData(FacebookDelegate<IAppLinkResult> callback = null)
            {
                Answer(callback, new Result { RawResult = "{}", Url = OpenedByLink });
            }
        }
    }
}

namespace Facebook.Unity.Settings
{
    public class FacebookSettings : ScriptableObject
    {
        static readonly List<string> s_appIds = new List<string> { "0" };
        static readonly List<string> s_appLabels = new List<string> { "App Name" };
        public static List<string> AppIds { get { return s_appIds; } set { s_appIds.Clear(); s_appIds.AddRange(value); } }
        public static List<string> AppLabels { get { return s_appLabels; } }
        public static int SelectedAppIndex { get; set; }
        public static string AppId { get { return AppIds.Count > SelectedAppIndex ? AppIds[SelectedAppIndex] : "0"; } }
    }
}
