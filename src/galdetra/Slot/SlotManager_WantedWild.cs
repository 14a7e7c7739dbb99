/*
 * Sets up this slot game's scene. initSlotDataBox registers the action overrider, creates the
 * three state machines and adds the game's UI and model data. setDatabox points the per-game popup
 * background at an inspector-assigned prefab. Unity's Start then wires the machine, payline, pay
 * table and canvas components into the UI data and only afterwards starts the state machines, so
 * anything they run sees those fields filled.
 */
using System;
using UnityEngine;
using System.Net.Json;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    class SlotManager_WantedWild : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        /// <summary>
        /// Assigned in the inspector; setDatabox registers it as the per-game popup background
        /// prefab.
        /// </summary>
        public GameObject _PrefabResultBG;

        #region [Variable Declaration]
        /// <summary>
        /// Read from m_machineGO in Start and shared through the UI data as ui.machine.
        /// </summary>
        SlotMachine m_machine;
        #endregion // #### Varibale Declaration ####

        public SlotManager_WantedWild()
        {

        }

        protected override void initSlotDataBox() // 책임 : 각종 등록 작업, 각종 인스턴스 생성
        {
            // ### [Action Overriding] ###
            this.setActionOverrider(new ActionMgr_WantedWild());    // (1) Action의 파생 클래스 생성 및 등록에 대한 처리는 여기서 진행한다.(Default는 base class인 Action)

            // ### [FSM] ###            
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // ### [Data Model] ###  
            m_sceneDataBox.addData<SlotUI_WantedWild>();
            // Added before the base step runs; Start later reads SlotUI_WantedWild back with
            // getData.
            m_sceneDataBox.addData<SlotModel_WantedWild>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();
 
            #region [Prefab Override(application to slot game)]
            //pop up background
            m_sceneDataBox.getData<SlotSetting>().setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            m_sceneDataBox.getData<SlotSetting>().setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
            #endregion                 
        }

        #region [MonoBehaviour Function]
        // #### [MonoBehaviour Implementation] #### //
        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            // data 준비
            SlotUI_WantedWild ui = m_sceneDataBox.getData<SlotUI_WantedWild>();

            // The background, expectation effect and background changer are searched among
            // m_canvas children; each comes back null if no such component exists there.
            ui.ePaylineShowType = PaylineShowType.Block;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_WantedWild>();

            // Started only after every UI field above has been set.
            m_mainFSM.startFSM();           // ### FSM 시작
            m_adjustTotalBetFSM.startFSM(); //  
            m_payTableFSM.startFSM();
        }
        #endregion // #### MonoBehaviour Implementation #### 끝 ####

        
        #region [Case of use String in parse]
        /// <summary>
        /// Adds no commands of its own; every command string goes to the base parser.
        /// </summary>
        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
        #endregion
    }
}
