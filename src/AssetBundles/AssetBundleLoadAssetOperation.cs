/*
 * Defines load operations that yield an asset. The simulation variant wraps an object it already
 * has, so it reports done at once and returns that object through GetAsset.
 */
using UnityEngine;

namespace AssetBundles
{
    public abstract class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
        public abstract T GetAsset<T>() where T : UnityEngine.Object;
    }

	public class AssetBundleLoadAssetOperationSimulation : AssetBundleLoadAssetOperation
	{
		Object m_SimulatedObject;

		public AssetBundleLoadAssetOperationSimulation (Object simulatedObject)
		{
			m_SimulatedObject = simulatedObject;
		}

		public override T GetAsset<T>()
		{
			// Null when the object is not a T.
			return m_SimulatedObject as T;
		}

		public override bool Update()
		{
            return false;
		}

		public override bool IsDone()
		{
            return true;
		}

        protected override void OnStart() { }
	}

}
