/*
 * Wraps the OneSignal SDK through static state. init registers two handlers, and both copy a
 * "token" entry from a notification's additional data into s_strLaunchToken, which getLaunchToken
 * returns. If setRestartForToken(true) was called earlier and the token comes from a notification
 * opened while the app was not in focus, the scene restarts once and the flag clears. The class
 * also schedules a push to this device's own player id and reads its subscription ids.
 */
using System;
using System.Collections.Generic;
using SlotFramework;
using UnityEngine;

namespace SlotFramework
{
	public class OneSignalDelegate
	{
		/// <summary>
		/// A one-shot request. It is cleared just before the restart it triggers, so a later
		/// notification does not restart again.
		/// </summary>
		static bool s_bRestartForToken = false;
		private static string s_strLaunchToken = string.Empty;

		public OneSignalDelegate()
		{

		}

        public static void init()
        {
			D.Log("BuildInfo.gs_strOneSignalAppId = " + BuildInfo.gs_strOneSignalAppId);
			OneSignal.StartInit(BuildInfo.gs_strOneSignalAppId).HandleNotificationOpened (HandleNotificationOpened).HandleNotificationReceived(HandleNotificationReceived).EndInit();
		}

		private static void HandleNotificationOpened(OSNotificationOpenedResult result)
		{
			if(result.notification.payload.body != null)
				D.Log("Notification Opened : \n" + result.notification.payload.body + "AppINFocus: " + result.notification.isAppInFocus);


			if(result.notification.payload.additionalData != null && result.notification.payload.additionalData.ContainsKey("token"))
			{
				// Each token overwrites the previous one, so the most recent notification wins.
				s_strLaunchToken = result.notification.payload.additionalData["token"].ToString();
				D.Log2("Notification Opened  Token received");

				// Opening a notification while the app is in focus only stores the token, with no
				// restart.
				if (s_bRestartForToken && !result.notification.isAppInFocus)
				{
					s_bRestartForToken = false;
					Controller.restartScene();
				}
			}
		}

		private static void HandleNotificationReceived(OSNotification notification)
		{
			if(notification.payload.body != null)
				D.Log("Notification Received : \n" + notification.payload.body);

			if(notification.payload.additionalData != null && notification.payload.additionalData.ContainsKey("token"))
			{
				s_strLaunchToken = notification.payload.additionalData["token"].ToString();
			}
		}

		public static string getLaunchToken()
		{
			return s_strLaunchToken;
		}

		public static void setRestartForToken(bool bRestartForToken) 
		{ 
			s_bRestartForToken = bRestartForToken; 
		}

		/// <summary>
		/// Returns false when no player id exists yet. True means only that the post was submitted,
		/// because success or failure is just logged. rserveSec delays delivery, for example 3600
		/// sends it an hour later, while 0 or less sends at once.
		/// </summary>
		public static bool PostMessage(string message, int rserveSec)
		{
			string userId = getUserId();
			if(string.IsNullOrEmpty(userId))
			{
				D.Log5("PostNotification error : userid is empty");
				return false;
			}
			
			var notification = new Dictionary<string, object>();
			// The message is sent only under the "en" language key.
			notification["contents"] = new Dictionary<string, string>() {{"en", message}};
			notification["include_player_ids"] = new List<string>() { userId };
			
			if(rserveSec > 0)
				notification["send_after"] = DateTime.Now.ToUniversalTime().AddSeconds(rserveSec).ToString("U");
			
			OneSignal.PostNotification (notification, (responseSuccess) => {
				// Notification succeeded in posting due to either include_player_ids or included_segments targeted users are subscribed to the app.
				D.Log5 ("Notification posted successful!:\n" + responseSuccess);
			}, (responseFailure) => {
				// Notification Failed to post
				D.Log5 ("Notification failed to post:\n" + responseFailure);
			});
			return true;
		}
		
		public static void clearAllNoti()
		{
			OneSignal.ClearOneSignalNotifications();
		}
		
		public static string getUserId()
		{
			OSPermissionSubscriptionState r = OneSignal.GetPermissionSubscriptionState();
			if(r == null)
				return string.Empty;

			string userId= r.subscriptionStatus.userId;
			// Both null and empty ids come back as an empty string, so callers need only one
			// check.
			if(string.IsNullOrEmpty(userId))
				userId = string.Empty;

			return userId;
		}

		public static string getPushToken()
		{
			OSPermissionSubscriptionState r = OneSignal.GetPermissionSubscriptionState();
			if(r == null)
				return string.Empty;
			
			// Unlike getUserId, a null push token is returned as null.
			return r.subscriptionStatus.pushToken;
		}
	}
}
