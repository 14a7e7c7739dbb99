/*
 * Treats every rewarded-video request as completed: after a one-second DOTween delay it reports
 * "finished", ignoring platform and placement, and always returns true.
 */
using DG.Tweening;
using SlotFramework;
using System;
using UnityEngine;

public class AdsDelegate_WebGL : AdsDelegateBase
{
    public AdsDelegate_WebGL()
    {
    }
    
	public override bool LoadAndShowRewardVideo(AdsPlatform eAdsType, string placementId, Action<string> callback)
	{
		DOVirtual.DelayedCall(1f, () => { if(callback != null) callback("finished"); });
        return true;
	}
}
