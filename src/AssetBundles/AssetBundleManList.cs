/*
 * Keeps a static registry of AssetBundleMan instances, updates each of them every frame from one
 * persistent GameObject, and unloads them together. Init must run first, since Update only fires
 * on the component it creates, and calling it again does nothing. clear resets the main and sub
 * references along with the list.
 */
using UnityEngine;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;
using SlotFramework;

namespace AssetBundles
{
    public class AssetBundleManList : MonoBehaviour
    {
        public static List<AssetBundleMan> m_lstAssetBundleMan = new List<AssetBundleMan>();
        public static AssetBundleMan mainAssetBundleMan = null;
        public static AssetBundleMan subAssetBundleMan = null;

        static bool s_bInit = false;
        public static void Init()
        {
            if (s_bInit == false)
            {
                s_bInit = true;
                GameObject obj = new GameObject("AssetBundleManager", typeof(AssetBundleManList));
                DontDestroyOnLoad(obj);
            }
        }
        public static AssetBundleMan addAssetBundleMan(bool bMain)
        {
            AssetBundleMan assetBundleMan = new AssetBundleMan();
            if (bMain)
            {
                // A repeated main call replaces this reference, but the older manager stays in the
                // list and keeps updating.
                mainAssetBundleMan = assetBundleMan;
            }
            else
            {
                // Only the first non-main manager since the last clear becomes sub; later ones are
                // only listed.
                if (subAssetBundleMan == null)
                {
                    subAssetBundleMan = assetBundleMan;
                }
            }


            m_lstAssetBundleMan.Add(assetBundleMan);

            return assetBundleMan;
        }
        public static void clear()
        {
            for (int i = 0; i < m_lstAssetBundleMan.Count; i++)
            {
                m_lstAssetBundleMan[i].UnloadAllBundles();
            }
            m_lstAssetBundleMan.Clear();

            mainAssetBundleMan = null;
            subAssetBundleMan = null;
        }

        void Update() {
            for (int i = 0; i < m_lstAssetBundleMan.Count; i++)
            {
                m_lstAssetBundleMan[i].Update();
            }        
        }
    }

}
