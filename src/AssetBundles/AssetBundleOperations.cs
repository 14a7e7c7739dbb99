/*
 * Asset bundle work is split into operations that are polled: each Update returns true while there
 * is more to do, and IsDone and progress report how far it got. The download operation fetches a
 * bundle through the WWW cache, keyed by a hash, and reports the result to the manager through
 * onDownloaded or onDownloadError. The asset and scene operations poll the manager's
 * GetLoadedAssetBundle until it gives either a bundle or an error, and only then start the
 * engine's async load. ManifestDownloader and AssetBundleLoadLevelOperation are packs that add
 * their downloads before the load that reads the bundle.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AssetBundles
{
	/// <summary>
	/// Downloads one bundle from the manager's URL (cached by its manifest hash) and hands it to
	/// the manager as loaded; error holds the failure.
	/// </summary>
	public class AssetBundleDownloadOperation : AssetBundleLoadOperation
	{
		readonly AssetBundleMan m_assetBundleMan;
		readonly string m_AssetBundleName;
		/// <summary>
		/// Left at its default unless the three-argument constructor sets it; OnStart uses it only
		/// when isValid, and otherwise asks the manager for the hash.
		/// </summary>
		readonly Hash128 m_hash;
		WWW m_request;
		/// <summary>
		/// Set in two cases: OnStart found the bundle already loaded, or Update has finished
		/// handling the request. IsDone and progress both read it.
		/// </summary>
		bool m_bDone;

		public string error { get; private set; }
		public string assetBundleName { get { return m_AssetBundleName; } }

		public AssetBundleDownloadOperation(AssetBundleMan assetBundleMan, string assetBundleName)
		{
			m_assetBundleMan = assetBundleMan;
			m_AssetBundleName = assetBundleName;
		}

		/// A bundle that the manifest does not list, in the version hash names.
		public AssetBundleDownloadOperation(AssetBundleMan assetBundleMan, string assetBundleName, Hash128 hash) : this(assetBundleMan, assetBundleName)
		{
			m_hash = hash;
		}

		/// The bundle once it (and what it depends on) is loaded, else null.
		public LoadedAssetBundle loadedAssetBundle { get { string e; return m_assetBundleMan.GetLoadedAssetBundle(m_AssetBundleName, out e); } }

		protected override void OnStart()
		{
			// Already loaded: nothing to fetch.
			if (m_assetBundleMan.isLoaded(m_AssetBundleName)) { m_bDone = true; return; }
			// The name is appended with no separator, so any separator must already be at the end
			// of BaseDownloadingURL.
			string url = m_assetBundleMan.BaseDownloadingURL + m_AssetBundleName;
			m_request = WWW.LoadFromCacheOrDownload(url, m_hash.isValid ? m_hash : m_assetBundleMan.getHash(m_AssetBundleName));
		}

		public override bool Update()
		{
			base.Update();
			// After completion every call returns false, though base.Update still runs first.
			if (m_bDone) return false;
			// Keeps polling while OnStart has not made a request yet or the download is still in
			// flight.
			if (m_request == null || !m_request.isDone) return true;
			if (!string.IsNullOrEmpty(m_request.error))
				error = string.Format("Failed downloading bundle {0} from {1}: {2}", m_AssetBundleName, m_request.url, m_request.error);
			else
			{
				AssetBundle bundle = m_request.assetBundle;
				if (bundle == null) error = string.Format("{0} is not a valid asset bundle.", m_AssetBundleName);
				else m_assetBundleMan.onDownloaded(m_AssetBundleName, bundle);
			}
			// Both failure branches end up here with error set, and a successful download leaves
			// error null. In every case the request is disposed and dropped afterward, so progress
			// reads m_bDone and reports 1.
			if (error != null) m_assetBundleMan.onDownloadError(m_AssetBundleName, error);
			m_request.Dispose();
			m_request = null;
			m_bDone = true;
			return false;
		}

		public override bool IsDone() { return m_bDone; }

		/// <summary>
		/// Progress is 0 before a request exists, follows the download while it runs, and is 1 once
		/// done.
		/// </summary>
		public override float progress { get { return m_bDone ? 1f : m_request != null ? m_request.progress : 0f; } }
	}

	/// <summary>
	/// Loads one asset of a bundle once the bundle (and what it depends on) is loaded: request
	/// is the engine's load, GetAsset its result.
	/// </summary>
	public class AssetBundleLoadAssetOperationFull : AssetBundleLoadAssetOperation
	{
		protected AssetBundleMan m_assetBundleMan;
		protected string m_AssetBundleName;
		protected string m_AssetName;
		protected Type m_Type;
		protected AssetBundleRequest m_Request = null;
		/// <summary>
		/// GetLoadedAssetBundle refills this on each Update until a bundle is available, so it
		/// holds the latest reason the bundle is not there yet.
		/// </summary>
		protected string m_DownloadingError;

		public AssetBundleLoadAssetOperationFull(AssetBundleMan assetBundleMan, string bundleName, string assetName, Type type)
		{
			m_assetBundleMan = assetBundleMan;
			m_AssetBundleName = bundleName;
			m_AssetName = assetName;
			m_Type = type;
		}

		public AssetBundleRequest request { get { return m_Request; } }

		public override T GetAsset<T>()
		{
			// Null until the engine's load finishes, and also null when the asset is not a T.
			return m_Request != null && m_Request.isDone ? m_Request.asset as T : null;
		}

		/// True while loading.
		public override bool Update()
		{
			base.Update();
			// Once the load has started, the manager is not asked again.
			if (m_Request != null) return !m_Request.isDone;
			LoadedAssetBundle bundle = m_assetBundleMan.GetLoadedAssetBundle(m_AssetBundleName, out m_DownloadingError);
			if (bundle != null)
			{
				m_Request = bundle.m_AssetBundle.LoadAssetAsync(m_AssetName, m_Type);
				return !m_Request.isDone;
			}
			// With no bundle yet, polling goes on until an error appears. At that point IsDone
			// turns true through its error branch, and no request is ever made.
			return string.IsNullOrEmpty(m_DownloadingError);
		}

		public override bool IsDone()
		{
			if (m_Request == null && !string.IsNullOrEmpty(m_DownloadingError)) return true;
			return m_Request != null && m_Request.isDone;
		}

		/// <summary>
		/// Stays at 0 for the whole wait for the bundle.
		/// </summary>
		public override float progress { get { return m_Request != null ? m_Request.progress : 0f; } }

		protected override void OnStart() { }
	}

	/// <summary>Downloads the manifest bundle and reads its AssetBundleManifest (see AssetBundleMan.Initialize).</summary>
	public class ManifestDownloader : AssetBundleLoadOperationPack
	{
		public ManifestDownloader(AssetBundleMan assetBundleMan, string manifestAssetBundleName) : this(assetBundleMan, manifestAssetBundleName, new Hash128()) { }

		public ManifestDownloader(AssetBundleMan assetBundleMan, string manifestAssetBundleName, Hash128 hash)
		{
			// The download is added before the manifest load. The two-argument constructor passes
			// new Hash128(), and when that is not valid the download falls back to the manager's
			// hash for the manifest bundle.
			addOperation(new AssetBundleDownloadOperation(assetBundleMan, manifestAssetBundleName, hash));
			addOperation(new AssetBundleLoadManifestOperation(assetBundleMan, manifestAssetBundleName, "AssetBundleManifest", typeof(AssetBundleManifest)));
		}
	}

	/// <summary>Downloads a scene's bundle with its dependencies, then loads the scene from it.</summary>
	public class AssetBundleLoadLevelOperation : AssetBundleLoadOperationPack
	{
		class LoadScene : AssetBundleLoadOperation
		{
			readonly AssetBundleMan m_man;
			readonly string m_bundle, m_level;
			readonly bool m_bAdditive;
			AsyncOperation m_op;
			string m_error;

			public LoadScene(AssetBundleMan man, string bundle, string level, bool bAdditive)
			{
				m_man = man; m_bundle = bundle; m_level = level; m_bAdditive = bAdditive;
			}

			public override bool Update()
			{
				base.Update();
				if (m_op != null) return !m_op.isDone;
				// When the editor simulates bundles, the bundle check is skipped and the scene
				// loads at once. Otherwise it waits for the bundle, and stops for good with IsDone
				// true if the manager reports an error.
				if (!m_man.SimulateAssetBundleInEditor && m_man.GetLoadedAssetBundle(m_bundle, out m_error) == null) return string.IsNullOrEmpty(m_error);
				m_op = SceneManager.LoadSceneAsync(m_level, m_bAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single);
				return !m_op.isDone;
			}

			public override bool IsDone() { return (m_op != null && m_op.isDone) || (m_op == null && !string.IsNullOrEmpty(m_error)); }
			public override float progress { get { return m_op != null ? m_op.progress : 0f; } }
			protected override void OnStart() { }
		}

		public AssetBundleLoadLevelOperation(AssetBundleMan assetBundleMan, string assetBundleName, string levelName, bool isAdditive)
		{
			// The manager adds this bundle's downloads to the pack first, so the scene load is
			// added after them.
			assetBundleMan.addDownloads(this, assetBundleName);
			addOperation(new LoadScene(assetBundleMan, assetBundleName, levelName, isAdditive));
		}
	}
}
