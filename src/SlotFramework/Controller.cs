/*
 * Central static entry point for app start-up, scene navigation and resume handling.
 * initController runs onControllerInit once. That call sets Unity runtime options, starts the
 * admin, tweening, platform bridge, Facebook, push and ads helpers, and attaches behaviours
 * including ControllerBehaviour to the global script object. Scene loads store the active scene
 * name in s_PrevScene before switching, so getPrevScene reports the scene that was left. Slot,
 * home and lounge loads also set GlobalInfo.slotGameID before handing off to ResetScene.
 * ControllerBehaviour forwards Unity pause events to OnApplicationPause, which compares idle time
 * with the timeout given to setRestartTimeOut.
 */
using UnityEngine;
using FrameWork.Util;
using System;
using UnityEngine.SceneManagement;
using DG.Tweening;
using Facebook.Unity;
using PlatformBridge;
using AssetBundles;
using galdetra.Slot;

namespace SlotFramework
{
    public static class Controller
    {
        /// <summary>
        /// Set once by initController; checkLoadInitScene reads it to detect a scene that was
        /// opened before start-up ran.
        /// </summary>
        private static bool m_bControllerInited = false;
        private static bool m_bUsingCursor = true;

        private static string s_PrevScene = string.Empty;
        /// <summary>
        /// Kept in a field so the AppsFlyer wrapper reads the latest action when it fires; a later
        /// SetOnConversionData call replaces the action even if the wrapper was registered earlier.
        /// </summary>
        private static System.Action m_actionGetConversionData = null;

        /// <summary>
        /// Zero disables the idle restart check in OnApplicationPause.
        /// </summary>
        private static int m_nRestartTimeoutSec = 0;
        /// <summary>
        /// Real time of the last pause; -1 means no pause is pending, and every resume resets it to
        /// -1.
        /// </summary>
        private static float m_fPauseTime = -1.0f;

        // controller
        public static bool initController()
        {
            // Only the first call runs onControllerInit and returns true; later calls return false
            // and do nothing. The flag is set before onControllerInit runs, so a nested call made
            // during start-up also returns false.
            if( !m_bControllerInited )
            {
                m_bControllerInited = true;

                onControllerInit();
                return true;
            }

            return false;
        }

        public static bool isInited() { return m_bControllerInited; }

        public static void onControllerInit()
        {
            UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
            UnityEngine.Application.targetFrameRate = 60;
            UnityEngine.Application.runInBackground = true;

            // Caps the delta time Unity reports for one frame at 1.1 seconds, so a long stall does
            // not produce a huge time step; vSync is off so targetFrameRate governs the frame
            // rate.
            Time.maximumDeltaTime = 1.1f;  
            QualitySettings.vSyncCount = 0;

            Shader.EnableKeyword("UNITY_UI_CLIP_RECT");

            AdminManager.init();

            // Initalize DOTween
            DG.Tweening.DOTween.Init();

            // The bridge is initialised ahead of the protocol, browser and platform queries made
            // through it below.
            PlatformBridge.xapi.initialize();

            // behaviour
            GlobalScriptManager.AddComponent<DelayRunBehaviour>();
            GlobalScriptManager.AddComponent<InAppPurchaser>();
            GlobalScriptManager.AddComponent<PlatformBridge.xapiListener>();
            GlobalScriptManager.AddComponent<ControllerBehaviour>();

            // uri에서 받아서 적용
            bool bSSL = PlatformBridge.xapi.getWebProtocol().StartsWith("https");
            // SSL mode follows the page protocol: only a protocol string starting with "https"
            // turns it on.
            GlobalInfo.useSSL(bSSL);

            bool bUsingEdge = PlatformBridge.xapi.getWebBrowser() == "Edge";
            // Cursor use is switched off only when getWebBrowser returns exactly the compared
            // browser name (case-sensitive); any other value keeps it on.
            enableCursor(!bUsingEdge);

            FBManager.Create();

            OneSignalDelegate.init();

            // Admin
            AdminManager.enableAdmin (BuildInfo.gs_eCurrentGameZone == BuildPlatformInfo.GameZone.Dev || BuildInfo.gs_eCurrentGameZone == BuildPlatformInfo.GameZone.QA);

            AdsDelegate.Init();
        }

        public static void enableCursor(bool bEnable)
        {
            m_bUsingCursor = bEnable;
        }

        public static bool isEnableCursour() { return m_bUsingCursor; }

        // 메세지를 열어 OSNotificationOpenedHandler의 대리자를 호출합니다.
        static void HandleNotificationOpened(OSNotificationOpenedResult result)
        {
            D.Log("open notification");
            D.Log(result.notification.payload.body);
        }

        public static bool checkLoadInitScene()
        {
            // Before start-up has run, any scene other than the init scene is replaced by the init
            // scene and false is returned; once inited, or when already in the init scene, the
            // result is true and the caller may proceed.
            if (!m_bControllerInited)
            {
                //로딩씬으로 돌아간다.
                if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name != AssetDefine.SCENE_INIT)
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene(AssetDefine.SCENE_INIT);
                    return false;
                }
            }
            return true;
        }

        public static void loadSlotScene(string strSlotGameID)
        {
            // The previous scene is captured first, while the outgoing scene is still active;
            // slotGameID tells the loading scene which slot to open.
            s_PrevScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            GlobalInfo.slotGameID = strSlotGameID;

            ResetScene.LoadLevel("SlotLoadingScene", string.Empty);
        }

        public static void backToHome()
        {
            s_PrevScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            // Sets the id to "home" and goes through the "BackToHome" scene; loadHomeScene
            // performs the same three steps.
            GlobalInfo.slotGameID = "home";
            ResetScene.LoadLevel("BackToHome", string.Empty);
        }

        public static void loadHomeScene()
        {
            s_PrevScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            GlobalInfo.slotGameID = "home";
            ResetScene.LoadLevel("BackToHome", string.Empty);
        }

        public static void loadLoungeScene()
        {
            s_PrevScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            // The lounge uses its own id "home_lounge" and its own loading scene.
            GlobalInfo.slotGameID = "home_lounge";
            ResetScene.LoadLevel("LoungeLoadingScene", string.Empty);
        }

        public static void setPrevScene()
        {
            s_PrevScene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        }

        public static string getPrevScene()
        {
            return s_PrevScene;
        }

        public static string getCurrentScene()
        {
            return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        }

        public static void loadScene(string scene)
        {
            // Runs before LoadScene so s_PrevScene records the outgoing scene.
            setPrevScene();
            UnityEngine.SceneManagement.SceneManager.LoadScene(scene, LoadSceneMode.Single);
        }

        public static void unloadScene(string scene)
        {
            // Unlike the load helpers, this leaves s_PrevScene unchanged and discards the returned
            // AsyncOperation.
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(scene);
        }

        public static void restartScene()
        {
            // Clears the announce message, pending responses and the reserved shutdown time before
            // reloading; with tShutdownReserved at 0, isServerShutdown reports false after the
            // restart.
            AnnounceMsg.setAnnounceMsg(string.Empty);
            WaitResponse.clear();
            GlobalInfo.tShutdownReserved = 0L;
            loadScene(AssetDefine.SCENE_HOMELOADING);
        }

        public static void restartGame()
        {
            // Android and iOS players restart the whole app through the bridge; every other
            // platform only reloads scenes through restartScene.
            if (xapi.getPlatformType() == PlatformType.AndroidPlayer || xapi.getPlatformType() == PlatformType.iOSPlayer)
                xapi.restartApp();
            else
                restartScene();
        }

        public static AsyncOperation loadSceneAsync(string scene)
        {
            setPrevScene();
            return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(scene, LoadSceneMode.Single);
        }

        public static InAppPurchaser getInappPurchaser()
        {
            return GlobalScriptManager.GetComponent<InAppPurchaser>();
        }

        public static bool removeAssetBundleBySlotId(string strSlotID)
        {
            if ( !string.IsNullOrEmpty(strSlotID) )
            {
                // The slot id is mapped to its scene bundle name; a null or empty id returns false
                // without calling the bundle manager.
                string strAssetBundleName = AssetDefine.getSceneABNameByID(strSlotID);
				return AssetBundleMan.removeAssetBundle (strAssetBundleName);
            }

            return false;
        }

        public static bool isInSlotScene()
        {
            // Both checks test only the scene-name prefix: a scene named "slot_abc" counts as a
            // slot scene, and any scene name beginning with "home" counts as home.
            return getCurrentScene().StartsWith("slot_");
        }

        public static bool isHomeScene()
        {
            return getCurrentScene().StartsWith("home");
        }

        public static void jsgc()
        {
            JSApi.gc();

            // Collects, waits for finalizers, then collects again so objects released by
            // finalizers are reclaimed in the second pass; unused Unity assets are unloaded last,
            // after the managed references are gone.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();

            UnityEngine.Resources.UnloadUnusedAssets();
        }

        public static string getAppsflyerId()
        {
            return AppsFlyer.getAppsFlyerId();
        }

        public static void SetOnConversionData(System.Action actionGetConversionData)
        { 
            m_actionGetConversionData = actionGetConversionData;

            // The wrapper is registered only if the AppsFlyer callback instance exists right now;
            // otherwise the action is stored but this method installs no callback.
            if (AppsFlyerTrackerCallbacks.s_instance != null)
                AppsFlyerTrackerCallbacks.s_instance.setActionReceiveConversionData(() =>
                {
                    if( m_actionGetConversionData != null)
                        m_actionGetConversionData();
                });

        }

        public static void ApplicationQuit()
        {
            UnityEngine.Application.Quit();
        }

        public static void UnloadUnusedAssets()
        {
            // Same sequence as jsgc without the JSApi.gc step.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();

            UnityEngine.Resources.UnloadUnusedAssets();
        }

        public static void setRestartTimeOut(int sec)
        {
            m_nRestartTimeoutSec = sec;
        }

        public static void OnApplicationPause(bool pauseStatus)
        {
            if( pauseStatus )
                m_fPauseTime = UnityEngine.Time.realtimeSinceStartup;
            else
            {
                // Example: paused at 100.0 s and resumed at 400.7 s with a timeout of 300 gives an
                // idle time of (int)300.7 = 300, which is not greater than 300, so there is no
                // restart. Resuming at 401.0 s gives 301, and restartGame runs, but only if
                // OneSignalDelegate holds a non-empty launch token.
                if( m_fPauseTime > 0.0f && m_nRestartTimeoutSec > 0)
                {
                    int nIdleSec = (int)(UnityEngine.Time.realtimeSinceStartup - m_fPauseTime);

                    if (nIdleSec > m_nRestartTimeoutSec)
                    {
                        if (!string.IsNullOrEmpty(OneSignalDelegate.getLaunchToken()))
                        {
                            restartGame();
                        }
                    }
                }

                // Reset on every resume so a second resume without a pause cannot reuse an old
                // pause time.
                m_fPauseTime = -1.0f;
            }
        }
    }

    public class ControllerBehaviour : UnityEngine.MonoBehaviour
    {
        void OnApplicationPause(bool pauseStatus)
        {
            // Unity sends pause messages to this component, added in onControllerInit, because the
            // static Controller cannot receive engine messages itself.
            Controller.OnApplicationPause(pauseStatus);
        }
    }
}
