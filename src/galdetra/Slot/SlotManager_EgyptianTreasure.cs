/*
 * Sets up the EgyptianTreasure slot scene. initSlotDataBox installs the action overrider, builds
 * the main, bet-adjust and pay-table state machines, and registers this game's UI and model before
 * the base setup runs. setDatabox adds prefab origins. Start wires scene components into the UI
 * data and only then starts the three machines. parseCommand adds a command that plays the jackpot
 * presentation directly.
 */
using System;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	internal class SlotManager_EgyptianTreasure : SlotManager
	{
		public GameObject m_payLineRedererGO;

		public GameObject m_machineGO;
		private SlotMachine m_machine;

		public GameObject m_payTableGO;
		public GameObject _PrefabResultBG;

		public SlotManager_EgyptianTreasure()
		{
		}

		protected override void initSlotDataBox()
		{
			// The overrider is installed before any state machine is created.
			setActionOverrider(new ActionMgr_EgyptianTreasure());

			m_mainFSM = new MainSlotFSM (m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM (m_sceneDataBox);
			m_payTableFSM = new PayTableFSM (m_sceneDataBox);

			m_sceneDataBox.addData<SlotUI_EgyptianTreasure>();
			m_sceneDataBox.addData<SlotModel_EgyptianTreasure>();

			base.initSlotDataBox();
		}

		protected override void setDatabox ()
		{
			base.setDatabox ();
				
			var setting = m_sceneDataBox.getData<SlotSetting>();
			setting.setPrefabOrigin (AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin (AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			// The per-game background popup comes from this component's own prefab field, while
			// the jackpot result popup uses the common origin.
			setting.setLoadedPrefab (AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
		}
		private void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine> ();

			var slotUI = m_sceneDataBox.getData<SlotUI_EgyptianTreasure>();
            slotUI.ePaylineShowType = PaylineShowType.Block;
            slotUI.machine = m_machine;
			slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager> ();
			slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>(); ;

			slotUI.payTable = m_payTableGO.GetComponent<PayTable>();

			slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.guageTreasure = m_canvas.GetComponentInChildren<Guage_EgyptianTreasure> ();
			slotUI.jackpotGame = m_canvas.GetComponentInChildren<Jackpot_EgyptianTreasure> ();

			// The state machines start only after every UI reference above is assigned.
			m_mainFSM.startFSM ();
			m_adjustTotalBetFSM.startFSM ();
			m_payTableFSM.startFSM();
		}
		protected override bool parseCommand(string strCmd)
		{
			if (strCmd == "test jackpot")
			{
				SlotUI_EgyptianTreasure ui = m_sceneDataBox.getData<SlotUI_EgyptianTreasure> ();

                // Plays a LEVIATHAN jackpot of 100000 with an empty callback, outside the spin
                // flow. The command is consumed and the base parser is not consulted.
                ui.jackpotGame.playJackpotGame(Telsavex.Dar2.SlotMachine.EgyptianTreasureKind.Type.LEVIATHAN, 100000L, ui, () => { });
				return true;
			}
			return base.parseCommand(strCmd);
		}
		

	}
}
