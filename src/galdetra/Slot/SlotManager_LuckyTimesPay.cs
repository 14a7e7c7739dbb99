/*
 * Sets up the LuckyTimesPay scene. initSlotDataBox installs the game's action overrider, creates
 * the main, total-bet and pay-table state machines on the shared scene data box, and registers
 * this game's UI and model types before the base setup. Start then fills the UI data with scene
 * components and only afterwards starts the three machines, so their actions find the machine,
 * payline renderer and background component already set.
 */
using UnityEngine;
using SlotFramework;


namespace galdetra.Slot
{
    // set objects in designd scene to slot ui data of data box
    class SlotManager_LuckyTimesPay : SlotManager
    {       
      
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;

        public GameObject _PrefabResultBG;

        private SlotMachine m_machine;


        protected override void initSlotDataBox()
        {
            // set action overrider
            this.setActionOverrider(new ActionMgr_LuckyTimesPay());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_LuckyTimesPay>();
            m_sceneDataBox.addData<SlotModel_LuckyTimesPay>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            // The base settings run first. The per-game result background prefab is then marked
            // Individual and bound to _PrefabResultBG, while the jackpot result popup uses the
            // common origin.
            base.setDatabox();

            SlotSetting settings = m_sceneDataBox.getData<SlotSetting>();
            settings.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            settings.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            settings.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_LuckyTimesPay ui = m_sceneDataBox.getData<SlotUI_LuckyTimesPay>();

            ui.ePaylineShowType = PaylineShowType.None;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            // The background component is found under the canvas. The spin and result actions of
            // this game use this field or check it for null.
            ui.m_slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_LuckyTimesPay>();

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();

           

        }

    
    }
}
