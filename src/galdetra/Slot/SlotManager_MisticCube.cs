/*
 * Configures the slot scene for this game. initSlotDataBox installs ActionMgr_MisticCube as the
 * action overrider and creates the main, total-bet and pay-table state machines. It also registers
 * a cascade-type SlotUI_MisticCube and the model before the base setup. setDatabox marks the
 * per-game popup background as an individual prefab supplied from _PrefabResultBG. Start fills the
 * UI object with scene references and then starts the three machines.
 */
using UnityEngine;
using SlotFramework;

using galdetra.LanleRex;

namespace galdetra.Slot
{
	class SlotManager_MisticCube : SlotManager
	{
		#region fields & properties
		
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;
		public GameObject m_effectStartSpin;
		public GameObject m_jackpotmachineGO;

		//비팅변경
		public GameObject _PrefabResultBG;
		private SlotMachine m_machine;
		#endregion

		#region protected & private methods
		protected override void initSlotDataBox()
		{
			//SlotMachine 오버라이드
			setActionOverrider(new ActionMgr_MisticCube());

			//메인 FSM 선택
			m_mainFSM = new MainSlotFSM(m_sceneDataBox);

			//토탈 벳 FSM 선택
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);

			//페이테이블 FSM 선택
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			//슬롯 UI 선택
			var ui = m_sceneDataBox.addData<SlotUI_MisticCube>();
			ui.slotType = SlotType.Cascade;

			//모델
			m_sceneDataBox.addData<SlotModel_MisticCube>();
			
			base.initSlotDataBox();
		}

		protected override void setDatabox()
		{
			base.setDatabox();

			//자동 리소스 로드 세팅
			var setting = m_sceneDataBox.getData<SlotSetting>();

			setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			setting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
		}

		#endregion

		#region mono overrides
		private void Start()
		{
			m_machine = m_machineGO.GetComponent<SlotMachine>();

			var slot_ui = m_sceneDataBox.getData<SlotUI_MisticCube>();
			slot_ui.ePaylineShowType = PaylineShowType.SameSymbols;
			
			slot_ui.machine = m_machine;
			slot_ui.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
			slot_ui.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
			slot_ui.payTable = m_payTableGO.GetComponent<PayTable>();
			slot_ui.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			// GetComponentInChildren with true also searches inactive objects, so these lookups
			// succeed while the panels are hidden.
			slot_ui.slotback_change = m_canvas.GetComponentInChildren<Slotback_Change_MisticCube>(true);
			slot_ui.jackpotmachine = m_jackpotmachineGO.GetComponentInChildren<SlotMachine>(true);
			// machine and nomalmachine reference the same SlotMachine from m_machineGO, while
			// jackpotmachine comes from m_jackpotmachineGO.
			slot_ui.nomalmachine = m_machineGO.GetComponent<SlotMachine>();
			slot_ui.jewelry_counter = m_canvas.GetComponentInChildren <Jewelry_Counter_MisticCube>(true);
			slot_ui.minigame_manager = m_canvas.GetComponentInChildren<MiniGame_Manager_MisticCube>(true);
			
			// The machines start only after every slot_ui reference above has been assigned.
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}

		

		#endregion
	}
}
