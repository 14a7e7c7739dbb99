/*
 * Scene entry point for the machine. It installs ActionMgr_GoldScatter, creates the main,
 * bet-adjust and pay-table state machines, and registers this machine's UI and model in the scene
 * data box. It also chooses where the popup prefabs come from. Start wires the scene's components
 * into SlotUI_GoldScatter before starting the three state machines, and destroying the manager
 * clears Symbol_GoldScatter's static registry.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    class SlotManager_GoldScatter : SlotManager
    {	
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;		
		public GameObject _PrefabResultBG;
        
        private SlotMachine m_machine;
       

        protected override void initSlotDataBox()
        {
			// The overrider and the GoldScatter UI and model are registered before
			// base.initSlotDataBox runs, ahead of any action that reads them.
			setActionOverrider(new ActionMgr_GoldScatter());

			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_GoldScatter>();
            m_sceneDataBox.addData<SlotModel_GoldScatter>();
   
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

			SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);

			// 동전배경은 무조건 개별게임폴더것으로 사용
			slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			// The result background popup for each game uses the prefab assigned to
			// _PrefabResultBG on this component.
			slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        private void Start()
        {
            // Every UI field is filled before the state machines start, because the actions read
            // hitDisplayBoard and freespinevent without null checks. Both are searched for
            // anywhere under m_canvas.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_GoldScatter ui = m_sceneDataBox.getData<SlotUI_GoldScatter>();
            ui.ePaylineShowType = PaylineShowType.None;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
			ui.hitDisplayBoard = m_canvas.GetComponentInChildren<HitDisplayBoard_GoldScatter> ();
            ui.freespinevent = m_canvas.GetComponentInChildren<FreeSpinEvent_GoldScatter>();
			
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
        }


        protected override bool parseCommand(string strCmd)
        {
            if (base.parseCommand(strCmd))
                return true;


            return false;
        }

        /// <summary>
        /// Dropping the static symbol list means a later scene starts a fresh registry instead of
        /// keeping references to destroyed symbols.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            Symbol_GoldScatter.destroy();
        }
    }
}
