/*
 * Builds the slot scene's in-game UI from prefabs that SlotSetting has already loaded, then
 * releases asset bundles the scene will not need. onEnter reads SlotUI and SlotSetting from the
 * scene data box. It resolves the mode-enter effect layer, then runs each init step in a fixed
 * order, and each step stores the component it creates in SlotUI for other actions to use. Most
 * steps instantiate under a layer found by name and log an error when the prefab or layer is
 * absent. After that, unloadUseless drops the bundles of four result and enter prefabs, and the
 * action finishes.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;
using AssetBundles;




namespace galdetra.Slot
{
	/// <summary>
	/// Runs as a single step: it does all of its work inside onEnter.
	/// </summary>
	public class InitSlotPrefabsAction : JMAction
	{
		private SlotUI m_slotUI;
		private SlotSetting m_slotSetting;
		/// <summary>
		/// This is the parent for the bonus-enter effect, so it is resolved before any init step
		/// runs.
		/// </summary>
		private Transform m_trLayerEffectModeEnter;

		public InitSlotPrefabsAction() : base()
		{
		}


		protected override void onEnter ()
		{
			// These two fields are read by every init method, so they must be set before the calls
			// below.
			m_slotUI = dataBox.getData<SlotUI>();
			m_slotSetting = dataBox.getData<SlotSetting>();

			GameObject goLayer = GameObject.Find(AssetDefine.SUB_LAYER_EFFECT_MODE_ENTER);
			if (goLayer != null) {
				m_trLayerEffectModeEnter = goLayer.transform;
			} else {
				Debug.LogError("Cannot Find Layer : "  + AssetDefine.SUB_LAYER_EFFECT_MODE_ENTER);
				// If this layer is missing, none of the init steps, unloading or finishing below
				// is reached.
				return;
			}

			initBottomUI();
			initBonusEnter();
			initBigWinPrefab();
			initMissions();
			initDeals();
			initAbilityUp();

			unloadUseless();

			finish();
		}

		/// <summary>
		/// Places the ability-up tooltip under the top UI layer and keeps its AbilityUpTooltip
		/// component in SlotUI.
		/// </summary>
		public void initAbilityUp()
		{

			GameObject prefAbilityUp = m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_TOOLTIP_ABILITY_UP);
			if(prefAbilityUp != null)
			{
				GameObject layerTopUI = GameObject.Find(AssetDefine.LAYER_TOPUI);
				if (layerTopUI != null) {
					GameObject abilityUp = PrefabUtil.InstantiateNoPS(prefAbilityUp, layerTopUI.transform);
					m_slotUI.abilityUpTooltip = abilityUp.GetComponent<AbilityUpTooltip>();				
				}
				else
				{
					D.LogError("Cannot Find initAbilityUp");
				}				
			}
			else
			{
				D.LogError("Cannot Find Prefab : " + AssetDefine.PREFAB_TOOLTIP_ABILITY_UP);
			}
		}

		/// <summary>
		/// Places the slot bottom bar and hands it the scene data box. It also records the left and
		/// right side layers of the bottom UI.
		/// </summary>
		public void initBottomUI()
		{
			GameObject prefBottomUI = m_slotSetting.getLoadedPrefab (AssetDefine.PREFAB_SLOT_BOTTOM_UI);
			if (prefBottomUI != null) {
				GameObject layerBottomUI = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_SLOTBOTTOMUI);
				if (layerBottomUI != null)
				{
					GameObject goBottomUI = PrefabUtil.Instantiate(prefBottomUI, layerBottomUI.transform);
					// The data box is passed only when the component exists, so a prefab without
					// BottomUIBehaviour leaves bottomUI null and the rest of the setup continues.
					m_slotUI.bottomUI = goBottomUI.GetComponent<BottomUIBehaviour>();
					if( m_slotUI.bottomUI != null)
					{
						m_slotUI.bottomUI.setSceneDataBox(dataBox);
					}
				}
				else
				{
					D.LogError("Cannot Find BottomUI");
				}
			} else {
				D.LogError("Cannot Find Prefab : " + AssetDefine.PREFAB_SLOT_BOTTOM_UI);
			}

			// The side layers are looked up even when the bottom prefab failed to load, and a
			// missing layer leaves its field unchanged.
			GameObject objLeftSideLayer = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_LEFTSIDE);
			if(objLeftSideLayer != null)
			{
				m_slotUI.rtBottomLeftSide = objLeftSideLayer.GetComponent<RectTransform>();
			}

			GameObject objRightSideLayer = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_RIGHTSIDE);
			if(objRightSideLayer != null)
			{
				m_slotUI.rtBottomRightSide = objRightSideLayer.GetComponent<RectTransform>();
			}
		}

		/// <summary>
		/// Places the big-win effect and stretches it to fill its layer.
		/// </summary>
		public void initBigWinPrefab()
		{
			GameObject prefBigWin = m_slotSetting.getLoadedPrefab (AssetDefine.PREFAB_SLOT_BIGWIN);
			if (prefBigWin != null) {
				GameObject layerBigwin = GameObject.Find(AssetDefine.SUB_LAYER_EFFECT_BIGWIN);
				if (layerBigwin != null) {
					GameObject goBigWin = PrefabUtil.Instantiate(prefBigWin, layerBigwin.transform);
					RectTransform rtBigWin = goBigWin.GetComponent<RectTransform>();
					// Setting both offsets to zero makes the rect's edges sit exactly on its
					// anchors, so with stretch anchors it covers the whole parent.
					rtBigWin.offsetMin = Vector2.zero;
					rtBigWin.offsetMax = Vector2.zero;
					m_slotUI.bigWins = goBigWin.GetComponent<BigWinBehaviour>();
				}
				else {
					D.LogError("Cannot Find Layer : " + AssetDefine.SUB_LAYER_EFFECT_BIGWIN);
				}
			} else {
				D.LogError("Cannot Find Prefab : " + AssetDefine.PREFAB_SLOT_BIGWIN);
			}
		}

		/// <summary>
		/// Unlike the other steps, this one logs nothing when the prefab is missing, and
		/// bonusEnterEffect is then left unset.
		/// </summary>
		public void initBonusEnter()
		{
			GameObject prefBonusEnter = m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_SLOT_BONUS_ENTER);
			if (prefBonusEnter != null) {
				GameObject goBonusEnter = PrefabUtil.Instantiate(prefBonusEnter, m_trLayerEffectModeEnter);
				m_slotUI.bonusEnterEffect = goBonusEnter.GetComponent<BonusEnterEffect>();
			}
		}

		/// <summary>
		/// The first-mission panel is built only while the home model reports that first missions
		/// are active. The daily-mission panel is attempted in every case.
		/// </summary>
		public void initMissions()
		{
			HomeModel homeModel = globalDataBox.getData<HomeModel>();
			bool bFirstMission = homeModel.isFirstMission();

			if(bFirstMission)
			{
				GameObject prefab = m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_INGAME_FMISSION);
				if(prefab != null)
				{
					GameObject goLayer = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_FMISSION);
					if(goLayer!=null)
					{
						GameObject go = PrefabUtil.InstantiateNoPS(prefab, goLayer.transform);
						m_slotUI.fmission = go.GetComponent<InGameFMission>();

						if( m_slotUI.fmission != null)
						{
							m_slotUI.fmission.setSceneDataBox(dataBox);
						}

					}
				}
			}

			GameObject prefDMission = m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_INGAME_DMISSION);
			if(prefDMission != null)
			{
				GameObject goLayer = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_DMISSION);
				if(goLayer!=null)
				{
					GameObject go = PrefabUtil.InstantiateNoPS(prefDMission, goLayer.transform);
					m_slotUI.dmission = go.GetComponent<InGameDMission>();
					
					m_slotUI.dmission.setSceneDataBox(dataBox);					
				}
			}
		}

		/// <summary>
		/// Places the in-game secret-deal panel under its bottom UI layer and wires it to the scene
		/// data box.
		/// </summary>
		public void initDeals()
		{
			GameObject prefinGameDeal = m_slotSetting.getLoadedPrefab(AssetDefine.PREFAB_INGAME_SECRETDEAL);
			if (prefinGameDeal != null) {
				GameObject goLayer = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_INGAMEDEAL);
				if (goLayer != null) {
					GameObject inGameDeal = PrefabUtil.InstantiateNoPS(prefinGameDeal, goLayer.transform);
					m_slotUI.secretDeal = inGameDeal.GetComponent<InGameSecretDeal>();

					if (m_slotUI.secretDeal != null) {
						m_slotUI.secretDeal.setSceneDataBox(dataBox);
					}

				}
			}
		}

		/// <summary>
		/// Runs after every prefab has been instantiated, so these four prefabs are no longer
		/// needed from their bundles.
		/// </summary>
		private void unloadUseless()
		{
			unloadUselessPrefab(AssetDefine.PREFAB_SLOT_FREESPIN_ENTER);
			unloadUselessPrefab(AssetDefine.PREFAB_POPUP_FREESPIN_RESULT);
			unloadUselessPrefab(AssetDefine.PREFAB_POPUP_BONUS_RESULT);
			unloadUselessPrefab(AssetDefine.PREFAB_POPUP_JACKPOT_RESULT);
		}

		/// <summary>
		/// Unloads nothing when no main bundle manager exists or the prefab's origin is Common.
		/// Otherwise it unloads the bundle named by AssetDefine for that asset.
		/// </summary>
		private void unloadUselessPrefab(string assetName)
		{
			if (AssetBundleManList.mainAssetBundleMan != null) {
				if (m_slotSetting.getPrefabOrigin(assetName) != SlotPrefabOrigin.Common) {
					string bundleName = AssetDefine.getPrefabAssetBundleName(assetName);
					AssetBundleManList.mainAssetBundleMan.UnloadAssetBundle(bundleName);
				}
			}
		}
	}
}
