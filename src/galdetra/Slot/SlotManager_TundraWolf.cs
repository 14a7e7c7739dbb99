/*
 * Sets up the TundraWolf slot scene. initSlotDataBox installs the action mapper, creates the main,
 * total-bet and paytable FSMs on the shared scene data box, and registers the TundraWolf UI and
 * model there. setDatabox marks the popup background prefab as belonging to this game. Start then
 * wires the scene's components into the SlotUI and only afterwards starts the three FSMs, so
 * actions that read SlotUI find the machine, renderers and background already set.
 */
using UnityEngine;
using DG.Tweening;

using galdetra;
using galdetra.LanleRex;

using SlotFramework;

namespace galdetra.Slot
{
    class SlotManager_TundraWolf : SlotManager
    {
        public GameObject m_payLineRedererGO;
        public GameObject m_machineGO;
		public GameObject m_payTableGO;
        public GameObject _PrefabResultBG;

        private SlotMachine m_machine;

		protected override void initSlotDataBox() {
            setActionOverrider(new ActionMgr_TundraWolf());

            m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
            m_payTableFSM = new PayTableFSM(m_sceneDataBox);

            m_sceneDataBox.addData<SlotUI_TundraWolf>();
            m_sceneDataBox.addData<SlotModel_TundraWolf>();
            base.initSlotDataBox();
        }

        protected override void setDatabox() {
            base.setDatabox();

            SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
            // The popup background is marked as individual to this game and bound to the
            // _PrefabResultBG object.
            setting.setPrefabOrigin(galdetra.Slot.AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(galdetra.Slot.AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }
        
        void Start() {
			m_machine = m_machineGO.GetComponent<SlotMachine>();

			SlotUI_TundraWolf slotUI = m_sceneDataBox.getData<SlotUI_TundraWolf>();
            slotUI.ePaylineShowType = PaylineShowType.Block;

			slotUI.machine = m_machine;
			slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
			slotUI.payTable = m_payTableGO.GetComponent<PayTable>();
			slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_TundraWolf>();

            m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}

		/// <summary>
		/// Adds no commands of its own.
		/// </summary>
		protected override bool parseCommand(string strCmd) {
			return base.parseCommand(strCmd);
		}
	}
}
