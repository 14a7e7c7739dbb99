/*
 * Loads the home scene level through LoadABLevelAction as soon as the action is entered, with or
 * without a progress percent range.
 */
namespace galdetra.Slot
{
	public class LoadLevelHomeAction : LoadABLevelAction
	{
		public LoadLevelHomeAction()
		{
		}

		public LoadLevelHomeAction(float fStartPercent, float fEndPercent) : base(fStartPercent, fEndPercent)
		{
		}

		protected override void onEnter()
		{
			loadLevel( AssetDefine.SCENE_HOME );
		}
	}
	
}
