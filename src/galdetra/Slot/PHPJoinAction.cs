/*
 * Posts device, platform, Facebook, push and attribution details to the join URL from GlobalInfo
 * and stores the identity the server returns. join builds and sends the form. onResponseJson then
 * checks the error code, saves the user id, access token and promo screen names and times into
 * GlobalInfo, and raises the GDPR event when the server flags the user. Failures are reported as
 * status events, with messages for a server error or a missing uid or token.
 */
using System.Net.Json;
using SlotFramework;

namespace galdetra.Slot
{
	internal class PHPJoinAction : HttpJsonResponseAction
	{
		/// <summary>
		/// Raised from onResponseJson when gdprTarget is nonzero; HomeLoadingFSM sends it to the
		/// policy agreement popup.
		/// </summary>
		public static readonly string EVENT_POPUP_GDPR_AGREE = "EVENT_POPUP_GDPR_AGREE";

		public PHPJoinAction()
		{
		}

		protected override void onEnter()
		{
            this.join();
		}

		/// <summary>
		/// Always returns true; the server's answer arrives later through onResponseJson.
		/// </summary>
		public bool join()
        {
            string url = GlobalInfo.getJoinMobileUrl();
            // The Facebook id and token stay empty strings when there is no Facebook info, so a
            // guest join still sends both fields.
            string fbId = string.Empty;
            if (FBManager.gs_oMyFBInfo != null)
            {
                fbId = FBManager.gs_oMyFBInfo.gs_strFBID;
            }
            string fbAccessToken = string.Empty;
            if (!string.IsNullOrEmpty(FBManager.gs_strAccessToken))
            {
                fbAccessToken = FBManager.gs_strAccessToken;
            }
             string deviceId = PlatformBridge.xapi.getDeviceUniqueID();
            UnityEngine.WWWForm form = new UnityEngine.WWWForm();
            form.AddField("udid", deviceId);
            form.AddField("fbid", fbId);
            form.AddField("fbAccessToken", fbAccessToken);
            form.AddField("platform", PlatformBridge.xapi.getPlatformString());
            form.AddField("marketType", PlatformBridge.xapi.getStoreType());
            form.AddField("appVersion", GlobalInfo.getVersion());
            form.AddField("deviceOS", UnityEngine.SystemInfo.operatingSystem);
            form.AddField("deviceModel", UnityEngine.SystemInfo.deviceModel);
            form.AddField("deviceTimezone", SlotFramework.TimeUtil.GetTimeZoneOffsetMin());
            form.AddField("pushUserId", OneSignalDelegate.getUserId());
            form.AddField("installReferer", PlatformBridge.xapi.getInstallReferrer());
            form.AddField("appLinkUrl", GlobalInfo.appLinkUrl);
            // Mobile builds send the stored access key; other builds read webAccessKey from the
            // web parameters.
            if (PlatformBridge.xapi.isMobile())
            {
                form.AddField("webAccessKey", GlobalInfo.mobileAccessKey);
            }
            else
            {
                form.AddField("webAccessKey", PlatformBridge.xapi.getWebParam("webAccessKey"));
            }
            string appsflyerId = Controller.getAppsflyerId();
            // The appsflyerId field is sent only when an id is present.
            if (!string.IsNullOrEmpty(appsflyerId))
            {
                form.AddField("appsflyerId", appsflyerId);
            }
            // Logged conversion data goes into this request; otherwise SlotUtil.sendConversionData
            // is registered through Controller.SetOnConversionData and the field is left out.
            if (!string.IsNullOrEmpty(GlobalInfo.logConversionData))
            {
                form.AddField("conversionData", GlobalInfo.logConversionData);
            }
            else
            {
                Controller.SetOnConversionData(new System.Action(SlotUtil.sendConversionData));
            }
            string version = CurrentBundleVersion.version;
            string deviceOS = UnityEngine.SystemInfo.operatingSystem;

            // The form is posted as URL-encoded fields.
            setUrl(url, true);
            setForm(form);
            addHeader("Content-Type", "application/x-www-form-urlencoded");
            sendByPost();
            return true;
        }

        /// <summary>
        /// Returns false when the join fails on an error code or a missing uid or token.
        /// </summary>
        protected override bool onResponseJson(JsonCollection root)
		{
			int errorCode = 0;
			string errorMsg = string.Empty;
			root.TryGetValue("errorCode", out errorCode);
			root.TryGetValue("errorMsg", out errorMsg);
			// Code 140 shows a popup whose button restarts the game; this branch does not return,
			// so execution falls through to the uid and token checks below.
			if (errorCode == 140)
			{
				EventStatus eventStatus = new EventStatus()
				{
					eMsgType = MsgPopupType.OOPS,
					lastEventStatus = "Your session has expired.\nPlease restart.",
					strOKButton = "RESTART",
					actionOK = () => Controller.restartGame()
				};
				triggerEventWithStatus(eventStatus);
			}
			else if (errorCode != 0)
			{
				// Any other nonzero code shows the server's message and stops processing.
				triggerEventWithStatus(MsgPopupType.ERROR, string.Concat("Server Error : ", errorMsg));
				return false;
			}
			// The uid and token are written straight into GlobalInfo; a missing value ends the
			// join with an error popup.
			if (!root.TryGetValue("uid", out GlobalInfo.userinfo.lluid))
			{
				triggerEventWithStatus(MsgPopupType.ERROR, "Server Error : did not get value of uid");
				return false;
			}
			if (!root.TryGetValue("pOdinAccessToken", out GlobalInfo.authinfo.token))
			{
				triggerEventWithStatus(MsgPopupType.ERROR, "Server Error : did not get value of OdinAccessToken");
				return false;
			}
			int gdprTarget = 0;
			root.TryGetValue("gdprTarget", out gdprTarget);
			// The promo screen fields are reset before reading, so none of them keeps a value from
			// before this response.
			GlobalInfo.promoscr_home_name = string.Empty;
			GlobalInfo.promoscr_bth_name = string.Empty;
			GlobalInfo.promoscr_bth_starttime = (long)0;
			GlobalInfo.promoscr_bth_endtime = (long)0;
			root.TryGetValue("promoscr_home_name", out GlobalInfo.promoscr_home_name);
			root.TryGetValue("promoscr_bth_name", out GlobalInfo.promoscr_bth_name);
			root.TryGetValue("promoscr_bth_starttime", out GlobalInfo.promoscr_bth_starttime);
			root.TryGetValue("promoscr_bth_endtime", out GlobalInfo.promoscr_bth_endtime);
			// The GDPR event is raised, and the method still goes on to return true.
			if (gdprTarget != 0)
			{
				triggerEvent(PHPJoinAction.EVENT_POPUP_GDPR_AGREE);
			}
            // Logs the app_JoinMobile tracking event once all required values are stored.
            PlatformBridge.xapi.log_trackUserExit("app_JoinMobile");
            return true;
		}
	}
}
