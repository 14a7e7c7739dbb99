/*
 * Sets up this game's scene. initSlotDataBox installs the type override table and creates the
 * main, bet-adjust and pay-table state machines. It also adds the game's UI and model data before
 * base setup runs. setDatabox registers the scene's own result background prefab. Start copies
 * scene references into the UI data and only then starts the three machines.
 */
using System;
using UnityEngine;
using SlotFramework;
using DG.Tweening;
using Random = UnityEngine.Random;
using galdetra.LanleRex;
namespace galdetra.Slot
{
    class SlotManager_WrathOfZeus : galdetra.Slot.SlotManager
    {

        public GameObject m_payLineRedererGO;

        public GameObject m_machineGO;

        public GameObject m_payTableGO;

        public GameObject _PrefabResultBG;

        private SlotMachine m_machine;

        protected override void initSlotDataBox()
        {
            // Installed before the state machines below are constructed.
            setActionOverrider(new ActionMgr_WrathOfZeus());

            this.m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            this.m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            this.m_payTableFSM = new PayTableFSM(m_sceneDataBox);
           


            m_sceneDataBox.addData<SlotUI_WrathOfZeus>();
            m_sceneDataBox.addData<SlotModel_WrathOfZeus>();

            // Base setup runs after the game's data has been added to the data box.
            base.initSlotDataBox();
        }
        protected override void setDatabox()
        {
            base.setDatabox();
            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            // The popup background is marked as belonging to this game alone, and its prefab is
            // taken from the inspector field.
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);

        }
        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();
            SlotUI_WrathOfZeus slotUI = m_sceneDataBox.getData<SlotUI_WrathOfZeus>();
            slotUI.ePaylineShowType = PaylineShowType.Line;
            slotUI.machine = m_machine;
            slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<PayTable>();

            // These lookups search the canvas hierarchy and give null if a component is absent.
            slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            slotUI.slotbackChange = m_canvas.GetComponentInChildren<Slotback_Change_WrathOfZeus>();
           slotUI.slotguage = m_canvas.GetComponentInChildren<Guage_WrathOfZeus>();



            // Started last, so every UI reference set above is already in place.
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
