/*
 * Scene entry for Slot100. initSlotDataBox installs the Slot100 action overrider, creates the
 * main, total-bet and pay-table state machines, and registers the Slot100 UI and model before the
 * base setup. setDatabox marks the per-game result background popup as an individual prefab taken
 * from the inspector field. Start fills the UI fields and only then starts the three state
 * machines.
 */
using UnityEngine;
using galdetra;
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    class SlotManager_Slot100 : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject _PrefabResultBG;

        SlotMachine m_machine;

        protected override void initSlotDataBox()
        {
            // Installed before any state machine runs, so framework actions resolve to their
            // Slot100 versions through ActionMgr_Slot100.
            setActionOverrider(new ActionMgr_Slot100());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_Slot100>();
            m_sceneDataBox.addData<SlotModel_Slot100>();
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();
            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start()
        {
	        this.m_machine = this.m_machineGO.GetComponent<SlotMachine>();
            SlotUI_Slot100 ui = m_sceneDataBox.getData<SlotUI_Slot100>();
            // LineWithDim makes ScreenHitResultAction_Slot100 dim all symbols instead of drawing
            // boxes.
            ui.ePaylineShowType = PaylineShowType.LineWithDim;
            ui.machine = this.m_machine;
            ui.symbolResMan = this.m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = this.m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = this.m_payTableGO.GetComponent<PayTable>();
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = this.m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_Slot100>();
          
            // The state machines start only after every UI field above is set, because their
            // actions read these fields from the data box.
            this.m_mainFSM.startFSM();
            this.m_adjustTotalBetFSM.startFSM();
            this.m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
    }
}
