/*
 * Sets up a DoubleShot slot scene. initSlotDataBox installs ActionMgr_DoubleShot as the action
 * overrider. It then creates the main, bet-adjust and pay-table FSMs on the scene data box and
 * adds the DoubleShot UI and model before the base setup runs. Start fills the UI with references
 * found in the scene and then starts the three FSMs.
 */
namespace galdetra.Slot
{
    using UnityEngine;
    using SlotFramework;

    internal class SlotManager_DoubleShot : SlotManager
    {
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;
        public GameObject _PrefabResultBG;
        private SlotMachine m_machine;

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_DoubleShot());
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);
            m_sceneDataBox.addData<SlotUI_DoubleShot>();
            m_sceneDataBox.addData<SlotModel_DoubleShot>();
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();
            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            // The result popup background is marked as an individual prefab and given the
            // _PrefabResultBG object assigned to this component.
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        private void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();
            SlotUI_DoubleShot ui = m_sceneDataBox.getData<SlotUI_DoubleShot>();
            ui.ePaylineShowType = PaylineShowType.SameSymbolsWithDim;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.hitDisplayBoard = m_canvas.GetComponentInChildren<HitDisplayBoard_DoubleShot>();
            ui.multiplierMachine = m_canvas.GetComponentInChildren<MultiplierMachine_DoubleShot>();
            // The FSMs start only after every UI reference above is filled, so their actions can
            // read them from the data box.
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }
    }
}
