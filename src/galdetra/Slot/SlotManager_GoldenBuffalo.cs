/*
 * Scene component that sets up GoldenBuffalo. initSlotDataBox registers the GoldenBuffalo action
 * overrider and creates the main, total-bet and pay-table state machines on the shared scene data
 * box. It also adds the game's UI and model data before the base setup runs. setDatabox marks the
 * per-game popup background prefab as individually sourced and supplies the inspector-assigned
 * prefab. Unity's Start wires the machine, pay line, pay table and canvas components into the UI
 * data, then starts the three state machines. parseCommand claims three test commands.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_GoldenBuffalo : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        //jackpot
        public GameObject _PrefabResultBG;

        SlotMachine m_machine;

        public SlotManager_GoldenBuffalo()
        {
        }

        protected override void initSlotDataBox()
        {
            // Game Specific Actions
            setActionOverrider(new ActionMgr_GoldenBuffalo());
            // Game Specific FSM

            m_mainFSM = new galdetra.Slot.MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new galdetra.Slot.AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new galdetra.Slot.PayTableFSM(m_sceneDataBox);

            // GameSpecific Data
            m_sceneDataBox.addData<SlotUI_GoldenBuffalo>();
            m_sceneDataBox.addData<SlotModel_GoldenBuffalo>();
            // The game-specific UI and model types are registered before the base setup runs.
            base.initSlotDataBox();
        }

        // jackpot
        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting des = m_sceneDataBox.getData<SlotSetting>();
            // The origin is set to Individual before the loaded prefab is assigned, so this popup
            // background comes from _PrefabResultBG.
            des.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            des.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        // UnityEngine Event
        void Start()
        {
            // m_machineGO must carry a SlotMachine, and that object must also carry a
            // SymbolResourceManager, because symbolResMan is read from it below.
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            // scoped data setting
            var ui = m_sceneDataBox.getData<SlotUI_GoldenBuffalo>();
            ui.ePaylineShowType = PaylineShowType.SameSymbols;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            // GetComponentInChildren takes the first match on the canvas or its active
            // descendants, so each of these behaviours must exist there and be active at Start.
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_controller = m_canvas.GetComponentInChildren<Slotback_Controller_GoldenBuffalo>();

            // FSM 계열을 모아서 start 하게 한다.

            m_mainFSM.startFSM();
            // The state machines start only after every UI field above has been filled in.
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();

        }

        protected override bool parseCommand(string strCmd)
        {
            // These three commands return true, so they are reported as handled and never reach
            // base.parseCommand; any other string goes to the base parser.
            if (strCmd == "test jackpot")
            {
                return true;
            }
            else if (strCmd == "spin")
            {
                return true;
            }
            else if (strCmd == "freespin")
            {
                return true;
            }
            return base.parseCommand(strCmd);
        }
    } // class SlotManager_GoldenBuffalo
}
