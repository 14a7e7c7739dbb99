/*
 * Loads one slot prefab into SlotSetting when its origin is Common. Prefabs of any other origin
 * are skipped, and the action finishes at once.
 */
using galdetra.LanleRex;
using UnityEngine;

namespace galdetra.Slot
{
	public class LoadSlotPrefabAction: LoadAssetBundleAction
	{
		public LoadSlotPrefabAction(string strAssetName)
		{
			m_assetName = strAssetName;
		}

		protected override void onEnter()
		{
			SlotSetting slotSetting = dataBox.getData<SlotSetting>();
			if (slotSetting.getPrefabOrigin(m_assetName) == SlotPrefabOrigin.Common) {
				load(m_assetName);
			} else {
				finish();
			}

		}

		protected override void onLoadCompete(GameObject prefab)
		{
			// A failed load is logged and nothing is stored. The action still finishes, so the
			// sequence moves on.
			if (prefab != null) {
				SlotSetting slotSetting = dataBox.getData<SlotSetting>();
				slotSetting.setLoadedPrefab(m_assetName, prefab);
			}
			else {
				Debug.LogError("Failed to load prefab : " + m_assetName);
			}

			finish();
		}
	}

}
