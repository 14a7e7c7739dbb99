/*
 * Scene entry point for the FortunePot Deluxe slot. initSlotDataBox installs the action overrider,
 * creates the main, bet-adjust and pay-table state machines and registers this slot's UI and model
 * types. setDatabox tells the settings where the popup prefabs come from. Start, run by Unity,
 * fills the UI object with scene references and only then starts the three state machines.
 * parseCommand handles a few development commands before falling back to the base handler.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_FortunePotDeluxe : SlotManager
    {
        /// <summary>
        /// Scene object references read in Start and setDatabox.
        /// </summary>
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
        public GameObject m_payTableGO;
        public GameObject m_jackpotMode;
        public GameObject _PrefabResultBG;

        protected override void initSlotDataBox()
        {
            // The overrider must be in place before any state machine asks for actions, so it is
            // set first.
            setActionOverrider(new ActionMgr_FortunePotDeluxe());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);
            
            m_sceneDataBox.addData<SlotUI_FortunePotDeluxe>();
            // The slot-specific UI and model types are added before base.initSlotDataBox runs.
            m_sceneDataBox.addData<SlotModel_FortunePotDeluxe>();

            base.initSlotDataBox();
        }

        protected override void setDatabox()
        {
            base.setDatabox();

            SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
            // The jackpot result popup comes from the common prefab set, while the per-game popup
            // background is individual and uses _PrefabResultBG.
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
            slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

        /// <summary>
        /// All UI references are assigned before the state machines start, because their actions
        /// read them from the data box.
        /// </summary>
        void Start()
        {
            SlotMachine machine = m_machineGO.GetComponent<SlotMachine>();
            SlotUI_FortunePotDeluxe slotUI = m_sceneDataBox.getData<SlotUI_FortunePotDeluxe>();
            slotUI.ePaylineShowType = PaylineShowType.SameSymbolsWithDim; ;
            slotUI.machine = machine;
            slotUI.symbolResMan = machine.GetComponent<SymbolResourceManager>();
            slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<PayTable>();
            slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
            // The backdrop object that the pot, bat and jackpot animations in the actions call
            // into.
            slotUI.slotback = m_canvas.GetComponentInChildren<Slotback_Change_FortunePotDeluxe>();
            slotUI.jackpotMode = m_jackpotMode;

            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
        }

        protected override bool
        parseCommand(string strCmd)
        {
            // "test" toggles the first JackpotDisplay found and reports the command as handled.
            if (strCmd == "test")
            {
                JackpotDisplay jpUIDevelop = GameObject.FindObjectOfType<JackpotDisplay>();
                if (jpUIDevelop != null)
                {
                    jpUIDevelop.enabled = !jpUIDevelop.enabled;
                }
                return true;
            }
            else if(strCmd == "test jackpot")
            {
                // Opens the jackpot object and starts a MEGA jackpot directly, with no completion
                // callback.
                SlotUI_FortunePot slotUI = m_sceneDataBox.getData<SlotUI_FortunePot>();
                slotUI.jackpotMode.gameObject.SetActive(true);
                JackpotGameManager_FortunePot jackpotMode = slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePot>();
                jackpotMode.startJackpot(Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA, null);
                return true;
            }
            else if(strCmd == "jackpotresult")
            {
                // The two result-popup commands each start a one-action state machine, then still
                // fall through to the base handler, whose result is returned.
                galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupJackpotResultAction>>().startFSM();
            }
            else if (strCmd == "jackpotmoderesult")
            {
                galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupJackpotModeResultAction>>().startFSM();
            }
            return base.parseCommand(strCmd);
        }
    }
}
