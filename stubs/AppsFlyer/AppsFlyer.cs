// Stand-in for the AppsFlyer analytics SDK (global AppsFlyer): settings are kept, events are dropped,
// nothing leaves the machine; no device id is registered, so getAppsFlyerId is empty.
using System.Collections.Generic;

public class AppsFlyer
{
    static string s_devKey, s_appId, s_callbackObject;

    public static void setAppsFlyerKey(string key) { s_devKey = key; }
    public static void setAppID(string appleAppId) { s_appId = appleAppId; }
    public static void init(string devKey, string callbackObject) { s_devKey = devKey; s_callbackObject = callbackObject; }
    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues) { }
    public static string getAppsFlyerId() { return string.Empty; }
}
