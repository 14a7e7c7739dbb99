// Stand-in for the OneSignal push SDK (global OneSignal and OS* types): a push service, so the device is
// not subscribed (no user id, no push token), no notification arrives, and PostNotification answers its
// failure callback on the main loop. Nothing leaves the machine.
using System.Collections.Generic;
using UnityEngine;

public class OSNotificationPayload
{
    public string notificationID, sound, title, body, subtitle, launchURL, templateId, templateName;
    public Dictionary<string, object> additionalData;
    public List<Dictionary<string, object>> actionButtons;
}

public class OSNotification
{
    public bool isAppInFocus, shown, silentNotification;
    public int androidNotificationId;
    public OSNotificationPayload payload = new OSNotificationPayload();
}

public class OSNotificationAction
{
    public string actionID;
}

public class OSNotificationOpenedResult
{
    public OSNotificationAction action = new OSNotificationAction();
    public OSNotification notification = new OSNotification();
}

public class OSSubscriptionState
{
    public bool userSubscriptionSetting, subscribed;
    public string userId, pushToken;
}

public class OSPermissionState
{
    public bool hasPrompted;
}

public class OSPermissionSubscriptionState
{
    public OSPermissionState permissionStatus = new OSPermissionState();
    public OSSubscriptionState subscriptionStatus = new OSSubscriptionState();
}

public class OneSignal
{
    public delegate void NotificationReceived(OSNotification notification);
    public delegate void NotificationOpened(OSNotificationOpenedResult result);
    public delegate void OnPostNotificationSuccess(Dictionary<string, object> response);
    public delegate void OnPostNotificationFailure(Dictionary<string, object> response);

    static bool s_initDone;

    /// The init chain: the handlers are kept; with no push service no notification reaches them.
    public class UnityBuilder
    {
        public string appID;
        public NotificationReceived notificationReceivedDelegate;
        public NotificationOpened notificationOpenedDelegate;
        public UnityBuilder HandleNotificationReceived(NotificationReceived inNotificationReceivedDelegate) { notificationReceivedDelegate = inNotificationReceivedDelegate; return this; }
        public UnityBuilder HandleNotificationOpened(NotificationOpened inNotificationOpenedDelegate) { notificationOpenedDelegate = inNotificationOpenedDelegate; return this; }
        public void EndInit() { builder = this; s_initDone = true; }
    }

    internal static UnityBuilder builder;

    public static UnityBuilder StartInit(string appID, string googleProjectNumber = null) { return new UnityBuilder { appID = appID }; }

    public static OSPermissionSubscriptionState GetPermissionSubscriptionState()
    {
        var state = new OSPermissionSubscriptionState();
        state.permissionStatus.hasPrompted = s_initDone;
        return state;
    }

    public static void PostNotification(Dictionary<string, object> data, OnPostNotificationSuccess inOnPostNotificationSuccess, OnPostNotificationFailure inOnPostNotificationFailure)
    {
        // data and the success callback are never used; the SDK sends the notification through
        // OneSignal.
        if (inOnPostNotificationFailure == null) return;
        var response = new Dictionary<string, object> { { "error", "not subscribed: the stand-in sends no notification" } };
        Engine.RunOnMainThread(() => inOnPostNotificationFailure(response));
    }

    /// <summary>
    /// Empty here; the SDK removes the app's notifications from the device's tray.
    /// </summary>
    public static void ClearOneSignalNotifications() { }
}
