// Part of the game-server stand-in: the asset-bundle folder under mobileAssetBundleUrl. The
// manifest bundle (named after the platform, as AssetBundles.Utility names it) is the JSON manifest
// the engine stand-in reads ({"bundles":[{"name","hash","dependencies"}]}), listing the bundles the
// client asks for: a prefab bundle for each of AssetDefine's PREFAB_ names (and their season variants), the home scenes, and each
// machine's scene, icons and new-slot popup. No text ("tx_") bundles: no scripts ship. A bundle's bytes are blank.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public static class Bundles
    {
        static readonly string[] s_platforms = { "Android", "iOS", "WebGL", "Windows", "OSX" };
        static string s_manifest;

        /// The sale seasons the server runs: a prefab's season variant ("<prefab>_<season>", as the
        /// sale-info, season-event and sale-tag popups name it) has its bundle too.
        public static readonly string[] Seasons = { "s1" };

        public static bool IsManifest(string name) { return s_platforms.Contains(name); }

        /// The bundle names, from the client's own AssetDefine where it is built.
        public static List<string> Names()
        {
            var names = new List<string>();
            Type define = typeof(UnityEngine.Engine).Assembly.GetType("galdetra.Slot.AssetDefine");
            if (define != null)
                foreach (FieldInfo f in define.GetFields(BindingFlags.Public | BindingFlags.Static))
                    if (f.Name.StartsWith("PREFAB_") && f.FieldType == typeof(string) && f.GetValue(null) is string prefab && prefab.Length > 0)
                    {
                        names.Add("prefab_" + prefab.ToLowerInvariant());
                        foreach (string season in Seasons) names.Add("prefab_" + prefab.ToLowerInvariant() + "_" + season);
                    }
            names.Add("scene_home");
            names.Add("scene_home_lounge");
            foreach (Machine m in Machine.All)
            {
                string id = m.Id.ToLowerInvariant();
                names.Add("scene_slot_" + id);
                names.Add("sloticon_b_" + id);
                names.Add("sloticon_s_" + id);
                names.Add("prefab_popupnewslot_" + id);   // the popup that announces it as new (Gds.NewSlot)
            }
            return names.Distinct().ToList();
        }

        public static string Manifest()
        {
            if (s_manifest == null)
            {
                var list = new JArray();
                using (MD5 md5 = MD5.Create())
                    foreach (string n in Names())
                        list.Add(new JObject
                        {
                            ["name"] = n,
                            ["hash"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(n)).Select(b => b.ToString("x2"))),
                            ["dependencies"] = new JArray(),
                        });
                s_manifest = new JObject { ["bundles"] = list }.ToString(Newtonsoft.Json.Formatting.None);
            }
            return s_manifest;
        }
    }
}
