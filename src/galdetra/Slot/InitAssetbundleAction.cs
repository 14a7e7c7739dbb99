/*
 * Sets up an asset bundle manager of the given type, "sub" or "main", by building its source URL
 * and starting the manager's initialisation. It then polls that operation on each update to report
 * progress and to finish or raise a network error. Without asset bundles, it finishes at once.
 */
using System;
using UnityEngine;
using galdetra.LanleRex;
using LitJson;
using SlotFramework;
using AssetBundles;

namespace galdetra.Slot
{
    public class InitAssetbundleAction : ProgressBaseAction
    {
        /// <summary>
        /// True while initialisation is in flight; it is cleared on error or success, so later
        /// updates do nothing.
        /// </summary>
        bool m_bDownloading = false;
        string m_strAssetBundleManType;
        AssetBundleMan m_assetBundleMan;
        AssetBundleLoadOperationPack m_async;
        
        public InitAssetbundleAction(string strAssetBundleManType) : base()
        {
            m_strAssetBundleManType = strAssetBundleManType;
        }

        public InitAssetbundleAction(string strAssetBundleManType, float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent)
        {
            m_strAssetBundleManType = strAssetBundleManType;
        }

        protected override void onEnter()
        {
            load();
        }

        protected virtual bool load()
        {
            if(SlotFramework.ProjectSetting.bUseAssetBundle == true)
            {
                m_bDownloading = true;
                setProgress(0);

                AssetBundleManList.Init();
                
                bool bMain = (m_strAssetBundleManType == "main");
                
                // The URL is made of the base, the platform, the type and, for main, an optional
                // version: base cdn/ab with android, main and version 12 gives
                // cdn/ab/android/main/12. A trailing slash is added to the base only when it is
                // missing.
                string url = SlotFramework.GlobalInfo.getAssetBundleBaseUrl();
                if(!url.EndsWith("/"))
                {
                    url += "/";
                }
                url += Utility.GetPlatformNameLowerCase();
            
                url = url + "/" + m_strAssetBundleManType;

                if(bMain)
                {
                    string versionNum = SlotFramework.GlobalInfo.assetBundleVersionNum;
                    // A non-empty forceabnum preference overrides the server version, and an empty
                    // or "0" version leaves the version segment out.
                    string forceABString = PlayerPrefs.GetString("forceabnum");
                    if (!string.IsNullOrEmpty(forceABString))
                    {
                        versionNum = forceABString;
                    }
                    if(!string.IsNullOrEmpty(versionNum) && versionNum != "0")
                    {
                         url = url + "/" + versionNum;
                    }
                }
            
                m_assetBundleMan = AssetBundleManList.addAssetBundleMan(bMain);

                m_assetBundleMan.SetSourceAssetBundleURL(url);
                m_async = m_assetBundleMan.Initialize();
            }
            else
            {
                finish();
            }
            // Returns false on both paths; completion is signalled through finish, either here or
            // later from onUpdate.
            return false;
        }

        protected override void onUpdate()
        {
            if(m_bDownloading)
            {
                // Once the operation is done, an error message raises a network error. With no
                // error, the action finishes only after the manifest is present, so a finished
                // operation without a manifest keeps being checked on later updates.
                if(m_async != null && m_async.IsDone())
                {
                    if(!string.IsNullOrEmpty(m_async.error))
                    {
                        m_bDownloading = false;
                        triggerEvent(ErrorEvent.NETWORK_ERROR);
                    }
                    else if(m_assetBundleMan.AssetBundleManifestObject != null)
                    {
                        m_bDownloading = false;
                        setProgress(1);
                        finish();
                    }
                }
                else if(m_async != null)
                {
                    setProgress(m_async.progress);

                }
            }
        }
    }
}
