/*
 * Wild symbol carrying two extra Spine animations, a hit and a full hit. Start caches their
 * SkeletonAnimation components, searching inactive children too. Each Play and each spawn first
 * resets both animations, so a replayed or reused symbol starts them from a reset state.
 */
namespace galdetra.Slot
{
    using UnityEngine;

    using SlotFramework;

    /**
     * Ïä¨Î°Ø Í≤åÏûÑ ÏÉÅÏùò Ïã¨Î≥º ÌÅ¥ÎûòÏä§.
	 */
    public class Symbol_W2_Surfer : Symbol
    {
        public GameObject m_w2hit;
        public GameObject m_w2fullhit;


        private Spine.Unity.SkeletonAnimation m_w2hitanimator;
        private Spine.Unity.SkeletonAnimation m_w2fullhitanimator;

        public Symbol_W2_Surfer() { }

        protected override void Start() 
        {
            m_w2hitanimator = m_w2hit.GetComponentInChildren<Spine.Unity.SkeletonAnimation>(true);
            m_w2fullhitanimator = m_w2fullhit.GetComponentInChildren<Spine.Unity.SkeletonAnimation>(true);
        }
        public override bool Play(string strKey, int nLoop, bool bKeepVisibleOnFinish, System.Action onPlayFinish, float nomalizedTime = 0f)
		{
			SpineHelper.ResetSkeletonAni(m_w2hit.transform);
            SpineHelper.ResetSkeletonAni(m_w2fullhit.transform);
			// The caller's normalized start time is ignored; playback is always requested from 0.
			return base.Play(strKey, nLoop, bKeepVisibleOnFinish, onPlayFinish, 0f);
		}

		public void WildStopAllPlay()
		{
            SpineHelper.ResetSkeletonAni(m_w2hit.transform);
            SpineHelper.ResetSkeletonAni(m_w2fullhit.transform);
			base.StopAllPlay();
		}

		protected override void OnSpawn()
		{
			// Spawning also runs the base StopAllPlay, so a reused symbol starts idle.
			WildStopAllPlay();
		}
    }
}
