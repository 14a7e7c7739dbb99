/*
 * Drives the first boot sequence. InitialLoadManager builds an InitialLoadFSM over a shared
 * JMDataBox, wires its progress callbacks to the loading bar and text, and starts the machine. The
 * FSM clears global state and runs a version check by POST, whose JSON reply PHPCheckVersionAction
 * copies into GlobalInfo. It then initialises the sub and main asset bundle managers, shows the
 * maintenance and version popups, and loads the script bundles. Network errors and retries loop
 * back to the version check. When the end state is reached, the manager destroys JobMaker and
 * shows the home-loading object.
 */
using PlatformBridge;
using SlotFramework;
using System;
using galdetra.LanleRex;
using galdetra.Slot;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// FSM action that asks the version server for configuration and writes the reply's fields straight
/// into the static GlobalInfo, where later actions such as InitAssetbundleAction read them.
/// </summary>
internal class PHPCheckVersionAction : HttpJsonResponseAction
{
    public PHPCheckVersionAction()
    {
    }

    /// <summary>
    /// An empty or missing URL is reported as a status error carrying the text shown here, and no
    /// request is sent.
    /// </summary>
    protected override void onEnter()
    {
        if (!this.checkVersion())
        {
            base.triggerEventWithStatus("no url for checkversion");
        }
    }

    /// <summary>
    /// Returns false only when the platform bridge gives no check-version URL; otherwise it builds
    /// the form, sets the URL and content-type header, issues the POST and returns true.
    /// </summary>
    public bool checkVersion()
    {
        string checkVersionUrl = PlatformBridge.xapi.getCheckVersionUrl();
        D.Log("checkversion url = " + checkVersionUrl);

        if (string.IsNullOrEmpty(checkVersionUrl))
        {
            return false;
        }
        else
        {
            string strVersion = CurrentBundleVersion.version;
            string strModel = SystemInfo.operatingSystem;

            WWWForm form = new WWWForm();
            form.AddField("appVersion", strVersion);
            form.AddField("buildTime", SlotFramework.BuildTimeStamp.timestamp);
            form.AddField("platform", PlatformBridge.xapi.getPlatformString());
            // The SSL flag is sent as the text "1" or "0" rather than as a boolean.
            form.AddField("usingSSL", SlotFramework.GlobalInfo.isUsingSSL() ? "1" : "0");
            form.AddField("udid", PlatformBridge.xapi.getDeviceUniqueID());

            setUrl(checkVersionUrl, true);
            setForm(form);

            addHeader("Content-Type", "application/x-www-form-urlencoded");

            sendByPost();

            return true;
        }
    }

    protected override bool onResponseJson(System.Net.Json.JsonCollection root)
    {
        int errorCode = 0;
        string errorMsg = string.Empty;

        root.TryGetValue("errorCode", out errorCode);
        root.TryGetValue("errorMsg", out errorMsg);

        // A non-zero errorCode stops parsing before any GlobalInfo field is written, raises a
        // network error carrying the server's message, and returns false.
        if (errorCode != 0)
        {
            triggerNetworkErrorEvent("Server Error : " + errorMsg);
            return false;
        }

        // Each key is read directly into its GlobalInfo field; a missing key is only logged and
        // parsing carries on, so a missing key does not by itself fail the version check.
        if (!root.TryGetValue("serviceZone", out SlotFramework.GlobalInfo.serviceZone))
        {
            SlotFramework.D.LogError("did not get value of serviceZone");
        }

        if (!root.TryGetValue("serviceStatus", out SlotFramework.GlobalInfo.serviceStatus))
        {
            SlotFramework.D.LogError("did not get value of serviceStatus");
        }

        if (!root.TryGetValue("baseUrl", out SlotFramework.GlobalInfo.baseUrl))
        {
            // baseurl이 refresh될수도 있으니, 처음 설치한 상태가 아니면 get /value/ 가 안된다고 해서 에러작이 나지 않도록 함
            SlotFramework.D.LogError("did not get value of baseUrl");
        }

        if (!root.TryGetValue("baseGameServerUrl", out SlotFramework.GlobalInfo.baseGameServerUrl))
        {
            // baseurl이 refresh될수도 있으니, 처음 설치한 상태가 아니면 get /value/ 가 안된다고 해서 에러작이 나지 않도록 함
            SlotFramework.D.LogError("did not get value of baseGameServerUrl");
        }

        if (!root.TryGetValue("supportURL", out SlotFramework.GlobalInfo.supportUrl))
        {
            SlotFramework.D.LogError("did not get value of supportURL");
        }

        if (!root.TryGetValue("storeURL", out SlotFramework.GlobalInfo.storeUrl))
        {
            SlotFramework.D.LogError("did not get value of storeURL");
        }
        // The maintenance time and message are optional: a missing key is neither logged nor
        // treated as an error.
        if (!root.TryGetValue("maintenanceRemainingTime", out SlotFramework.GlobalInfo.maintenanceRemainTime))
        {
        }
        if (!root.TryGetValue("maintenanceMsg", out SlotFramework.GlobalInfo.maintenanceMsg))
        {
        }
        if (!root.TryGetValue("mobileResourceUrl", out SlotFramework.GlobalInfo.mobileResourceUrl))
        {
            SlotFramework.D.LogError("did not get value of mobileResourceUrl");
        }
        if (!root.TryGetValue("mobileAssetBundleUrl", out SlotFramework.GlobalInfo.mobileAssetBundleUrl))
        {
            SlotFramework.D.LogError("did not get value of mobileAssetBundleUrl");
        }
        if (!root.TryGetValue("imageResourceURL", out SlotFramework.GlobalInfo.imageResourceURL))
        {
            SlotFramework.D.LogError("did not get value of imageResourceURL");
        }
        if (!root.TryGetValue("termofuseUrl", out SlotFramework.GlobalInfo.termofuseUrl))
        {
            SlotFramework.D.LogError("did not get value of termofuseUrl");
        }
        if (!root.TryGetValue("privacyUrl", out SlotFramework.GlobalInfo.privacyUrl))
        {
            SlotFramework.D.LogError("did not get value of privacyUrl");
        }
        if (!root.TryGetValue("fbAppId", out SlotFramework.GlobalInfo.fbAppId))
        {
            SlotFramework.D.LogError("did not get value of fbAppId");
        }
        // Promotion screen names and times are optional and are read without any logging.
        root.TryGetValue("promoscr_home_name", out SlotFramework.GlobalInfo.promoscr_home_name);
        root.TryGetValue("promoscr_bth_name", out SlotFramework.GlobalInfo.promoscr_bth_name);
        root.TryGetValue("promoscr_bth_starttime", out SlotFramework.GlobalInfo.promoscr_bth_starttime);
        root.TryGetValue("promoscr_bth_endtime", out SlotFramework.GlobalInfo.promoscr_bth_endtime);
        
        root.TryGetValue("mobileAccessKey", out SlotFramework.GlobalInfo.mobileAccessKey);

        // The restart timeout is passed to the controller only when the reply carries it;
        // otherwise setRestartTimeOut is not called at all.
        int restartDelay = 0;
        if (root.TryGetValue("restartTimeout", out restartDelay))
        {
            SlotFramework.Controller.setRestartTimeOut(restartDelay);
        }

        root.TryGetValue("reserved1", out SlotFramework.GlobalInfo.reserved1);
        root.TryGetValue("reserved2", out SlotFramework.GlobalInfo.reserved2);


        // Version limits are read only when the reply has a versionInfo object; without it, none
        // of the version fields, including the asset bundle version, are written here.
        if (root["versionInfo"] != null)
        {
            System.Net.Json.JsonCollection rootVersionInfo = (System.Net.Json.JsonCollection)root["versionInfo"];

            if (!rootVersionInfo.TryGetValue("minAppVersion", out SlotFramework.GlobalInfo.minAppVersion))
            {
                SlotFramework.D.LogError("did not get value of minAppVersion");
            }

            if (!rootVersionInfo.TryGetValue("recomAppVersion", out SlotFramework.GlobalInfo.recomAppVersion))
            {
                SlotFramework.D.LogError("did not get value of recomAppVersion");
            }

            if (!rootVersionInfo.TryGetValue("minassetBundleVersionNum", out SlotFramework.GlobalInfo.minBundleVersionNum))
            {
                SlotFramework.D.LogError("did not get value of minassetBundleVersionNum");
            }

            // On the Canvas platform, the asset bundle version is taken from the platform bridge
            // first.
            int platformType = PlatformBridge.xapi.getPlatformType();
            if (platformType == (int)EPlatformType.Canvas)
            {
                SlotFramework.GlobalInfo.assetBundleVersionNum = PlatformBridge.xapi.getCanvasAssetBundleVer();
            }

            // The server's assetBundleVersionNum is read only while the field is still empty: a
            // Canvas build whose bridge returns "15" keeps 15, and a non-empty value already
            // present on other platforms is kept too.
            bool assetBundlecanvasRet = !string.IsNullOrEmpty(SlotFramework.GlobalInfo.assetBundleVersionNum);

            if (!assetBundlecanvasRet && !rootVersionInfo.TryGetValue("assetBundleVersionNum", out SlotFramework.GlobalInfo.assetBundleVersionNum))
            {
                SlotFramework.D.LogError("did not get value of assetBundleVersionNum");
            }
        }


        // When the bridge reports the Edge browser, user pictures are fetched through the URL that
        // GlobalInfo builds for proxypic.php.
        bool isEdgeBrowser = PlatformBridge.xapi.getWebBrowser() == "Edge";
        if (isEdgeBrowser)
        {
            D.Log("Edge Browser Detected");
            SlotFramework.UserPictureManager.gs_oInstance.SetFBPicProxy(SlotFramework.GlobalInfo.getPHPUrl("proxypic.php"));
        }
        
        // DEV and QA zones always enable the admin tools, while other zones take the flag from the
        // game config; Unity debug output is switched off in both branches.
        if (SlotFramework.GlobalInfo.serviceZone == "DEV" || SlotFramework.GlobalInfo.serviceZone == "QA")
        {
            SlotFramework.AdminManager.enableAdmin(true);
            SlotFramework.D.enableUnityDebug(false);
        }
        else
        {
            SlotFramework.AdminManager.enableAdmin(GlobalInfo.gameConfig.bAdmin);
            SlotFramework.D.enableUnityDebug(false);
        }
        
        
        // Records the app_CheckVersion exit point through the platform bridge before returning
        // success.
        PlatformBridge.xapi.log_trackUserExit("app_CheckVersion");
        return true;
    }
}

/// <summary>
/// Finite-state machine for the boot sequence; build defines all its states and transitions during
/// construction.
/// </summary>
public class InitialLoadFSM : JMFSM
{
    public InitialLoadFSM() : base(FSMDefine.FMS_INITIAL_LOAD)
    {
        build();
    }
    public InitialLoadFSM(JMDataBox slotDataBox) : base(FSMDefine.FMS_INITIAL_LOAD)
    {
        setDataBox(slotDataBox);
        build();
    }

    /// <summary>
    /// States chain as start, version check, sub bundles, maintenance popup, version popup, bundle
    /// version popup, main bundles and script download, then the end state. A network error in any
    /// loading state goes to a popup and then back to the version check, so the flow reruns from
    /// there. The number pairs on the loading actions are progress ranges that join end to end: 1
    /// to 2, 2 to 3, then 3 to 5.
    /// </summary>
    protected virtual void build()
    {
        JMState S_START                         = createState("INITIAL_LOAD_INIT", true);
        JMState S_CHECKVERSION                  = createState("INITIAL_LOAD_CHECKVERSION");
        
        JMState S_RESTART                       = createState("INITIAL_RESTART");
        JMState S_ERROR_CHECKVERSION            = createState("INITIAL_LOAD_ERROR_CHECKVERSION");
        JMState S_POPUP_MAINTENANCE             = createState("INITIAL_POPUP_MAINTENANCE");
        JMState S_POPUP_VERSION                 = createState("INITIAL_POPUP_VERSION");
        JMState S_POPUP_ASSETVER                = createState("INITIAL_POPUP_ASSETVER");
        JMState S_ASSETBUNDLE                   = createState("INITIAL_ASSETBUNDLE");
        JMState S_ASSETBUNDLE_SUB               = createState("INITIAL_ASSETBUNDLE_SUB");
        JMState S_DOWNLOAD_JAVASCRIPT           = createState("INITIAL_DOWNLOAD_JAVASCRIPT");
        JMState S_NETWORK_ERROR                 = createState("INITIAL_NETWORKERROR");     
        JMState S_VERSION_MISMATCH              = createState("VERSION_MISMATCH");       
        JMState S_NEW_VERSION                   = createState("NEW_VERSION");       
        JMState S_DOWNLOAD_PAGE                 = createState("DOWNLOAD_PAGE");         
        
        // Clears GlobalInfo and the bundle manager list, starts the title music, and sets progress
        // to 0 with its loading text before the version check.
        S_START
            .addAction<InitLoadAction>()
            .addAction<ClearAssetbundleManAction>()
            .addAction<PlayTitleBGMAction>()
            .addAction<LoadProgressAction>(0, "The Coin Bomb is ticking!")            
            .onFinish(S_CHECKVERSION);
        S_CHECKVERSION
            .addAction<PHPCheckVersionAction>()
            .onEvent(ErrorEvent.NETWORK_ERROR, S_NETWORK_ERROR)
            .onEvent(ErrorEvent.ERROR_WITH_STATUS, S_ERROR_CHECKVERSION )            
            .onFinish(S_ASSETBUNDLE_SUB);
        S_ERROR_CHECKVERSION
            .addAction<PopupStatusAction>()
            .onFinish(S_CHECKVERSION);
        S_ASSETBUNDLE_SUB
            .addAction<InitAssetbundleAction>("sub", 1, 2)
            .onEvent(ErrorEvent.NETWORK_ERROR, S_NETWORK_ERROR)            
            .onFinish(S_POPUP_MAINTENANCE);
        // A retry from the maintenance popup runs RestartAction and returns to the version check;
        // otherwise the flow moves on to the version popup.
        S_POPUP_MAINTENANCE
            .addAction<PopupMaintenanceAction>()   
            .onEvent(ErrorEvent.RETRY, S_RESTART)
            .onFinish(S_POPUP_VERSION);        
        S_RESTART
            .addAction<RestartAction>()
            .onFinish(S_CHECKVERSION);
        S_POPUP_VERSION
            .addAction<PopupVersionAction>()
            .onFinish(S_POPUP_ASSETVER);
        S_POPUP_ASSETVER
            .addAction<PopupCheckBundleVer>()
            .onFinish(S_ASSETBUNDLE);
        S_ASSETBUNDLE
            .addAction<InitAssetbundleAction>("main", 2, 3)
            .onEvent(ErrorEvent.NETWORK_ERROR, S_NETWORK_ERROR)            
            .onFinish(S_DOWNLOAD_JAVASCRIPT); 
        // Finishing the script download moves to endFSM, whose FSM_FINISHED event
        // InitialLoadManager listens for.
        S_DOWNLOAD_JAVASCRIPT
            .addAction<DownloadJSABActionSeq>(3, 5)
            .onEvent(ErrorEvent.NETWORK_ERROR, S_NETWORK_ERROR)            
            .onFinish(endFSM);
        
        S_NETWORK_ERROR
            .addAction<PopupNetworkErrorAction>()
            .onFinish(S_CHECKVERSION);
    }
}

/// <summary>
/// Scene component that owns the boot FSM and shows its progress on the loading bar and the
/// description text.
/// </summary>
internal class InitialLoadManager : MonoBehaviour
{
    [SerializeField]
    GameObject _goHomeLoading = null;

    [SerializeField]
    Image _imgProg = null;

    [SerializeField]
    Text _txtProgDesc = null;

    [SerializeField]
    Text _txtVersion;

    protected JMFSM m_fsmInitialLoad;
    protected JMDataBox m_dataBox;

    /// <summary>
    /// The controller and JobMaker are initialised before init builds the FSM and runFSM starts it.
    /// </summary>
    void Awake()
    {
        SlotFramework.Controller.initController();

        JobMaker.init();
        init();
        runFSM();
    }

    void init()
    {
        SceneFade.fadeIn(1.2f);
        setProgressPercent(0);    
        
        // The same data box goes to the FSM and then receives LoadProgressData, whose callbacks
        // update this component's UI, so the FSM's actions can report progress through it.
        m_dataBox = new JMDataBox();
        m_fsmInitialLoad = new InitialLoadFSM(m_dataBox);


        var loadProgressData = m_dataBox.addData<LoadProgressData>();
        loadProgressData.onProgressPercent = setProgressPercent;
        loadProgressData.onProgressDesc = setProgressDesc;

        _txtVersion.text = CurrentBundleVersion.version;
    }

    /// <summary>
    /// Starts the machine, then registers for the end state's FSM_FINISHED event; when it fires,
    /// JobMaker is destroyed and the home-loading object is shown.
    /// </summary>
    void runFSM()
    {
        m_fsmInitialLoad.startFSM();
        m_fsmInitialLoad.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg =>
            {
                Debug.Log("InitialLoadFSM Complete");
                JobMaker.destroy();

                _goHomeLoading.SetActive(true);
            }));
    }

    /// <summary>
    /// Destroys the FSM only while it is still held, and clears the reference so that a second call
    /// does nothing.
    /// </summary>
    void OnDestroy()
    {
        if(m_fsmInitialLoad != null)
        {
            m_fsmInitialLoad.destroyFSM();
            m_fsmInitialLoad = null;
        }
    }

    /// <summary>
    /// Takes a value on a 0 to 100 scale and maps it to the image's 0 to 1 fill amount; for
    /// example, 40 becomes 0.4.
    /// </summary>
    void setProgressPercent(float f)
    {
        float percent = f / 100.0f;
        _imgProg.fillAmount = percent;
    }

    /// <summary>
    /// The description text is optional, and the update is skipped when it is not assigned.
    /// </summary>
    void setProgressDesc(string s)
    {
        if (_txtProgDesc != null)
            _txtProgDesc.text = s;
    }
}
