// Stand-in for the Unity engine: Resources and asset bundles. Resources read the data that ships under
// src/Resources (copied to <output>/Resources): a TextAsset from <path>.txt/.xml/.json/.bytes (and the other
// text extensions Unity takes), a ScriptableObject from <path>.json (fields filled with Newtonsoft.Json).
// What the tree does not hold (prefab, sprite, texture, sound, controller...) is a blank placeholder of the
// asked type, the same object for the same path. Asset bundles hold blank placeholders too; a bundle
// whose bytes are a JSON manifest ({"bundles":[{"name","hash","dependencies"}]}) yields an AssetBundleManifest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public partial class ResourceRequest : AsyncOperation
    {
        internal Object m_asset;
        public Object asset { get { return m_asset; } }
    }

    public static partial class Resources
    {
        static readonly string[] s_textExt = { ".txt", ".xml", ".json", ".bytes", ".csv", ".html", ".htm", ".yaml", ".fnt" };
        static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();

        /// The folder Resources.Load reads: the output's Resources/, where the build copies src/Resources.
        public static string Root { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

        static string FindFile(string path, IEnumerable<string> exts)
        {
            string basePath = Path.Combine(Root, path.Replace('\\', '/').TrimStart('/'));
            foreach (string e in exts) if (File.Exists(basePath + e)) return basePath + e;
            return null;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = systemTypeInstance.FullName + ":" + path;
            lock (s_loaded)
            {
                if (s_loaded.TryGetValue(key, out Object cached) && cached != null) return cached;
                Object o = LoadUncached(path, systemTypeInstance);
                if (o != null) s_loaded[key] = o;
                return o;
            }
        }

        static Object LoadUncached(string path, Type type)
        {
            string name = Path.GetFileName(path);
            if (typeof(ScriptableObject).IsAssignableFrom(type) && type != typeof(ScriptableObject))
            {
                string f = FindFile(path, new[] { ".json", ".asset" });
                if (f == null) { Debug.LogWarning("[engine] Resources.Load: no data file for " + type.Name + " '" + path + "'"); return null; }
                var so = ScriptableObject.CreateInstance(type);
                Newtonsoft.Json.JsonConvert.PopulateObject(File.ReadAllText(f), so, Engine.UnityJson);
                so.name = name;
                return so;
            }
            // A component asked of a prefab: the prefab's (one prefab for the path, whatever type is asked).
            if (typeof(Component).IsAssignableFrom(type)) return Engine.AssetComponent((GameObject)Load(path, typeof(GameObject)), type);
            if (type == typeof(TextAsset) || type == typeof(Object))
            {
                string f = FindFile(path, s_textExt);
                if (f != null) return new TextAsset(File.ReadAllBytes(f)) { name = name };
                if (type == typeof(TextAsset)) return null;
            }
            // Unity's Resources.Load returns null when nothing is stored at the path. This stub
            // instead returns a blank object of the asked type, with GameObject used for a plain
            // Object request, so callers never see null for such assets.
            return Engine.Placeholder(type == typeof(Object) ? typeof(GameObject) : type, name, path);
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The load runs at once and the request is finished before it is returned. In Unity
            // the load runs in the background and isDone turns true on a later frame.
            var r = new ResourceRequest { m_asset = Load(path, type) };
            r.Complete();
            return r;
        }

        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object { return LoadAll(path, typeof(T)).Cast<T>().ToArray(); }
        /// Each data file under the folder (and its subfolders) that can be loaded as the type.
        public static Object[] LoadAll(string path, Type type)
        {
            string dir = Path.Combine(Root, (path ?? "").TrimStart('/'));
            if (!Directory.Exists(dir)) return new Object[0];
            var list = new List<Object>();
            foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(x => x, StringComparer.Ordinal))
            {
                string rel = Path.GetRelativePath(Root, f).Replace('\\', '/');
                rel = rel.Substring(0, rel.Length - Path.GetExtension(rel).Length);
                Object o = Load(rel, type);
                if (o != null && type.IsInstanceOfType(o) && !list.Contains(o)) list.Add(o);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Nothing is freed here; only an already completed operation is returned. Unity unloads
        /// every asset that no longer has a reference.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { var op = new AsyncOperation(); op.Complete(); return op; }
        public static void UnloadAsset(Object assetToUnload) { lock (s_loaded) foreach (var k in s_loaded.Where(p => p.Value == assetToUnload).Select(p => p.Key).ToList()) s_loaded.Remove(k); }
        public static T GetBuiltinResource<T>(string path) where T : Object { return (T)Engine.Placeholder(typeof(T), path); }
        /// <summary>
        /// This forwards to FindObjectsOfType. Unity's FindObjectsOfTypeAll also returns inactive
        /// objects and loaded assets, which that call does not.
        /// </summary>
        public static Object[] FindObjectsOfTypeAll(Type type) { return Object.FindObjectsOfType(type); }
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Object.FindObjectsOfType<T>(); }
        internal static void Reset() { lock (s_loaded) s_loaded.Clear(); }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        internal Object[] m_assets = new Object[0];
        public Object asset { get { return m_assets.FirstOrDefault(); } }
        public Object[] allAssets { get { return m_assets; } }
    }
    public partial class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_bundle;
        public AssetBundle assetBundle { get { return m_bundle; } }
    }

    public partial class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_loaded = new List<AssetBundle>();
        readonly Dictionary<string, Object> m_assets = new Dictionary<string, Object>();
        internal byte[] m_bytes = new byte[0];
        public bool isStreamedSceneAssetBundle { get; internal set; }
        public Object mainAsset { get { return null; } }

        internal static AssetBundle FromBytes(string name, byte[] bytes)
        {
            var b = new AssetBundle { name = Path.GetFileName(name ?? ""), m_bytes = bytes ?? new byte[0] };
            s_loaded.Add(b);
            return b;
        }
        public static AssetBundle LoadFromFile(string path) { return LoadFromFile(path, 0, 0); }
        public static AssetBundle LoadFromFile(string path, uint crc) { return LoadFromFile(path, crc, 0); }
        /// <summary>
        /// The crc and offset arguments are ignored, so the whole file is read and no checksum is
        /// checked. Unity verifies the crc and starts reading at the offset.
        /// </summary>
        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset) { return File.Exists(path) ? FromBytes(path, File.ReadAllBytes(path)) : null; }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return Done(LoadFromFile(path)); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc) { return Done(LoadFromFile(path)); }
        public static AssetBundle LoadFromMemory(byte[] binary) { return FromBytes("", binary); }
        public static AssetBundle LoadFromMemory(byte[] binary, uint crc) { return FromBytes("", binary); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return Done(LoadFromMemory(binary)); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary, uint crc) { return Done(LoadFromMemory(binary)); }
        static AssetBundleCreateRequest Done(AssetBundle b) { var r = new AssetBundleCreateRequest { m_bundle = b }; r.Complete(); return r; }
        public static AssetBundle[] GetAllLoadedAssetBundles() { s_loaded.RemoveAll(b => b == null); return s_loaded.ToArray(); }
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { foreach (AssetBundle b in s_loaded.ToArray()) b.Unload(unloadAllObjects); }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        /// A manifest from the bundle's JSON; any other asset is a blank placeholder, the same one for the same name.
        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new ArgumentNullException("name");
            string key = type.FullName + ":" + name;
            if (m_assets.TryGetValue(key, out Object o) && o != null) return o;
            if (type == typeof(AssetBundleManifest)) o = AssetBundleManifest.Parse(m_bytes);
            else if (typeof(Component).IsAssignableFrom(type)) o = Engine.AssetComponent((GameObject)LoadAsset(name, typeof(GameObject)), type);
            else o = Engine.Placeholder(type == typeof(Object) ? typeof(GameObject) : type, Path.GetFileNameWithoutExtension(name), name);
            if (o != null) m_assets[key] = o;
            return o;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { return LoadAssetAsync(name, typeof(T)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type) { var r = new AssetBundleRequest { m_assets = new[] { LoadAsset(name, type) } }; r.Complete(); return r; }
        public Object[] LoadAssetWithSubAssets(string name, Type type) { return new[] { LoadAsset(name, type) }; }
        public T[] LoadAssetWithSubAssets<T>(string name) where T : Object { return new[] { LoadAsset<T>(name) }; }
        /// <summary>
        /// Only assets already fetched through LoadAsset are returned. Unity loads every asset the
        /// bundle holds.
        /// </summary>
        public Object[] LoadAllAssets() { return m_assets.Values.ToArray(); }
        public Object[] LoadAllAssets(Type type) { return m_assets.Values.Where(type.IsInstanceOfType).ToArray(); }
        public T[] LoadAllAssets<T>() where T : Object { return m_assets.Values.OfType<T>().ToArray(); }
        public AssetBundleRequest LoadAllAssetsAsync() { var r = new AssetBundleRequest { m_assets = LoadAllAssets() }; r.Complete(); return r; }
        public AssetBundleRequest LoadAllAssetsAsync<T>() where T : Object { var r = new AssetBundleRequest { m_assets = LoadAllAssets<T>() }; r.Complete(); return r; }
        /// <summary>
        /// This always answers true. Unity answers true only when the bundle holds an asset by that
        /// name.
        /// </summary>
        public bool Contains(string name) { return true; }
        /// <summary>
        /// The names come from assets already loaded, with the type prefix of the cache key cut
        /// off. Unity lists every asset in the bundle.
        /// </summary>
        public string[] GetAllAssetNames() { return m_assets.Keys.Select(k => k.Substring(k.IndexOf(':') + 1)).Distinct().ToArray(); }
        public string[] GetAllScenePaths() { return new string[0]; }
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_assets.Values) if (o != null) Engine.DestroyNow(o);
            m_assets.Clear(); s_loaded.Remove(this); m_destroyed = true;
        }
    }

    /// The bundles' names, hashes and dependencies read from a JSON manifest.
    public partial class AssetBundleManifest : Object
    {
        readonly Dictionary<string, Hash128> m_hashes = new Dictionary<string, Hash128>();
        readonly Dictionary<string, string[]> m_deps = new Dictionary<string, string[]>();
        internal static AssetBundleManifest Parse(byte[] bytes)
        {
            var m = new AssetBundleManifest { name = "AssetBundleManifest" };
            try
            {
                string text = System.Text.Encoding.UTF8.GetString(bytes ?? new byte[0]).Trim();
                if (text.Length == 0) return m;
                JToken root = JToken.Parse(text);
                foreach (JToken b in (JArray)(root is JArray ? root : root["bundles"]) ?? new JArray())
                {
                    string n = (string)b["name"];
                    m.m_hashes[n] = Hash128.Parse((string)b["hash"] ?? "");
                    m.m_deps[n] = b["dependencies"]?.Select(d => (string)d).ToArray() ?? new string[0];
                }
            }
            catch (Exception e) { Debug.LogWarning("[engine] asset bundle manifest is not JSON: " + e.Message); }
            return m;
        }
        public string[] GetAllAssetBundles() { return m_hashes.Keys.ToArray(); }
        public string[] GetAllAssetBundlesWithVariant() { return m_hashes.Keys.Where(k => k.Contains('.')).ToArray(); }
        public Hash128 GetAssetBundleHash(string assetBundleName) { return m_hashes.TryGetValue(assetBundleName, out Hash128 h) ? h : new Hash128(); }
        public string[] GetDirectDependencies(string assetBundleName) { return m_deps.TryGetValue(assetBundleName, out string[] d) ? d : new string[0]; }
        public string[] GetAllDependencies(string assetBundleName)
        {
            var seen = new List<string>(); var stack = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (stack.Count > 0) { string d = stack.Pop(); if (seen.Contains(d) || d == assetBundleName) continue; seen.Add(d); foreach (string x in GetDirectDependencies(d)) stack.Push(x); }
            return seen.ToArray();
        }
    }
}
