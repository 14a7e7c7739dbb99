// Stand-in for Facebook's Audience Network SDK (AudienceNetwork): an ad service, so no ad ever loads.
// LoadAd answers RewardedVideoAdDidFailWithError on the main loop; Show shows nothing and returns false.
using UnityEngine;

namespace AudienceNetwork
{
    public delegate void FBRewardedVideoAdBridgeCallback();
    public delegate void FBRewardedVideoAdBridgeErrorCallback(string error);

    public class RewardedVideoAd : System.IDisposable
    {
        bool m_disposed;

        public RewardedVideoAd(string placementId) { PlacementId = placementId; }
        public RewardedVideoAd(string placementId, RewardData rewardData) : this(placementId) { RewardData = rewardData; }

        public string PlacementId { get; private set; }
        public RewardData RewardData { get; private set; }
        /// <summary>
        /// IsValid is always false in this stub, whereas Audience Network's returns true once an ad
        /// has loaded and can be shown.
        /// </summary>
        public bool IsValid() { return false; }

        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidLoad { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdWillLogImpression { get; set; }
        public FBRewardedVideoAdBridgeErrorCallback RewardedVideoAdDidFailWithError { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidClick { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdWillClose { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidClose { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdComplete { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidSucceed { get; set; }
        public FBRewardedVideoAdBridgeCallback RewardedVideoAdDidFail { get; set; }
        public FBRewardedVideoAdBridgeCallback rewardedVideoAdActivityDestroyed { get; set; }

        public void Register(GameObject gameObject) { }

        public void LoadAd()
        {
            Engine.RunOnMainThread(() => { if (!m_disposed) RewardedVideoAdDidFailWithError?.Invoke("No fill: the stand-in network serves no ads"); });
        }

        public bool Show() { return false; }

        public void Dispose() { m_disposed = true; }
    }

    public class RewardData
    {
        public string UserId { get; set; }
        public string Currency { get; set; }
    }
}
