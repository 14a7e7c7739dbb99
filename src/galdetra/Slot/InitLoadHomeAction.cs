/*
 * Initialises FBManager when the home load starts, then resolves an app link URL into
 * GlobalInfo.appLinkUrl and a link token into GlobalInfo.enterLinkToken before finishing. On iOS
 * the app id is set first and GetAppLink is used; elsewhere the deferred app link is tried, then
 * the platform deep-link parameters, then GetAppLink. Every branch funnels into onFinish, the only
 * place finish is called.
 */
using System;
using galdetra;
using galdetra.LanleRex;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class InitLoadHomeAction : JMAction
	{
		public InitLoadHomeAction()
		{
		}

		protected override void onEnter()
		{
			if (PlatformBridge.xapi.getPlatformType() == PlatformBridge.AppPlatform.IOS) {
				FBManager.SetFBAppID(GlobalInfo.fbAppId);
			}
			D.Log("trying to init FB");
			FBManager.Init(()=> { onFBInitComplete(); } );
		}

		void onFBInitComplete()
		{
			D.Log("FB init complete");
			// Getting an Payload with App Link

			if (PlatformBridge.xapi.getPlatformType() != PlatformBridge.AppPlatform.IOS) {
				FBManager.GetDeferredAppLink((string url)=> { onDeferredAppLinkComplete(url); });
			}
			else {
				FBManager.GetAppLink((string url)=> { onAppLinkComplete(url); });
			}
		}

		void onAppLinkComplete(string url)
		{
			D.Log2("GlobalInfo.appLinkUrl from FBManager.GetAppLink = " + url);
			GlobalInfo.appLinkUrl = url;
		
			onFinish();
		}
		
		void onDeferredAppLinkComplete(string url)
		{
			if (!string.IsNullOrEmpty(url)) {
				D.Log2("GlobalInfo.appLinkUrl from FBManager.GetDeferredAppLink = " + url);
				GlobalInfo.appLinkUrl = url;
			
				onFinish();
			}
			else {
				string strPayload = PlatformBridge.xapi.getDeepLinkParams();
				if ( !string.IsNullOrEmpty(strPayload) ) {
					D.Log2("GlobalInfo.appLinkUrl from PlatformBridge.xapi.getDeepLinkParams() = " + strPayload);
					GlobalInfo.appLinkUrl = strPayload;
					
					onFinish();
				}
				else {
					FBManager.GetAppLink((string appLinkUrl)=> { onAppLinkComplete(appLinkUrl); });
				}
			}
		}

		void onFinish()
		{
			if (PlatformBridge.xapi.getPlatformType() == PlatformBridge.AppPlatform.ANDROID && !string.IsNullOrEmpty(GlobalInfo.appLinkUrl)) {
				string url = GlobalInfo.appLinkUrl;
				// On Android a URL carrying #target_url= is replaced by its unescaped tail; e.g.
				// "x#target_url=a%2Fb" becomes "a/b". A marker at index 0 is ignored because the
				// test is greater than 0.
				int parameterIndex = url.IndexOf("#target_url=");
				if (parameterIndex > 0) {
					var targetUrl = url.Substring(parameterIndex + "#target_url=".Length);

					if (!string.IsNullOrEmpty(targetUrl)) {
						GlobalInfo.appLinkUrl = WWW.UnEscapeURL(targetUrl);
					}
				}
			}

			// A token query value in the app link takes precedence; otherwise the token from
			// OneSignalDelegate.getLaunchToken is stored.
			string strToken = GlobalInfo.getAppLinkQueryValue("token");
			if (string.IsNullOrEmpty(strToken)) {
				strToken = OneSignalDelegate.getLaunchToken();
			}
			GlobalInfo.enterLinkToken = strToken;
			
			finish();
		}
	}
}
