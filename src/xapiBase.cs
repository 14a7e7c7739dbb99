/*
 * Default platform bridge: each virtual member either returns a neutral value or calls a Unity
 * API, and platform subclasses override what they support. Every analytics method takes a snapshot
 * of shared user and game state from getCommonLog, adds its own keys and passes the map to
 * log_custom, which sends it as a Facebook app event. log_purchase is the exception and goes
 * straight to FB.LogPurchase, while log_custom drops TrackUserExit events.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Facebook;
using Facebook.Unity;
using SlotFramework;
using PlatformBridge;

public class xapiBase
{
	/// <summary>
	/// xapi.initialize calls this right after construction; an override that skips base.init also
	/// skips setAppLaunched.
	/// </summary>
	public virtual void init() {
		setAppLaunched();
	}
	
	public virtual string getPlatformString() { return string.Empty; }
	public virtual int getPlatformType() { return -1; }
	public virtual string getWebProtocol() { return "http:"; }
	public virtual string getWebAgent() { return string.Empty; }
	public virtual string getWebPath() { return string.Empty; }
	public virtual void restartApp() { }
	/// <summary>
	/// Opens GlobalInfo.storeUrl with the platform's default URL handler.
	/// </summary>
	public virtual void gotoAppUpdate() {
		Application.OpenURL(SlotFramework.GlobalInfo.storeUrl);
	}
	public virtual string getWebTest() { return "webtest"; }
	public virtual string getDeviceUniqueID()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }
	public virtual int getStoreType() { return 0; }
	public virtual string getCheckVersionUrl() { return BuildInfo.gs_strVersionURL; }
	public virtual string getCanvasAssetBundleVer() { return string.Empty; }
	public virtual void openURL(string url) { Application.OpenURL(url); }
	/// <summary>
	/// The base opens the URL exactly as openURL does, with no separate tab handling.
	/// </summary>
	public virtual void openURLOnNewTab(string url) { Application.OpenURL(url); }
	public virtual bool loginOnlyFB() { return false; }
	public virtual bool loginOnlyGuest() { return false; }
	public virtual bool showSlotIconDownloader() { return false; }

	public virtual string getDeepLinkParams() { return string.Empty; }
	public virtual void copyClipboard(string strText, string strToastResult) { }
	/// <summary>
	/// Vibration, notification, mail and hidden-clipboard hooks do nothing here; only overrides act
	/// on them.
	/// </summary>
	public virtual void PlayVibrate(int iMillisecons) { }
	public virtual void copyClipboardHide() { }
	public virtual string getInstallReferrer() { return string.Empty; }
	public virtual void scheduleLocalNotification(int notificationId, string title, string message, int delay) { }
	public virtual void cancelLocalNotification(int notificationId) { }
	public virtual void openMailApp(string strMailAddy, string strSubject, string strContent) { }
	public virtual void shareText(string strTitle, string strText) { }
	
	public virtual void setAppLaunched()
	{
	}
	public virtual void setWindowFocus() { }
	/// <summary>
	/// Returning true lets platforms without focus tracking treat the app as always focused.
	/// </summary>
	public virtual bool getWindowFocus() { return true; }
	
	public virtual void playTitleBGM() {
		SlotFramework.SoundManager.PlayBGM("bgm_title", true);
	}
	public virtual void pauseTitleBGM() {
		SlotFramework.SoundManager.StopBGM();
	}
	
	public virtual string getWebParam(string key)
	{
		return string.Empty;
	}
	
	public virtual string getWebBrowser()
	{
		return string.Empty;
	}
	
	/// <summary>
	/// Builds a new dictionary on each call, so keys added for one event never leak into another.
	/// Values are read from GlobalInfo, FBManager, Controller and TimeUtil at call time, so they
	/// describe the moment of logging. If GlobalInfo.userinfo or gameConfig is null, the
	/// dereference throws NullReferenceException.
	/// </summary>
	public Dictionary<string, System.Object> getCommonLog() {
		Dictionary<string, System.Object> lstParam = new Dictionary<string, System.Object>();
		lstParam["uid"] = GlobalInfo.userinfo.uid;
		lstParam["level"] = GlobalInfo.userinfo.level;
		lstParam["boomplier"] = GlobalInfo.userinfo.boomplier;
		lstParam["vipTier"] = GlobalInfo.userinfo.vipTier;
		lstParam["friendCnt"] = FBManager.getAppFriendsCount();
		lstParam["coin"] = GlobalInfo.userinfo.coin;
		lstParam["version"] = CurrentBundleVersion.version;
		lstParam["user_purchase_count"] = GlobalInfo.userinfo.purchaseCount;
		lstParam["lastSlotId"] = GlobalInfo.gameConfig.lastslotgameid;
		lstParam["lastBet"] = GlobalInfo.gameConfig.lasttotalbet;
		lstParam["lastWinCoin"] = GlobalInfo.gameConfig.lastwincoin;
		// Goes through xapi's static instance, so xapi.initialize must have run before any event
		// is logged.
		lstParam["platform"] = xapi.getPlatformString();
		lstParam["scene"] = Controller.getCurrentScene();
		lstParam["timestamp"] = TimeUtil.getServerTimeStamp();
		lstParam["isLounge"] = GlobalInfo.logLounge;
		lstParam["timezone"] = TimeUtil.GetTimeZoneOffsetHour();
		return lstParam;
	}
	
	public virtual void log_firstVisitTodayPST()
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		log_custom("Lead", lstParam);
	}
	
	public virtual void log_invite(int inviteCount)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["inviteCount"] = inviteCount;
		log_custom("InviteFriend", lstParam);
	}

	public virtual void log_spin(long winCoin, long totalBet, bool isAutoSpin, bool isFreeSpinEnter, bool isAllinSpin)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["winCoin"] = winCoin;
		lstParam["totalBet"] = totalBet;
		lstParam["isAutoSpin"] = isAutoSpin;
		lstParam["isFreeSpinEnter"] = isFreeSpinEnter;
		lstParam["isAllinSpin"] = isAllinSpin;
		log_custom("Spin", lstParam);
	}
	
	public virtual void log_share(string shareType)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["shareType"] = shareType;
		log_custom("Share", lstParam);
	}

	public virtual void log_sendGift(int sendCount)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["sendCount"] = sendCount;
		log_custom("SendGift", lstParam);
	}

	public virtual void log_achiveVIP(long rewardCoin)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["rewardCoin"] = rewardCoin;
		log_custom("AchieveVIP", lstParam);
	}

	public virtual void log_enterSlot(string slotId, int idxCol, int idxRow)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["slotId"] = slotId;
		lstParam["idxColumn"] = idxCol;
		lstParam["idxRow"] = idxRow;
		log_custom("EnterSlot", lstParam);
	}
	
	public virtual void log_enterLounge(bool hasPass)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["haspass"] = hasPass;
		log_custom("EnterLounge", lstParam);
	}
	
	public virtual void log_exitLounge(bool hasPass)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["haspass"] = hasPass;
		log_custom("ExitLounge", lstParam);
	}

	public virtual void log_trackUserExit(string trackStep)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["trackStep"] = trackStep;
		log_custom("TrackUserExit", lstParam);
	}

	public virtual void log_claimBonus(string bonusType, string gameType)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["bonusType"] = bonusType;
		lstParam["gameType"] = gameType;
		log_custom("ClaimBonus", lstParam);
	}

	public virtual void log_achiveDMission(int missionType, long rewardcoin, bool isSpecial)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["missionType"] = missionType;
		lstParam["rewardCoin"] = rewardcoin;
		lstParam["isSpecial"] = isSpecial;
		log_custom("AchieveDailyMission", lstParam);
	}

	public virtual void log_achiveFMission(int mainProgress, long rewardcoin)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["mainProgress"] = mainProgress;
		lstParam["rewardCoin"] = rewardcoin;
		log_custom("AchieveFirstMission", lstParam);
	}

	public virtual void log_completeReg()
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		// Uses Facebook's standard registration event name instead of a custom name.
		log_custom("fb_mobile_complete_registration", lstParam);
	}

	public virtual void log_achieveLevel(int level)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		// Sent as text, so level 12 becomes "12".
		lstParam["fb_level"] = level.ToString();
		log_custom("fb_mobile_level_achieved", lstParam);
	}
	
	public virtual void log_initpurchase(string itemId, string itemType, string itemName, float price, long num)
	{
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["fb_content_id"] = itemId;
		lstParam["fb_content_type"] = itemType;
		lstParam["fb_num_items"] = num.ToString();
		// Shows up to two decimals and drops trailing zeros: 4.99f gives "$4.99", 5f gives "$5"
		// and 1.5f gives "$1.5"; the decimal mark follows the current culture.
		lstParam["price"] = string.Format("${0:0.##}", price);
		log_custom("fb_mobile_initiated_checkout", lstParam);
	}

	public virtual void log_purchase(string itemId, string itemType, string itemName, float price, long num)
	{
		// The currency code is fixed at USD for every purchase.
		string currency = "USD";
		Dictionary<string, System.Object> lstParam = getCommonLog();
		lstParam["fb_content_id"] = itemId;
		lstParam["fb_content_type"] = itemType;
		lstParam["fb_num_items"] = num.ToString();
		// Bypasses log_custom, so an override of log_custom never sees purchases; the price goes
		// as the purchase amount rather than as a map entry.
		FB.LogPurchase(price, currency, lstParam);
	}
	

	/// <summary>
	/// Single outlet for every event except purchases; subclasses can override it to send events
	/// elsewhere.
	/// </summary>
	protected virtual void log_custom(string eventName, Dictionary<string, System.Object> param) {
		// Returning here means the base never reports TrackUserExit, even after
		// xapi.log_trackUserExit has filtered out duplicates.
		if (eventName == "TrackUserExit")
		{
			return;
		}

		// The null second argument sends no value to sum with the event.
		FB.LogAppEvent(eventName, null, param);
	}
	
	public virtual bool isNotchDesign() {
		return false;
	}
	
	public virtual bool isMobile() {
		return false;
	}
    
}
