/*
 * Static facade over AdsDelegateBase.s_adsDelegateBase. Each method forwards its arguments to the
 * registered instance. When no instance is registered, a method does nothing or returns false, so
 * a caller sees the same false for "no provider" and "ad not ready". Init comes first: it attaches
 * AdsDelegate_Mobile to GlobalScriptManager and then starts Unity ads.
 */
using FrameWork.Util;

namespace SlotFramework
{
    public class AdsDelegate
    {
        public static void Init()
        {
            //增加 delegate 物件
            if (GlobalScriptManager.GetComponent<AdsDelegate_Mobile>() == null)
            {
                GlobalScriptManager.AddComponent<AdsDelegate_Mobile>();
            }
            // Test mode is on in every game zone except Real.
            bool bTestMode = !(BuildInfo.gs_eCurrentGameZone == BuildPlatformInfo.GameZone.Real);
            InitAds(AdsPlatform.UNITY, "YOUR_UNITY_ADS_GAME_ID", bTestMode);
        }

        public static void InitAds(AdsPlatform eAdsType, string extra, bool bTestMode)
        {
			// If no provider has run Awake by this point, initialization is skipped and nothing
			// here retries it.
			if (AdsDelegateBase.s_adsDelegateBase != null)
			{
				AdsDelegateBase.s_adsDelegateBase.InitAds(eAdsType, extra, bTestMode);
			}
        }
        public static bool LoadAndShowRewardVideo(AdsPlatform eAdsType, string placementId, System.Action<string> callback)
        {
            if (AdsDelegateBase.s_adsDelegateBase != null)
            {
                return AdsDelegateBase.s_adsDelegateBase.LoadAndShowRewardVideo(eAdsType, placementId, callback);
            }
            return false;
        }
        public static bool isAdsReady(AdsPlatform eAdsType, string placementId)
        {
            if (AdsDelegateBase.s_adsDelegateBase != null)
            {
                return AdsDelegateBase.s_adsDelegateBase.isAdsReady(eAdsType, placementId);
            }
            return false;
        }

        public static bool LoadFBAds(string placementId, System.Action<string> cbLoadComplete)
        {
            if (AdsDelegateBase.s_adsDelegateBase != null)
            {
                return AdsDelegateBase.s_adsDelegateBase.LoadFBAds(placementId, cbLoadComplete);
            }
            return false;
        }

        public static void SetOnFBWillLogImpression(System.Action action)
        {
            if (AdsDelegateBase.s_adsDelegateBase != null)
            {
                AdsDelegateBase.s_adsDelegateBase.SetOnFBWillLogImpression(action);
            }
        }

        public static void SetOnFBAdDidClick(System.Action action)
        {
            if (AdsDelegateBase.s_adsDelegateBase != null)
            {
                AdsDelegateBase.s_adsDelegateBase.SetOnFBAdDidClick(action);
            }
        }
    }

}
