/*
 * Base action that loads a scene level, either from an asset bundle through the asset bundle
 * manager or directly as a scene, depending on ProjectSetting.bUseAssetBundle. Subclasses call
 * loadLevel from onEnter. onUpdate then polls whichever async operation was started, forwards its
 * progress, and finishes when it completes. Bundle loads can fail with a network error event and
 * give subclasses the onAbLoadComplete hook; local loads have neither.
 */
using UnityEngine;
using AssetBundles;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public abstract class LoadABLevelAction : AssetManagerAction
    {
        private string m_strPrevScene;
        private string m_assetBundleName;
        private AssetBundleLoadOperationPack m_asyncAB;
        private AsyncOperation m_asyncLocal;

        public LoadABLevelAction()
        {

        }

        public LoadABLevelAction(float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent)
        {

        }

        protected void loadLevel(string sceneName)
        {
            m_strPrevScene = Controller.getCurrentScene();

            // The requested scene name may be switched for an event variant by PromotionModel
            // before its bundle is looked up.
            string levelAssetName = globalDataBox.getData<PromotionModel>().switchForEventAsset(sceneName);

            string assetBundleName = AssetDefine.getSceneABNameByAssetName(levelAssetName);

            m_assetBundleName = assetBundleName;

            // Each call sets exactly one of the two async fields, and that choice decides which
            // branch onUpdate follows.
            if (ProjectSetting.bUseAssetBundle == true)
            {
                setProgress(0);
                m_asyncLocal = null;
                Controller.setPrevScene();
                m_asyncAB = assetBundleMan.LoadLevelAsync(assetBundleName, levelAssetName, false);
            }
            else
            {
                m_asyncAB = null;
                m_asyncLocal = Controller.loadSceneAsync(levelAssetName);
                setProgress(1);
            }
        }

        protected override void onExit()
        {
            // Clearing the bundle operation keeps onUpdate from reporting or finishing for it
            // after the state is left.
            m_asyncAB = null;
        }

        protected override void onUpdate()
        {
            if (m_asyncAB != null && m_asyncAB.IsDone())
            {
                // A non-empty error string means the bundle load failed; NETWORK_ERROR is raised
                // instead of finishing, so the state machine can route to its error state.
                if (string.IsNullOrEmpty(m_asyncAB.error) == false)
                {
                    triggerEvent(ErrorEvent.NETWORK_ERROR);
                }
                else
                {
                    setProgress(1);
                    // The subclass hook runs after progress reaches 1 and before finish.
                    onAbLoadComplete();
                    finish();
                }
            }
            else if (m_asyncAB != null)
            {
                setProgress(m_asyncAB.progress);
            }

            if (m_asyncLocal != null)
            {
                if (m_asyncLocal.isDone)
                {
                    finish();
                }
                else
                {
                    setProgress(m_asyncLocal.progress);
                }
            }        
        }

        /// <summary>
        /// Empty by default; subclasses override it to act once a bundle scene has loaded.
        /// </summary>
        protected virtual void onAbLoadComplete()
        {

        }
    }
}
