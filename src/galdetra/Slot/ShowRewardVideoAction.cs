/*
 * Plays a rewarded video ad for the reward described by the RewardVideoBonsuData in the data box.
 * The FB network is tried first when the player is logged in. Unity is the fallback both when FB
 * cannot start and when FB reports anything but "finished". On a successful start the chosen
 * platform and placement id are written back into the shared data. The action finishes only on a
 * "finished" result, and a failure that reaches the end of the chain raises triggerEventWithStatus
 * with a message. Placement ids are fixed per ad type and, for FB, per store platform.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using DG.Tweening;

    public class ShowRewardVideoAction : EventStatusAction
    {
        public ShowRewardVideoAction()
        {
        }

        /// <summary>
        /// Login state alone decides the preferred network.
        /// </summary>
        public Telsavex.Dar2.GDS.AdPlatform getDefaultAdPlatform()
        {
            if(FBManager.gs_bInLoggedIn)
            {
                return Telsavex.Dar2.GDS.AdPlatform.ADPLATFORM_FB;
            }

            return Telsavex.Dar2.GDS.AdPlatform.ADPLATFORM_UNITY;
        }

        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.AdPlatform adPlatform = this.getDefaultAdPlatform();
            // A false return means FB could not start, so control falls through to Unity; when FB
            // starts, the action waits for its callback.
            if(adPlatform == Telsavex.Dar2.GDS.AdPlatform.ADPLATFORM_FB)
            {
                if (this.playFBRewardVideo())
                {
                    return;
                }
            }
            this.playUnityRewardVideo();
        }

        /// <summary>
        /// FB 리워드 비디오 재생
        /// </summary>
        private bool playFBRewardVideo()
        {
            RewardVideoBonsuData rewardVideoData = this.dataBox.getData<RewardVideoBonsuData>();
            string placementId = this.getPlacementId_FB(rewardVideoData.adType);
            // The call returns whether playback started; the outcome string arrives later through
            // onResultRewardvideoFB. The data box must hold RewardVideoBonsuData, whose adType
            // selects the placement.
            if (SlotFramework.AdsDelegate.LoadAndShowRewardVideo(SlotFramework.AdsPlatform.FB, placementId, this.onResultRewardvideoFB))
            {
                // Recorded only after a successful start; a later Unity fallback overwrites both
                // fields with Unity values.
                rewardVideoData.adPlatform = Telsavex.Dar2.GDS.AdPlatform.ADPLATFORM_FB;
                rewardVideoData.placementId = placementId;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 유니티 리워드 비디오 재생
        /// </summary>
        private void playUnityRewardVideo()
        {
            RewardVideoBonsuData rewardVideoData = this.dataBox.getData<RewardVideoBonsuData>();
            string placementId = this.getPlacementId_Unity(rewardVideoData.adType);
            // Reached directly or from the FB callback; if Unity cannot start either, there is no
            // further fallback.
            if (SlotFramework.AdsDelegate.LoadAndShowRewardVideo(SlotFramework.AdsPlatform.UNITY, placementId, this.onResultRewardvideoUnity))
            {
                rewardVideoData.adPlatform = Telsavex.Dar2.GDS.AdPlatform.ADPLATFORM_UNITY;
                rewardVideoData.placementId = placementId;
                return;
            }
            // Reports failure through a status event instead of calling finish.
            this.triggerEventWithStatus("Failed to play video.\nTry Later.");
        }

        /// <summary>
        /// FB 리워드 비디오 재생 결과 콜백
        /// </summary>
        public void onResultRewardvideoFB(string result)
        {
            // Only the exact string "finished" counts as success; any other result, including null
            // or an empty response, retries with Unity.
            if (result == "finished")
            {
                this.finish();
                return;
            }
            // Facebook에서 response가 없는 경우가 발생함
            this.playUnityRewardVideo();
        }

        /// <summary>
        /// Unity 리워드 비디오 재생 결과 콜백
        /// </summary>
        public void onResultRewardvideoUnity(string result)
        {
            // Unlike the FB callback, a Unity result other than "finished" is not retried and
            // reports failure.
            if (result == "finished")
            {
                this.finish();
                return;
            }
            this.triggerEventWithStatus("Failed to play video.\nPlease try Later.");
        }

        /// <summary>
        /// Unity 광고의 광고 아이디를 가지고옵니다.
        /// </summary>
        public string getPlacementId_Unity(Telsavex.Dar2.GDS.AdType adType)
        {
            // Ad types not listed fall through to an empty placement id; the three skip types
            // share one placement.
            switch (adType)
            {
                case Telsavex.Dar2.GDS.AdType.AD_COINSHOP:
                    return "reward_shop_bonus";
                case Telsavex.Dar2.GDS.AdType.AD_ALLIN:
                    return "reward_allin_bonus";
                case Telsavex.Dar2.GDS.AdType.AD_INBOX:
                    return "reward_gift_bonus";
                case Telsavex.Dar2.GDS.AdType.AD_REPLAY_WHEEL:
                    return "reward_boomboomwheel_retry";
                case Telsavex.Dar2.GDS.AdType.AD_REPLAY_BALL:
                    return "reward_boomboomball_retry";
                case Telsavex.Dar2.GDS.AdType.AD_REPLAY_SEVEN:
                    return "reward_boomboomseven_retry";
                case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_WHEEL:
                case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_BALL:
                case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_SEVEN:
                    return "reward_boombonus_2to3";
            }
            return string.Empty;
        }

        /// <summary>
        /// FB 광고의 광고 아이디를 가지고옵니다.
        /// </summary>
        public string getPlacementId_FB(Telsavex.Dar2.GDS.AdType adType)
        {
            int platfomType = PlatformBridge.xapi.getPlatformType();
            // FB placements depend on the store platform reported by the platform bridge; only the
            // AMAZON and GOOGLE platform types have entries.
            if (platfomType == (int)SADOXAPI.PlatformType.AMAZON)
            {
                switch (adType)
                {
                    case Telsavex.Dar2.GDS.AdType.AD_COINSHOP:
                        return "FB_PLACEMENT_ID_AMAZON_COINSHOP";
                    case Telsavex.Dar2.GDS.AdType.AD_ALLIN:
                        return "FB_PLACEMENT_ID_AMAZON_ALLIN";
                    case Telsavex.Dar2.GDS.AdType.AD_INBOX:
                        return "FB_PLACEMENT_ID_AMAZON_INBOX";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_WHEEL:
                        return "FB_PLACEMENT_ID_AMAZON_REPLAY_WHEEL";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_BALL:
                        return "FB_PLACEMENT_ID_AMAZON_REPLAY_BALL";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_SEVEN:
                        return "FB_PLACEMENT_ID_AMAZON_REPLAY_SEVEN";
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_WHEEL:
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_BALL:
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_SEVEN:
                        return "FB_PLACEMENT_ID_AMAZON_SKIP";
                }
            }
            else if (platfomType == (int)SADOXAPI.PlatformType.GOOGLE)
            {
                switch (adType)
                {
                    case Telsavex.Dar2.GDS.AdType.AD_COINSHOP:
                        return "FB_PLACEMENT_ID_GOOGLE_COINSHOP";
                    case Telsavex.Dar2.GDS.AdType.AD_ALLIN:
                        return "FB_PLACEMENT_ID_GOOGLE_ALLIN";
                    case Telsavex.Dar2.GDS.AdType.AD_INBOX:
                        return "FB_PLACEMENT_ID_GOOGLE_INBOX";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_WHEEL:
                        return "FB_PLACEMENT_ID_GOOGLE_REPLAY_WHEEL";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_BALL:
                        return "FB_PLACEMENT_ID_GOOGLE_REPLAY_BALL";
                    case Telsavex.Dar2.GDS.AdType.AD_REPLAY_SEVEN:
                        return "FB_PLACEMENT_ID_GOOGLE_REPLAY_SEVEN";
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_WHEEL:
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_BALL:
                    case Telsavex.Dar2.GDS.AdType.AD_SKIP_TO_SEVEN:
                        return "FB_PLACEMENT_ID_GOOGLE_SKIP";
                }
            }
            // Unmatched platforms or ad types give an empty id, which playFBRewardVideo still
            // passes to the ads call.
            return string.Empty;
        }
    }
}
