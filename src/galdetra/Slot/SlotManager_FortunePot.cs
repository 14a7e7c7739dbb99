using System;
using Telsavex.Dar2.SlotMachine;

using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_FortunePot : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_leftLight;
        public GameObject m_rightLight;
        public GameObject m_effectStartSpin;
        public GameObject m_jackpotMode;

        public GameObject m_prefabSpinPlus;
        public GameObject m_prefabSpinPlus2;

        public GameObject _PrefabResultBG;

        protected override void initSlotDataBox()
        {
            setActionOverrider(new ActionMgr_FortunePot());

            // 각 게임에 맞는 FSM 생성
            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_FortunePot>();
            m_sceneDataBox.addData<SlotModel_FortunePot>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            var slotSetting = m_sceneDataBox.getData<SlotSetting>();

            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            // individual로 설정했을때는 loader에서 instantiate하기 때문에 loadedPrefab을 미리 세팅해주어야 한다.
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        private void Start()
        {
            var machine = m_machineGO.GetComponent<SlotMachine>();

            SlotUI_FortunePot slotUI = m_sceneDataBox.getData<SlotUI_FortunePot>();

            slotUI.ePaylineShowType = PaylineShowType.SameSymbols;

            slotUI.machine = machine;
            slotUI.symbolResMan = machine.gameObject.GetComponent<SlotFramework.SymbolResourceManager>();

            slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<SlotFramework.PayTable>();
            slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();

            slotUI.effectStartSpin = m_effectStartSpin;

            slotUI.leftLight = m_leftLight;
            slotUI.rightLight = m_rightLight;
            slotUI.jackpotMode = m_jackpotMode.GetComponent<Animator>();

            slotUI.prefabSpinPlus = m_prefabSpinPlus;
            slotUI.prefabSpinPlus2 = m_prefabSpinPlus2;

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

#if UNITY_EDITOR || true
        protected override bool parseCommand(string strCmd)
        {
            if (strCmd == "test")
            {
                JackpotDisplay jackpotDisplay = FindObjectOfType<JackpotDisplay>();
                if (jackpotDisplay != null)
                {
                    jackpotDisplay.enabled = !jackpotDisplay.enabled;
                }
                return true;
            }

            if (strCmd == "test jackpot")
            {
                var slotUI = m_sceneDataBox.getData<SlotUI_FortunePot>();

                slotUI.jackpotMode.gameObject.SetActive(true);
                var jpm = slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePot>();
                jpm.startJackpot(Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA, null);
                return true;
            }

            if (strCmd == "jackpotresult")
            {
                var fsm = JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction>>();
                fsm.startFSM();
            }
            else if(strCmd == "jackpotmoderesult")
            {
                var fsm = JobMaker.createFSM<RunActionFSM<PopupJackpotModeResultAction>>();
                fsm.startFSM();
            }
            

            return base.parseCommand(strCmd);
        }
#endif
    }
}
