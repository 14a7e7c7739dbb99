// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service, so no ad is ever ready and nothing
// leaves the machine. Show answers ShowResult.Failed through the options' callback on the main loop.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
        public string gamerSid { get; set; }
    }

    public static class Advertisement
    {
        public static bool isInitialized { get; private set; }
        public static bool testMode { get; private set; }
        public static bool isSupported { get { return false; } }
        public static bool isShowing { get { return false; } }

        public static void Initialize(string gameId) { Initialize(gameId, false); }
        public static void Initialize(string gameId, bool testMode) { isInitialized = true; Advertisement.testMode = testMode; }

        public static bool IsReady() { return false; }
        public static bool IsReady(string placementId) { return false; }

        public static void Show() { Show(null, null); }
        public static void Show(string placementId) { Show(placementId, null); }
        public static void Show(ShowOptions showOptions) { Show(null, showOptions); }
        public static void Show(string placementId, ShowOptions showOptions)
        {
            Action<ShowResult> cb = showOptions?.resultCallback;
            if (cb != null) Engine.RunOnMainThread(() => cb(ShowResult.Failed));
        }
    }
}
