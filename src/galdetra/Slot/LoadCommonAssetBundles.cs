/*
 * Defines the bundle-loading actions for the shared home and slot UI. A plain download action
 * loads a named prefab without caching it. The home bottom bar and the global top bar are loaded
 * and then instantiated into their layers, with their components wired to the scene data box and
 * the lounge state. Two more actions load the in-game league panel and lounge jackpot panel as
 * slot prefabs. Each is added to SlotUI only when the scene and home state call for it.
 */
using galdetra;
using galdetra.LanleRex;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;



namespace galdetra.Slot
{
	/// <summary>
	/// Finishes as soon as the prefab arrives and keeps no reference to it, so the load only makes
	/// sure the bundle is fetched.
	/// </summary>
	public class DownloadAssetBundleAction : LoadAssetBundleAction
	{

		public DownloadAssetBundleAction(string strAssetName)
		{
			m_assetName = strAssetName;
		}

		public DownloadAssetBundleAction(string strAssetName, float fStartPercent, float fEndPercent)
			: base(fStartPercent, fEndPercent)
		{
			m_assetName = strAssetName;
		}
			
		protected override void onEnter()
		{
			enableCache(false);	// 다운로드일 경우 캐시를 할 필요가 없다(다른 slot으로도 이동하지 않으므로 메모리에도 계속 로드해 둘 필요가 없음)
			load(m_assetName);
		}

		protected override void onLoadCompete(GameObject prefab)
		{
			finish();
		}
		

	}

	/// <summary>
	/// Loads the home bottom bar and builds it under the bottom UI layer.
	/// </summary>
	public class LoadCommonHomeBottomUIAction: LoadAssetBundleAction
	{

		public LoadCommonHomeBottomUIAction(): base()
		{
		}

		protected override void onEnter()
		{
			enableCache(false);
			load(AssetDefine.PREFAB_HOME_BOTTOM);
		}
			

		protected override void onLoadCompete(GameObject prefab)
		{
			HomeUI homeUI = dataBox.getData<HomeUI>();

			// The layer cached in HomeUI is preferred. A lookup by name is the fallback.
			GameObject layer = homeUI.Layer_BottomUI;

			if ( layer == null)
				layer = GameObject.Find(AssetDefine.LAYER_BOTTOMUI);

			if (layer != null) {
				GameObject go = GameObject.Instantiate (prefab) as GameObject;
				// After reparenting, scale and position are reset so the bar matches the layer's
				// space, and the anchored position is zeroed to sit on its anchors.
				go.transform.SetParent (layer.transform);
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				RectTransform rt = go.GetComponent<RectTransform> ();
				rt.anchoredPosition = Vector2.zero;

				bool bInLounge = globalDataBox.getData<HomeModel>().isInLounge();

				homeUI.homeBottom = go.GetComponent<HomeBottom>();

				if (homeUI.homeBottom != null) 		
				{
					homeUI.homeBottom.setSceneDataBox(dataBox);
				}

				// Passing true also searches inactive children, so the time bonus is found even if
				// it starts hidden.
				homeUI.timeBonus = go.GetComponentInChildren<TimeBonus> (true);

				if (homeUI.timeBonus != null) {
					homeUI.timeBonus.setSceneDataBox (dataBox);
				}

				HomeBottomBoard hbb = go.GetComponentInChildren<HomeBottomBoard>(true);
				if (hbb != null) {
					hbb.setLoungeTheme(bInLounge);
				}

			}
			else {
				Debug.LogError("Cannot Find Bottom Layer");
			}

			// Finishes whether or not the layer was found, so a missing layer does not stop the
			// sequence.
			finish();
		}
	}

	/// <summary>
	/// Loads the global top bar (GNB) with caching on, places it under the top UI layer, and sets
	/// it up for either the home screen or a slot.
	/// </summary>
	public class LoadCommonTopUIAction : LoadAssetBundleAction
	{
		private bool m_bForHome;

		public LoadCommonTopUIAction(bool bForHome) : base()
		{
			m_bForHome = bForHome;
		}

		protected override void onEnter()
		{
			enableCache(true);
			load(AssetDefine.PREFAB_GNB);
		}

		protected override void onLoadCompete(GameObject prefab)
		{
			GameObject layerTopUI = GameObject.Find(AssetDefine.LAYER_TOPUI);
			if (layerTopUI != null) {
				GameObject goGNB = GameObject.Instantiate (prefab) as GameObject;
				goGNB.transform.SetParent (layerTopUI.transform);
				goGNB.transform.localScale = Vector3.one;
				goGNB.transform.localPosition = Vector3.zero;

				CommonUI commonUI = dataBox.getData<CommonUI>();

				commonUI.gnb = goGNB.GetComponent<GNBBehaviour>();
				// Objects are cached before the data box is attached, and this order is kept for
				// the setup calls that follow.
				commonUI.gnb.cacheObjects();
				commonUI.gnb.setSceneDataBox(dataBox);

				// The flag is inverted: when the bar is built for home, it is told it is not in a
				// slot.
				commonUI.gnb.setPositinoInSlot(!m_bForHome);

				HomeModel homeModel = globalDataBox.getData<HomeModel>();
				bool bHomeInLounge = homeModel.isInLounge();

				commonUI.gnb.setInLounge(bHomeInLounge);

			} else {
				Debug.LogError("Cannot Find TopUI Layer");
			}

			finish();
		}


	}

	/// <summary>
	/// Loads the in-game league panel only in a slot scene and only once first missions are over.
	/// Otherwise it finishes at once.
	/// </summary>
	public class LoadInGameLeague : LoadSlotPrefabAction
	{
		public LoadInGameLeague(): base(AssetDefine.PREFAB_INGAME_LEAGUE)
		{

		}

		protected override void onEnter ()
		{
			HomeModel homeModel = globalDataBox.getData<HomeModel>();
			if (!homeModel.isFirstMission() && SlotFramework.Controller.isInSlotScene() )
			{
				// The base only loads the prefab when its origin is Common. If it is not, it
				// finishes and onLoadCompete, and so loadLeague, never runs here.
				base.onEnter ();
			}
			else
			{
				finish ();
			}	
		}

		protected override void onLoadCompete (GameObject prefab)
		{
			// The base stores the prefab in SlotSetting and finishes. loadLeague then reads it
			// back from there.
			base.onLoadCompete (prefab);

			loadLeague();
		}

		public void loadLeague()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			// Guards against a second league panel when one is already built.
			if (slotUI.league == null)
			{
				SlotSetting slotSetting = dataBox.getData<SlotSetting>();
				GameObject prefInGameLeague = slotSetting.getLoadedPrefab(AssetDefine.PREFAB_INGAME_LEAGUE);
				if(prefInGameLeague !=null)
				{
					GameObject layerGameLeague = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_TOURNAMENT);
					if(layerGameLeague != null)
					{
						GameObject goInGameLeague = PrefabUtil.InstantiateNoPS(prefInGameLeague, layerGameLeague.transform);
						slotUI.league = goInGameLeague.GetComponent<InGameLeague>();
						slotUI.league.setDataBox(dataBox);
					}
				}
			}

		}

		private void unloadLeague()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if (slotUI.loungeJackpot != null)
			{
				GameObject.Destroy(slotUI.loungeJackpot.gameObject);
				slotUI.loungeJackpot = null;
			}
		}
    }

	/// <summary>
	/// Keeps the in-game lounge jackpot panel in step with lounge state. Inside a lounge it loads
	/// and builds the panel once. Outside a lounge it destroys any existing panel.
	/// </summary>
	public class LoadInGameLoungeJackpot: LoadSlotPrefabAction
	{
		public LoadInGameLoungeJackpot(): base(AssetDefine.PREFAB_INGAME_LOUNGEJACKPOT)
		{
		}

		protected override void onEnter ()
		{
			if (SlotFramework.Controller.isInSlotScene() ) {

				if (isInLounge()) {
					SlotUI slotUI = dataBox.getData<SlotUI> ();
					// An existing panel means nothing needs loading, so the action finishes
					// straight away.
					if (slotUI.loungeJackpot == null) {
						base.onEnter ();
					}
					else {
						finish ();
					}
				}
				else
				{
					// The panel is removed when leaving the lounge, so it does not stay visible in
					// a normal slot.
					unloadLoungeJackpot();
					finish();
				}
			} else {
				finish ();
			}
		}

		protected override void onLoadCompete (GameObject prefab)
		{
			base.onLoadCompete (prefab);

			loadPayback();
		}

		/// <summary>
		/// Builds the panel from the prefab that the base stored in SlotSetting and keeps its
		/// component in SlotUI. It does nothing if a panel already exists.
		/// </summary>
		public void loadPayback()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if (slotUI.loungeJackpot == null)
			{
				SlotSetting slotSetting = dataBox.getData<SlotSetting>();
				GameObject prefInGameLoungeJackpot = slotSetting.getLoadedPrefab(AssetDefine.PREFAB_INGAME_LOUNGEJACKPOT);
				if(prefInGameLoungeJackpot!=null)
				{
					GameObject layerLoungeJackpot = GameObject.Find(AssetDefine.SUB_LAYER_BOTTOMUI_PAYBACK);
					if(layerLoungeJackpot!=null)
					{
						GameObject goInGameLoungeJackpot = PrefabUtil.InstantiateNoPS(prefInGameLoungeJackpot, layerLoungeJackpot.transform);
						slotUI.loungeJackpot = goInGameLoungeJackpot.GetComponent<InGameLoungeJackpot>();
						slotUI.loungeJackpot.setDataBox(dataBox);
					}
				}
			}

		}

		private bool isInLounge()
		{
			HomeModel homeModel = globalDataBox.getData<HomeModel>();
			return homeModel.isInLounge();
		}

		private void unloadLoungeJackpot()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if (slotUI.loungeJackpot != null)
			{
				GameObject.Destroy(slotUI.loungeJackpot.gameObject);
				slotUI.loungeJackpot = null;
			}
		}
    }

}
