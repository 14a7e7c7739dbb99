/*
 * Static front for platform services: initialize picks one xapiBase implementation, and every
 * other member forwards to that instance unchanged. The forwarders dereference instance without a
 * null check, so initialize must run before any of them. log_trackUserExit is the only member with
 * logic of its own, and it reports each step name at most once per process.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using Facebook;
using Facebook.Unity;

namespace PlatformBridge
{
	public class xapi
	{
		/// <summary>
		/// Set by initialize and null until then, so any earlier call throws
		/// NullReferenceException.
		/// </summary>
		static public xapiBase instance = null;
        /// <summary>
        /// Step names already passed on by log_trackUserExit; the dictionary is static and nothing
        /// clears it while the process runs.
        /// </summary>
        static Dictionary<string, bool> s_lstTrackUserExit = new Dictionary<string, bool>();

		public static void initialize()
		{
            // The Android bridge on an Android player; elsewhere the base behaviour (xapiEditor).
            instance = UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android ? (xapiBase)new xapiAndroid() : new xapiEditor();
			// With the base implementation, init calls setAppLaunched, which does nothing unless a
			// subclass overrides it.
			if(instance != null) {
				instance.init();
			}
        }

		/// <summary>
		/// The base returns an empty string, and this value also fills the "platform" field of
		/// every analytics event.
		/// </summary>
		public static string getPlatformString() {
			return instance.getPlatformString();
		}
		
		public static int getPlatformType() {
			return instance.getPlatformType();
		}
		
		public static string getWebProtocol() {
			return instance.getWebProtocol();
		}
		
		public static string getWebAgent() {
			return instance.getWebAgent();
		}
		
		public static string getWebPath() {
			return instance.getWebPath();
		}
		
		public static void restartApp() {
			instance.restartApp();
		}
		
		/// <summary>
		/// The base opens GlobalInfo.storeUrl through Application.OpenURL.
		/// </summary>
		public static void gotoAppUpdate() {
			instance.gotoAppUpdate();
		}

		public static string getDeviceUniqueID() {
			return instance.getDeviceUniqueID();
		}
		
		public static int getStoreType() {
			return instance.getStoreType();
		}

		public static string getCheckVersionUrl() {
			return instance.getCheckVersionUrl();
		}
		
		public static string getCanvasAssetBundleVer() {
			return instance.getCanvasAssetBundleVer();
		}

		public static void openURL(string url) {
			instance.openURL(url);
		}
		
		public static void openURLOnNewTab(string url) {
			instance.openURLOnNewTab(url);
		}
		
		public static bool loginOnlyFB() {
			return instance.loginOnlyFB();
		}
		
		public static bool loginOnlyGuest() {
			return instance.loginOnlyGuest();
		}
		
		public static bool showSlotIconDownloader() {
			return instance.showSlotIconDownloader();
		}

		/// <summary>
		/// The base implementation always reports focus as true.
		/// </summary>
		public static bool getWindowFocus() {
			return instance.getWindowFocus();
		}
		public static void setWindowFocus() {
			instance.setWindowFocus();
		}
		public static void setAppLaunched() {
			instance.setAppLaunched();
		}

		public static void playTitleBGM() {
			instance.playTitleBGM();
		}
		public static void pauseTitleBGM() {
			instance.pauseTitleBGM();
		}

		public static void log_firstVisitTodayPST()
		{
			instance.log_firstVisitTodayPST();
		}

		public static void log_invite(int inviteCount)
		{
			instance.log_invite(inviteCount);
		}

		public static void log_spin(long winCoin, long totalBet, bool isAutoSpin, bool isFreeSpinEnter, bool isAllinSpin)
		{
			instance.log_spin(winCoin, totalBet, isAutoSpin, isFreeSpinEnter, isAllinSpin);
		}

		public static void log_share(string shareType)
		{
			instance.log_share(shareType);
		}

		public static void log_sendGift(int sendCount)
		{
			instance.log_sendGift(sendCount);
		}

		public static void log_achiveVIP(long rewardCoin)
		{
			instance.log_achiveVIP(rewardCoin);
		}

		public static void log_claimBonus(string bonusType, string gameType)
		{
			instance.log_claimBonus(bonusType, gameType);
		}

		public static void log_enterSlot(string slotId, int idxCol, int idxRow)
		{
			instance.log_enterSlot(slotId, idxCol, idxRow);
		}

		public static void log_enterLounge(bool hasPass)
		{
			instance.log_enterLounge(hasPass);
		}
		
		public static void log_exitLounge(bool hasPass)
		{
			instance.log_exitLounge(hasPass);
		}

		/// <summary>
		/// The first call with "step1" records and forwards it, and a later call with "step1"
		/// returns without forwarding. With the base implementation the event reaches log_custom,
		/// which discards TrackUserExit, so only an override sends it. A null trackStep makes
		/// ContainsKey throw ArgumentNullException.
		/// </summary>
		public static void log_trackUserExit(string trackStep)
		{
			if (false == s_lstTrackUserExit.ContainsKey(trackStep))
			{
				s_lstTrackUserExit.Add(trackStep, true);
				instance.log_trackUserExit(trackStep);
			}
		}

		public static void log_achieveLevel(int level)
		{
			instance.log_achieveLevel(level);
		}

		public static void log_achiveFMission(int mainProgress, long rewardcoin)
		{
			instance.log_achiveFMission(mainProgress, rewardcoin);
		}

		public static void log_achiveDMission(int missionType, long rewardcoin, bool isSpecial)
		{
			instance.log_achiveDMission(missionType, rewardcoin, isSpecial);
		}

		public static void log_completeReg()
		{
			instance.log_completeReg();
		}

		/// <summary>
		/// Both purchase loggers take the same arguments, but the base sends the checkout through
		/// log_custom and the purchase straight to FB.LogPurchase.
		/// </summary>
		public static void log_initpurchase(string itemId, string itemType, string itemName, float price, long num)
		{
			instance.log_initpurchase(itemId, itemType, itemName, price, num);
		}

		public static void log_purchase(string itemId, string itemType, string itemName, float price, long num)
		{
			instance.log_purchase(itemId, itemType, itemName, price, num);
		}
		public static string getDeepLinkParams()
		{
			return instance.getDeepLinkParams();
		}
        
		public static void copyClipboard(string strText, string strToastResult)
		{
			instance.copyClipboard(strText, strToastResult);
		}

		public static string getInstallReferrer()
		{
			return instance.getInstallReferrer();
		}
		
		public static void shareText(string strTitle, string strText)
		{
			instance.shareText(strTitle, strText);
		}
		
		/// <summary>
		/// The base returns an empty string for every key.
		/// </summary>
		public static string getWebParam(string key)
		{
			return instance.getWebParam(key);
		}
		
		public static string getWebBrowser()
		{
			return instance.getWebBrowser();
		}

		public static bool isNotchDesign()
		{
			return instance.isNotchDesign();
		}

		/// <summary>
		/// The base returns false, as it does for isNotchDesign.
		/// </summary>
		public static bool isMobile()
		{
			return instance.isMobile();
		}
    }
}
