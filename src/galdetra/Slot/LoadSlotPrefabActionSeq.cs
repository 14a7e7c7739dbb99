/*
 * Builds a sequencer with one LoadSlotPrefabAction per name in AssetDefine's slot prefab list,
 * added in list order.
 */
using System.Collections.Generic;
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class LoadSlotPrefabActionSeq : JMActionSequencer
	{
		public LoadSlotPrefabActionSeq() : base()
		{
			build();
		}

		protected void build()
		{
			List<string> listAssetName = AssetDefine.getSlotPrefabListToBeLoaded();
			for (int i = 0; i < listAssetName.Count; i++) {
				addAction<LoadSlotPrefabAction>(listAssetName[i]);
			}
		}

	}

}
