using SlotFramework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

internal class AppsFlyerTrackerCallbacks : MonoBehaviour
{
	public static AppsFlyerTrackerCallbacks s_instance;

	System.Action m_onReceiveConversionData;

	void Awake()
	{
		s_instance = this;
	}

	void Start()
	{
        SlotFramework.D.Log5("AppsFlyerTrackerCallbacks::Start");

        string strDevKey = BuildInfo.gs_strAppsFlyerDevKey;
#if UNITY_ANDROID
        string strAndroidNumericID = BuildInfo.gs_strAppStoreNumericID;
#endif
        AppsFlyer.setAppsFlyerKey(strDevKey);
        AppsFlyer.setAppID(Application.identifier);
		AppsFlyer.init(strDevKey, "AppsFlyerTrackerCallbacks");


        SlotFramework.GlobalInfo.reportLog("AppsFlyerTrackerCallbacks::Start ");
    }

    public void didReceiveConversionData(string conversionData)
    {
        SlotFramework.GlobalInfo.reportLog("didReceiveConversionData ");
        if(conversionData != null)
            SlotFramework.GlobalInfo.reportLog("didReceiveConversionData conversionData length=" + conversionData.Length);
        else
            SlotFramework.GlobalInfo.reportLog("didReceiveConversionData conversionData is null");

        SlotFramework.D.Log5("AppsFlyerTrackerCallbacks:: got conversion data = " + conversionData);
		SlotFramework.GlobalInfo.logConversionData = conversionData;

		if (m_onReceiveConversionData != null)
			m_onReceiveConversionData();
    }

    public void didReceiveConversionDataWithError(string error)
    {
        SlotFramework.GlobalInfo.reportLog("AppsFlyerTrackerCallbacks:: got conversion data error = " + error);
        SlotFramework.D.Log5("AppsFlyerTrackerCallbacks:: got conversion data error = " + error);
    }


	public void onAppOpenAttribution(string validateResult)
	{
        SlotFramework.GlobalInfo.reportLog("onAppOpenAttribution  = " + validateResult);
        SlotFramework.D.Log5("AppsFlyerTrackerCallbacks:: got onAppOpenAttribution  = " + validateResult);
        
	}

	public void onAppOpenAttributionFailure(string error)
	{
        SlotFramework.GlobalInfo.reportLog("onAppOpenAttributionFailure  = " + error);
        SlotFramework.D.Log5("AppsFlyerTrackerCallbacks:: got onAppOpenAttributionFailure error = " + error);
        
	}

	public void setActionReceiveConversionData(System.Action onReceiveConversionData)
	{
		m_onReceiveConversionData = onReceiveConversionData;
	}
}
