/*
 * Loads the script text assets. With asset bundles enabled, it queues one DownloadJSABAction per
 * bundle whose name starts with tx_ and spreads its progress range across them; otherwise it calls
 * the local asset database's slot script reader instead.
 */
using UnityEngine;
using galdetra.LanleRex;
using System.Collections.Generic;
using AssetBundles;

namespace galdetra.Slot
{
    public class DownloadJSABActionSeq : JMActionSequencer
    {
        float m_fStartPercent;
        float m_fEndPercent;

        public DownloadJSABActionSeq(float fStartPercent, float fEndPercent)
        {
            m_fStartPercent = fStartPercent;
            m_fEndPercent = fEndPercent;
        }

        protected override void onEnter()
        {
            if(SlotFramework.ProjectSetting.bUseAssetBundle == true)
            {
                makeDownloadActions();
            }
            else
            {
                SlotFramework.LocalAssetDatabase.ReadAllSlotJavascriptAsset();
            }
        }

        /// <summary>
        /// Uses the main bundle manager's manifest; when the manifest is missing, an error is
        /// logged and no actions are queued.
        /// </summary>
        protected void makeDownloadActions()
        {
            AssetBundleMan assetBundleMan = AssetBundleManList.mainAssetBundleMan;
            if(assetBundleMan.AssetBundleManifestObject == null)
            {
                Debug.LogError("DownloadJSABActionSeq Error : AssetBundleManager.AssetBundleManifestObject == null");
                return;
            }

            List<string> bundleList = new List<string>();
            string[] bundleArray = assetBundleMan.AssetBundleManifestObject.GetAllAssetBundles();
            for(int i = 0; i < bundleArray.Length; ++i)
            {
                // TextAsset startwith "tx_" prefix name
                if(bundleArray[i].StartsWith("tx_"))
                {
                    bundleList.Add(bundleArray[i]);
                }
            }

            // Each bundle gets an equal slice of the range: with a range of 3 to 5 and four
            // bundles, bundle 1 runs from 3.5 to 4. The asset name is the bundle name without its
            // first three characters, and an empty list queues nothing.
            for(int i = 0; i < bundleList.Count; ++i)
            {
                string assetBundleName = bundleList[i];
                string assetName = bundleList[i].Substring(3); // remove "tx_" prefix

                float section = (float)i / (float)bundleList.Count;
                float next_section = (i + 1) / (float)bundleList.Count;
                float from = Mathf.Lerp(m_fStartPercent, m_fEndPercent, section);
                float to = Mathf.Lerp(m_fStartPercent, m_fEndPercent, next_section);

                addAction<DownloadJSABAction>(assetBundleName, assetName, from, to);
            }
        }
    }
}
