/*
 * Loads the prefab bundle named in the data box's SubABLoadingData with caching turned off,
 * instantiates it under that data's tfmIconParent, activates the copy and finishes; the action
 * also finishes when instantiation returns null.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class DownloadSlotIconPrefabAction : DownloadSlotABAction {

		public DownloadSlotIconPrefabAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent) {
		}

		public DownloadSlotIconPrefabAction() : base(0,100) {
		}

		protected override void onEnter() {
			enableCache(false);
			SubABLoadingData subLoadData = dataBox.getData<SubABLoadingData>();
            string assetName = subLoadData.subABAssetName;
			load(assetName);
		}

		protected override void onLoadCompete(GameObject prefab) {
            GameObject goSlotIcon = PrefabUtil.Instantiate(prefab, dataBox.getData<SubABLoadingData>().tfmIconParent);
            if (goSlotIcon != null)
            {
                // 활성화 해주자
                goSlotIcon.SetActive(true);
            }

            finish();
		}
	}
}
