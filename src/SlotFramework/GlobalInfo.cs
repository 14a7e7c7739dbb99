/*
 * Runtime account state plus global server and session data. UserInfo holds the player's numbers,
 * derives progress ratios and caps coin at maxCoin. It also latches alert flags when the lounge
 * point falls, the VIP tier rises or the combined boomplier grows; callers read them through the
 * needAlert methods and clear them with the reset methods. GlobalInfo keeps the login-time URLs
 * and versions and the single UserInfo, AuthInfo, JackpotInfo and GameConfig instances that
 * clear() replaces. It builds request URLs by plain concatenation and reads query values from the
 * app link URL.
 */
using UnityEngine;
using System;

namespace SlotFramework
{
    public class UserInfo
    {
        public long lluid;                  // lluid
        private long m_coin;                // 사용자 코인
        /// <summary>
        /// Zero or less means no cap; a positive value clamps coin in the setter.
        /// </summary>
        public long maxCoin = 0;                // 최대 클레딧 보유 수.

        public int level;                   // 레벨
        public long exp;

        public long minLevelExp;
        public long maxLevelExp;

        public long nextLevelupBonus;
        public long nextLevelupBonusUseLevelBoom;

        public int minVIPTierPoint;         // 최소 VIP 포인트
        public int maxVIPTierPoint;         // 최고 VIP 포인트
        public int purchaseCount;           // 구입량
        public int vipPoint;                // VIP 포인트
        public long vipTierUpBonus;         // 보상

        // booooom
        public long boomboomBonusWas;
        public long boomboomBonus;

        // piggy
        public long piggyNowDeposit;        // 현재 저금
        public long piggyMaxDeposit;        // 최대 보증금
        public int piggyTier;
        public float piggySaveRate;         // 저금 률

        // lounge
        public int loungePointSpinCount;
        public long loungePaybackDeposit;
        private int m_loungePoint;
        private bool m_bLoungeEnter;
        private bool m_bVipTierUp;

        public float levelBoomplier;
        public float vipBoomplier;
        public float levelBPWas;
        public float vipBPWas;
        private bool m_bBPUp;

        // vip
        private int m_vipTier = -1;

        public long coin { 
            get { return m_coin; }
            set {
                m_coin = value;
                // Example: with maxCoin 1000, assigning 1500 stores 1000; with maxCoin 0 every
                // value is stored unchanged.
                if (maxCoin > 0 && m_coin > maxCoin) {
                    m_coin = maxCoin;
                }
            }
        }

        // 0 : 80%~, 1 : ~79%
        public int getPiggyDepositStep()
        {
            // The ratio is piggySaveRate itself: 0.85 gives step 0, while 0.6 and 0.3 both give
            // step 1.
            float fRatio = getPiggyDepositRatio();
            if (fRatio >= 0.8f) return 0;
            else if (fRatio >= 0.50f) return 1;

            return 1;
        }

        private float getPiggyDepositRatio()
        {
            return piggySaveRate;
        }

        public int loungePoint {
            get {
                return m_loungePoint;
            }
            set {
                int nPrev = m_loungePoint;
                m_loungePoint = value;
                // The enter alert latches when the point drops, e.g. from 120 to 20. Any later
                // assignment that does not lower the point clears it again, even without
                // resetAlertLoungeEnter.
                m_bLoungeEnter = (m_loungePoint < nPrev);
            }
        }
        public bool needAlertLoungeEnter()
        {
            return m_bLoungeEnter;
        }
        public void resetAlertLoungeEnter()
        {
            m_bLoungeEnter = false;
        }

        public int vipTier {
            get { return m_vipTier; }
            set {
                if (m_vipTier != value) {
                    int nCurrentVip = m_vipTier;
                    m_vipTier = value;
                    // Only an actual change is considered. The alert latches when the tier moves
                    // up from a known tier (>= 0), so the first assignment from the initial -1
                    // never raises it; a downgrade clears it.
                    m_bVipTierUp = (nCurrentVip >= 0 && nCurrentVip < m_vipTier);
                }
            }
        }
        public string vipTierName { 
            get { return GlobalDefine.getVIPTierName(vipTier); }   
        }
        public bool needAlertVIPUp()
        {
            return m_bVipTierUp;
        }
        public void resetAlertVIPUp()
        {
            m_bVipTierUp = false;
        }

        public void setBP(float _vipBP, float _lvBP, float _vipBPWas, float _lvBPWas)
        {
            levelBoomplier = _lvBP;
            vipBoomplier = _vipBP;
            levelBPWas = _lvBPWas;
            vipBPWas = _vipBPWas;
            // Example: level 1.5 and VIP 2.0 give 3.0, previous values 1.2 and 2.0 give 2.4, so
            // the alert is set. Each call recomputes the flag, so an equal or lower product clears
            // it.
            m_bBPUp = (boomplier > boomplierWas);
        }
        public bool needAlertBPUp()
        {
            return m_bBPUp;
        }
        public void resetAlertBPUp()
        {
            m_bBPUp = false;
        }

        public float boomplier { 
            get { return levelBoomplier * vipBoomplier; }
        }
        public float boomplierWas { 
            get { return levelBPWas * vipBPWas; }
        }

        public bool isShowingLounge()
        {
            return true;
        }

        public bool isAbleToEnterLounge()
        {
            // Compared with GlobalInfo.minLevelEnterLounge, which defaults to 20.
            return level >= GlobalInfo.minLevelEnterLounge;
        }

        public bool isMaxCoin()
        {
            // With maxCoin 0 the test is coin >= 0.
            return coin >= maxCoin;
        }

        public long addCoin(long addCoin)
        {
            // When the cap is hit, the return value is the excess rather than the amount added:
            // coin 900, max 1000 and add 300 leave coin at 1000 and return 200. Below the cap the
            // full amount is added and returned.
            if (maxCoin > 0 && coin + addCoin > maxCoin) {
                long overCoin = coin + addCoin - maxCoin;
                coin = maxCoin;
                return overCoin;
            }
            coin += addCoin;
            return addCoin;
        }

        public long xpToLvlup {
            get { 
                // Without a next-level target (<= 0) the result is 0 instead of a negative amount.
                if (maxLevelExp <= 0) {
                    return 0;
                }
                return maxLevelExp - exp;
            }
        }
        public float vipRatio {
            get {
                // Guards the division; vipPoint 50 of max 200 gives 0.25, and the result is not
                // clamped.
                if (maxVIPTierPoint == 0) return 0.0f;
                return (float)vipPoint / (float)maxVIPTierPoint;                
            }
        }
        public float expRatio {
            get {
                // A missing target (<= 0) reads as full, and equal bounds read as empty so the
                // division below never divides by zero. For example, exp 150 in 100..300 gives 50
                // / 200 = 0.25, clamped to 0..1.
                if (maxLevelExp <= 0) return 1.0f;
                if (maxLevelExp == minLevelExp) return 0f;
                
                float r = (float)(exp - minLevelExp) / (float)(maxLevelExp - minLevelExp);
                return Mathf.Clamp(r, 0f, 1f);
            }
        }

        public string uid { get { return lluid.ToString(); } }
        public string fbid { 
            get { 
                // Empty when no Facebook info has been loaded.
                if (FBManager.gs_oMyFBInfo != null)
                    return FBManager.gs_oMyFBInfo.gs_strFBID;
                else
                    return string.Empty;
            } 
        }
    }

    #region class - AuthInfo

    public class AuthInfo
    {
        public string token;
    }

    #endregion

    //------------------------------------------------------
    //전역 변수
    //------------------------------------------------------
    public static class GlobalInfo
    {
        // 서비스 존 > 서비스 타입
        public static string serviceZone;

        // 서비스 상태
        public static int serviceStatus;

        // 로그인 타임에 수신받는 서버 정보들이다.
        public static string baseUrl;              // 로그인 서버 호스트
        public static string baseGameServerUrl;    // 게임 서버 호스트
        public static string supportUrl;           // 고객센터 URL
        public static string storeUrl;             // NOT USED
        public static int maintenanceRemainTime;   // 남은 점검 시간
        public static string maintenanceMsg;       // 점검 메시지
        public static string mobileResourceUrl;    // NOT USED
        public static string mobileAssetBundleUrl; // AssetBundle 리소스 다운로드 URL
        public static string imageResourceURL;     // 이미지 리소스 다운로드 URL
        public static string assetBundleVersionNum;// AssetBundle 버전 번호
        public static string subBundleVersionNum;
        public static string minBundleVersionNum;  // 최소 번들 버전 번호
        public static string minAppVersion;        // App 버전 번호
        public static string recomAppVersion;      // 추천 App 버전 번호

		public static string privacyUrl;           // 개인정보 처리방침 URL
		public static string termofuseUrl;          // 이용약관 URL

        public static string promoscr_home_name;
        public static string promoscr_bth_name;         // (Banner/Tournament/HighRoller)
        public static long promoscr_bth_starttime;
        public static long promoscr_bth_endtime;

        public static string mobileAccessKey;
        public static string reserved1;
        public static string reserved2;

		public static string fbAppId;                    // 페이스북 앱 ID

		public static bool isWindowFocus
		{
            get { return m_isWindowFocus; }
            set
            {
                m_isWindowFocus = value;
                // Every assignment reapplies sound through the current gameConfig, so gameConfig
                // must not be null here; after clear() the fresh instance is the one used.
                gameConfig.reloadSound();
            }
		}
        static bool m_isWindowFocus = true;

		//------------------------------------------------------
		//계정 정보
		//------------------------------------------------------
		public static UserInfo userinfo = new UserInfo(); // 스핀, 경험치, 보유 코인, 레벨, VIP 등급 정보
		public static AuthInfo authinfo = new AuthInfo(); // Auth 토큰
        public static JackpotInfo jackpotInfo = new JackpotInfo();  // 잭팟 정보
        public static GameConfig gameConfig = new GameConfig(); // 클라이언트마다 가지는 게임 설정 정보
        public static string slotGameID = string.Empty;     // 진입한 슬롯의 ID
        public static string logReport = string.Empty;      // 로그 리포팅

        public static int minLevelEnterLounge = 20;         // 라운지 입장에 필요한 최소 레벨

        // shutdown
        public static long tShutdownReserved = 0;

        public static bool logLounge;
        public static string logConversionData;

        public static bool sentLinkToken;
        public static string enterLinkToken;
        public static string appLinkUrl;

		public static void clear()
		{
			// Fresh objects reset the user's values, the VIP tier to -1, all alert flags, and
			// settings to the GameConfig defaults. URLs, versions, focus state, logReport and link
			// data are kept.
			userinfo = new UserInfo ();
			authinfo = new AuthInfo ();
            jackpotInfo = new JackpotInfo ();
			gameConfig = new GameConfig ();
            slotGameID = string.Empty;
            logLounge = false;
		}

        public static string getAssetBundleBaseUrl()
        {
            return mobileAssetBundleUrl;
        }

        public static string getJoinMobileUrl()
        {
            return getPHPUrl("mobile/joinMobile.php");
        }

        public static string fanpage { 
            get {
                return "https://www.facebook.com/examplefanpage";
            } 
        }

        public static string getPHPUrl(string file)
        {
            // Example: "mobile/joinMobile.php" becomes baseUrl + "boomboom/mobile/joinMobile.php";
            // no slash is inserted, so baseUrl must end with one.
            return getWebServerPath ("boomboom/" + file);
        }

        /// <summary>
        /// Set from the page protocol in Controller; the URL builders in this class do not read it.
        /// </summary>
        static bool m_bUsingSSL = false;
        public static void useSSL(bool bSSL)
        {
            m_bUsingSSL = bSSL;
        }
        
        public static bool isUsingSSL() { return m_bUsingSSL; }

        public static string getWebServerPath(string path)
        {
            return baseUrl + path;
        }

        public static string getGameServerPath(string path)
        {
            return baseGameServerUrl + path;
        }

        public static bool isPromoScrBthPeriod()
        {
            // A zero bound on either side means there is no promo period; both bounds are
            // inclusive.
            if (promoscr_bth_starttime == 0 || promoscr_bth_endtime == 0)
                return false;

            long tCur = TimeUtil.getServerTimeStamp();
            return (tCur >= promoscr_bth_starttime && tCur <= promoscr_bth_endtime);
        }

        public static bool isServerShutdown()
        {
            // Zero means no shutdown is reserved; otherwise the result is true once the server
            // time has passed the reserved time.
            if (tShutdownReserved == 0)
                return false;

            return tShutdownReserved < TimeUtil.getServerTimeStamp();
        }

        public static string getVersion()
        {
            // Example: bundle version "1.2.3" and asset bundle version "45" give "1.2.3a45".
            return CurrentBundleVersion.version + "a" + assetBundleVersionNum;
        }

        public static string getAppLinkQueryValue(string key)
        {
            return getUrlQueryValue(appLinkUrl, key);
        }

        private static string getUrlQueryValue(string url, string key)
        {
            if (string.IsNullOrEmpty(url))
            {
                return string.Empty;
            }

            // Example: for "x?ref=a%20b&id=7" and key "ref", the text after '?' splits into
            // "ref=a%20b" and "id=7", and "a b" is returned after unescaping. No '?', nothing
            // after it, or a missing key all return empty.
            int index = url.IndexOf('?');
            if (index >= 0 && index+1 < url.Length)
            {
                url = url.Substring(index + 1);
                string[] url_param = url.Split('&');
                if (url_param != null )
                {
                    for (int i = 0; i < url_param.Length; i++)
                    {
                        int index2 = url_param[i].IndexOf('=');
                        // index2 > 0 skips parts without '=' as well as parts that start with '='
                        // (empty key).
                        if (index2 > 0)
                        {
                            string paramKey = url_param[i].Substring(0, index2);
                            if (paramKey == key)
                            {
                                string paramValue = string.Empty;
                                // A key with nothing after '=', such as "id=", returns an empty
                                // value; the first matching part wins.
                                if (index2 + 1 < url_param[i].Length)
                                {
                                    paramValue = url_param[i].Substring(index2 + 1);
                                }

                                return UnityEngine.WWW.UnEscapeURL(paramValue);
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        // 리포팅에 사용함
        public static void reportLog(string log)
        {
            // Each call appends the text plus a newline to the in-memory report; nothing here
            // trims it, and clear() keeps it.
            logReport += log;
            logReport += "\n";
        }

        public static bool bPstDailyFirstLogin = false;
        // 로그인 후 홈 로딩 수
        public static int homeLoadCount = 0;
    }
}
