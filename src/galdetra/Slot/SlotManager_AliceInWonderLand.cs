/*
 * Sets up and starts the AliceInWonderLand slot scene. It installs the game's action overrider and
 * the three FSMs, registers the game's UI and model in the scene data box, and binds a per-game
 * popup background prefab. In Start it fills the UI object with scene references before any FSM
 * starts.
 */
using UnityEngine;
using SlotFramework;
using galdetra;

namespace galdetra.Slot
{
    class SlotManager_AliceInWonderLand : SlotManager 
    {
        /// <summary>
        /// Inspector-assigned scene objects whose components are read in Start.
        /// </summary>
        public UnityEngine.GameObject  m_payLineRedererGO;
        public UnityEngine.GameObject  m_machineGO;
        public UnityEngine.GameObject  m_payTableGO;
        /// <summary>
        /// Prefab bound in setDatabox as the per-game popup background.
        /// </summary>
        public UnityEngine.GameObject  _PrefabResultBG;

        SlotMachine                    m_machine;

        /// <summary>
        /// Order here: overrider first, then the FSMs, then the game-specific data types, and
        /// finally the base.
        /// </summary>
        protected override void initSlotDataBox()
        {
            // 1. Slot 전용 액션매니져(변경된 액션으로 초기화)
            setActionOverrider(new ActionMgr_AliceInWonderLand());
            // 2. 슬롯 FSM 초기화
            m_mainFSM          = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM= new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM      = new PayTableFSM(m_sceneDataBox);
            // 3. 슬롯 전용 데이터 박스 넣기
            m_sceneDataBox.addData<SlotUI_AliceInWonderLand>();
            m_sceneDataBox.addData<SlotModel_AliceInWonderLand>();

            // The base runs after the game-specific UI and model have been added to the box.
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            // Base setup runs first, so the SlotSetting read below can be taken from the box.
            base.setDatabox();

            // 개별 팝업을 사용한다면, 여기서 설정.
            SlotSetting settings = m_sceneDataBox.getData<SlotSetting>();
            // Marks the popup background prefab as individual and binds it to the
            // inspector-assigned _PrefabResultBG.
            settings.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            settings.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        // Use this for initialization
        void Start()
        {
            // The machine object must have a SlotMachine, and the same object must also have a
            // SymbolResourceManager.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_AliceInWonderLand ui = m_sceneDataBox.getData<SlotUI_AliceInWonderLand>();
            // Paylines are shown in the block-with-dim style.
            ui.ePaylineShowType = PaylineShowType.BlockWithDim;
            ui.machine          = m_machine;
            ui.symbolResMan     = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer  = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable         = m_payTableGO.GetComponent<PayTable>();
            // By default GetComponentInChildren finds only active objects, so these must be active
            // under the canvas when Start runs. The first match is used.
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_AliceInWonderLand>();
            // 슬롯 FSM 시작.
            m_mainFSM.startFSM();
            // The FSMs start only after every UI reference above is set.
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            // Only passes the command through to the base parser.
            return base.parseCommand(strCmd);
        }
    }

}
