/*
 * Base for actions that load one text asset and hand it to onLoadCompete, either from an asset
 * bundle asynchronously or from the local asset database at once. Subclasses such as
 * DownloadJSABAction override onEnter and call load.
 */
using UnityEngine;
using AssetBundles;

namespace galdetra.Slot
{
    public abstract class LoadTextABAction : AssetManagerAction
    {
        AssetBundleLoadOperationPack m_async = null;
        protected string m_assetName;
        protected string m_assetBundleName;
        bool m_bDownloading = false;

        public LoadTextABAction() : base()
        {}
        public LoadTextABAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent)
        {}

        protected abstract void onLoadCompete(TextAsset text);

        /// <summary>
        /// The base entry finishes at once, so a subclass that needs to load must override it.
        /// </summary>
        protected override void onEnter()
        {
			finish ();
        }

        /// <summary>
        /// In local mode, onLoadCompete runs synchronously inside this call; in bundle mode, it
        /// runs later from onUpdate. The return value is always false.
        /// </summary>
        protected virtual bool load(string assetBundleName, string assetName)
        {
            m_assetBundleName = assetBundleName;
            m_assetName = assetName;

            if(SlotFramework.ProjectSetting.bUseAssetBundle == true)
            {
                m_bDownloading = true;
                setProgress(0);    
                m_async = assetBundleMan.LoadAssetAsyncAsTextAsset(m_assetBundleName, m_assetName);
            }
            else
            {
                m_bDownloading = false;
                TextAsset textJsonData = SlotFramework.LocalAssetDatabase.GetTextAssetDatabase(m_assetName);
                setProgress(1);
                onLoadCompete(textJsonData);
            }

            return false;
        }

        /// <summary>
        /// Dropping the operation on exit and on reset means a stale load is not polled when the
        /// action is reused.
        /// </summary>
        protected override void onExit()
        {
            m_async = null;
        }

        protected override void onUpdate()
        {
            if(m_bDownloading)
            {
                // The flag is cleared before the result is handled, so the asset is delivered only
                // once; an error raises a network error instead of calling onLoadCompete.
                if(m_async != null && m_async.IsDone())
                {
                    m_bDownloading = false;
                    if(!string.IsNullOrEmpty(m_async.error))
                    {
                        triggerEvent(ErrorEvent.NETWORK_ERROR);
                    }
                    else
                    {
                        TextAsset asset = m_async.GetAsset<TextAsset>();

                        setProgress(1);
                        onLoadCompete(asset);
                    }
                }
                else if(m_async != null)
                {
                    setProgress(m_async.progress);
                }
            }
        }

        public override void reset()
        {
            base.reset();
            m_async = null;
        }
    }
}
