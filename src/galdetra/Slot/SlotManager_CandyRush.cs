/*
 * Entry point for the game scene. It registers the CandyRush action overrider and data objects,
 * and points the popup prefabs at their sources. In Start it wires the scene objects into SlotUI
 * and starts the three state machines.
 */
using UnityEngine;

namespace galdetra.Slot
{
    internal class SlotManager_CandyRush : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_effectStartSpin;
        public GameObject _PrefabResultBG;
        public GameObject m_prefabSpinPlus;

        SlotMachine m_machine;


        public SlotManager_CandyRush()
        {
        }

        override protected void initSlotDataBox()
        {
            // The overrider is set first, before any state machine is created, so the actions they
            // build can be swapped for CandyRush versions.
            setActionOverrider(new ActionMgr_CandyRush());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // Adding the UI and the model under their CandyRush types is what lets the actions
            // call getData<SlotUI_CandyRush>() and getData<SlotModel_CandyRush>().
            SlotUI_CandyRush slotUI = m_sceneDataBox.addData<SlotUI_CandyRush>();
            slotUI.slotType = SlotType.Cascade;

            SlotModel_CandyRush model = m_sceneDataBox.addData<SlotModel_CandyRush>();

            base.initSlotDataBox();

        }
        override protected void setDatabox()
        {
            base.setDatabox();

            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            // The bonus result popup uses the common prefab. The per-game popup background is
            // marked individual and given _PrefabResultBG, which
            // PopupFreeSpinResultAction_CandyRush loads by the same key.
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BONUS_RESULT, SlotPrefabOrigin.Common);
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);

            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }
        void Start()
        {
            // Every SlotUI field is filled before the three machines start, because the actions
            // read machine, prefabSpinPlus, slotback_change and freespinGuage from SlotUI once
            // they run.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_CandyRush slotUI = m_sceneDataBox.getData<SlotUI_CandyRush>();
            slotUI.ePaylineShowType = PaylineShowType.SameSymbols;

            slotUI.machine = m_machine;
            slotUI.symbolResMan = m_machine.GetComponent<SlotFramework.SymbolResourceManager>();
            slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<SlotFramework.PayTable>();
            // GetComponentInChildren returns the first matching component under m_canvas, so each
            // lookup takes one object of that type from the canvas.
            slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            slotUI.prefabSpinPlus = m_prefabSpinPlus;
            slotUI.freespinGuage = m_canvas.GetComponentInChildren<FreespinGuage_CandyRush>();
            slotUI.slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_CandyRush>();
            slotUI.bonusgame_setting = m_canvas.GetComponentInChildren<BonusGame_CandyRush>();

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }
    }
}
