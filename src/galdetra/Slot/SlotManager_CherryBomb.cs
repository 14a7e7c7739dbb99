/*
 * Sets up a CherryBomb slot scene. initSlotDataBox installs the CherryBomb action overrider,
 * creates the main, bet-adjust and pay table FSMs, and registers the CherryBomb UI and model in
 * the scene data box. setDatabox marks which popup prefabs come from the common set and which from
 * this game. Start wires the scene objects into the UI record and then starts the three FSMs.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_CherryBomb : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;


        public GameObject _PrefabResultBG;
        public GameObject m_expecteff1;
        public GameObject m_expecteff2;

        private SlotMachine m_machine;

        public SlotManager_CherryBomb()
            : base()
        {

        }

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_CherryBomb());
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // Actions in this game fetch these through getData by their CherryBomb types, for
            // example SlotUI_CherryBomb and SlotModel_CherryBomb.
            m_sceneDataBox.addData<SlotUI_CherryBomb>();
            m_sceneDataBox.addData<SlotModel_CherryBomb>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            

            base.setDatabox();

            var vSlotSetting = m_sceneDataBox.getData<SlotSetting>();
            
            vSlotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BONUS_RESULT, SlotPrefabOrigin.Common);
            vSlotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            
            vSlotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);         
            // The per-game popup background uses the _PrefabResultBG object assigned to this
            // manager.
            vSlotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);

        }

        /// <summary>
        /// The three FSMs are started last, after every UI field below has been assigned from the
        /// machine, canvas and effect objects.
        /// </summary>
        private void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            var uis = m_sceneDataBox.getData<SlotUI_CherryBomb>();
            uis.ePaylineShowType = PaylineShowType.LineWithBox;
            uis.machine = m_machine;
            uis.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            uis.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            uis.payTable = m_payTableGO.GetComponent<PayTable>();
            uis.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            uis.expectEffect = m_expecteff1.GetComponent<ExpectEffectBehaviour>();
            uis.expectEffect_b1 = m_expecteff2.GetComponent<ExpectEffectBehaviour>();
            uis.slotbackChange = m_canvas.GetComponentInChildren<Slotback_Change_CherryBomb>();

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
