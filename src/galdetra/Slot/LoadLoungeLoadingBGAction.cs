/*
 * Loads the lounge loading background prefab from the main asset bundle and instantiates it under
 * the back parent recorded in LoadingLoungeUI, stretching it to fill that parent. The action
 * finishes whether or not a parent or instance was available.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class LoadLoungeLoadingBGAction : LoadAssetBundleAction
    {
        public LoadLoungeLoadingBGAction()
        {
            
        }

        protected override void onEnter()
        {
            useMainAssetBundle();
            load(AssetDefine.PREFAB_LOUNGE_IN_LOADING);
        }

        protected override void onLoadCompete(GameObject prefab)
        {
            LoadingLoungeUI loadingLoungeUI = dataBox.getData<LoadingLoungeUI>();

            // LoadingLoungeManager fills _GoBackParent in Start; when it is null the prefab is not
            // placed.
            if (loadingLoungeUI._GoBackParent != null)
            {
                GameObject returnObj = PrefabUtil.Instantiate(prefab, loadingLoungeUI._GoBackParent.transform);

                if (returnObj != null)
                {
                    RectTransform rtPrefabSound = returnObj.GetComponent<RectTransform>();

                    if (rtPrefabSound == null)
                    {
                        // A RectTransform is added when the instance has none, so the stretch
                        // settings below can be applied.
                        rtPrefabSound = returnObj.AddComponent<RectTransform>();
                    }
                    // Anchors from 0 to 1 with a zero size delta make the rect match its parent's
                    // size; position is reset to the parent origin and scale to 1.
                    rtPrefabSound.sizeDelta = Vector2.zero;
                    rtPrefabSound.localPosition = Vector3.zero;
                    rtPrefabSound.localScale = Vector3.one;
                    rtPrefabSound.anchorMin = Vector2.zero;
                    rtPrefabSound.anchorMax = Vector2.one;
                }
            }
            finish();
        }
    }
}
