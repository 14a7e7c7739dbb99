/*
 * Scene entry point for the Sabangshin slot. initSlotDataBox installs the action overrider, builds
 * the main, total-bet and pay-table FSMs, and registers this game's UI and model objects before
 * the base setup runs. setDatabox tells the slot settings where the popup prefabs come from. Start
 * wires the scene components into SlotUI_Sabangshin and only then starts the three FSMs, and
 * parseCommand adds an "ss" test command that plays a super-size symbol animation.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot {
	class SlotManager_Sabangshin : SlotManager {
		/// <summary>
		/// These scene objects are assigned on the component; Start reads the PayLineRenderer,
		/// SlotMachine and PayTable components from them.
		/// </summary>
		public GameObject m_payLineRedererGO;
		public GameObject m_machineGO;
		public GameObject m_payTableGO;
		/// <summary>
		/// setDatabox registers _PrefabResultBG as the loaded prefab for the per-game popup
		/// background.
		/// </summary>
		public GameObject _PrefabResultBG;

		private SlotMachine m_machine;
		public SlotManager_Sabangshin() {
			
		}

		protected override void initSlotDataBox() {
			// The overrider is set before the FSMs are created and before base.initSlotDataBox
			// runs, so the Sabangshin action mapping is already in place at both points.
			setActionOverrider(new ActionMgr_Sabangshin());
			m_mainFSM = new MainSlotFSM(m_sceneDataBox);
			m_adjustTotalBetFSM = new AdjustTotalBetFSM(m_sceneDataBox);
			m_payTableFSM = new PayTableFSM(m_sceneDataBox);

			// Both objects are registered here so that the later getData<SlotUI_Sabangshin> and
			// getData<SlotModel_Sabangshin> calls in Start, the model and the actions can find
			// them.
			m_sceneDataBox.addData<SlotUI_Sabangshin>();
			m_sceneDataBox.addData<SlotModel_Sabangshin>();

			base.initSlotDataBox();
		}

		protected override void setDatabox() {
			base.setDatabox();

			SlotSetting setting = m_sceneDataBox.getData<SlotSetting>();
			// The bonus result popup uses the common prefab, while the popup background is per
			// game and is supplied directly as _PrefabResultBG.
			setting.setPrefabOrigin( AssetDefine.PREFAB_POPUP_BONUS_RESULT, SlotPrefabOrigin.Common );
			setting.setPrefabOrigin( AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, SlotPrefabOrigin.Individual );
			setting.setLoadedPrefab( AssetDefine.PREFAB_POPUP_BG_FOR_EACHGAME, _PrefabResultBG );
		}

        private void Start() {
            // The machine's GameObject must carry both a SlotMachine and a SymbolResourceManager;
            // the lookups on m_canvas search its child objects.
            m_machine = m_machineGO.GetComponent<SlotMachine>();
            SlotUI_Sabangshin slotUI = m_sceneDataBox.getData<SlotUI_Sabangshin>();
            slotUI.ePaylineShowType = PaylineShowType.Block;
            slotUI.machine = m_machine;
            slotUI.symbolResMan = m_machine.GetComponent<SymbolResourceManager>();
            slotUI.payLineRenderer = m_payLineRedererGO.GetComponent<PayLineRenderer>();
            slotUI.payTable = m_payTableGO.GetComponent<PayTable>();
			slotUI.bg = m_canvas.GetComponentInChildren<BGBehaviour>();
			slotUI.expectEffect = m_canvas.GetComponentInChildren<ExpectEffectBehaviour>();
			slotUI.superSizeSymbol = m_canvas.GetComponentInChildren<SuperSizeSymbol_Sabangshin>();
			slotUI.slotbackChange = m_canvas.GetComponentInChildren<Slotback_Change_Sabangshin>();

			// The FSMs start only after every UI reference above has been set.
			m_mainFSM.startFSM();
			m_adjustTotalBetFSM.startFSM();
			m_payTableFSM.startFSM();
		}

        protected override bool parseCommand( string strCmd )
        {
			// Handles commands of the form "ss N". N from 1 to 5 plays PIC1, PIC2, PIC3, PIC4 or
			// WILD1 at size 3, and 6 to 10 plays the same symbols at size 4. N from 11 to 14 plays
			// PIC1 to PIC4 at size 5. All start at column 0, so "ss 7" plays PIC2 at size 4.
			if(strCmd.StartsWith("ss "))
			{
				SlotUI_Sabangshin slotUI = m_sceneDataBox.getData<SlotUI_Sabangshin>();
				string sizeText = strCmd.Substring(3);
				if (sizeText == "1")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC1, 3, 0);
				}
				else if (sizeText == "2")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC2, 3, 0);
				}
				else if (sizeText == "3")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC3, 3, 0);
				}
				else if (sizeText == "4")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC4, 3, 0);
				}
				else if (sizeText == "5")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.WILD1, 3, 0);
				}
				else if (sizeText == "6")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC1, 4, 0);
				}
				else if (sizeText == "7")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC2, 4, 0);
				}
				else if (sizeText == "8")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC3, 4, 0);
				}
				else if (sizeText == "9")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC4, 4, 0);
				}
				else if (sizeText == "10")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.WILD1, 4, 0);
				}
				else if (sizeText == "11")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC1, 5, 0);
				}
				else if (sizeText == "12")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC2, 5, 0);
				}
				else if (sizeText == "13")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC3, 5, 0);
				}
				else if (sizeText == "14")
				{
					slotUI.superSizeSymbol.playSuperSymbol(SymbolDefine.PIC4, 5, 0);
				}

				// Every "ss " command is reported as handled, even when N matches no branch and
				// nothing plays.
				return true;
			}

            return base.parseCommand( strCmd );
        }
	}
}
