/*
 * Sets up the Vegas Catch scene and then starts its state machines. initSlotDataBox installs the
 * action overrider, creates the main, bet-adjust and pay-table FSMs on m_sceneDataBox, and
 * registers this game's UI and model types. setDatabox sets where the popup prefabs come from.
 * Start copies the scene components into the UI object and only then starts the three FSMs.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    class SlotManager_VegasCatch : SlotManager
    {
        /// <summary>
        /// Scene objects set in the editor. Start takes the renderer, machine and pay-table
        /// components from them.
        /// </summary>
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;

        public GameObject _PrefabResultBG;
        private SlotMachine m_machine;

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_VegasCatch());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // The UI and model types are added before base.initSlotDataBox() runs.
            m_sceneDataBox.addData<SlotUI_VegasCatch>();
            m_sceneDataBox.addData<SlotModel_VegasCatch>();
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            var slotSetting = m_sceneDataBox.getData<SlotSetting>();
            // The bonus and jackpot result popups use the common prefabs. The per-game result
            // background is marked Individual and supplied by _PrefabResultBG.
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BONUS_RESULT, SlotPrefabOrigin.Common);
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            // set by drag with editor.
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            var ui = m_sceneDataBox.getData<SlotUI_VegasCatch>();

            ui.ePaylineShowType = PaylineShowType.LineWithBox;

            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            // The background, expectation effect and slotback changer are found among m_canvas's
            // children. Each gets the first match.
            ui.bg = (BGBehaviour)m_canvas.GetComponentInChildren(typeof(BGBehaviour));
            ui.expectEffect = (ExpectEffectBehaviour)m_canvas.GetComponentInChildren(typeof(ExpectEffectBehaviour));
            ui.slotbackChange = m_canvas.GetComponentInChildren<Slotback_Change_VegasCatch>();

            // These FSMs start only after the UI fields above are filled in. They work on the same
            // m_sceneDataBox.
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
