/*
 * Two machines that each run one prefab attach action with the stored asset name, target
 * transform, position and offset flag, and end when that action finishes. Both send a network
 * error event to an error state whose finish leads back to the attach state, so the attach is
 * tried again after every network error. The first shows a network error popup before each retry.
 * The second waits 20 seconds instead.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class AttachPrefabAFSM : JMFSM
    {
        private string m_assetName;
        private RectTransform m_target;
        private float m_posX;
        private float m_posY;
        private bool m_bOffset;

        /// <summary>
        /// The arguments are stored in fields before build runs, because build hands them to the
        /// attach action when it wires the starter state.
        /// </summary>
        public AttachPrefabAFSM(string assetName, RectTransform target, float posX, float posY, bool bOffset) : base("AttachPrefabAFSM")
        {
            m_assetName = assetName;
            m_target = target;
            m_posX = posX;
            m_posY = posY;
            m_bOffset = bOffset;
            build();
        }

        protected virtual void build()
        {
            JMState state_attChPrefab_down = createState("ATTACH_PREFAB_DOWN", bStarter: true);
            JMState state_attChPrefab_error = createState("ATTACH_PREFAB_ERROR");

            state_attChPrefab_down.addAction<AttachPrefabABAction>(m_assetName, m_target, m_posX, m_posY, m_bOffset)
                .onEvent(ErrorEvent.NETWORK_ERROR, state_attChPrefab_error)
                .onFinish(endFSM);
            state_attChPrefab_error.addAction<PopupNetworkErrorAction>()
                .onFinish(state_attChPrefab_down);

        }
    }

    public class AttachPrefabABSkipErrorFSM : JMFSM
    {
        private string m_assetName;
        private RectTransform m_target;
        private float m_posX;
        private float m_posY;
        private bool m_bOffset;

        public AttachPrefabABSkipErrorFSM(string assetName, RectTransform target, float posX, float posY, bool bOffset) : base("AttachPrefabABFSM")
        {
            m_assetName = assetName;
            m_target = target;
            m_posX = posX;
            m_posY = posY;
            m_bOffset = bOffset;
            build();
        }

        protected virtual void build()
        {
            JMState state_attChPrefab_down = createState("ATTACH_PREFAB_DOWN", bStarter: true);
            JMState state_attChPrefab_error = createState("ATTACH_PREFAB_ERROR");

            state_attChPrefab_down.addAction<AttachPrefabABAction>(m_assetName, m_target, m_posX, m_posY, m_bOffset)
                .onEvent(ErrorEvent.NETWORK_ERROR, state_attChPrefab_error)
                .onFinish(endFSM);
            // No popup here: the error is passed over by waiting 20 seconds and attaching again,
            // with no limit on the number of attempts.
            state_attChPrefab_error.addAction<WaitAction>(20f)
                .onFinish(state_attChPrefab_down);

        }
    }
}
