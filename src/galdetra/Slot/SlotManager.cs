/*
 * Sets up and tears down a slot scene on top of SceneManager. init clears machine status, takes
 * over the loading FSM's data box and starts the GNB and poll notification FSMs on it. It then
 * fills the slot model, UI and prefab settings from the loaded data, makes sure the pay table is
 * active, and fades in. destroyFSM is shared by onBeforeExitToHome and OnDestroy; OnDestroy also
 * unregisters any action overrider the scene added.
 */
using galdetra;
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
	public class SlotManager : SceneManager
	{
		public static float m_ItemAniClipLength = 1f;	// seconds of one symbol hit clip
		#region Members definition
		protected JMFSM m_mainFSM;
		protected JMFSM m_adjustTotalBetFSM;
		protected JMFSM m_payTableFSM;
		protected JMFSM m_fsmGNB;
		protected JMFSM m_fsmNoti;
		protected JMActionMgr m_overideSlotAction;
		#endregion
		
		protected override void init ()
		{
			// Init framework ...
			base.init ();
			
			SlotFramework.MachineStatus.clear();
			
			// This must come first, because the common FSMs and setDatabox both use
			// m_sceneDataBox, and setDatabox reads SlotLoadingData from it. Without a loader FSM,
			// the existing data box is kept.
			getDataBoxRemoveLoadingFSM();
			
			initCommonFSM();
			
			// Adds the SlotSetting that setDatabox later fetches with getData.
			initSlotDataBox();
			
			setDatabox();
			
			checkPayTable();
			
			SlotFramework.SceneFade.fadeIn(1.2f);
		}
		
		/// SlotLoadingFSM Databox를 받아옴 
		protected virtual void getDataBoxRemoveLoadingFSM()
		{
			JMFSM fsmLoader = JobMaker.getFSM(FSMDefine.SLOT_LOADING_FSM);
			
			if(fsmLoader!=null)
			{
				// use the loader fsm databox as the scene databox
				m_sceneDataBox = fsmLoader.dataBox;
			}
		}
		
		private void initCommonFSM ()
		{
			m_fsmGNB = new GNBFSM(m_sceneDataBox);
			m_fsmGNB.startFSM();
			
			m_fsmNoti = new PollNotiFSM(m_sceneDataBox);
			m_fsmNoti.startFSM();
		}
		
		/// 슬롯동작에 필요한 데이터 초기화 
		protected virtual void initSlotDataBox()
		{
			SlotSetting setting = m_sceneDataBox.addData<SlotSetting>();
		}
		
		/// 슬롯에 필요한 데이터 DataBox에 셋팅 
		protected virtual void setDatabox()
		{
			SlotLoadingData loadData = m_sceneDataBox.getData<SlotLoadingData>();

			SlotModel slotModel = m_sceneDataBox.getData<SlotModel>();
			slotModel.slotId = loadData.slotID;
			slotModel.setGameInfoRes(loadData.gameInfoRes);
			
			// The loading data drops its reference once the model has been given the response.
			loadData.gameInfoRes = null;
			
			
			SlotUI slotUI = m_sceneDataBox.getData<SlotUI>();
			slotUI.slotManager = this;
			// The true argument includes inactive children. When no jackpot display is found, the
			// slot id is not passed on.
			slotUI.jackpotDisplay = m_canvas.GetComponentInChildren<SlotFramework.JackpotDisplay>(true);
			if(slotUI.jackpotDisplay!=null)
			{
				slotUI.jackpotDisplay.setSlotId(loadData.slotID);
			}
			
			SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();

			
			setting.setPrefabOrigin(AssetDefine.PREFAB_SLOT_BOTTOM_UI, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_TOOLTIP_ABILITY_UP, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_SLOT_BIGWIN, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_INGAME_DMISSION, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_SLOT_FREESPIN_ENTER, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_FREESPIN_RESULT, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_INGAME_LOUNGEJACKPOT, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_INGAME_SECRETDEAL, SlotPrefabOrigin.Common);
			setting.setPrefabOrigin(AssetDefine.PREFAB_INGAME_LEAGUE, SlotPrefabOrigin.Common);
			HomeModel homeModel = JobMaker.globalDataBox.getData<HomeModel>();
			// The first-mission prefab is registered only while the home model reports a first
			// mission; the other prefabs are registered every time.
			if(homeModel.isFirstMission())
			{
				setting.setPrefabOrigin(AssetDefine.PREFAB_INGAME_FMISSION, SlotPrefabOrigin.Common);
			}	
		}

		/// 슬롯씬 사용 ActionMgr을 추가 (End시 파괴됨)
		protected void setActionOverrider(JMActionMgr mgr)
		{
			// Only one overrider is allowed per scene: a second call logs an error and keeps the
			// first.
			if (null != m_overideSlotAction)
			{
				SlotFramework.D.LogError ("override slot action is already set ");
				return;
			}
			m_overideSlotAction = mgr;

			JobMaker.addActionOverrider (mgr);
		}


		protected override bool parseCommand (string strCmd)
		{
			if ("gnb visible" == strCmd)
			{
				CommonUI cui = m_sceneDataBox.getData<CommonUI>();
				if ( null != cui.gnb )
				{
					cui.gnb.gameObject.SetActive (true);
				}
			} 
			else if( "gnb invisible" == strCmd)
			{
				CommonUI cui = m_sceneDataBox.getData<CommonUI>();
				if ( null != cui.gnb )
				{
					cui.gnb.gameObject.SetActive (false);
				}
			}

			// The gnb commands are handled here and still passed to the base, whose result is
			// returned for every command.
			return base.parseCommand (strCmd);
		}
		
		/// FSM파괴 루틴만 분리 
		public virtual void destroyFSM()
		{
			// Each field is nulled after destruction, so a second call, such as OnDestroy after
			// onBeforeExitToHome, skips FSMs already destroyed.
			if (m_mainFSM != null)
			{
				m_mainFSM.destroyFSM ();
				m_mainFSM = null;
			}
			if (m_adjustTotalBetFSM != null)
			{
				m_adjustTotalBetFSM.destroyFSM ();
				m_adjustTotalBetFSM = null;
			}
			if (m_payTableFSM != null)
			{
				m_payTableFSM.destroyFSM ();
				m_payTableFSM = null;
			}

			if(m_fsmGNB != null) {
				m_fsmGNB.destroyFSM();
				m_fsmGNB = null;
			}
			if(m_fsmNoti != null) {
				m_fsmNoti.destroyFSM();
				m_fsmNoti = null;
			}
		}

		private void checkPayTable()
		{
			SlotFramework.PayTable payTable = m_canvas.GetComponentInChildren<SlotFramework.PayTable>(true);
			// The pay table is searched including inactive children and activated if it is off.
			if(payTable != null && payTable.gameObject.activeSelf == false)
			{
				payTable.gameObject.SetActive(true);
			}
		}

		public virtual void onBeforeExitToHome()
		{
			destroyFSM();
		}
		
		protected override void OnDestroy ()
		{
			base.OnDestroy();

			destroyFSM();

			// Removes the overrider added by setActionOverrider so it does not outlive the scene.
			if (null != m_overideSlotAction)
			{
				JobMaker.removeActionOverrider (m_overideSlotAction);
				m_overideSlotAction = null;
			}
		}
	}
}
