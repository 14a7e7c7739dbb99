/*
 * Routes rewarded-video requests either to the Unity Ads SDK or to the Facebook Audience Network
 * SDK, and reports each outcome to the caller as one of the strings "loaded", "failed", "finished"
 * or "skipped". Unity ads are initialised once through InitAds, and IsReady is checked before Show
 * is called. For FB, only one RewardedVideoAd is held at a time. LoadFBAds creates it and wires
 * its events, and the load events set isLoadedFB. ShowRewardVideo_FB stores the result callback
 * and shows the ad. The close and activity-destroyed events then dispose the ad and fire the
 * stored callback once.
 */
using AudienceNetwork;
using SlotFramework;
using System;
using UnityEngine;

public class AdsDelegate_Mobile : AdsDelegateBase
{
	const string UNITY_REWARDVIDEO = "rewardedVideo";

	/// <summary>
	/// The FB ad currently held. While this is non-null, LoadFBAds refuses to start another load,
	/// until a close, destroy or load failure clears it.
	/// </summary>
	private AudienceNetwork.RewardedVideoAd rewardedVideoAd;
	/// <summary>
	/// True only between a successful FB load and the Show call. isAdsReady reports this value for
	/// FB.
	/// </summary>
	private Boolean isLoadedFB = false;
	/// <summary>
	/// Set by ShowRewardVideo_FB. It is invoked at most once, with "finished" on close or "failed"
	/// on an abrupt activity end, and then nulled so it cannot fire twice.
	/// </summary>
	private Action<string> m_fbResultCallback;
	/// <summary>
	/// Lets the activity-destroyed handler tell a normal close apart from the activity ending
	/// without one.
	/// </summary>
	private bool didCloseFB = false;
	private Action m_actionLogImpression;
	private Action m_actionAdDidClick;

	bool m_bUnityInited = false;

	public AdsDelegate_Mobile()
	{
	}

	/// <summary>
	/// Only the UNITY platform is handled, and any other value does nothing. extra is passed to
	/// Initialize as the game id, and test mode selects the two-argument overload.
	/// </summary>
	public override void InitAds(AdsPlatform eAdsType, string extra, bool bTestMode)
	{
		if(eAdsType == AdsPlatform.UNITY)
		{
			if(!m_bUnityInited)
			{
				if(bTestMode)
				{
					UnityEngine.Advertisements.Advertisement.Initialize(extra, bTestMode);				
				}
				else
				{
					UnityEngine.Advertisements.Advertisement.Initialize(extra);			
				}
			}
			// Set after the first call, so every later InitAds call skips Initialize.
			m_bUnityInited = true;
		}
	}
	
	/// <summary>
	/// Disposes any held FB ad, resets both flags, and reports "finished" to a pending show
	/// callback.
	/// </summary>
	private void clearFBAds()
	{
		if(rewardedVideoAd != null)
		{
			rewardedVideoAd.Dispose();
			rewardedVideoAd = null;
			isLoadedFB = false;
			didCloseFB = false;
		}

		if(m_fbResultCallback != null)
		{
			m_fbResultCallback("finished");
			m_fbResultCallback = null;
		}
	}

	public override void SetOnFBWillLogImpression(Action action)
	{
		m_actionLogImpression = action;
	}

	public override void SetOnFBAdDidClick(Action action)
	{
		m_actionAdDidClick = action;
	}

	/// <summary>
	/// Returns false without ever calling cbLoadComplete when an ad is already held. Otherwise it
	/// wires the events, starts loading and returns true, and the load result arrives later as
	/// "loaded" or "failed".
	/// </summary>
	public override bool LoadFBAds(string placementid, Action<string> cbLoadComplete)
	{
		if(rewardedVideoAd != null)
			return false;

		rewardedVideoAd = new AudienceNetwork.RewardedVideoAd (placementid);
		rewardedVideoAd.Register (this.gameObject);
		rewardedVideoAd.RewardedVideoAdDidLoad = delegate() {
			D.Log("FB RewardedVideo ad loaded.");
			this.isLoadedFB = true;
			if(cbLoadComplete != null)
				cbLoadComplete("loaded");
		};
		rewardedVideoAd.RewardedVideoAdDidFailWithError = delegate(string error) {
			D.Log("FB RewardedVideo ad failed to load with error: " + error);
			// Dropping the reference lets a later LoadFBAds call start afresh.
			this.rewardedVideoAd = null;
			this.isLoadedFB = false;			
			if(cbLoadComplete != null)
				cbLoadComplete("failed");
		};
		rewardedVideoAd.RewardedVideoAdWillLogImpression = delegate() {
			D.Log("FB RewardedVideo ad logged impression.");
			if(m_actionLogImpression != null)
				m_actionLogImpression();
		};
		rewardedVideoAd.RewardedVideoAdDidClick = delegate() {
			D.Log("FB RewardedVideo ad clicked.");
			if(m_actionAdDidClick != null)
				m_actionAdDidClick();
		};
		rewardedVideoAd.RewardedVideoAdDidClose = delegate() {
			// Marks the close before cleanup; the flags are only reset below if the ad is still
			// held.
			didCloseFB = true;
			D.Log("FB Rewarded video ad did close.");
			if (this.rewardedVideoAd != null) {
				this.rewardedVideoAd.Dispose();
				this.rewardedVideoAd = null;
				this.isLoadedFB = false;			
				this.didCloseFB = false;
			}
			if(m_fbResultCallback != null)
			{
				m_fbResultCallback("finished");
				m_fbResultCallback = null;
			}
		};
		rewardedVideoAd.rewardedVideoAdActivityDestroyed = delegate() {
			// Reached only when no close event came first, so the caller receives "failed" instead
			// of "finished".
			if (!didCloseFB) {
				D.Log("FB Rewarded video activity destroyed without being closed first. Game should resume. User should not get a reward.");
				if (this.rewardedVideoAd != null) {
					this.rewardedVideoAd.Dispose();
					this.rewardedVideoAd = null;
					this.isLoadedFB = false;			
					this.didCloseFB = false;
				}

				if(m_fbResultCallback != null)
				{
					m_fbResultCallback("failed");
					m_fbResultCallback = null;
				}
			}
		};
		
		// Initiate the request to load the ad.
		isLoadedFB = false;			
		rewardedVideoAd.LoadAd();

		return true;
	}

	/// <summary>
	/// The return value only says whether a request started. For Unity the ad is shown straight
	/// away with no load step. For FB, a "loaded" result chains into ShowRewardVideo_FB, while
	/// "failed" is forwarded unchanged to callback.
	/// </summary>
	public override bool LoadAndShowRewardVideo(AdsPlatform eAdsType, string placementId, Action<string> callback)
	{
		if(eAdsType == AdsPlatform.UNITY)
		{	
				return ShowRewardVideo_Unity(placementId, callback);

		}
		else if(eAdsType == AdsPlatform.FB)
		{
			D.Log("AdsDelegate_Mobile.LoadAndShowRewardVideo LoadFBAds  Loading....");
			return LoadFBAds(placementId, (result) => {
				D.Log("AdsDelegate_Mobile.LoadAndShowRewardVideo LoadFBAds Callback : " + result);
				if(result == "loaded")
				{
					ShowRewardVideo_FB(callback);
				}
				else
				{
					if(callback != null)
						callback(result);
				}	
			});
		}
		else
		{
			D.Log("AdsDelegate_Mobile.LoadAndShowRewardVideo Failed");
			return false;
		}
	}

	/// <summary>
	/// Returns false without invoking callback when the placement is not ready. Otherwise the SDK's
	/// ShowResult is mapped to a lowercase string.
	/// </summary>
	public override bool ShowRewardVideo_Unity(string placementId, Action<string> callback)
	{
		if (UnityEngine.Advertisements.Advertisement.IsReady(placementId)) 
		{
			var options = new UnityEngine.Advertisements.ShowOptions
			{
				resultCallback = result =>
				{
					if(callback != null)
					{
						switch(result)
						{
						case UnityEngine.Advertisements.ShowResult.Finished:
							callback("finished");
							break;
						case UnityEngine.Advertisements.ShowResult.Skipped:
							callback("skipped");
							break;
						case UnityEngine.Advertisements.ShowResult.Failed:
							callback("failed");
							break;
						}
					}
				}
			};
			UnityEngine.Advertisements.Advertisement.Show(placementId, options);
			
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// isLoadedFB is cleared as soon as Show is called, so a second call during playback returns
	/// false and isAdsReady reports false.
	/// </summary>
	public override bool ShowRewardVideo_FB(Action<string> callback)
	{
		if(isLoadedFB)
		{
			m_fbResultCallback = callback;
			rewardedVideoAd.Show();
			isLoadedFB = false;
			return true;
		}
		return false;
	}

	public override bool isAdsReady(AdsPlatform eAdType, string placementId)
	{
		if(eAdType == AdsPlatform.UNITY)
		{
			return UnityEngine.Advertisements.Advertisement.IsReady(placementId);
		}
		else if(eAdType == AdsPlatform.FB)
		{
			// placementId is ignored for FB, because only the single held ad counts.
			return isLoadedFB;
		}
		return false;
	}
}
