/*
 * Sets up and starts the MegaXWheel slot scene. initSlotDataBox installs the action overrider,
 * creates the main, bet-adjust and pay-table state machines and registers the game's UI and model
 * data; setDatabox registers this game's popup background prefab; Start wires scene components
 * into the UI data and only then starts the three state machines. OnDestroy also clears
 * Symbol_GoldScatter.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_MegaXWheel : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;

        SlotMachine m_machine;

        public GameObject _PrefabResultBG;

        public SlotManager_MegaXWheel() : base()
        {

        }

        protected override void initSlotDataBox()
        {
            //Create Action Overrider ( Action을 Overriding하여 Asset의 각 게임룰에 정의된 Action들이 로직에서 동작되도록한다 )
            setActionOverrider(new ActionMgr_MegaXWheel());

            //Create State Machines
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);
            // Registered here so the MegaXWheel actions' getData<SlotUI_MegaXWheel> and
            // getData<SlotModel_MegaXWheel> calls resolve.
            m_sceneDataBox.addData<SlotUI_MegaXWheel>();
            m_sceneDataBox.addData<SlotModel_MegaXWheel>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();
            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
            // Marks the popup background as individually sourced and supplies _PrefabResultBG as
            // its loaded prefab.
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);

        }

		// Use this for initialization
		void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_MegaXWheel slotData = m_sceneDataBox.getData<SlotUI_MegaXWheel>();
            slotData.ePaylineShowType = PaylineShowType.BlockWithDim;
            slotData.machine = m_machine;
            slotData.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            slotData.payTable = m_payTableGO.GetComponent<PayTable>();
            slotData.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			// The background switcher and bonus controller are looked up under the canvas; actions
			// that change the backdrop or run the wheel read them from this UI data.
			slotData.m_slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_MegaXWheel>();
			slotData.m_bonusgameController = m_canvas.GetComponentInChildren<BonusGame_MegaXWheel>();
            // Started after the wiring above, since actions read these references.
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
