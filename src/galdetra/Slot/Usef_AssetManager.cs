/*
 * Downloads an asset bundle as a progress-reporting action. AssetManagerAction chooses which
 * AssetBundleMan to use and takes the main one on first access if none was chosen.
 * DownloadABActionBase starts a download through it and polls the operation on each update,
 * reporting progress. It finishes on completion or raises NETWORK_ERROR on error. The base onEnter
 * just finishes, so subclasses must call startDownloadAB themselves.
 */
using SlotFramework;
using AssetBundles;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public abstract class AssetManagerAction : ProgressBaseAction
    {
        AssetBundleMan m_assetBundleMan = null;
        public AssetManagerAction() { }
        public AssetManagerAction(float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent) { }

        public AssetBundleMan assetBundleMan
        {
            // A manager chosen with useSubAssetBundle is kept; otherwise the first read selects
            // the main one.
            get { if (m_assetBundleMan == null) useMainAssetBundle();  return m_assetBundleMan; }
        }

        public void useMainAssetBundle()
        {
            m_assetBundleMan = AssetBundleManList.mainAssetBundleMan;
        }

        public void useSubAssetBundle()
        {
            m_assetBundleMan = AssetBundleManList.subAssetBundleMan;
        }
    }

    public abstract class DownloadABActionBase : AssetManagerAction
    {
        AssetBundleLoadOperationPack m_async = null;
        string m_assetBundleName = string.Empty;

        public DownloadABActionBase(float fStartPercent, float fEndPercent): base(fStartPercent, fEndPercent)
        {
        }

        protected override void onEnter()
        {
            finish();
        }

        protected void startDownloadAB( string strAssetBundleName)
        {
            m_assetBundleName = strAssetBundleName;

            // With asset bundles disabled, the step reports 100 and finishes at once without
            // downloading.
            if (ProjectSetting.bUseAssetBundle)
            {
                setProgress(0);

                // Load the AssetBundle file from Cache if it exists with the same version or download and store it in the cache
                m_async = assetBundleMan.DownloadAssetBundle(strAssetBundleName);
            }
            else
            {
                setProgress(100);
                finish();
            }
        }

        protected override void onExit()
        {
            m_async = null;
        }

        protected override void onUpdate()
        {
            // m_async is null until startDownloadAB begins a download and again after onExit, so
            // updates outside a download do nothing. A non-empty error takes precedence over
            // completion.
            if (m_async != null)
            {
                if (m_async.IsDone())
                {
                    if (!string.IsNullOrEmpty(m_async.error))
                    {
                        triggerEvent(ErrorEvent.NETWORK_ERROR);
                    }
                    else
                    {
                        setProgress(100);
                        finish();
                    }
                }
                else
                {
                    setProgress(m_async.progress);
                }
            }
        }
    }
}
