/*
 * Scene entry point for the NudgeWild slot. initSlotDataBox installs ActionMgr_NudgeWild, creates
 * the main, bet and pay-table state machines, and registers the NudgeWild UI and model before the
 * base setup. setDatabox adds this game's own popup background prefab. Start fills the UI with
 * scene references and starts the three machines, and OnDestroy also releases Symbol_GoldScatter.
 */
using UnityEngine;
using galdetra.LanleRex;
using System.Net.Json;
using SlotFramework;




namespace galdetra.Slot
{
	class SlotManager_NudgeWild : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
		public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;
        public GameObject _PrefabResultBG;

        SlotMachine m_machine;

		protected override void initSlotDataBox()
		{
			setActionOverrider(new ActionMgr_NudgeWild());
			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			m_sceneDataBox.addData<SlotUI_NudgeWild>();
            m_sceneDataBox.addData<SlotModel_NudgeWild>();

			base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
           
            // The popup background is marked as individual and supplied from the _PrefabResultBG
            // field.
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start ()
		{            
            m_machine = m_machineGO.GetComponent<SlotMachine>();
                     
            // Relies on SlotUI_NudgeWild having been added in initSlotDataBox.
            SlotUI_NudgeWild ui = m_sceneDataBox.getData<SlotUI_NudgeWild>();
            ui.ePaylineShowType = PaylineShowType.SameSymbolsWithDim;

            ui.machine = m_machine;            
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            // Each of these is the first matching component found under the canvas.
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.m_slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_NudgeWild>();
				
			// The state machines start only after all UI references above are set.
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
        }
    
		protected override bool parseCommand(string strCmd)
		{
			return base.parseCommand(strCmd);		
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            Symbol_GoldScatter.destroy();
        }
    }
}
