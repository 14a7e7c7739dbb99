/*
 * Exposes the static state and helper methods of SlotFramework.GlobalInfo to a script layer
 * through JSMgr callbacks. Each static delegate field wraps one handler, and __Register packs
 * those delegates into a JSMgr.CallbackInfo tagged with typeof(SlotFramework.GlobalInfo), then
 * appends it to JSMgr.allCallbackInfo. Field and property handlers branch on vc.bGet. A read
 * copies the GlobalInfo member into value slot 0, and a write copies slot 0 into the member.
 * Method handlers branch on the argument count: they read any argument from slot 0, call the
 * matching GlobalInfo method and put any result back in slot 0. Nothing is cached here, so every
 * call goes straight to GlobalInfo.
 */
using System;
using UnityEngine;

/// <summary>
/// Has no instances and no state besides the delegate fields. Every value read or written lives on
/// SlotFramework.GlobalInfo, so any two script calls that touch the same member see the same data.
/// </summary>
public class SlotFramework_GlobalInfo_G
{
	/// <summary>
	/// Each field handler is wrapped once in a static delegate so that the same object can be
	/// listed in __Register. These initializers have run by the time __Register reads the fields,
	/// because C# initializes static fields before their first use. Bridging another member takes
	/// three things: a handler, a delegate field here and an entry in the matching array in
	/// __Register.
	/// </summary>
	static JSMgr.CSCallbackField userinfoField = new JSMgr.CSCallbackField(GlobalInfo_userinfo);
	static JSMgr.CSCallbackField authinfoField = new JSMgr.CSCallbackField(GlobalInfo_authinfo);
	static JSMgr.CSCallbackField jackpotInfoField = new JSMgr.CSCallbackField(GlobalInfo_jackpotInfo);
	static JSMgr.CSCallbackField gameConfigField = new JSMgr.CSCallbackField(GlobalInfo_gameConfig);
	static JSMgr.CSCallbackField slotGameIDField = new JSMgr.CSCallbackField(GlobalInfo_slotGameID);
	static JSMgr.CSCallbackField serviceZoneField = new JSMgr.CSCallbackField(GlobalInfo_serviceZone);
	static JSMgr.CSCallbackField serviceStatusField = new JSMgr.CSCallbackField(GlobalInfo_serviceStatus);
	static JSMgr.CSCallbackField baseUrlField = new JSMgr.CSCallbackField(GlobalInfo_baseUrl);
	static JSMgr.CSCallbackField baseGameServerUrlField = new JSMgr.CSCallbackField(GlobalInfo_baseGameServerUrl);
	static JSMgr.CSCallbackField supportUrlField = new JSMgr.CSCallbackField(GlobalInfo_supportUrl);
	static JSMgr.CSCallbackField storeUrlField = new JSMgr.CSCallbackField(GlobalInfo_storeUrl);
	static JSMgr.CSCallbackField maintenanceRemainTimeField = new JSMgr.CSCallbackField(GlobalInfo_maintenanceRemainTime);
	static JSMgr.CSCallbackField maintenanceMsgField = new JSMgr.CSCallbackField(GlobalInfo_maintenanceMsg);
	static JSMgr.CSCallbackField mobileResourceUrlField = new JSMgr.CSCallbackField(GlobalInfo_mobileResourceUrl);
	static JSMgr.CSCallbackField mobileAssetBundleUrlField = new JSMgr.CSCallbackField(GlobalInfo_mobileAssetBundleUrl);
	static JSMgr.CSCallbackField imageResourceURLField = new JSMgr.CSCallbackField(GlobalInfo_imageResourceURL);
	static JSMgr.CSCallbackField assetBundleVersionNumField = new JSMgr.CSCallbackField(GlobalInfo_assetBundleVersionNum);
	static JSMgr.CSCallbackField subBundleVersionNumField = new JSMgr.CSCallbackField(GlobalInfo_subBundleVersionNum);
	static JSMgr.CSCallbackField minBundleVersionNumField = new JSMgr.CSCallbackField(GlobalInfo_minBundleVersionNum);
	static JSMgr.CSCallbackField minAppVersionField = new JSMgr.CSCallbackField(GlobalInfo_minAppVersion);
	static JSMgr.CSCallbackField recomAppVersionField = new JSMgr.CSCallbackField(GlobalInfo_recomAppVersion);
	static JSMgr.CSCallbackField privacyUrlField = new JSMgr.CSCallbackField(GlobalInfo_privacyUrl);
	static JSMgr.CSCallbackField termofuseUrlField = new JSMgr.CSCallbackField(GlobalInfo_termofuseUrl);
	static JSMgr.CSCallbackField promoscrHomeNameField = new JSMgr.CSCallbackField(GlobalInfo_promoscr_home_name);
	static JSMgr.CSCallbackField promoscrBthNameField = new JSMgr.CSCallbackField(GlobalInfo_promoscr_bth_name);
	static JSMgr.CSCallbackField promoscrBthStarttimeField = new JSMgr.CSCallbackField(GlobalInfo_promoscr_bth_starttime);
	static JSMgr.CSCallbackField promoscrBthEndtimeField = new JSMgr.CSCallbackField(GlobalInfo_promoscr_bth_endtime);
	static JSMgr.CSCallbackField mobileAccessKeyField = new JSMgr.CSCallbackField(GlobalInfo_mobileAccessKey);
	static JSMgr.CSCallbackField reserved1Field = new JSMgr.CSCallbackField(GlobalInfo_reserved1);
	static JSMgr.CSCallbackField reserved2Field = new JSMgr.CSCallbackField(GlobalInfo_reserved2);
	static JSMgr.CSCallbackField fbAppIdField = new JSMgr.CSCallbackField(GlobalInfo_fbAppId);
	static JSMgr.CSCallbackField logLoungeField = new JSMgr.CSCallbackField(GlobalInfo_logLounge);
	static JSMgr.CSCallbackField logConversionDataField = new JSMgr.CSCallbackField(GlobalInfo_logConversionData);
	static JSMgr.CSCallbackField logReportField = new JSMgr.CSCallbackField(GlobalInfo_logReport);
	static JSMgr.CSCallbackField minLevelEnterLoungeField = new JSMgr.CSCallbackField(GlobalInfo_minLevelEnterLounge);
	static JSMgr.CSCallbackField tShutdownReservedField = new JSMgr.CSCallbackField(GlobalInfo_tShutdownReserved);
	static JSMgr.CSCallbackField sentLinkTokenField = new JSMgr.CSCallbackField(GlobalInfo_sentLinkToken);
	static JSMgr.CSCallbackField enterLinkTokenField = new JSMgr.CSCallbackField(GlobalInfo_enterLinkToken);
	static JSMgr.CSCallbackField appLinkUrlField = new JSMgr.CSCallbackField(GlobalInfo_appLinkUrl);
	static JSMgr.CSCallbackField bPstDailyFirstLoginField = new JSMgr.CSCallbackField(GlobalInfo_bPstDailyFirstLogin);
	static JSMgr.CSCallbackField homeLoadCountField = new JSMgr.CSCallbackField(GlobalInfo_homeLoadCount);
	/// <summary>
	/// Properties get their own delegate type and their own list in __Register, separate from the
	/// plain fields above, even though their handlers have the same shape.
	/// </summary>
	static JSMgr.CSCallbackProperty fanpageProperty = new JSMgr.CSCallbackProperty(GlobalInfo_fanpage);
	static JSMgr.CSCallbackProperty isWindowFocusProperty = new JSMgr.CSCallbackProperty(GlobalInfo_isWindowFocus);
	/// <summary>
	/// Method delegates differ from field delegates. Their handlers also receive the argument count
	/// and return a bool, and in __Register each is paired with its script-visible name rather than
	/// listed bare.
	/// </summary>
	static JSMgr.CSCallbackMethod clearMethod = new JSMgr.CSCallbackMethod(GlobalInfo_clear);
	static JSMgr.CSCallbackMethod getAppLinkQueryValueMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getAppLinkQueryValue__String);
	static JSMgr.CSCallbackMethod getAssetBundleBaseUrlMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getAssetBundleBaseUrl);
	static JSMgr.CSCallbackMethod getGameServerPathMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getGameServerPath__String);
	static JSMgr.CSCallbackMethod getJoinMobileUrlMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getJoinMobileUrl);
	static JSMgr.CSCallbackMethod getPHPUrlMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getPHPUrl__String);
	static JSMgr.CSCallbackMethod getVersionMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getVersion);
	static JSMgr.CSCallbackMethod getWebServerPathMethod = new JSMgr.CSCallbackMethod(GlobalInfo_getWebServerPath__String);
	static JSMgr.CSCallbackMethod isPromoScrBthPeriodMethod = new JSMgr.CSCallbackMethod(GlobalInfo_isPromoScrBthPeriod);
	static JSMgr.CSCallbackMethod isServerShutdownMethod = new JSMgr.CSCallbackMethod(GlobalInfo_isServerShutdown);
	static JSMgr.CSCallbackMethod isUsingSSLMethod = new JSMgr.CSCallbackMethod(GlobalInfo_isUsingSSL);
	static JSMgr.CSCallbackMethod reportLogMethod = new JSMgr.CSCallbackMethod(GlobalInfo_reportLog__String);
	static JSMgr.CSCallbackMethod useSSLMethod = new JSMgr.CSCallbackMethod(GlobalInfo_useSSL__Boolean);

	// field
	static void GlobalInfo_userinfo(JSVCall vc)
	{
		// vc.bGet selects the direction: true means the script is reading the member, false means
		// it is assigning it. Both branches use value slot 0, so a handler moves exactly one value
		// per call.
		if (vc.bGet)
		{
			SlotFramework.UserInfo ret = SlotFramework.GlobalInfo.userinfo;
			// Object-typed members such as this one go through JSMgr.datax.setObject instead of
			// the JSApi setters used here for strings, numbers and booleans.
			JSMgr.datax.setObject(0, ret);
			return;
		}
		else
		{
			// The explicit cast lets a null from slot 0 through, which clears userinfo. An object
			// of another type throws InvalidCastException before the assignment, leaving the
			// current value in place.
			SlotFramework.UserInfo argHolder = (SlotFramework.UserInfo)JSMgr.datax.getObject(0); 
			SlotFramework.GlobalInfo.userinfo = argHolder;
			return;
		}
	}

	static void GlobalInfo_authinfo(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Same read/write pattern as userinfo, applied to the AuthInfo reference.
			SlotFramework.AuthInfo ret = SlotFramework.GlobalInfo.authinfo;
			JSMgr.datax.setObject(0, ret);
			return;
		}
		else
		{
			// A failed cast here also stops before authinfo is assigned, so the existing value
			// survives.
			SlotFramework.AuthInfo argHolder = (SlotFramework.AuthInfo)JSMgr.datax.getObject(0); 
			SlotFramework.GlobalInfo.authinfo = argHolder;
			return;
		}
	}

	static void GlobalInfo_jackpotInfo(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.JackpotInfo ret = SlotFramework.GlobalInfo.jackpotInfo;
			JSMgr.datax.setObject(0, ret);
			return;
		}
		else
		{
			// As with the other object members, a null coming from the script clears jackpotInfo
			// instead of being rejected.
			SlotFramework.JackpotInfo argHolder = (SlotFramework.JackpotInfo)JSMgr.datax.getObject(0); 
			SlotFramework.GlobalInfo.jackpotInfo = argHolder;
			return;
		}
	}

	static void GlobalInfo_gameConfig(JSVCall vc)
	{
		if (vc.bGet)
		{
			SlotFramework.GameConfig ret = SlotFramework.GlobalInfo.gameConfig;
			JSMgr.datax.setObject(0, ret);
			return;
		}
		else
		{
			// Assigning a different GameConfig replaces the shared reference for every later
			// reader of GlobalInfo.gameConfig. No copy is made in this handler.
			SlotFramework.GameConfig argHolder = (SlotFramework.GameConfig)JSMgr.datax.getObject(0); 
			SlotFramework.GlobalInfo.gameConfig = argHolder;
			return;
		}
	}

	static void GlobalInfo_slotGameID(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.slotGameID;
			// Strings go through JSApi.setStringS. The (System.String) cast changes nothing
			// because ret is already a string.
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			// getStringS reads slot 0 as a string, and the value is stored as is. This handler
			// does no trimming or checking, so an empty id reaches GlobalInfo unchanged.
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.slotGameID = argHolder;
			return;
		}
	}

	static void GlobalInfo_serviceZone(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.serviceZone;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			// Same string pattern. Whatever zone text the script sends replaces serviceZone for
			// every other reader.
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.serviceZone = argHolder;
			return;
		}
	}

	static void GlobalInfo_serviceStatus(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Integer members use the Int32 accessors. serviceStatus passes as a raw int in both
			// directions, with no range check here.
			int ret = SlotFramework.GlobalInfo.serviceStatus;
			JSApi.setInt32(0, (Int32)ret);
			return;
		}
		else
		{
			int argHolder = (int)JSApi.getInt32(0);
			SlotFramework.GlobalInfo.serviceStatus = argHolder;
			return;
		}
	}

	static void GlobalInfo_baseUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.baseUrl;
			// URL members are stored exactly as the script sends them. No scheme, slash or path
			// handling happens in this handler.
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.baseUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_baseGameServerUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.baseGameServerUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.baseGameServerUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_supportUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.supportUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.supportUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_storeUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.storeUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.storeUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_maintenanceRemainTime(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Another Int32 member. A zero or negative remaining time is passed through unchanged,
			// since nothing here tests the value.
			int ret = SlotFramework.GlobalInfo.maintenanceRemainTime;
			JSApi.setInt32(0, (Int32)ret);
			return;
		}
		else
		{
			int argHolder = (int)JSApi.getInt32(0);
			SlotFramework.GlobalInfo.maintenanceRemainTime = argHolder;
			return;
		}
	}

	static void GlobalInfo_maintenanceMsg(JSVCall vc)
	{
		if (vc.bGet)
		{
			// The maintenance message text is copied verbatim in both directions.
			string ret = SlotFramework.GlobalInfo.maintenanceMsg;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.maintenanceMsg = argHolder;
			return;
		}
	}

	static void GlobalInfo_mobileResourceUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.mobileResourceUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.mobileResourceUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_mobileAssetBundleUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.mobileAssetBundleUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.mobileAssetBundleUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_imageResourceURL(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.imageResourceURL;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.imageResourceURL = argHolder;
			return;
		}
	}

	static void GlobalInfo_assetBundleVersionNum(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Version numbers cross the bridge as strings, not numbers. Their format and any
			// comparison between them are left to code outside this handler, and the same holds
			// for the sub, minimum and app version members below.
			string ret = SlotFramework.GlobalInfo.assetBundleVersionNum;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.assetBundleVersionNum = argHolder;
			return;
		}
	}

	static void GlobalInfo_subBundleVersionNum(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.subBundleVersionNum;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.subBundleVersionNum = argHolder;
			return;
		}
	}

	static void GlobalInfo_minBundleVersionNum(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.minBundleVersionNum;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.minBundleVersionNum = argHolder;
			return;
		}
	}

	static void GlobalInfo_minAppVersion(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.minAppVersion;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.minAppVersion = argHolder;
			return;
		}
	}

	static void GlobalInfo_recomAppVersion(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.recomAppVersion;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.recomAppVersion = argHolder;
			return;
		}
	}

	static void GlobalInfo_privacyUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.privacyUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.privacyUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_termofuseUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.termofuseUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.termofuseUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_promoscr_home_name(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.promoscr_home_name;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.promoscr_home_name = argHolder;
			return;
		}
	}

	static void GlobalInfo_promoscr_bth_name(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.promoscr_bth_name;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.promoscr_bth_name = argHolder;
			return;
		}
	}

	static void GlobalInfo_promoscr_bth_starttime(JSVCall vc)
	{
		if (vc.bGet)
		{
			// 64-bit members use the Int64 accessors, so the value moves through slot 0 as a long
			// with matching casts on both sides. The same pattern serves promoscr_bth_endtime and
			// tShutdownReserved.
			long ret = SlotFramework.GlobalInfo.promoscr_bth_starttime;
			JSApi.setInt64(0, (Int64)ret);
			return;
		}
		else
		{
			long argHolder = (long)JSApi.getInt64(0);
			SlotFramework.GlobalInfo.promoscr_bth_starttime = argHolder;
			return;
		}
	}

	static void GlobalInfo_promoscr_bth_endtime(JSVCall vc)
	{
		if (vc.bGet)
		{
			long ret = SlotFramework.GlobalInfo.promoscr_bth_endtime;
			JSApi.setInt64(0, (Int64)ret);
			return;
		}
		else
		{
			long argHolder = (long)JSApi.getInt64(0);
			SlotFramework.GlobalInfo.promoscr_bth_endtime = argHolder;
			return;
		}
	}

	static void GlobalInfo_mobileAccessKey(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.mobileAccessKey;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.mobileAccessKey = argHolder;
			return;
		}
	}

	static void GlobalInfo_reserved1(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.reserved1;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.reserved1 = argHolder;
			return;
		}
	}

	static void GlobalInfo_reserved2(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.reserved2;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.reserved2 = argHolder;
			return;
		}
	}

	static void GlobalInfo_fbAppId(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.fbAppId;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.fbAppId = argHolder;
			return;
		}
	}

	static void GlobalInfo_logLounge(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Booleans use setBooleanS and getBooleanS. The same shape repeats for sentLinkToken,
			// bPstDailyFirstLogin and the isWindowFocus property.
			bool ret = SlotFramework.GlobalInfo.logLounge;
			JSApi.setBooleanS(0, (System.Boolean)ret);
			return;
		}
		else
		{
			bool argHolder = (bool)JSApi.getBooleanS(0);
			SlotFramework.GlobalInfo.logLounge = argHolder;
			return;
		}
	}

	static void GlobalInfo_logConversionData(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.logConversionData;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.logConversionData = argHolder;
			return;
		}
	}

	static void GlobalInfo_logReport(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.logReport;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.logReport = argHolder;
			return;
		}
	}

	static void GlobalInfo_minLevelEnterLounge(JSVCall vc)
	{
		if (vc.bGet)
		{
			// No lower bound is applied, so a zero or negative level from the script is stored as
			// given.
			int ret = SlotFramework.GlobalInfo.minLevelEnterLounge;
			JSApi.setInt32(0, (Int32)ret);
			return;
		}
		else
		{
			int argHolder = (int)JSApi.getInt32(0);
			SlotFramework.GlobalInfo.minLevelEnterLounge = argHolder;
			return;
		}
	}

	static void GlobalInfo_tShutdownReserved(JSVCall vc)
	{
		if (vc.bGet)
		{
			// The reserved shutdown value is a plain long here. Any meaning given to zero or to a
			// past value belongs to GlobalInfo, not to this handler.
			long ret = SlotFramework.GlobalInfo.tShutdownReserved;
			JSApi.setInt64(0, (Int64)ret);
			return;
		}
		else
		{
			long argHolder = (long)JSApi.getInt64(0);
			SlotFramework.GlobalInfo.tShutdownReserved = argHolder;
			return;
		}
	}

	static void GlobalInfo_sentLinkToken(JSVCall vc)
	{
		if (vc.bGet)
		{
			// A plain flag. The script can both set and clear it through this one handler.
			bool ret = SlotFramework.GlobalInfo.sentLinkToken;
			JSApi.setBooleanS(0, (System.Boolean)ret);
			return;
		}
		else
		{
			bool argHolder = (bool)JSApi.getBooleanS(0);
			SlotFramework.GlobalInfo.sentLinkToken = argHolder;
			return;
		}
	}

	static void GlobalInfo_enterLinkToken(JSVCall vc)
	{
		if (vc.bGet)
		{
			string ret = SlotFramework.GlobalInfo.enterLinkToken;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.enterLinkToken = argHolder;
			return;
		}
	}

	static void GlobalInfo_appLinkUrl(JSVCall vc)
	{
		if (vc.bGet)
		{
			// The link URL is stored verbatim. getAppLinkQueryValue works against GlobalInfo's own
			// state, not against anything kept in this class.
			string ret = SlotFramework.GlobalInfo.appLinkUrl;
			JSApi.setStringS(0, (System.String)ret);
			return;
		}
		else
		{
			string argHolder = (string)JSApi.getStringS(0);
			SlotFramework.GlobalInfo.appLinkUrl = argHolder;
			return;
		}
	}

	static void GlobalInfo_bPstDailyFirstLogin(JSVCall vc)
	{
		if (vc.bGet)
		{
			bool ret = SlotFramework.GlobalInfo.bPstDailyFirstLogin;
			JSApi.setBooleanS(0, (System.Boolean)ret);
			return;
		}
		else
		{
			bool argHolder = (bool)JSApi.getBooleanS(0);
			SlotFramework.GlobalInfo.bPstDailyFirstLogin = argHolder;
			return;
		}
	}

	static void GlobalInfo_homeLoadCount(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Reading and writing are separate calls, so a script-side increment is a read
			// followed by a write. The bridge does not combine them into one step.
			int ret = SlotFramework.GlobalInfo.homeLoadCount;
			JSApi.setInt32(0, (Int32)ret);
			return;
		}
		else
		{
			int argHolder = (int)JSApi.getInt32(0);
			SlotFramework.GlobalInfo.homeLoadCount = argHolder;
			return;
		}
	}

	// property
	static void GlobalInfo_fanpage(JSVCall vc)
	{
		// fanpage has no write branch. Whatever vc.bGet says, the current value is put in slot 0
		// and GlobalInfo.fanpage is never assigned here, so the member is read-only from the
		// script side.
		string ret = SlotFramework.GlobalInfo.fanpage;
		JSApi.setStringS(0, (System.String)ret);
	}


	static void GlobalInfo_isWindowFocus(JSVCall vc)
	{
		if (vc.bGet)
		{
			// Unlike fanpage, this property accepts writes, so script code can set the focus flag
			// as well as read it.
			bool ret = SlotFramework.GlobalInfo.isWindowFocus;
			JSApi.setBooleanS(0, (System.Boolean)ret);
			return;
		}
		else
		{
			bool argHolder = (bool)JSApi.getBooleanS(0);
			SlotFramework.GlobalInfo.isWindowFocus = argHolder;
			return;
		}
	}

	// method
	static bool GlobalInfo_clear(JSVCall vc, int argc)
	{
		// Handlers dispatch on argc, so GlobalInfo is called only when the expected number of
		// arguments arrives. clear expects none.
		switch (argc)
		{
			case 0:
			{
				SlotFramework.GlobalInfo.clear();
				return true;
			}
		}
		// Any other count skips the call and still returns true. Slot 0 is left untouched, and no
		// error is reported back to the script from here.
		return true;
	}
	static bool GlobalInfo_getAppLinkQueryValue__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The argument and the result share slot 0. getStringS reads the key first, and
				// only after the call does setStringS replace it with the looked-up value.
				string arg0 = (string)JSApi.getStringS(0);
				string result = SlotFramework.GlobalInfo.getAppLinkQueryValue(arg0);
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getAssetBundleBaseUrl(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// Takes no arguments. The returned string is written to slot 0 as the call's
				// result.
				string result = SlotFramework.GlobalInfo.getAssetBundleBaseUrl();
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getGameServerPath__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				string arg0 = (string)JSApi.getStringS(0);
				// The script's path string is handed to GlobalInfo.getGameServerPath untouched,
				// and whatever it returns is written back through setStringS.
				string result = SlotFramework.GlobalInfo.getGameServerPath(arg0);
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getJoinMobileUrl(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// Takes no arguments. The URL is built entirely by GlobalInfo on each call.
				string result = SlotFramework.GlobalInfo.getJoinMobileUrl();
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getPHPUrl__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				string arg0 = (string)JSApi.getStringS(0);
				// Same one-argument shape as getGameServerPath. With any count other than one, the
				// script gets no URL written back.
				string result = SlotFramework.GlobalInfo.getPHPUrl(arg0);
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getVersion(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// The version string is fetched fresh from GlobalInfo on every call.
				string result = SlotFramework.GlobalInfo.getVersion();
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_getWebServerPath__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				string arg0 = (string)JSApi.getStringS(0);
				string result = SlotFramework.GlobalInfo.getWebServerPath(arg0);
				JSApi.setStringS(0, (System.String)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_isPromoScrBthPeriod(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// Boolean results come back through setBooleanS. The check itself runs inside
				// GlobalInfo on every call, with nothing cached here.
				bool result = SlotFramework.GlobalInfo.isPromoScrBthPeriod();
				JSApi.setBooleanS(0, (System.Boolean)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_isServerShutdown(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// Same zero-argument boolean shape. A call with arguments skips the check entirely
				// and writes no result.
				bool result = SlotFramework.GlobalInfo.isServerShutdown();
				JSApi.setBooleanS(0, (System.Boolean)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_isUsingSSL(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 0:
			{
				// Reports the current SSL setting held by GlobalInfo, which useSSL changes.
				bool result = SlotFramework.GlobalInfo.isUsingSSL();
				JSApi.setBooleanS(0, (System.Boolean)result);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_reportLog__String(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				string arg0 = (string)JSApi.getStringS(0);
				// reportLog returns nothing, so no result is written to slot 0 after the call.
				SlotFramework.GlobalInfo.reportLog(arg0);
				return true;
			}
		}
		return true;
	}
	static bool GlobalInfo_useSSL__Boolean(JSVCall vc, int argc)
	{
		switch (argc)
		{
			case 1:
			{
				// The flag read from slot 0 is passed straight to GlobalInfo.useSSL, and
				// isUsingSSL is the matching reader.
				bool arg0 = (bool)JSApi.getBooleanS(0);
				SlotFramework.GlobalInfo.useSSL(arg0);
				return true;
			}
		}
		return true;
	}

	/// <summary>
	/// Must run before scripts can reach GlobalInfo, because none of the handlers here are
	/// registered until ci is added to JSMgr.allCallbackInfo. Each call builds and adds a new
	/// CallbackInfo, so calling it twice adds two entries for the same type.
	/// </summary>
	public static void __Register()
	{
		JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
		// The type records which C# class these callbacks belong to. The handlers themselves
		// always touch SlotFramework.GlobalInfo directly.
		ci.type = typeof(SlotFramework.GlobalInfo);
		// Lists every field delegate in declaration order. A delegate left out of this array is
		// never registered, even though its handler exists.
		ci.fields = new JSMgr.CSCallbackField[]{userinfoField, authinfoField, jackpotInfoField, gameConfigField, slotGameIDField, serviceZoneField, serviceStatusField, baseUrlField, baseGameServerUrlField, supportUrlField, storeUrlField, maintenanceRemainTimeField, maintenanceMsgField, mobileResourceUrlField, mobileAssetBundleUrlField, imageResourceURLField, assetBundleVersionNumField, subBundleVersionNumField, minBundleVersionNumField, minAppVersionField, recomAppVersionField, privacyUrlField, termofuseUrlField, promoscrHomeNameField, promoscrBthNameField, promoscrBthStarttimeField, promoscrBthEndtimeField, mobileAccessKeyField, reserved1Field, reserved2Field, fbAppIdField, logLoungeField, logConversionDataField, logReportField, minLevelEnterLoungeField, tShutdownReservedField, sentLinkTokenField, enterLinkTokenField, appLinkUrlField, bPstDailyFirstLoginField, homeLoadCountField};
		// fanpage is listed here even though its handler ignores writes.
		ci.properties = new JSMgr.CSCallbackProperty[]{fanpageProperty, isWindowFocusProperty};
		// Empty because this bridge exposes GlobalInfo only through static members and provides no
		// constructor handler.
		ci.constructors = new JSMgr.MethodCallBackInfo[]{
		};
		// Each method delegate is paired with the name the script uses to call it. A different
		// string here would register the handler under that name instead.
		ci.methods = new JSMgr.MethodCallBackInfo[]{
			new JSMgr.MethodCallBackInfo(clearMethod, "clear"), 
			new JSMgr.MethodCallBackInfo(getAppLinkQueryValueMethod, "getAppLinkQueryValue"), 
			new JSMgr.MethodCallBackInfo(getAssetBundleBaseUrlMethod, "getAssetBundleBaseUrl"), 
			new JSMgr.MethodCallBackInfo(getGameServerPathMethod, "getGameServerPath"), 
			new JSMgr.MethodCallBackInfo(getJoinMobileUrlMethod, "getJoinMobileUrl"), 
			new JSMgr.MethodCallBackInfo(getPHPUrlMethod, "getPHPUrl"), 
			new JSMgr.MethodCallBackInfo(getVersionMethod, "getVersion"), 
			new JSMgr.MethodCallBackInfo(getWebServerPathMethod, "getWebServerPath"), 
			new JSMgr.MethodCallBackInfo(isPromoScrBthPeriodMethod, "isPromoScrBthPeriod"), 
			new JSMgr.MethodCallBackInfo(isServerShutdownMethod, "isServerShutdown"), 
			new JSMgr.MethodCallBackInfo(isUsingSSLMethod, "isUsingSSL"), 
			new JSMgr.MethodCallBackInfo(reportLogMethod, "reportLog"), 
			new JSMgr.MethodCallBackInfo(useSSLMethod, "useSSL"), 
		};

		// Registration ends by appending to the shared JSMgr list. Until then the arrays built
		// above are not reachable from the script side.
		JSMgr.allCallbackInfo.Add(ci);
	}
}
