/*
 * Receives platform callbacks through methods that take one string; the auth token and deep-link
 * handlers only log, and the notification handler does nothing.
 */
using UnityEngine;
using SlotFramework;

namespace PlatformBridge
{
    public class xapiListener : MonoBehaviour
    {
        public xapiListener()
        {
        }

        //! get token from android SDK
        public void onPlatformAuthToken(string strToken)
        {
            D.Log("xapiListener::onPlatformAuthToken received");
        }
        
        public void onGetDeepLink(string strData)
        {
            D.Log("xapiListener::getDeeplink: " + strData);
        }
        //! notification run
        public void onNotificationRun(string strDummy)
        {
        }

    }
} // namespace PlatformBridge
