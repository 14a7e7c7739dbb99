/*
 * State machines for slot downloads and slot entry. SlotDownloadFSM downloads slot bundles over
 * the full 0 to 100 range. SlotLoadingFSM steps through intro loading, bundle download, three
 * server requests, a minimum wait and the scene load, reporting progress at fixed percents, and
 * both its normal and return-home paths leave through an exit state that unloads the intro bundle.
 * SlotIconDownloadFSM and BannerDownloadFSM each fill their own data box with one bundle name and
 * parent, then reuse SubABLoadingFSM, which loads that prefab and retries after 30 s on each
 * network error.
 */
using UnityEngine;

using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;
using UnityEngine.SceneManagement;
using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot
{
/////////////////////////////////////////////
// SlotDownload
/////////////////////////////////////////////
public class SlotDownloadFSM : JMFSM
{
    public SlotDownloadFSM(JMDataBox slotDataBox)
        : base(FSMDefine.SLOT_DOWNLOAD_FSM)
    {
        setDataBox(slotDataBox);

        build();
    }

    /// <summary>
    /// A network error during the download shows a popup; both the popup and a normal finish end
    /// the machine.
    /// </summary>
    protected virtual void build()
    {
        JMState stateStart = createState("INIT_SLOT_LOAD", true);
        JMState stateDownloadAssetBundle = createState("DOWNLOAD_ASSET_BUNDLE");
        JMState stateErrorNetwork = createState("ERROR_NETWORK");

        stateStart.
            addAction<LoadProgressAction>(0).
            onFinish(stateDownloadAssetBundle);

        stateDownloadAssetBundle.
            addAction<SlotDownloadActionSeq>(0, 100).
            onEvent(ErrorEvent.NETWORK_ERROR, stateErrorNetwork).
            onFinish(endFSM);

        stateErrorNetwork.
            addAction<PopupNetworkErrorAction>().
            onFinish(endFSM);
    }
}
/////////////////////////////////////////////
// SlotLoading
/////////////////////////////////////////////
public class SlotLoadingFSM : JMFSM
{
    string m_slotid;
    Transform m_tfmIconParent;
    Transform m_tfmIntroParent;
    bool m_bInLounge;

    public SlotLoadingFSM(JMDataBox slotDataBox)
        : base(FSMDefine.SLOT_LOADING_FSM)
    {
        setDataBox(slotDataBox);
    }

    /// <summary>
    /// Stores the slot id, the parents and the lounge flag before build, because build passes them
    /// into the states' actions. States are built only here, so the machine must be started through
    /// this method.
    /// </summary>
    public void startFSMWith(string slotid, Transform tfmIconParent, Transform tfmIntroParent)
    {
        m_slotid = slotid;
        m_tfmIconParent = tfmIconParent;
        m_tfmIntroParent = tfmIntroParent;
        m_bInLounge = globalDataBox.getData<HomeModel>().isInLounge();

        build();
        startFSM();
    }

    protected virtual void init()
    {
    }

    protected virtual void build()
    {
        JMState stateStart = createState("INIT_SLOT_LOAD", true);
        JMState stateLoadSlotIntro = createState("LOAD_SLOT_INTRO");
        JMState stateDownloadAssetBundle = createState("DOWNLOAD_ASSET_BUNDLE");
        JMState stateRefreshAsset = createState("SLOAD_REFRESH_ASSET");
        JMState statePktAssetInfo = createState("SLOAD_PKT_LEAGUE");
        JMState statePktGameInfoReq = createState("NETWORK_GAMEINFO");
        JMState stateErrorNetwork = createState("ERROR_NETWORK");
        JMState stateLoadHold = createState("LOAD_HOLD");
        JMState stateLoadLevel = createState("LOAD_LEVEL");
        JMState stateErrorBakcToHome = createState("BACK_TO_HOME");
        JMState stateSlotLoadExit = createState("SLOTLOAD_EXIT");

        // The first state runs ResetWaitMinimumLoadAction; the hold state later reads
        // WaitMinData.fLoadingStartTime from the data box.
        stateStart.
            addAction <ResetWaitMinimumLoadAction>().
            onFinish(stateLoadSlotIntro);

        // Spawns the icon FSM with the banner flag off and the icon parent, then loads the intro
        // prefab; a network error here leads to a popup and a return home.
        stateLoadSlotIntro.
            addAction<SpawnIndependantFSMAction<SlotIconDownloadFSM>>(m_slotid, false, m_tfmIconParent).
            addAction <LoadSlotIntroPrefabAction>(m_slotid, m_tfmIntroParent).
            onEvent(ErrorEvent.NETWORK_ERROR, stateErrorNetwork).
            onFinish(stateDownloadAssetBundle);

        // The download covers 3 to 80 percent; a network error still moves on to the asset
        // refresh, the same as success.
        stateDownloadAssetBundle.
            addAction<SlotDownloadActionSeq>(3, 80).
            onEvent(ErrorEvent.NETWORK_ERROR, stateRefreshAsset).
            onFinish(stateRefreshAsset);

        // The asset and league requests do not stop loading: a packet failure leads to the same
        // next state as success.
        stateRefreshAsset.
            addAction <LoadProgressAction>(82, "").
            addAction <PacketFSM<PacketAssetAction>>().
            onEvent(ErrorEvent.PACKET_FAIL, statePktAssetInfo).
            onFinish(statePktAssetInfo);

        statePktAssetInfo.
            addAction <LoadProgressAction>(84, "").
            addAction <PacketFSM<PacketGetLeagueSpinAction>>(m_bInLounge).
            onEvent(ErrorEvent.PACKET_FAIL, statePktGameInfoReq).
            onFinish(statePktGameInfoReq);

        // Only a failed game info request aborts loading; it goes back home and then through the
        // exit state.
        statePktGameInfoReq.
            addAction<LoadProgressAction>(85, "getting gameinfo from server  ...").
            addAction <PacketFSM<PacketGameInfoReqAction>>().
            onEvent(ErrorEvent.PACKET_FAIL, stateErrorBakcToHome).
            onFinish(stateLoadHold);

        // 최소로딩시간 체크
        stateLoadHold.
            addAction<WaitMinimumLoadAction>(SlotDefine.MINIMUM_SLOT_LOAD,85, 95).
            onFinish(stateLoadLevel);

        // The scene load takes the last 95 to 100 percent, and then the exit state runs.
        stateLoadLevel.
            addAction <LoadProgressAction>(95, "entering slot  ...").
            addAction<LoadLevelSlotAction>(95, 100).
            onFinish(stateSlotLoadExit);

        stateErrorNetwork.
            addAction<PopupNetworkErrorAction>().
            onFinish(stateErrorBakcToHome);

        stateErrorBakcToHome.
            addAction<LoadLevelHomeAction>().
            onFinish(stateSlotLoadExit);

        // Both the normal path and the return-home path end here, so the intro bundle is unloaded
        // either way.
        stateSlotLoadExit.
            addAction<UnLoadSlotIntroPrefabAction>(m_slotid).
            addAction<UnLoadABLevelAction>("SlotLoadingScene").
            onFinish(endFSM);

    }
}
/////////////////////////////////////////////
// SlotIcon
/////////////////////////////////////////////
public class SlotIconDownloadFSM : SubABLoadingFSM
{
    // slotID를 넘기는 생성자
    public SlotIconDownloadFSM(string slotid, bool bBannerType, Transform tfmIconParent)
        : base("SlotIconDownloadFSM")
    {
        // 작업 데이터 넘기기
        var dataBox = new JMDataBox();
        // A new data box per FSM keeps each icon's bundle name and parent apart from other
        // loaders; the name comes from the slot id and the banner flag.
        SubABLoadingData dataSubAsset = dataBox.addData<SubABLoadingData>();
        dataSubAsset.subABAssetName = AssetDefine.getSlotIconAssetName(slotid, bBannerType);
        dataSubAsset.tfmIconParent = tfmIconParent;
        setDataBox(dataBox);

        // FSM 빌드
        build();
    }
}
/// <summary>
/// Works like the icon loader but takes the bundle name as given.
/// </summary>
public class BannerDownloadFSM : SubABLoadingFSM
{
    public BannerDownloadFSM(string bannerAssetName, Transform tfmIconParent)
        : base("BannerDownloadFSM")
    {
        // 작업 데이터 넘기기
        var dataBox = new JMDataBox();
        SubABLoadingData dataSubAsset = dataBox.addData<SubABLoadingData>();
        dataSubAsset.subABAssetName = bannerAssetName;
        dataSubAsset.tfmIconParent = tfmIconParent;

        setDataBox(dataBox);

        // FSM 빌드
        build();
    }
}

public class SubABLoadingFSM : JMFSM
{
    public SubABLoadingFSM(string name)
        : base(name)
    {
    }

    /// <summary>
    /// Starts in the download state. Each network error waits 30 s and re-enters that state, with
    /// no retry limit, and a successful load ends the machine.
    /// </summary>
    protected virtual void build()
    {
        JMState stateDownloadAssetBundle = createState("DOWNLOAD_ASSET_BUNDLE", true);
        JMState stateErrorNetwork = createState("ERROR_NETWORK");


        stateDownloadAssetBundle.
            addAction<DownloadSlotIconPrefabAction>().
            onEvent(ErrorEvent.NETWORK_ERROR, stateErrorNetwork).
            onFinish(endFSM);

        stateErrorNetwork.
            addAction<WaitAction>(30f).
            onFinish(stateDownloadAssetBundle);
    }
}
}
