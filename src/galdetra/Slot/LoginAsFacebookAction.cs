using System;
using System.Net.Json;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class LoginAsFacebookAction : EventStatusAction
	{
		LoadingHomeUI m_ui;

		public LoginAsFacebookAction()
		{
		}

		protected override void onEnter()
		{
			m_ui = dataBox.getData<LoadingHomeUI>();

			if (FBManager.gs_bInLoggedIn) {
				onLoginSucess();
			}
			else {
				string[] permissions = {
					FBManager.PERMISSION_PUBLIC_PROFILE, 
					FBManager.PERMISSION_EMAIL, 
					FBManager.PERMISSION_USER_FRIENDS, 
					FBManager.PERMISSION_USER_BIRTHDAY
				};
				
				FBManager.Login (permissions, delegate(bool bSuccess, bool bCancelled, string errorMsg)
				{
					if (bSuccess) {
						PlatformBridge.xapi.log_completeReg();
						onLoginSucess();
					}
					else if(bCancelled == true) {
						onLoginCancelled();
					}
					else {	// fail
						onLoginFail(errorMsg);
					}
				});
			}
		}

		void onLoginCancelled()
		{
			LoginModel loginMdl = globalDataBox.getData<LoginModel>();
			loginMdl.logOut();
			
			triggerEvent(LoginEvent.TRY_AGAIN);
		}

		void onLoginFail(string errorMsg)
		{
			if (string.IsNullOrEmpty(errorMsg)) {
				errorMsg = "You should accept permission";
			}
			triggerEventWithStatus(errorMsg);
		}

		void onLoginSucess()
		{
			if ( m_ui.loginChoosePopup != null ) {
				m_ui.loginChoosePopup.closePopup();
			}
			if ( false == FBManager.getMyInfo(onFBMyInfo) ) {
				triggerEventWithStatus("Failed to Request My Info from Facebook.");
			}
		}

		void onFBMyInfo(bool bSuccess)
		{
			if (bSuccess) {
				LoginModel loginMdl = globalDataBox.getData<LoginModel>();
				loginMdl.loginAsFacebook( FBManager.gs_oMyFBInfo.gs_strFBID );

				onCheckEnterToken();
			}
			else {
				triggerEventWithStatus("Failed to Get My Info from Facebook.");
			}
		}

		void onCheckEnterToken()
		{
#if UNITY_ANDROID
			{ // Facebook invite-> request(Android)
				string reqids = GlobalInfo.getAppLinkQueryValue("request_ids");
				if (string.IsNullOrEmpty(GlobalInfo.enterLinkToken) && !string.IsNullOrEmpty(reqids)) {
					int nCommaPos = reqids.IndexOf(',');
					if (nCommaPos > 0) {
						reqids = reqids.Substring(0, nCommaPos);
					}
					FBManager.GetDataWithRequestId(reqids, (string data) => {
						if ( !string.IsNullOrEmpty(data) ) {
							JsonCollection jObj = JsonObject.Parse(data);
							if (jObj != null) {
								string reqtype = string.Empty;
								string token = string.Empty;
								if (jObj["type"] != null) {
									reqtype = jObj["type"].as_String();
								}
								if (jObj["token"] != null) {
									token = jObj["token"].as_String();
								}
								if (reqtype == "fbinvite") {
									GlobalInfo.enterLinkToken = token;
								}
							}
						}
						FBManager.DeleteAppRequest(reqids);
						finish();
					});
				}
				else {
					finish();
				}
			}
#else
			finish();
#endif
		}
	}
}
