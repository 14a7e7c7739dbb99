/*
 * Resolves the home scene asset through PromotionModel.switchForEventAsset, maps it to its scene
 * asset-bundle name, and starts downloading that bundle within the given progress percent range.
 */
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	using Telsavex.Dar2.GDS;
	
	public class DownloadHomeABAction : DownloadABActionBase
	{
		public DownloadHomeABAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent)
		{
		}
		
		protected override void onEnter()
		{
			string strSceneAsset = globalDataBox.getData<PromotionModel>().switchForEventAsset(AssetDefine.SCENE_HOME);
			string strSceneAB = AssetDefine.getSceneABNameByAssetName( strSceneAsset );
			
			startDownloadAB( strSceneAB );
		}
	}
}
