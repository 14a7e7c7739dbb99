/*
 * Shared constants and the per-device settings object. GlobalDefine gives the jackpot kinds
 * integer codes, with each fixed variant 1000 above its plain one, and turns VIP tier indices 0 to
 * 6 into display names. GameConfig is a ClassSerializer whose fields persist through save(). Its
 * date fields hold today's local date as yyyyMMdd, so each save/need pair limits an offer or alert
 * to once per calendar day. onReload reapplies the sound switches after loading.
 */
using System;
using UnityEngine;
using AssetBundles;
using FrameWork.Util;

namespace SlotFramework
{
    public static class GlobalDefine
    {
        /// <summary>
        /// 잭팟
        /// </summary>
        public const int SLOT_JACKPOT_TYPE_MEGA = 400;
        public const int SLOT_JACKPOT_TYPE_MAJOR = 300;
        public const int SLOT_JACKPOT_TYPE_MINOR = 200;
        public const int SLOT_JACKPOT_TYPE_MINI = 100;
        public const int SLOT_JACKPOT_TYPE_FIXED_MEGA = 1400;
        public const int SLOT_JACKPOT_TYPE_FIXED_MAJOR = 1300;
        public const int SLOT_JACKPOT_TYPE_FIXED_MINOR = 1200;
        public const int SLOT_JACKPOT_TYPE_FIXED_MINI = 1100;
        public static long INTERVAL_JACKPOTINFO = 180000;
        public static int PERCENT_ININTIAL_JACKPOT = 99;

        // gift boom
        public static int MAX_GIFT_A_DAY = 50;

        /// <summary>
        /// Any tier outside 0..6 gives an empty string, including -1, the value UserInfo holds
        /// before a tier is assigned.
        /// </summary>
        public static string getVIPTierName(int vipTier)
        {
            switch(vipTier)
            {
            case 0: return "BRONZE";
            case 1: return "SILVER";
            case 2: return "GOLD";
            case 3: return "PLATINUM";
            case 4: return "RUBY";
            case 5: return "DIAMOND";
            case 6: return "BLACK DIAMOND";
            }

            return string.Empty;
        }
    }

    #region class - GameConfig

    /********************************************************************
        class:	GameConfig
    *********************************************************************/
    public class GameConfig : ClassSerializer
    {
        public bool bBGM = true;
        public bool bSFX = true;
        public bool bPush = true;
        public bool bShare = true;

        /// <summary>
        /// Each date field holds DateTime.Today formatted as "yyyyMMdd"; an empty string never
        /// equals that, so the matching need check returns true until the first save.
        /// </summary>
        public string maxCoinAlertDate = string.Empty;
        public string wannaBoostOfferDate = string.Empty;
        public string lastslotgameid = string.Empty;

        public string offerTossBoom = string.Empty;         // 하루 1번만
        public string offerSpeedBoom = string.Empty;        // 하루 1번만

        // 클라이언트 업데이트 - 리워드 획득 시도 시간
        public long lastUpdateButtonClick;
        /// <summary>
        /// Running version at the moment the update button was clicked; needUpdateReward compares
        /// it with the version running later.
        /// </summary>
        public string lastVersionB4Update;
        public int lasttotalbetindex;
        public long lasttotalbet;
        public long lastwincoin;
        public string reserved1;
        public string reserved2;
        public bool bAdmin;

        override public void save()
        {
            base.save();
        }

        public void saveMaxCoinAlertDate()
        {
            // Storing today's local date makes needMaxCoinAlert return false until the calendar
            // day changes; save() persists the date at once.
            maxCoinAlertDate = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        public bool needMaxCoinAlert()
        {
            return maxCoinAlertDate != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveOfferWannaBoost()
        {
            wannaBoostOfferDate = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        public bool needOfferWannaBoost()
        {
            return wannaBoostOfferDate != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveOfferTossBoom()
        {
            offerTossBoom = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        public bool needOfferTossBoom()
        {
            return offerTossBoom != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveOfferSpeedBoom()
        {
            offerSpeedBoom = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        public bool needOfferSpeedBoom()
        {
            return offerSpeedBoom != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveReserve1Day()
        {
            reserved1 = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        /// <summary>
        /// Same once-a-day pattern as the offer checks: true when reserved1 does not hold today's
        /// date.
        /// </summary>
        public bool loadReserve1Day()
        {
            return reserved1 != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveReserve2Day()
        {
            reserved2 = System.DateTime.Today.ToString ("yyyyMMdd");
            save();
        }

        public bool loadReserve2Day()
        {
            return reserved2 != System.DateTime.Today.ToString ("yyyyMMdd");
        }

        public void saveRecommendUpdateTime()
        {
            lastUpdateButtonClick = TimeUtil.getLocalUTCTimeStamp ();
            lastVersionB4Update = CurrentBundleVersion.version;
            save ();
        }

        public bool needUpdateReward()
        {
            // No reward if the button was never clicked (timestamp 0) or no version was recorded.
            if (lastUpdateButtonClick == 0 || string.IsNullOrEmpty (lastVersionB4Update)) {
                return false;
            }

            // 2시간 이내에 리워드 수령
            if (lastUpdateButtonClick > TimeUtil.getLocalUTCTimeStamp () - (60 * 60 * 2)) {
                int ret = Util.compareVersion (lastVersionB4Update, CurrentBundleVersion.version);
                if (ret < 0) {
                    // 나중 버전에서만 수령 가능
                    return true;
                }
            }

            return false;
        }

        public void resetUpdateReward()
        {
            // A zero click time makes needUpdateReward return false from now on, and the current
            // version becomes the new baseline.
            lastUpdateButtonClick = 0;
            lastVersionB4Update = CurrentBundleVersion.version;
            save();
        }

        protected override void onReload()
        {
            reloadSound ();
        }

        /// <summary>
        /// Background music needs both the setting and window focus; effects follow bSFX but are
        /// muted while the window is unfocused. GlobalInfo.isWindowFocus calls this on every
        /// change.
        /// </summary>
        public void reloadSound()
        {
			bool bWindowFocus = GlobalInfo.isWindowFocus;
            SoundManager.enableBGM(bBGM && bWindowFocus);
            SoundManager.enableFX(bSFX);
            SoundManager.muteFX(!bWindowFocus);
        }
    }
    #endregion    
}
