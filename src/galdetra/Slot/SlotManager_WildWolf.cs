/*
 * Sets up the WildWolf slot scene. initSlotDataBox installs the action overrider, creates the
 * three FSMs and registers the WildWolf UI and model before base setup. setDatabox registers the
 * per-game result background prefab. Start fills the UI data from scene objects and only then
 * starts the FSMs.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_WildWolf : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject _PrefabResultBG;

        SlotMachine m_machine;

        public SlotManager_WildWolf() : base() { }

        protected override void initSlotDataBox()
        {
            // The overrider is installed before the FSMs are created.
            setActionOverrider(new ActionMgr_WildWolf());
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // The WildWolf UI and model are added before base.initSlotDataBox runs.
            m_sceneDataBox.addData<SlotUI_WildWolf>();
            m_sceneDataBox.addData<SlotModel_WildWolf>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            var data = m_sceneDataBox.getData<SlotSetting>();

            // Marks the popup background prefab as individual to this game and supplies the
            // scene-assigned prefab for that key.
            data.setPrefabOrigin(
                AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME,
                SlotPrefabOrigin.Individual);
            data.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start()
        {
            // Wires the machine, its symbol resource manager, the payline renderer, the pay table
            // and the canvas children into SlotUI_WildWolf.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_WildWolf data = m_sceneDataBox.getData<SlotUI_WildWolf>();
            data.ePaylineShowType = PaylineShowType.Line;
            data.machine = m_machine;
            data.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            data.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            data.payTable = m_payTableGO.GetComponent<PayTable>();
            data.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            data.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();

            data.slotback_chg =m_canvas.GetComponentInChildren<Slotback_Change_WildWolf>();
            
            // The FSMs start only after all of the UI fields above are set.
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        /// <summary>
        /// Adds no commands of its own and passes each one to the base parser.
        /// </summary>
        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
    }
}
