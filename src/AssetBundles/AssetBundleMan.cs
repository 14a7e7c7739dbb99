using System;
using System.Collections.Generic;
using UnityEngine;

namespace AssetBundles
{
	/// <summary>
	/// One source of asset bundles (AssetBundleManList holds the main and the sub one). Initialize
	/// fetches the manifest bundle, named after the platform folder (Utility.GetPlatformName()),
	/// from BaseDownloadingURL and reads its AssetBundleManifest: the bundles, their hashes and
	/// dependencies. Downloads and loads are packs of operations that this manager advances in
	/// Update. Loaded bundles are counted by reference; hashes of downloaded bundles are kept so a
	/// changed bundle is fetched again. Prefabs taken from bundles can be kept by asset name.
	/// </summary>
	public class AssetBundleMan
	{
		public enum LogMode { All, JustErrors }

		static readonly Dictionary<string, Hash128> s_savedHashes = new Dictionary<string, Hash128>();
		static readonly Dictionary<string, GameObject> s_prefabCache = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, string> s_prefabBundle = new Dictionary<string, string>();

		readonly Dictionary<string, LoadedAssetBundle> m_loaded = new Dictionary<string, LoadedAssetBundle>();
		readonly Dictionary<string, string> m_downloadErrors = new Dictionary<string, string>();
		readonly List<AssetBundleLoadOperation> m_inProgress = new List<AssetBundleLoadOperation>();

		public LogMode logMode = LogMode.JustErrors;
		public LoadedAssetBundle m_manifestBundle;
		public string BaseDownloadingURL { get; set; }
		public string[] ActiveVariants { get; set; } = new string[0];
		public AssetBundleManifest AssetBundleManifestObject { get; set; }
		/// Loads come from the game's local asset database (LocalAssetDatabase) instead of bundles:
		/// nothing is downloaded.
		public bool SimulateAssetBundleInEditor { get; set; }

		public void SetSourceAssetBundleURL(string absolutePath)
		{
			BaseDownloadingURL = absolutePath.EndsWith("/") ? absolutePath : absolutePath + "/";
		}

		/// Bundles from a folder under the player's StreamingAssets.
		public void SetSourceAssetBundleDirectory(string relativePath)
		{
			SetSourceAssetBundleURL("file://" + Application.streamingAssetsPath + "/" + relativePath.TrimStart('/'));
		}

		/// Bundles from the development server whose address the "AssetBundleServerURL" text resource
		/// holds; without it the source stays as it was.
		public void SetDevelopmentAssetBundleServer()
		{
			TextAsset urlFile = Resources.Load("AssetBundleServerURL", typeof(TextAsset)) as TextAsset;
			string url = urlFile != null ? urlFile.text.Trim() : null;
			if (string.IsNullOrEmpty(url)) Debug.LogError("[AssetBundleMan] no development server address (AssetBundleServerURL)");
			else SetSourceAssetBundleURL(url + "/" + Utility.GetPlatformName());
		}

		public ManifestDownloader Initialize() { return Initialize(Utility.GetPlatformName()); }

		public ManifestDownloader Initialize(string manifestAssetBundleName)
		{
			return track(new ManifestDownloader(this, manifestAssetBundleName));
		}

		/// The manifest bundle in the version that manifestHash names (fetched again when it changes).
		public ManifestDownloader DownloadAssetBundleManifest(string fileName, string manifestHash)
		{
			return track(new ManifestDownloader(this, fileName, Hash128.Parse(manifestHash)));
		}

		T track<T>(T op) where T : AssetBundleLoadOperation
		{
			m_inProgress.Add(op);
			return op;
		}

		/// Advances every operation in progress (AssetBundleManList calls it each frame).
		public void Update()
		{
			foreach (AssetBundleLoadOperation op in m_inProgress.ToArray())
				if (!op.Update() || op.IsDone()) m_inProgress.Remove(op);
		}

		#region Manifest
		public bool existAssetBundle(string assetBundleName)
		{
			return AssetBundleManifestObject != null && Array.IndexOf(AssetBundleManifestObject.GetAllAssetBundles(), assetBundleName) >= 0;
		}

		internal Hash128 getHash(string assetBundleName)
		{
			return existAssetBundle(assetBundleName) ? AssetBundleManifestObject.GetAssetBundleHash(assetBundleName) : new Hash128();
		}

		/// One hash for the whole manifest, in hex (shown by the admin "version" command).
		public string GetAssetBundleManifestHash()
		{
			if (AssetBundleManifestObject == null) return new Hash128().ToString();
			string all = "";
			foreach (string b in AssetBundleManifestObject.GetAllAssetBundles()) all += b + ":" + AssetBundleManifestObject.GetAssetBundleHash(b) + ";";
			byte[] md5 = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(all));
			return new Hash128(BitConverter.ToUInt32(md5, 0), BitConverter.ToUInt32(md5, 4), BitConverter.ToUInt32(md5, 8), BitConverter.ToUInt32(md5, 12)).ToString();
		}

		/// True if the bundle is not downloaded in its manifest version (bLog: say why).
		public bool shouldAssetBundleDownloadAgain(string assetBundleName, bool bLog = false)
		{
			Hash128 saved;
			bool again = !s_savedHashes.TryGetValue(assetBundleName, out saved) || saved != getHash(assetBundleName);
			if (again && bLog) Debug.Log("[AssetBundleMan] " + assetBundleName + " needs downloading");
			return again;
		}

		public bool IsAssetBundleDownloaded(string assetBundleName) { return !shouldAssetBundleDownloadAgain(assetBundleName, false); }

		/// Records the bundle as downloaded in its manifest version.
		public void saveAssetBundleDownloadComplete(string assetBundleName)
		{
			Hash128 hash = getHash(assetBundleName);
			if (hash.isValid) s_savedHashes[assetBundleName] = hash;
		}

		internal void setManifestBundle(string manifestAssetBundleName)
		{
			m_loaded.TryGetValue(manifestAssetBundleName, out m_manifestBundle);
			if (m_manifestBundle != null) m_manifestBundle.m_bManifestFile = true;
		}
		#endregion

		#region Download and load
		/// The bundle and what it depends on, fetched unless already loaded.
		public AssetBundleLoadOperationPack DownloadAssetBundle(string assetBundleName)
		{
			AssetBundleLoadOperationPack pack = new AssetBundleLoadOperationPack();
			addDownloads(pack, assetBundleName);
			return track(pack);
		}

		internal void addDownloads(AssetBundleLoadOperationPack pack, string assetBundleName)
		{
			if (SimulateAssetBundleInEditor) return;
			if (AssetBundleManifestObject != null)
				foreach (string dep in AssetBundleManifestObject.GetAllDependencies(assetBundleName))
					pack.addOperation(new AssetBundleDownloadOperation(this, dep));
			pack.addOperation(new AssetBundleDownloadOperation(this, assetBundleName));
		}

		public AssetBundleLoadOperationPack LoadAssetAsyncAsGameObject(string assetBundleName, string assetName)
		{
			return loadAsset(assetBundleName, assetName, typeof(GameObject));
		}

		public AssetBundleLoadOperationPack LoadAssetAsyncAsTextAsset(string assetBundleName, string assetName)
		{
			return loadAsset(assetBundleName, assetName, typeof(TextAsset));
		}

		AssetBundleLoadOperationPack loadAsset(string assetBundleName, string assetName, Type type)
		{
			AssetBundleLoadOperationPack pack = new AssetBundleLoadOperationPack();
			addDownloads(pack, assetBundleName);
			if (SimulateAssetBundleInEditor)
				pack.addOperation(new AssetBundleLoadAssetOperationSimulation(type == typeof(TextAsset)
					? (UnityEngine.Object)SlotFramework.LocalAssetDatabase.GetTextAssetDatabase(assetName) : SlotFramework.LocalAssetDatabase.GetPrefabAssetDatabase(assetName)));
			else
				pack.addOperation(new AssetBundleLoadAssetOperationFull(this, assetBundleName, assetName, type));
			return track(pack);
		}

		public AssetBundleLoadLevelOperation LoadLevelAsync(string assetBundleName, string levelName, bool isAdditive)
		{
			return track(new AssetBundleLoadLevelOperation(this, assetBundleName, levelName, isAdditive));
		}

		internal bool isLoaded(string assetBundleName)
		{
			LoadedAssetBundle b;
			if (!m_loaded.TryGetValue(assetBundleName, out b)) return false;
			b.m_ReferencedCount++;
			return true;
		}

		internal void onDownloaded(string assetBundleName, AssetBundle bundle)
		{
			m_downloadErrors.Remove(assetBundleName);
			m_loaded[assetBundleName] = new LoadedAssetBundle(bundle);
			saveAssetBundleDownloadComplete(assetBundleName);
			if (logMode == LogMode.All) Debug.Log("[AssetBundleMan] loaded " + assetBundleName);
		}

		internal void onDownloadError(string assetBundleName, string error)
		{
			m_downloadErrors[assetBundleName] = error;
			Debug.LogError("[AssetBundleMan] " + error);
		}

		/// The bundle if it and its dependencies are loaded; error says which download failed.
		public LoadedAssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
		{
			if (m_downloadErrors.TryGetValue(assetBundleName, out error)) return null;
			LoadedAssetBundle bundle;
			if (!m_loaded.TryGetValue(assetBundleName, out bundle)) return null;
			if (AssetBundleManifestObject != null)
			{
				foreach (string dep in AssetBundleManifestObject.GetAllDependencies(assetBundleName))
				{
					if (m_downloadErrors.TryGetValue(dep, out error)) return null;
					if (!m_loaded.ContainsKey(dep)) return null;
				}
			}
			return bundle;
		}

		/// Drops one reference; the bundle is unloaded (its loaded objects kept) at none.
		public void UnloadAssetBundle(string assetBundleName)
		{
			LoadedAssetBundle bundle;
			if (!m_loaded.TryGetValue(assetBundleName, out bundle)) return;
			if (--bundle.m_ReferencedCount > 0) return;
			bundle.OnUnload(false);
			m_loaded.Remove(assetBundleName);
		}

		public void UnloadAllBundles()
		{
			foreach (LoadedAssetBundle b in m_loaded.Values) b.OnUnload(false);
			m_loaded.Clear();
			m_inProgress.Clear();
			m_manifestBundle = null;
		}
		#endregion

		#region Downloaded copies
		/// Forgets the downloaded copy so it is fetched again; false if there was none.
		public static bool removeAssetBundle(string assetBundleName)
		{
			return s_savedHashes.Remove(assetBundleName);
		}

		public static void removeSavedAsssetBundleHash(string assetBundleName)
		{
			s_savedHashes.Remove(assetBundleName);
		}
		#endregion

		#region Prefab cache
		public static void cachePrefab(string assetBundleName, string assetName, GameObject prefab)
		{
			if (string.IsNullOrEmpty(assetName) || prefab == null) return;
			s_prefabCache[assetName] = prefab;
			s_prefabBundle[assetName] = assetBundleName;
		}

		public static GameObject getCachedPrefab(string assetName)
		{
			GameObject go;
			return assetName != null && s_prefabCache.TryGetValue(assetName, out go) ? go : null;
		}

		public static void uncachePrefab(string assetName)
		{
			if (assetName == null) return;
			s_prefabCache.Remove(assetName);
			s_prefabBundle.Remove(assetName);
		}

		public static void clearPrefabCache()
		{
			s_prefabCache.Clear();
			s_prefabBundle.Clear();
		}

		public static bool hasCachedPrefabAssetBundle(string assetBundleName)
		{
			return s_prefabBundle.ContainsValue(assetBundleName);
		}
		#endregion

		/// Seconds since 1970 (UTC).
		public static long UnixTimeNow()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}
	}
}
