/*
 * Base for actions that load a prefab from Resources, with an optional process-wide cache. A
 * subclass calls load from its own onEnter. load first serves the prefab from the static cache
 * and, on a miss, starts Resources.LoadAsync. onUpdate then polls the request, stores the prefab
 * in the cache if caching is on, and hands it to onLoadCompete, where the subclass is expected to
 * finish.
 */
using System.Collections.Generic;
using galdetra.LanleRex;
using UnityEngine;


namespace galdetra.Slot
{
	public abstract class LoadAssetAction : JMAction
	{
		/// <summary>
		/// The cache is static, so every instance of every subclass shares it, keyed by asset name.
		/// </summary>
		private static Dictionary<string, GameObject> s_dicPrefabCache = new Dictionary<string, GameObject>();
		private ResourceRequest m_async;
		protected string m_assetName;
		private bool m_bloading;
		private bool m_bCacheAsset;

		public LoadAssetAction() : base()
		{
		}


		protected abstract void onLoadCompete(GameObject prefab);

		/// <summary>
		/// Finishes at once. Subclasses override this to start a load.
		/// </summary>
		protected override void onEnter ()
		{
			finish();
		}

		protected void enableCache(bool bCache)
		{
			m_bCacheAsset = bCache;
		}

		/// <summary>
		/// Returns true when the cache satisfied the request synchronously. Returns false when an
		/// asynchronous load has been started and onLoadCompete will come later from onUpdate.
		/// </summary>
		protected virtual bool load(string assetName)
		{
			m_assetName = assetName;
			if (instantiate()) {
				return true;
			}
			m_async = Resources.LoadAsync(assetName);
			m_bloading = true;

			return false;
		}

		protected override void onExit ()
		{
			m_async = null;
		}

		protected override void onUpdate ()
		{
			if (m_bloading && m_async != null && m_async.isDone) {
				m_bloading = false;

				GameObject goAsset = m_async.asset as GameObject;
				if (m_bCacheAsset) {
					s_dicPrefabCache[m_assetName] = goAsset;
				}

				onLoadCompete(goAsset);

			}
		}

		public override void reset()
		{
			base.reset ();
			m_async = null;
		}

		/// <summary>
		/// Does not create an instance: it only passes a cached prefab to onLoadCompete. A cached
		/// null entry counts as a miss.
		/// </summary>
		protected bool instantiate()
		{
			GameObject goAsset = null;
			if (s_dicPrefabCache.ContainsKey(m_assetName))
			{
				goAsset = s_dicPrefabCache[m_assetName];
			}

			if (goAsset == null) {
				return false;
			}

			onLoadCompete(goAsset);
			return true;
		}

	}

}
