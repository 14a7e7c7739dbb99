/*
 * Starts the asset bundle download for the slot scene named in the data box's SlotLoadingData,
 * reporting progress inside the percent range given to the constructor.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class DownloadSlotABAction : DownloadABActionBase
    {
        public DownloadSlotABAction(float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent)
        {
        }

        protected override void onEnter()
        {
            SlotLoadingData loadingData = dataBox.getData<SlotLoadingData>();

            // The scene asset name is mapped to the bundle that holds it before the download
            // starts.
            string assetBundleName = AssetDefine.getSceneABNameByAssetName(loadingData.slotSceneName);

            startDownloadAB(assetBundleName);

        }
    }
}
