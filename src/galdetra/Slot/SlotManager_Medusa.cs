/*
 * Sets up the medusa slot scene. It registers the game's action overrides, state machines, UI and
 * model in the shared data box, and points the per-game result popup background at a prefab
 * assigned on this object. On Start it hands scene components to the UI and then starts the three
 * state machines.
 */
using DG.Tweening;
using DG.Tweening.Plugins.Core.PathCore;
using galdetra.LanleRex;
using UnityEngine;
using UnityEngine.SceneManagement;
using SlotFramework;
using Newtonsoft.Json;
using UnityEngine.UI;

namespace galdetra.Slot {
	/// <summary>
	/// 作用: 
	/// 继承 SlotManager 机型管理器
	/// </summary>
	class SlotManager_Medusa : SlotManager {
        //라의석판 메두사
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;

		private SlotMachine m_machine = null;
        public GameObject _PrefabResultBG;

        /// <summary>
        /// The FSMs and the medusa UI and model types are added before base.initSlotDataBox runs,
        /// so they are already in the data box when the base setup runs.
        /// </summary>
        protected override void initSlotDataBox() {
			setActionOverrider(new ActionMgr_Medusa());
			//타겟 FSM 
			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
            m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);
			//타겟 UI 
			m_sceneDataBox.addData<SlotUI_Medusa>();
			//타겟 Model 
			m_sceneDataBox.addData<SlotModel_Medusa>();

			base.initSlotDataBox();
		}

		/// <summary>
		/// The per-game popup background is marked as belonging to this game and is served from
		/// _PrefabResultBG, while the bonus result popup is taken from the common set.
		/// </summary>
		protected override void setDatabox() {
			base.setDatabox();
            SlotSetting s = m_sceneDataBox.getData<SlotSetting>();
            s.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BONUS_RESULT, SlotPrefabOrigin.Common);
            s.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
            s.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);
        }

		/// <summary>
		/// Every UI reference, including the bonus controller found under the canvas, is assigned
		/// before any FSM starts. Moving the startFSM calls above these lines would let the FSMs
		/// run before the references are set.
		/// </summary>
		private void Start() {
			m_machine = m_machineGO.GetComponent<SlotMachine>();
			//Payline 활성화
            SlotUI_Medusa slotUI = m_sceneDataBox.getData<SlotUI_Medusa>();
			slotUI.ePaylineShowType = PaylineShowType.BlockWithDim;
			slotUI.machine = m_machine;
			slotUI.symbolResMan = m_machine.GetComponent<SlotFramework.SymbolResourceManager>();
			slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<SlotFramework.PayTable>();
            slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
            slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.slotback_chg = m_canvas.GetComponentInChildren<Slotback_Change_Medusa>();
            slotUI.bonus_controller = m_canvas.GetComponentInChildren<Bonusgame_Controller_Medusa>();

            //시작
            m_mainFSM.startFSM();
            m_adjustTotalBetFSM.startFSM();
            m_payTableFSM.startFSM();
		}


		/**
		 * 인게임 통신에서 커맨드 인식
		 */
		protected override bool parseCommand(string strCmd) {
			// Adds no game-specific commands; the result is whatever the base parser returns.
			bool isParseCommand = false;

			isParseCommand = base.parseCommand(strCmd);

			return isParseCommand;
		}
	}
}
