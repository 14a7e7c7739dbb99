/*
 * Scene entry for the MagicLamp slot. initSlotDataBox installs the MagicLamp action overrider,
 * creates the main, total-bet and pay-table state machines over the shared scene data box, and
 * registers the MagicLamp UI and model before the base setup. setDatabox marks the per-game popup
 * background prefab as individual and supplies the assigned prefab. Start wires scene components
 * into the UI entry and then starts the three state machines, so the UI is filled before any of
 * them runs.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    internal class SlotManager_MagicLamp : SlotManager
    {
        /// <summary>
        /// Scene references; Start reads the machine, pay-line renderer and pay table components
        /// from these objects.
        /// </summary>
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject _PrefabResultBG;

        SlotMachine m_machine;

        public SlotManager_MagicLamp() : base()
        {
        }

        protected override void initSlotDataBox()
        {
            // The overrider is installed first, so the MagicLamp action substitutions exist before
            // any state machine is created or started.
            setActionOverrider(new ActionMgr_MagicLamp());

            // 기본 FSM은 데이터를 보관 할 인스턴스만 지정해서 넘겨준다.
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox); // 페이테이블 FSM 초기화 

            // SlotUI와 SlotModel을 씬 데이터 인스턴스에 추가한다.
            // json 오브젝트 대신 normal 오브젝트를 사용하면 SlotUI_Normal, SlotModel_Normal 등으로 변경해서 추가해주면 된다.
            m_sceneDataBox.addData<SlotUI_MagicLamp>();
            m_sceneDataBox.addData<SlotModel_MagicLamp>();

            // Base setup runs after the MagicLamp UI and model have been registered.
            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            // Base data box setup runs first; the MagicLamp prefab settings are applied on top of
            // it.
            base.setDatabox();

            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();

            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            //574: 개별 게임마다 등록해야 하는 프리팹 항목     - SlotManager에서 프리팹 오브젝트를 _PrefabResultBG로 연결해줘야 함
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        
        }

        void Start()
        {
            // The symbol resource manager is read from the same object as the machine.
            m_machine = m_machineGO.GetComponent<SlotMachine>();
            SlotUI_MagicLamp ui = m_sceneDataBox.getData<SlotUI_MagicLamp>();
            ui.ePaylineShowType = PaylineShowType.Line;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            //571: 기대 연출 시스템 초기화
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_MagicLamp>(); 

            // The state machines start only after every UI field above is assigned.
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool parseCommand(string strCmd)
        {
            // Only the base parser is consulted; its result is passed through unchanged.
            bool bParse = base.parseCommand(strCmd);

            if(bParse == true)
            {
                return true;
            }
            return false;
        }
    }
}
