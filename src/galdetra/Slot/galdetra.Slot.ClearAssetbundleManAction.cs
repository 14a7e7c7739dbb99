/*
 * Empties the AssetBundleManList registry and finishes immediately, before later actions add
 * bundle managers again.
 */
using UnityEngine;

using galdetra.LanleRex;
using LitJson;
using SlotFramework;
using AssetBundles;

namespace galdetra.Slot
{
    public class ClearAssetbundleManAction : JMAction
    {
        protected override void onEnter()
		{
			AssetBundleManList.clear();
            finish();
        }
    }
}
