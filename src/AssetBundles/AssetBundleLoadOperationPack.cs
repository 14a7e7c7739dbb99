/*
 * Groups load operations into one unit that is polled as a whole. Each Update steps every child
 * not yet flagged complete, flags a child once its Update returns false, and hands it to the
 * optional callback. It returns true while any child still runs. Progress, error, request, asset
 * and loaded bundle are all read from the current children.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


namespace AssetBundles
{
    public class AssetBundleLoadOperationPack : AssetBundleLoadAssetOperation
    {
        /// <summary>
        /// Called once per child, on the Update in which that child finishes; may stay null.
        /// </summary>
        Action<AssetBundleLoadOperation> m_onCompleteOperation;
        /// <summary>
        /// Children stay in the list after they finish; their completeOperation flag, not removal,
        /// stops further Updates.
        /// </summary>
        List<AssetBundleLoadOperation> m_InProgressOperations = new List<AssetBundleLoadOperation>();
        public AssetBundleLoadOperationPack() { }

        public AssetBundleLoadOperationPack(Action<AssetBundleLoadOperation> onCompleteOperation)
        {
            setOnCompleteOperation(onCompleteOperation);
        }

        public void setOnCompleteOperation(Action<AssetBundleLoadOperation> onCompleteOperation)
        {
            m_onCompleteOperation = onCompleteOperation;
        }

        public override bool Update()
        {
            base.Update();

            bool bAllFinished = true;

            for (int i = 0; i < m_InProgressOperations.Count; i++)
            {
                if(m_InProgressOperations[i].completeOperation == false)
                {
                    if (!m_InProgressOperations[i].Update())
                    {
                        // The flag lives on the child, so a child already flagged is skipped even
                        // when it is added to another pack.
                        m_InProgressOperations[i].completeOperation = true;

                        if (m_onCompleteOperation != null)
                            m_onCompleteOperation(m_InProgressOperations[i]);
                    }
                    else
                        bAllFinished = false;
                }
            }

            // False once every child has finished, and at once for an empty pack.
            return !bAllFinished;

        }

        /// <summary>
        /// Asks each child directly instead of reading the flags, so this can be true before Update
        /// has flagged the children; an empty pack is done.
        /// </summary>
        public override bool IsDone()
        {
            for (int i = 0; i < m_InProgressOperations.Count; i++)
            {
                if (!m_InProgressOperations[i].IsDone())
                    return false;
            }

            return true;
        }

        public string error
        {
            get
            {
                // Only download children carry an error; the first non-empty one in list order is
                // returned, and null means none.
                for (int i = 0; i < m_InProgressOperations.Count; i++)
                {
                    if(m_InProgressOperations[i] is AssetBundleDownloadOperation)
                    {
                        string error = (m_InProgressOperations[i] as AssetBundleDownloadOperation).error;
                        if (!string.IsNullOrEmpty(error))
                            return error;
                    }

                }

                return null;
            }
        }

        public override float progress
        {
            get
            {
                
                // Before the first Update the pack reports 0, even when its children have already
                // advanced.
                if(!m_bStartOperation)
                {
                    return 0f;
                }

                // A started empty pack counts as complete, which also avoids dividing by zero
                // below.
                if (m_InProgressOperations.Count == 0)
                    return 1f;

                float sum = 0f;
                for (int i = 0; i < m_InProgressOperations.Count; i++)
                {
                    sum += m_InProgressOperations[i].progress;
                }
                
                // Plain average with equal weight per child: children at 1.0 and 0.5 give 0.75.
                return sum / (m_InProgressOperations.Count * 1.0f);
            }
        }

        public void addOperation(AssetBundleLoadOperation op)
        {
            m_InProgressOperations.Add(op);
        }

        public void removeOperation(AssetBundleLoadOperation op)
        {
            m_InProgressOperations.Remove(op);
        }

        public void clear()
        {
            m_InProgressOperations.Clear();
        }


        public AssetBundleRequest assetBundleRequest
        {
            get
            {
                for (int i = 0; i < m_InProgressOperations.Count; i++)
                {
                    if(m_InProgressOperations[i] is AssetBundleLoadAssetOperationFull)
                    {
                        return (m_InProgressOperations[i] as AssetBundleLoadAssetOperationFull).request;
                    }

                }
                return null;
            }
        }

        public override T GetAsset<T>()
        {
            AssetBundleRequest r = assetBundleRequest;
            // An unfinished request falls through to the simulation search and then to null rather
            // than waiting.
            if (r != null && r.isDone)
            {
                return r.asset as T;
            }

            // A simulated load (AssetBundleMan.SimulateAssetBundleInEditor) holds its asset.
            for (int i = 0; i < m_InProgressOperations.Count; i++)
            {
                if (m_InProgressOperations[i] is AssetBundleLoadAssetOperationSimulation)
                    return (m_InProgressOperations[i] as AssetBundleLoadAssetOperationSimulation).GetAsset<T>();
            }

            return null;


        }

        /// The bundle that the pack downloads (its last download), once loaded; else null.
        public LoadedAssetBundle loadedAssetBundle
        {
            get
            {
                // Scans from the end so the most recently added download wins.
                for (int i = m_InProgressOperations.Count - 1; i >= 0; i--)
                {
                    if (m_InProgressOperations[i] is AssetBundleDownloadOperation)
                        return (m_InProgressOperations[i] as AssetBundleDownloadOperation).loadedAssetBundle;
                }
                return null;
            }
        }

        public static implicit operator LoadedAssetBundle(AssetBundleLoadOperationPack pack)
        {
            // Lets a pack be used where a LoadedAssetBundle is expected; a null pack converts to
            // null instead of throwing.
            return pack != null ? pack.loadedAssetBundle : null;
        }

        protected override void OnStart()
        {
        }
    }
}
