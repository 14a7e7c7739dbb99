/*
 * Asks ResetScene to load the named scene with an empty second argument and finishes immediately
 * without waiting for the load. The empty onExit and onUpdate overrides add nothing.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class LoadLevelAction : JMAction
    {
        private string m_strSceneName;

        public LoadLevelAction(string strSceneName)
        {
            m_strSceneName = strSceneName;
        }

        protected override void onEnter ()
        {
            ResetScene.LoadLevel(m_strSceneName, string.Empty);
            finish();
        }

        protected override void onExit ()
        {
        }

        protected override void onUpdate ()
        {
        }

    }
}
