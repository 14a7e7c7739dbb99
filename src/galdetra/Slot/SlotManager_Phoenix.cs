/*
 * Sets up this game's scene. It installs the action overrider, creates the main, total-bet and
 * paytable state machines on the scene data box, registers the Phoenix UI and model, and assigns
 * the popup background prefab. Start fills the UI object from scene references and only then
 * starts the three state machines, so actions run with the UI already wired.
 */
using UnityEngine;

using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	class SlotManager_Phoenix : SlotManager
	{
		public GameObject m_payLineRedererGO	= null;

		public GameObject m_machineGO	= null;

		public GameObject m_payTableGO	= null;

		public GameObject m_prefabSpinPlus	= null;

		public GameObject m_prefabSpinPlus2	= null;

		public GameObject _PrefabResultBG	= null;

		SlotMachine m_machine	= null;

		protected override void initSlotDataBox()
		{
			// The overrider is installed first, so actions created afterwards are mapped to their
			// Phoenix subclasses.
			base.setActionOverrider(new ActionMgr_Phoenix());

			m_mainFSM   = new MainSlotFSM( m_sceneDataBox );
			m_adjustTotalBetFSM   = new AdjustTotalBetFSM( m_sceneDataBox );
			m_payTableFSM   = new PayTableFSM( m_sceneDataBox );

			m_sceneDataBox.addData<SlotUI_Phoenix>();
			m_sceneDataBox.addData<SlotModel_Phoenix>();
			base.initSlotDataBox();
		}

		protected override void setDatabox()
		{
			base.setDatabox();

			SlotSetting slotSetting = m_sceneDataBox.getData<SlotSetting>();
			slotSetting.setPrefabOrigin(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual);
			// The popup background comes from this scene's own prefab field and is marked as an
			// individual origin.
			slotSetting.setLoadedPrefab(AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG);

		}

		void Start()
		{
			m_machine		= m_machineGO.GetComponent<SlotMachine>();
			SlotUI_Phoenix m_slotUI = m_sceneDataBox.getData<SlotUI_Phoenix>();

			m_slotUI.ePaylineShowType	= PaylineShowType.Block;
			m_slotUI.machine			= m_machine;
			m_slotUI.symbolResMan		= m_machine.GetComponent<SymbolResourceManager>();

			m_slotUI.payLineRenderer   = m_payLineRedererGO.GetComponent<PayLineRenderer>();
			m_slotUI.payTable			= m_payTableGO.GetComponent<PayTable>();
			// These are found by searching the canvas children. The first match is used, and a
			// missing component leaves the field null.
			m_slotUI.bg				= m_canvas.GetComponentInChildren<BGBehaviour>();
			m_slotUI.expectEffect		= m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			m_slotUI.slotback_chg	= m_canvas.GetComponentInChildren<Slotback_Change_Phoenix>();
			m_slotUI.phoenix_controller = m_canvas.GetComponentInChildren<Phoenix_Controller_Phoenix>();
			m_slotUI.prefabSpinPlus = this.m_prefabSpinPlus;
			m_slotUI.prefabSpinPlus2 = this.m_prefabSpinPlus2;

			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}

		protected override bool parseCommand( string strCmd )
		{
			return base.parseCommand( strCmd );
		}
	}
}
