/*
 * Waits a fixed span of game time counted from its first Update and reports the elapsed fraction
 * as progress.
 */
using UnityEngine;

namespace AssetBundles
{
	public class AssetBundleLoadWaitOperation : AssetBundleLoadOperation
	{
		private float m_fStarTime;

		public AssetBundleLoadWaitOperation(float fWaitSec)
		{
			waitSec = fWaitSec;
        }

		public float waitSec { get; private set; }

		public override bool Update()
		{
			base.Update();
            return !IsDone();
		}

        public override bool IsDone()
        {
			// Before the first Update the start time is still 0, so elapsed time counts from zero.
			float t = Time.time - m_fStarTime;
			return t >= waitSec;
        }

        public override float progress
        {
            get
            {
				float t = Time.time - m_fStarTime;
				if (t >= waitSec)
					return 1f;

				return t / waitSec;
			}
        }

        protected override void OnStart()
        { 
			m_fStarTime = Time.time;
		}
    }

}
