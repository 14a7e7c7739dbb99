/*
 * Restarts the game when GlobalInfo reports a server shutdown, clearing tShutdownReserved first.
 * Otherwise it finishes and the sequence goes on.
 */
using System.Net.Json;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CheckServerShutdownAction : JMAction
    {
        protected override void onEnter()
        {
            if (GlobalInfo.isServerShutdown())
            {
                GlobalInfo.tShutdownReserved = 0;
                Controller.restartGame();
            }
            else
            {
                finish();
            }
        }
    }
}
