/*
 * A MonoBehaviour base for ad providers: every virtual member does nothing or returns false, so a
 * subclass overrides only what its platform supports. Awake stores the instance in
 * s_adsDelegateBase, the single static slot that AdsDelegate forwards through.
 */
using UnityEngine;

public class AdsDelegateBase : MonoBehaviour
{
    public static AdsDelegateBase s_adsDelegateBase = null;
    private void Awake()
    {
        // The last instance to wake overwrites any earlier one.
        s_adsDelegateBase = this;
    }

    public virtual void InitAds(SlotFramework.AdsPlatform eAdsType, string extra, bool bTestMode)
    {

    }
    public virtual bool LoadAndShowRewardVideo(SlotFramework.AdsPlatform eAdsType, string placementId, System.Action<string> callback)
    {
        return false;
    }
    public virtual bool ShowRewardVideo_Unity(string placementId, System.Action<string> callback)
    {
        return false;
    }
    public virtual bool ShowRewardVideo_FB(System.Action<string> callback)
    {
        return false;
    }
    public virtual bool isAdsReady(SlotFramework.AdsPlatform eAdType, string placementId)
    {
        return false;
    }

    public virtual bool LoadFBAds(string placementid, System.Action<string> cbLoadComplete)
    {
        return false;
    }

    public virtual void SetOnFBWillLogImpression(System.Action action)
    {

    }

    public virtual void SetOnFBAdDidClick(System.Action action)
    {

    }
}
