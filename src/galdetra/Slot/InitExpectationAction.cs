/*
 * Does no work; entering the action finishes it immediately, without touching the model or UI.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// 初始化机器的期待值
    /// </summary>
    public class InitExpectationAction : JMAction
    {
        public InitExpectationAction()
        {
        }

        protected override void onEnter()
        {
            finish();
        }
    }
}
