/*
 * Base for actions that load a prefab from an asset bundle, or from the local asset database when
 * bundles are off, and report progress. A subclass calls load from onEnter. load maps the name
 * through the promotion model to an event variant, and loadRawAsset derives its bundle name. A
 * cached prefab or a local load completes synchronously. A bundle load is polled in onUpdate,
 * which forwards progress, raises a network error on failure, and otherwise caches the prefab if
 * enabled and calls onLoadCompete. unloadAssetBundle releases the bundle only if this instance
 * loaded it.
 */
using UnityEngine;
using SlotFramework;
using AssetBundles;


namespace galdetra.Slot
{
	public abstract class LoadAssetBundleAction : AssetManagerAction
	{
		/// <summary>
		/// The pending bundle request. onUpdate polls it while m_bDownloading is set.
		/// </summary>
		private AssetBundleLoadOperationPack m_async;
		protected string m_assetName;
		protected string m_rawAssetBundleName;
		protected string m_rawAssetName;
		private bool m_bDownloading;
		private bool m_bCacheAsset;
		/// <summary>
		/// Set only after a successful bundle load in onUpdate. It lets unloadAssetBundle skip
		/// bundles that came from the cache or the local database.
		/// </summary>
		private bool m_assetBundleLoaded;

		public LoadAssetBundleAction() : base()
		{
		}

		public LoadAssetBundleAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent)
		{
		}

		protected abstract void onLoadCompete(GameObject prefab);

		protected void enableCache(bool bCache)
		{
			m_bCacheAsset = bCache;
		}

		protected override void onEnter()
		{
			finish();
		}


		/// <summary>
		/// Always returns true, whichever path is taken. On the cache and local paths,
		/// onLoadCompete has already run before this returns.
		/// </summary>
		protected virtual bool loadRawAsset(string rawAssetName)
		{
			m_rawAssetName = rawAssetName;
			m_rawAssetBundleName = AssetDefine.getPrefabAssetBundleName(m_rawAssetName);

			if (!loadFromCache())
			{
				if (ProjectSetting.bUseAssetBundle)
				{
					m_bDownloading = true;
					// Progress is reset to the start of this action's range before the request
					// begins. For example, with a range of 0.2 to 0.5 the bar shows 0.2.
					setProgress(0f);
					m_async = assetBundleMan.LoadAssetAsyncAsGameObject(m_rawAssetBundleName, rawAssetName);
				}
				else
				{
					m_bDownloading = false;
					GameObject obj = LocalAssetDatabase.GetPrefabAssetDatabase(rawAssetName);
					if (m_bCacheAsset)
					{
						AssetBundleMan.cachePrefab(m_rawAssetBundleName, rawAssetName, obj);
					}
					setProgress(1f);
					onLoadCompete(obj);
				}
			}
			return true;
		}
	
		/// <summary>
		/// The promotion model may replace the requested name with an event-specific asset, and
		/// everything after this uses the replaced name.
		/// </summary>
		protected virtual bool load(string assetName)
		{
			string rawAssetName = globalDataBox.getData<PromotionModel>().switchForEventAsset(assetName);
			return loadRawAsset(rawAssetName);		
		}

		protected override void onExit ()
		{
			m_bDownloading = false;
			m_async = null;
		}

		protected override void onUpdate ()
		{
			if (m_bDownloading) {
				if (m_async != null && m_async.IsDone())
				{
					m_bDownloading = false;

					// A non-empty error string means the request failed. onLoadError runs in place
					// of onLoadCompete, so the subclass does not finish on this path.
					if (!string.IsNullOrEmpty(m_async.error))
					{
						onLoadError();	
					}
					else
					{
						if(m_rawAssetName!=null)
						{
							D.Log2("LoadAssetBundleAction ::onUpdate Asset  Load Complete raw assetname = "+m_rawAssetName);
						
						}
						GameObject goAsset = m_async.GetAsset<GameObject>();
						if (m_bCacheAsset) {
							AssetBundleMan.cachePrefab(m_rawAssetBundleName, m_rawAssetName, goAsset);
						}
					
						m_assetBundleLoaded = true;
						setProgress(1f);
						onLoadCompete(goAsset);
					}
				}
				else if(m_async !=null)
				{
					// Partial progress is mapped into this action's range. For example, 0.5 within
					// 0.2 to 0.5 shows 0.35.
					setProgress(m_async.progress);
				}
			}
		}

		public override void reset()
		{
			base.reset ();
			m_bDownloading = false;
			m_async = null;
		}

		/// <summary>
		/// Looks up by raw asset name only. On a hit it reports full progress and completes
		/// synchronously.
		/// </summary>
		protected bool loadFromCache()
		{
			GameObject goAsset = AssetBundleMan.getCachedPrefab(m_rawAssetName);
			if (goAsset == null) {
				return false;
			}

			setProgress(1f);

			onLoadCompete(goAsset);
			return true;
		}

		/// <summary>
		/// Triggers the network error event. Subclasses may override this to handle failures
		/// differently.
		/// </summary>
		protected virtual void onLoadError()
		{
			if(m_rawAssetName!=null)
			{
				D.Log2("LoadAssetBundleAction ::onLoadError raw assetname = "+m_rawAssetName);
			
			}
			

			triggerEvent(ErrorEvent.NETWORK_ERROR);
		
		}

		protected void unloadAssetBundle()
		{
			if (m_assetBundleLoaded) {
				assetBundleMan.UnloadAssetBundle(m_rawAssetBundleName);
				m_assetBundleLoaded = false;
			}
		}

	}

}
