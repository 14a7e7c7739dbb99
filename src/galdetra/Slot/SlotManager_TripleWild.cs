/*
 * Wires this game's scene together. initSlotDataBox registers ActionMgr_TripleWild as the action
 * overrider, builds the main, total-bet and pay-table FSMs on the shared data box and adds the
 * TripleWild UI and model entries, all before the base setup runs. setDatabox then points the
 * jackpot result popup at common assets and the per-game background popup at the
 * inspector-assigned _PrefabResultBG. Start fills SlotUI_TripleWild with components found through
 * the inspector GameObjects and the canvas. The FSMs are started only after that, so anything they
 * run reads a filled UI.
 */
using UnityEngine;
using SlotFramework;
using galdetra.Slot;
using DG.Tweening;

namespace galdetra.Slot {
	internal class SlotManager_TripleWild : SlotManager
    {
        /// <summary>
        /// 배팅 라인을 표시해주는 친구  ( 초록놈이 전차달린 거 )
        /// </summary>
        public GameObject m_payLineRedererGO = null;

        /// <summary>
        /// 매치린
        /// </summary>
        public GameObject m_machineGO = null;

        public GameObject m_payTableGO = null;

        public GameObject _PrefabResultBG;

        public GameObject m_expecteffect;


        public GameObject m_expecteffect2;

        SlotMachine m_machine;

        

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_TripleWild());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            // Added before base.initSlotDataBox runs; the TripleWild actions fetch both entries
            // from this box by type.
            m_sceneDataBox.addData<SlotUI_TripleWild>();
            m_sceneDataBox.addData<SlotModel_TripleWild>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting _setting = m_sceneDataBox.getData<SlotSetting>();

            _setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            _setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            _setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

       

        void Start()
        {
            m_machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_TripleWild ui = m_sceneDataBox.getData<SlotUI_TripleWild>();

            ui.ePaylineShowType = PaylineShowType.LineWithDim;
            ui.machine = m_machine;
            ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            ui.payTable = m_payTableGO.GetComponent<PayTable>();
            // bg, slotback_chg and semachine are the first matching components under m_canvas, so
            // the canvas is expected to contain one of each.
            ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            ui.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_TripleWild>();

            ui.semachine = m_canvas.GetComponentInChildren<SeMachine_TripleWild>();

            ui.expectEffect = m_expecteffect.GetComponentInChildren<ExpectEffectBehaviour>();
            ui.expectEffect2 = m_expecteffect2.GetComponentInChildren<ExpectEffectBehaviour_SecondMachine>();

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        /// <summary>
        /// Adds no commands of its own; every command goes to the base parser.
        /// </summary>
        protected override bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
        }
    }

}
