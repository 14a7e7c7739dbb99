	/*
	 * Exposes the static PlatformBridge.xapi API and the PlatformBridge.xapiListener type to
	 * JavaScript. Each callback supports exactly one argument count. On a match it reads the
	 * arguments through JSApi getters, calls the C# member and, for a non-void member, writes the
	 * result into the Rval slot with the setter for its type. A call with any other count runs
	 * nothing, leaves Rval unset and still returns true. The two __Register methods each build one
	 * CallbackInfo and append it to JSMgr.allCallbackInfo, and script can bind none of these names
	 * before they run.
	 */
	using System;
	/// <summary>
	/// Holds only static callbacks, which JSMgr reaches through the delegates that __Register
	/// stores rather than through instances of this class.
	/// </summary>
	public class PlatformBridge_xapi_G
	{
		/// <summary>
		/// argc includes the JS object read by getObject(0). A construction with no further
		/// arguments therefore arrives as 1 and becomes 0 after the decrement. A finalizer is
		/// attached to that object before the new C# xapi is paired with it through addJSCSRel.
		/// </summary>
		static bool xapi_xapi(JSVCall vc, int argc)
		{
			int __jstype1 = JSApi.getObject(0);
			JSApi.attachFinalizerObject(__jstype1);
			--argc;
			// Only parameterless construction is bound. With any extra argument the switch matches
			// nothing, so the JS object gets no C# partner, yet the call still returns true.
			switch (argc)
			{
			case 0:
					JSMgr.addJSCSRel(__jstype1,new PlatformBridge.xapi(), false);
				break;
			}
		    return true;
		}

		/// <summary>
		/// Registered as a field, so one callback serves both directions: vc.bGet chooses between
		/// returning the static instance through datax.setObject and replacing it with the incoming
		/// object.
		/// </summary>
		static void xapi_instance(JSVCall vc)
		{
			if (vc.bGet)
			{
				xapiBase o = PlatformBridge.xapi.instance;
				JSMgr.datax.setObject((int)JSApi.SetType.Rval, o);
				return;
			}
			else
			{
				// If the incoming value is non-null and not an xapiBase, this cast throws
				// InvalidCastException and instance keeps its old value. A null value is stored as
				// is.
				xapiBase o = (xapiBase)JSMgr.datax.getObject(0);
				PlatformBridge.xapi.instance = o;
			}
		}

		/// <summary>
		/// Needs exactly two string arguments. A call with one argument has argc 1, matches no
		/// case, and returns true without touching the clipboard call.
		/// </summary>
		static bool xapi_copyClipboard__String__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 2:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					PlatformBridge.xapi.copyClipboard(a1,a2);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// This and the other zero-argument string getters write the returned string into Rval with
		/// setStringS. Passing any argument skips the call and leaves Rval unset.
		/// </summary>
		static bool xapi_getCanvasAssetBundleVer(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getCanvasAssetBundleVer();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getCheckVersionUrl(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getCheckVersionUrl();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getDeepLinkParams(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getDeepLinkParams();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getDeviceUniqueID(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getDeviceUniqueID();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getInstallReferrer(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getInstallReferrer();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getPlatformString(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getPlatformString();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// The cast to Int32 sends the enum's underlying number to script rather than its name, so
		/// script code must compare against the numeric values of PlatformBridge.PlatformType.
		/// </summary>
		static bool xapi_getPlatformType(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.PlatformType s = PlatformBridge.xapi.getPlatformType();
					JSApi.setInt32((int)JSApi.SetType.Rval, (Int32)s);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Converted to Int32 in the same way as getPlatformType, so script receives the numeric
		/// value of PlatformBridge.StoreType.
		/// </summary>
		static bool xapi_getStoreType(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.StoreType s = PlatformBridge.xapi.getStoreType();
					JSApi.setInt32((int)JSApi.SetType.Rval, (Int32)s);
				}
				break;
			}
			return true;
		}

		static bool xapi_getWebAgent(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getWebAgent();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getWebBrowser(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getWebBrowser();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes one string and returns a string. A call with two arguments has argc 2, matches no
		/// case, and returns true with Rval unset.
		/// </summary>
		static bool xapi_getWebParam__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String v = PlatformBridge.xapi.getWebParam(a1);
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getWebPath(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getWebPath();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_getWebProtocol(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					System.String v = PlatformBridge.xapi.getWebProtocol();
					JSApi.setStringS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Boolean results such as this one go to Rval through setBooleanS, unlike the string
		/// getters, which use setStringS.
		/// </summary>
		static bool xapi_getWindowFocus(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.getWindowFocus();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Void members like this one set no return value and only forward the call when argc is
		/// zero.
		/// </summary>
		static bool xapi_gotoAppUpdate(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.gotoAppUpdate();
				}
				break;
			}
			return true;
		}

		static bool xapi_initialize(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.initialize();
				}
				break;
			}
			return true;
		}

		static bool xapi_isMobile(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.isMobile();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_isNotchDesign(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.isNotchDesign();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly one value, read as Int32 through getInt32 before the call.
		/// </summary>
		static bool xapi_log_achieveLevel__Int32(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.Int32 a1 = JSApi.getInt32(0);
					PlatformBridge.xapi.log_achieveLevel(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly three values, typed Int32, Int64 and Boolean, each read with the matching
		/// JSApi getter. A call with two arguments forwards nothing.
		/// </summary>
		static bool xapi_log_achiveDMission__Int32__Int64__Boolean(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 3:
				{
					System.Int32 a1 = JSApi.getInt32(0);
					System.Int64 a2 = JSApi.getInt64(0);
					Boolean a3 = JSApi.getBooleanS(0);
					PlatformBridge.xapi.log_achiveDMission(a1,a2,a3);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly two values, typed Int32 and Int64. Any other count skips the call.
		/// </summary>
		static bool xapi_log_achiveFMission__Int32__Int64(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 2:
				{
					System.Int32 a1 = JSApi.getInt32(0);
					System.Int64 a2 = JSApi.getInt64(0);
					PlatformBridge.xapi.log_achiveFMission(a1,a2);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// The single argument is read through getInt64, matching the Int64 parameter.
		/// </summary>
		static bool xapi_log_achiveVIP__Int64(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.Int64 a1 = JSApi.getInt64(0);
					PlatformBridge.xapi.log_achiveVIP(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly two strings. Any other count skips the call.
		/// </summary>
		static bool xapi_log_claimBonus__String__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 2:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					PlatformBridge.xapi.log_claimBonus(a1,a2);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_completeReg(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.log_completeReg();
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// The single argument is read through getBooleanS.
		/// </summary>
		static bool xapi_log_enterLounge__Boolean(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					Boolean a1 = JSApi.getBooleanS(0);
					PlatformBridge.xapi.log_enterLounge(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly three values: a string followed by two Int32 values.
		/// </summary>
		static bool xapi_log_enterSlot__String__Int32__Int32(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 3:
				{
					System.String a1 = JSApi.getStringS(0);
					System.Int32 a2 = JSApi.getInt32(0);
					System.Int32 a3 = JSApi.getInt32(0);
					PlatformBridge.xapi.log_enterSlot(a1,a2,a3);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_exitLounge__Boolean(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					Boolean a1 = JSApi.getBooleanS(0);
					PlatformBridge.xapi.log_exitLounge(a1);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_firstVisitTodayPST(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.log_firstVisitTodayPST();
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly five values, typed string, string, string, Single and Int64, read with
		/// getStringS, getSingle and getInt64. A call missing any of them has argc below 5 and logs
		/// nothing.
		/// </summary>
		static bool xapi_log_initpurchase__String__String__String__Single__Int64(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 5:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					System.String a3 = JSApi.getStringS(0);
					System.Single a4 = JSApi.getSingle(0);
					System.Int64 a5 = JSApi.getInt64(0);
					PlatformBridge.xapi.log_initpurchase(a1,a2,a3,a4,a5);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_invite__Int32(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.Int32 a1 = JSApi.getInt32(0);
					PlatformBridge.xapi.log_invite(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Has the same five-value signature and argument handling as log_initpurchase, but
		/// forwards to log_purchase.
		/// </summary>
		static bool xapi_log_purchase__String__String__String__Single__Int64(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 5:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					System.String a3 = JSApi.getStringS(0);
					System.Single a4 = JSApi.getSingle(0);
					System.Int64 a5 = JSApi.getInt64(0);
					PlatformBridge.xapi.log_purchase(a1,a2,a3,a4,a5);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_sendGift__Int32(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.Int32 a1 = JSApi.getInt32(0);
					PlatformBridge.xapi.log_sendGift(a1);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_share__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					PlatformBridge.xapi.log_share(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly five values: two read as Int64 and three as Boolean. Four arguments would
		/// match no case and skip the call.
		/// </summary>
		static bool xapi_log_spin__Int64__Int64__Boolean__Boolean__Boolean(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 5:
				{
					System.Int64 a1 = JSApi.getInt64(0);
					System.Int64 a2 = JSApi.getInt64(0);
					Boolean a3 = JSApi.getBooleanS(0);
					Boolean a4 = JSApi.getBooleanS(0);
					Boolean a5 = JSApi.getBooleanS(0);
					PlatformBridge.xapi.log_spin(a1,a2,a3,a4,a5);
				}
				break;
			}
			return true;
		}

		static bool xapi_log_trackUserExit__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					PlatformBridge.xapi.log_trackUserExit(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Returns a Boolean through setBooleanS and takes no arguments.
		/// </summary>
		static bool xapi_loginOnlyFB(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.loginOnlyFB();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		static bool xapi_loginOnlyGuest(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.loginOnlyGuest();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Forwards one string. Zero or two arguments skip the call.
		/// </summary>
		static bool xapi_openURL__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					PlatformBridge.xapi.openURL(a1);
				}
				break;
			}
			return true;
		}

		static bool xapi_openURLOnNewTab__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					PlatformBridge.xapi.openURLOnNewTab(a1);
				}
				break;
			}
			return true;
		}

		static bool xapi_pauseTitleBGM(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.pauseTitleBGM();
				}
				break;
			}
			return true;
		}

		static bool xapi_playTitleBGM(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.playTitleBGM();
				}
				break;
			}
			return true;
		}

		static bool xapi_restartApp(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.restartApp();
				}
				break;
			}
			return true;
		}

		static bool xapi_setAppLaunched(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.setAppLaunched();
				}
				break;
			}
			return true;
		}

		static bool xapi_setWindowFocus(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					PlatformBridge.xapi.setWindowFocus();
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Takes exactly two strings, the same shape as copyClipboard.
		/// </summary>
		static bool xapi_shareText__String__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 2:
				{
					System.String a1 = JSApi.getStringS(0);
					System.String a2 = JSApi.getStringS(0);
					PlatformBridge.xapi.shareText(a1,a2);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Zero-argument Boolean getter, written to Rval through setBooleanS.
		/// </summary>
		static bool xapi_showSlotIconDownloader(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 0:
				{
					Boolean v = PlatformBridge.xapi.showSlotIconDownloader();
					JSApi.setBooleanS((int)JSApi.SetType.Rval, v);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Builds the binding table for xapi. The name strings in the methods array are the names
		/// script uses, and each is tied to the callback beside it. The instance callback goes in
		/// fields, so reads and writes reach it with vc.bGet set accordingly, and the properties
		/// array is empty.
		/// </summary>
		static public void __Register()
		{
			JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
			ci.type = typeof(PlatformBridge.xapi);
			// instance is the only field bound. Members absent from these arrays cannot be reached
			// from script through this table.
			ci.fields = new JSMgr.CSCallbackField[]
			{
				xapi_instance
			};
			ci.properties = new JSMgr.CSCallbackProperty[]
			{
			};
			ci.constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(xapi_xapi,".ctor")
			};
			ci.methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(xapi_copyClipboard__String__String, "copyClipboard"),
				new JSMgr.MethodCallBackInfo(xapi_getCanvasAssetBundleVer, "getCanvasAssetBundleVer"),
				new JSMgr.MethodCallBackInfo(xapi_getCheckVersionUrl, "getCheckVersionUrl"),
				new JSMgr.MethodCallBackInfo(xapi_getDeepLinkParams, "getDeepLinkParams"),
				new JSMgr.MethodCallBackInfo(xapi_getDeviceUniqueID, "getDeviceUniqueID"),
				new JSMgr.MethodCallBackInfo(xapi_getInstallReferrer, "getInstallReferrer"),
				new JSMgr.MethodCallBackInfo(xapi_getPlatformString, "getPlatformString"),
				new JSMgr.MethodCallBackInfo(xapi_getPlatformType, "getPlatformType"),
				new JSMgr.MethodCallBackInfo(xapi_getStoreType, "getStoreType"),
				new JSMgr.MethodCallBackInfo(xapi_getWebAgent, "getWebAgent"),
				new JSMgr.MethodCallBackInfo(xapi_getWebBrowser, "getWebBrowser"),
				new JSMgr.MethodCallBackInfo(xapi_getWebParam__String, "getWebParam"),
				new JSMgr.MethodCallBackInfo(xapi_getWebPath, "getWebPath"),
				new JSMgr.MethodCallBackInfo(xapi_getWebProtocol, "getWebProtocol"),
				new JSMgr.MethodCallBackInfo(xapi_getWindowFocus, "getWindowFocus"),
				new JSMgr.MethodCallBackInfo(xapi_gotoAppUpdate, "gotoAppUpdate"),
				new JSMgr.MethodCallBackInfo(xapi_initialize, "initialize"),
				new JSMgr.MethodCallBackInfo(xapi_isMobile, "isMobile"),
				new JSMgr.MethodCallBackInfo(xapi_isNotchDesign, "isNotchDesign"),
				new JSMgr.MethodCallBackInfo(xapi_log_achieveLevel__Int32, "log_achieveLevel"),
				new JSMgr.MethodCallBackInfo(xapi_log_achiveDMission__Int32__Int64__Boolean, "log_achiveDMission"),
				new JSMgr.MethodCallBackInfo(xapi_log_achiveFMission__Int32__Int64, "log_achiveFMission"),
				new JSMgr.MethodCallBackInfo(xapi_log_achiveVIP__Int64, "log_achiveVIP"),
				new JSMgr.MethodCallBackInfo(xapi_log_claimBonus__String__String, "log_claimBonus"),
				new JSMgr.MethodCallBackInfo(xapi_log_completeReg, "log_completeReg"),
				new JSMgr.MethodCallBackInfo(xapi_log_enterLounge__Boolean, "log_enterLounge"),
				new JSMgr.MethodCallBackInfo(xapi_log_enterSlot__String__Int32__Int32, "log_enterSlot"),
				new JSMgr.MethodCallBackInfo(xapi_log_exitLounge__Boolean, "log_exitLounge"),
				new JSMgr.MethodCallBackInfo(xapi_log_firstVisitTodayPST, "log_firstVisitTodayPST"),
				new JSMgr.MethodCallBackInfo(xapi_log_initpurchase__String__String__String__Single__Int64, "log_initpurchase"),
				new JSMgr.MethodCallBackInfo(xapi_log_invite__Int32, "log_invite"),
				new JSMgr.MethodCallBackInfo(xapi_log_purchase__String__String__String__Single__Int64, "log_purchase"),
				new JSMgr.MethodCallBackInfo(xapi_log_sendGift__Int32, "log_sendGift"),
				new JSMgr.MethodCallBackInfo(xapi_log_share__String, "log_share"),
				new JSMgr.MethodCallBackInfo(xapi_log_spin__Int64__Int64__Boolean__Boolean__Boolean, "log_spin"),
				new JSMgr.MethodCallBackInfo(xapi_log_trackUserExit__String, "log_trackUserExit"),
				new JSMgr.MethodCallBackInfo(xapi_loginOnlyFB, "loginOnlyFB"),
				new JSMgr.MethodCallBackInfo(xapi_loginOnlyGuest, "loginOnlyGuest"),
				new JSMgr.MethodCallBackInfo(xapi_openURL__String, "openURL"),
				new JSMgr.MethodCallBackInfo(xapi_openURLOnNewTab__String, "openURLOnNewTab"),
				new JSMgr.MethodCallBackInfo(xapi_pauseTitleBGM, "pauseTitleBGM"),
				new JSMgr.MethodCallBackInfo(xapi_playTitleBGM, "playTitleBGM"),
				new JSMgr.MethodCallBackInfo(xapi_restartApp, "restartApp"),
				new JSMgr.MethodCallBackInfo(xapi_setAppLaunched, "setAppLaunched"),
				new JSMgr.MethodCallBackInfo(xapi_setWindowFocus, "setWindowFocus"),
				new JSMgr.MethodCallBackInfo(xapi_shareText__String__String, "shareText"),
				new JSMgr.MethodCallBackInfo(xapi_showSlotIconDownloader, "showSlotIconDownloader"),
			};
			JSMgr.allCallbackInfo.Add(ci);
		}
	}
	/// <summary>
	/// Binds the listener type, which unlike xapi is used through instances: its method callbacks
	/// act on a C# object rather than on static members.
	/// </summary>
	public class PlatformBridge_xapiListener_G
	{
		/// <summary>
		/// Uses the same argc handling as the xapi constructor: the JS object counts as one
		/// argument, and only a bare construction pairs it with a new xapiListener.
		/// </summary>
		static bool xapiListener_xapiListener(JSVCall vc, int argc)
		{
			int __jstype1 = JSApi.getObject(0);
			JSApi.attachFinalizerObject(__jstype1);
			--argc;
			switch (argc)
			{
			case 0:
					JSMgr.addJSCSRel(__jstype1,new PlatformBridge.xapiListener(), false);
				break;
			}
		    return true;
		}

		/// <summary>
		/// Calls the method on vc.csObj cast to xapiListener. A non-null object of another type
		/// makes the cast throw InvalidCastException, and a null csObj throws
		/// NullReferenceException on the call. Exactly one string argument is required.
		/// </summary>
		static bool xapiListener_onGetDeepLink__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					((PlatformBridge.xapiListener)vc.csObj).onGetDeepLink(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Same instance dispatch and one-string rule as onGetDeepLink, forwarding to
		/// onNotificationRun.
		/// </summary>
		static bool xapiListener_onNotificationRun__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					((PlatformBridge.xapiListener)vc.csObj).onNotificationRun(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Same instance dispatch and one-string rule as onGetDeepLink, forwarding to
		/// onPlatformAuthToken.
		/// </summary>
		static bool xapiListener_onPlatformAuthToken__String(JSVCall vc, int argc)
		{
			switch (argc)
			{
			case 1:
				{
					System.String a1 = JSApi.getStringS(0);
					((PlatformBridge.xapiListener)vc.csObj).onPlatformAuthToken(a1);
				}
				break;
			}
			return true;
		}

		/// <summary>
		/// Registers the listener's constructor and its three instance methods. No fields or
		/// properties are exposed, and the table joins JSMgr.allCallbackInfo only when this runs.
		/// </summary>
		static public void __Register()
		{
			JSMgr.CallbackInfo ci = new JSMgr.CallbackInfo();
			ci.type = typeof(PlatformBridge.xapiListener);
			ci.fields = new JSMgr.CSCallbackField[]
			{
			};
			ci.properties = new JSMgr.CSCallbackProperty[]
			{
			};
			ci.constructors = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(xapiListener_xapiListener,".ctor")
			};
			ci.methods = new JSMgr.MethodCallBackInfo[]
			{
				new JSMgr.MethodCallBackInfo(xapiListener_onGetDeepLink__String, "onGetDeepLink"),
				new JSMgr.MethodCallBackInfo(xapiListener_onNotificationRun__String, "onNotificationRun"),
				new JSMgr.MethodCallBackInfo(xapiListener_onPlatformAuthToken__String, "onPlatformAuthToken"),
			};
			JSMgr.allCallbackInfo.Add(ci);
		}
	}
