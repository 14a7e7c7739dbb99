/*
 * Downloads the bundle that holds one slot's intro prefab across the full 0 to 100 progress range,
 * or finishes at once if that slot has none.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class DownloadSlotIntroPrefabAction : DownloadABActionBase
    {
        private string m_slotid;

        public DownloadSlotIntroPrefabAction(string slotid) : base(0.0f, 100.0f)
        {
            m_slotid = slotid;
        }

        protected override void onEnter()
        {

            // For slot id 12 the asset name is slotintro_12.
            string asset = "slotintro_" + m_slotid;
            if (AssetDefine.existPrefabMainAsset(asset) == true)
            {
                string assetBundleName = AssetDefine.getPrefabAssetBundleName(asset);
                startDownloadAB(assetBundleName);
            }
            else
            {
                finish();
            }
        }
    }
}
