/*
 * Scene manager that wires Surfer into the slot framework. initSlotDataBox installs
 * ActionMgr_Surfer, creates the main, bet-adjust and pay-table state machines, and registers the
 * Surfer UI and model before the base initialisation. setDatabox marks the result background popup
 * as per-game and supplies the serialized prefab for it. Start collects the machine, symbol
 * resources, pay line renderer, pay table, background and expectation effect into the UI record,
 * then starts the three state machines.
 */
using UnityEngine;
using UnityEngine.EventSystems;

using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_Surfer : SlotManager
    {
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;

        //SlotResult Prefab
        public GameObject _PrefabResultBG = null;

		private SlotMachine m_machine;

        public SlotManager_Surfer() { }

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_Surfer());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // Registered as the Surfer subclasses, because the Surfer actions fetch them by exact
            // type, for example getData<SlotModel_Surfer>().
            m_sceneDataBox.addData<SlotUI_Surfer>();
            m_sceneDataBox.addData<SlotModel_Surfer>();

            base.initSlotDataBox();
        }
        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            // _PrefabResultBG is null unless assigned in the inspector, and that value is what
            // gets registered for the key.
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

		private void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine>();
			
			
			SlotUI_Surfer ui = m_sceneDataBox.getData<SlotUI_Surfer>();

			// SupernineBells uses BlockWithDim instead.
			ui.ePaylineShowType = PaylineShowType.Block;
			
			ui.machine = m_machine;
			ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			// m_payLineRedererGO must carry a PayLineRenderer component for this to be non-null.
			ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
			ui.payTable = m_payTableGO.GetComponent<PayTable>();
			ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            // ClearResultAction_Surfer and RespinEnterAction_Surfer switch this effect on and off
            // during respins.
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();

            // Started only after the UI record is filled, so the first actions read these
            // references.
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
    }
}
