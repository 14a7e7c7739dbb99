/*
 * Loads cached asset bundles one after another, giving each an equal slice of the percent range
 * and adding a progress step after each. For 20 to 80 with three assets, the slices are 20 to 40,
 * 40 to 60 and 60 to 80, and the steps sit at 20, 40, 60 and 80.
 */
using System.Collections.Generic;
using UnityEngine;

using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class LoadCacheMultipleABActionSeq : JMActionSequencer
    {
        public LoadCacheMultipleABActionSeq(float fStartPercent, float fEndPercent, List<string> assets)
        {
            var fStartPoint = fStartPercent;

            var ratio = (fEndPercent - fStartPercent) / (float)assets.Count;

            this.addAction<LoadProgressAction>((int)fStartPoint, "downloading assets ...");
            for (var i = 0; i < assets.Count; ++i)
            {
                var fLocalStartPoint = fStartPoint;
                fStartPoint += ratio;

                this.addAction<LoadCacheAssetBundleAction>(assets[i], fLocalStartPoint, fStartPoint);

                this.addAction<LoadProgressAction>((int)fStartPoint, "downloading assets ...");
            }
        }
    }
}
