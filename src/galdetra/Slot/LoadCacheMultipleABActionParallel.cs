/*
 * Runs one cached asset bundle load per asset name in parallel, after an initial progress step.
 * Each time any load reports, it sends the mean progress of all loads to the data box's
 * LoadProgressData.
 */
using System.Collections.Generic;
using UnityEngine;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class LoadCacheMultipleABActionParallel : JMActionParallelRunner
    {
        LoadProgressData m_loadProgData = null;

        private float m_fTotalAsset;
        /// <summary>
        /// Latest progress per load, indexed like the asset list; a load that has not reported yet
        /// counts as 0.
        /// </summary>
        private float[] m_fProg;


        public LoadCacheMultipleABActionParallel(float fStartPercent, float fEndPercent, List<string> assets)
        {
            this.addAction<LoadProgressAction>((int)fStartPercent, "downloading assets ...");

            m_fProg = new float[assets.Count];
            for (int i = 0; i < assets.Count; i++)
            {
                LoadAssetBundleAction actionLoadCacheAB = null;
                actionLoadCacheAB = new LoadCacheAssetBundleAction(assets[i], fStartPercent, fEndPercent);
                LoadProgressData loadInfoData = new LoadProgressData();
                // Copied per iteration because every lambda shares the single for variable;
                // without the copy, each callback would write the slot one past the end of the
                // array.
                int idxProg = i;
                loadInfoData.onProgressPercent = (f) => onProgPercent(idxProg, f);
                actionLoadCacheAB.setLoadProgressData(loadInfoData);

                this.addAction(actionLoadCacheAB);
            }
            m_fTotalAsset = assets.Count;
        }
        /// <summary>
        /// Sums all slots and divides by the asset count, so with 4 assets at 100, 50, 0 and 0 the
        /// reported value is 37.5. The LoadProgressData is fetched once and cached; while it is
        /// missing, values are stored but nothing is reported.
        /// </summary>
        void onProgPercent(int i, float f)
        {
            m_fProg[i] = f;
            if (m_loadProgData == null)
            {
                m_loadProgData = dataBox.getData<LoadProgressData>();
            }
            if (m_loadProgData!=null)
            {
                float fP = 0;
                for (int j = 0; j < m_fProg.Length; j++)
                {
                    fP += m_fProg[j];
                }
                float total = fP / m_fTotalAsset;
                m_loadProgData.setLoadingProgress(total);
            }
            
        }
    }
}
