using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using System.Security.Cryptography;

namespace SlotFramework
{
    public class LocalAssetDatabase
    {
        public static string FindPrefabPath(string _name)
        {
#if UNITY_EDITOR
            string[] assetPath = UnityEditor.AssetDatabase.FindAssets(_name);
            StringBuilder sbPath = new StringBuilder();
            foreach (var temp in assetPath)
            {
                sbPath.AppendFormat("{0}", UnityEditor.AssetDatabase.GUIDToAssetPath(temp));
                break;
            }

            string resourcePath = sbPath.Replace("Assets/Resources/", "").ToString();
            string prefabPath = resourcePath.Replace(".prefab", "");

            return prefabPath;
#else
            StringBuilder sbPath = new StringBuilder();
            sbPath.AppendFormat("Prefabs/{0}", _name);

            return sbPath.ToString();
#endif
        }
        public static string FindTextPath(string _name)
        {
#if UNITY_EDITOR
            string[] assetPath = UnityEditor.AssetDatabase.FindAssets(_name);
            StringBuilder sbPath = new StringBuilder();

            foreach (var temp in assetPath)
            {
                sbPath.AppendFormat("{0}", UnityEditor.AssetDatabase.GUIDToAssetPath(temp));
                break;
            }

            string resourcePath = sbPath.Replace("Assets/Resources/", "").ToString();
            string textPath = resourcePath.Replace(".txt", "");

            return textPath;
#else
            StringBuilder sbPath = new StringBuilder();
            sbPath.AppendFormat("{0}", _name);

            return sbPath.ToString();
#endif
        }

        /// <summary>
        /// Paths of the slot scenes in the editor's asset database; a player has none to list.
        /// </summary>
        public static List<string> GetAllSlotSceneAssetPath()
        {
            List<string> lstPath = new List<string>();
#if UNITY_EDITOR
            foreach (var guid in UnityEditor.AssetDatabase.FindAssets("slot_ t:Scene"))
            {
                lstPath.Add(UnityEditor.AssetDatabase.GUIDToAssetPath(guid));
            }
#endif
            return lstPath;
        }

        public static GameObject GetPrefabAssetDatabase(string _name)
        {
            string path = FindPrefabPath(_name);
            GameObject go = Resources.Load(path) as GameObject;
            return go;
        }

        public static TextAsset GetTextAssetDatabase(string _name)
        {
            string path = FindTextPath(_name);
            TextAsset go = Resources.Load(path, typeof(TextAsset)) as TextAsset;
            return go;
        }

        public static Dictionary<string, Action<object>> namespaceToMethod; // Framework의 JS 함수

        public static object ReadJavascipt(string fileName)
        {

            var originalScript = GetTextAssetDatabase(fileName).text;
            var amplifyResult = originalScript;

            return amplifyResult;
        }

        public static void ReadAllSlotJavascriptAsset()
        {
            TextAsset[] textAssets = Resources.LoadAll<TextAsset>("Scripts");

            namespaceToMethod = new Dictionary<string, Action<object>>();

            for (int i = 0; i < textAssets.Length; i++)
            {
                if (textAssets[i] != null)
                {                    
                    string script = textAssets[i].text;
                    string scriptName = textAssets[i].name;
                    namespaceToMethod.Add(scriptName, (data) =>
                    {
                        JSMgr.GameDatas.set("attr_data", data != null ? data : new string[0]);
                        JSMgr.vCall.CallFunction(JSMgr.MainObj, "eval", "", script, scriptName);
                    });
                }
            }
        }
    }
}
