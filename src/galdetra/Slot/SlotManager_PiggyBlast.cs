/*
 * Builds the PiggyBlast slot scene. initSlotDataBox installs the action overrider, creates the
 * main, bet-adjust and pay-table FSMs, and registers this game's UI and model data before the base
 * setup runs. setDatabox registers the game's own jackpot popup and result-background prefabs.
 * Start then fills SlotUI_PiggyBlast with scene components and only afterwards starts the three
 * FSMs, so the actions they run find the UI already filled.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	internal class SlotManager_PiggyBlast : SlotManager {
		private SlotMachine m_machine;
		
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;

		
		public GameObject _PrefabResultBG;

		public GameObject m_jackpotpopup;
		
		#region Create Slot Game
		public SlotManager_PiggyBlast() {
		}
		
		protected override void initSlotDataBox () {
			// The overrider is installed before the FSMs are built.
			setActionOverrider ( new ActionMgr_PiggyBlast() );
			
			m_mainFSM = new MainSlotFSM( m_sceneDataBox );
			m_adjustTotalBetFSM = new AdjustTotalBetFSM( m_sceneDataBox );
			m_payTableFSM = new PayTableFSM( m_sceneDataBox );
			
			m_sceneDataBox.addData<SlotUI_PiggyBlast>();
			m_sceneDataBox.addData<SlotModel_PiggyBlast>();
			
			base.initSlotDataBox();
		}
		
		protected override void setDatabox () {
			base.setDatabox();

			SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();

			// The Individual origin, together with setLoadedPrefab, makes the slot use the
			// inspector-assigned objects for these two prefabs.
			slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, SlotPrefabOrigin.Individual);
			slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT, m_jackpotpopup);		


			slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);		
			slotSetting.setLoadedPrefab( AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG );
		}
		
		void Start () {
			m_machine = m_machineGO.GetComponent<SlotMachine>();
			
			SlotUI_PiggyBlast slotUI 		= m_sceneDataBox.getData<SlotUI_PiggyBlast>();
			// LineWithDim makes ScreenHitResultAction_PiggyBlast dim all symbols instead of
			// drawing the box outline.
			slotUI.ePaylineShowType			= PaylineShowType.LineWithDim;
			slotUI.machine 					= m_machine;
			slotUI.symbolResMan 			= m_machine.GetComponent<SymbolResourceManager>();
			slotUI.payLineRenderer 			= m_payLineRedererGO.GetComponent<PayLineRenderer>();
			slotUI.payTable					= m_payTableGO.GetComponent<PayTable>();
			slotUI.bg						= m_canvas.GetComponentInChildren<BGBehaviour>();
			slotUI.expectEffect				= m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			// The background effect controller is looked up under m_canvas. The PiggyBlast actions
			// call it without null checks, so the canvas must contain one.
			slotUI.slotback_chg				= m_canvas.GetComponentInChildren<Slotback_Change_PiggyBlast>();
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}
		#endregion Create Slot Game
		
		/// <summary>
		/// Adds no commands of its own; every command goes to the base parser.
		/// </summary>
		protected override bool parseCommand ( string strCmd ) {
			return base.parseCommand ( strCmd );
		}
	}	
}
