/*
 * Loads an icon prefab from the sub asset bundle named in SubABLoadingData and instantiates it
 * under the icon parent, finishing at once when no such prefab is registered.
 */
using UnityEngine;
using UnityEngine.UI;using SlotFramework;
using SlotFramework.Network;

namespace galdetra.Slot
{
    public class DownloadSlotIconPrefabAction : LoadAssetBundleAction
    {
        public DownloadSlotIconPrefabAction()
        {
        }

        protected override void onEnter()
        {
            useSubAssetBundle();

            SubABLoadingData loadingData = dataBox.getData<SubABLoadingData>();

            if (AssetDefine.existPrefabSubAsset(loadingData.subABAssetName) == true)
            {
                load(loadingData.subABAssetName);
            }
            else
            {
                // With no prefab registered under that name, the action ends without loading
                // anything, so the state moves on.
                finish();
            }
        }

        protected override void onLoadCompete(GameObject prefab)
        {
            SubABLoadingData loadingData = dataBox.getData<SubABLoadingData>();
            PrefabUtil.Instantiate(prefab, loadingData.tfmIconParent);

            // After a prefab loads, any Image on the parent, such as one added by
            // DownloadSlotIconImageAction, is hidden so it does not show beneath the prefab.
            if (prefab != null)
            {
                Image imgIcon = loadingData.tfmIconParent.GetComponent<Image>();

                if (imgIcon != null)
                {
                    imgIcon.enabled = false;
                }

            }

            finish();
        }
    }
}
