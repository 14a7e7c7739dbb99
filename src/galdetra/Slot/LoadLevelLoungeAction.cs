/*
 * Loads the lounge scene through LoadABLevelAction; the second constructor takes a progress range,
 * such as the 70 to 100 used by LoadingLoungeFSM.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class LoadLevelLoungeAction : LoadABLevelAction
    {
        public LoadLevelLoungeAction()
        {

        }

        public LoadLevelLoungeAction(float fStartPercent, float fEndPercent)
            : base(fStartPercent, fEndPercent)
        {

        }

        protected override void onEnter()
        {
            string sceneName = AssetDefine.SCENE_LOUNGE;
            loadLevel(sceneName);
        }
    }
}
