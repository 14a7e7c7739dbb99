/*
 * Sets up the GoldenCrown slot scene on the shared scene data box. initSlotDataBox installs the
 * action overrider, creates the main, total bet and pay table state machines, and registers the
 * GoldenCrown UI and model before running the base setup. setDatabox records where the popup
 * prefabs come from. Start fills the UI object with machine, pay table and canvas components, and
 * only then starts the three state machines, so the UI references are in place before any state
 * runs.
 */
using UnityEngine;
using Vectrosity;
using SlotFramework;
using DG.Tweening;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	class SlotManager_GoldenCrown : SlotManager
	{
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;
		public GameObject _PrefabResultBG;

		private SlotMachine m_machine;

		public SlotManager_GoldenCrown() : base()
		{
		}

		override protected void initSlotDataBox()
		{
			setActionOverrider(new ActionMgr_GoldenCrown());

			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			m_sceneDataBox.addData<SlotUI_GoldenCrown>();
			m_sceneDataBox.addData<SlotModel_GoldenCrown>();

			base.initSlotDataBox();
		}

		override protected void setDatabox()
		{
			base.setDatabox();

			SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();

            // The jackpot result popup comes from the shared prefabs, while the per-game popup
            // background uses the prefab assigned to _PrefabResultBG.
            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);

            setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

		private void Start()
		{
            
			m_machine = m_machineGO.GetComponent<SlotMachine>();

			SlotUI_GoldenCrown slotUI = m_sceneDataBox.getData<SlotUI_GoldenCrown>();
			slotUI.ePaylineShowType = PaylineShowType.BlockWithDim;
			slotUI.machine = m_machine;
			slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			slotUI.payTable = m_payTableGO.GetComponent<PayTable>();
			slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.hitDisplayBoard = m_canvas.GetComponentInChildren<HitDisplayBoard_GoldenCrown>();
			slotUI.slotback = m_canvas.GetComponentInChildren<Slotback_Change_GoldenCrown>();

			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}

        /// <summary>
        /// Adds no commands of its own; every command goes to the base parser.
        /// </summary>
        override protected bool parseCommand(string strCmd)
        {
            return base.parseCommand(strCmd);
		}

		override protected void OnDestroy()
		{
			base.OnDestroy();
		}

	}
}
