/*
 * Sets up and starts the BoomBurst slot scene. It installs the BoomBurst action overrider and the
 * three FSMs, registers the game's UI and model in the scene data box, and binds a per-game popup
 * background prefab. Start fills in the UI references, including the hit display board the
 * BoomBurst actions rely on, before the FSMs run.
 */
using UnityEngine;
using SlotFramework;
using galdetra;

namespace galdetra.Slot
{
    class SlotManager_BoomBurst : SlotManager 
    {
        /// <summary>
        /// Inspector-assigned objects whose components are fetched in Start.
        /// </summary>
        public UnityEngine.GameObject  m_payLineRedererGO;
        public UnityEngine.GameObject  m_machineGO;
        public UnityEngine.GameObject  m_payTableGO;
        /// <summary>
        /// Bound in setDatabox as this game's popup background prefab.
        /// </summary>
        public UnityEngine.GameObject  _PrefabResultBG;

        SlotMachine                    m_machine;

        /// <summary>
        /// The overrider is set first, then the FSMs are built, then the game types are added, and
        /// the base runs last.
        /// </summary>
        protected override void initSlotDataBox()
        {
            // 1. Slot 전용 액션매니져(변경된 액션으로 초기화)
            setActionOverrider(new ActionMgr_BoomBurst());
            // 2. 슬롯 FSM 초기화
            m_mainFSM          = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM= new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM      = new PayTableFSM(m_sceneDataBox);
            // 3. 슬롯 전용 데이터 박스 넣기
            m_sceneDataBox.addData<SlotUI_BoomBurst>();
            m_sceneDataBox.addData<SlotModel_BoomBurst>();

            // Runs only after the BoomBurst UI and model are in the box.
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            // The base setup comes first, and the SlotSetting is read from the box afterwards.
            base.setDatabox();

            // 개별 팝업을 사용한다면, 여기서 설정.
            SlotSetting settings = m_sceneDataBox.getData<SlotSetting>();
            // Switches the popup background to the individual prefab held in _PrefabResultBG.
            settings.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            settings.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start()
        {
            // The machine object needs a SlotMachine, and the same object also needs a
            // SymbolResourceManager.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_BoomBurst ui = m_sceneDataBox.getData<SlotUI_BoomBurst>();
            ui.ePaylineShowType = PaylineShowType.BlockWithDim;
            ui.machine          = m_machine;
            ui.symbolResMan     = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer  = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable         = m_payTableGO.GetComponent<PayTable>();
            // These searches find only active objects under the canvas by default and take the
            // first match. The board and background must be present and active at Start.
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_BoomBurst>();
            ui.hitDisplayBoard = m_canvas.GetComponentInChildren<HitDisplayBoard_BoomBurst>();
            // 슬롯 FSM 시작.
            m_mainFSM.startFSM();
            // The FSMs start after all UI references, including hitDisplayBoard, are assigned.
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            // Forwards every command to the base parser unchanged.
            return base.parseCommand(strCmd);
        }
    }

}
