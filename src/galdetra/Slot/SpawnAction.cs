/*
 * Builds the T action when this action is constructed, not when it is entered. On entry it runs
 * that action and then finishes, so every entry reruns the same instance.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    // 액션을 생성해본다.
    // JMAction<T>(args) 를 생성해본다.
    public class SpawnAction<T> : JMAction
        where T : JMAction
    {
        protected JMAction actionSpawned;

        public SpawnAction()
        {
            actionSpawned = JobMaker.createAction<T>();
        }

        public SpawnAction(params object[] args)
        {
            actionSpawned = JobMaker.createAction<T>(args);
        }

        protected override void onEnter ()
        {   
            actionSpawned.run();
            finish();
        }
    }
}
