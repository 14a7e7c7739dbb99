/*
 * Shared progress record that forwards percentages and description strings to optional callbacks.
 * It keeps the highest percentage reported since the last reset.
 */
using UnityEngine;
using System;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   

    public class LoadProgressData : IJMData
    {   
        public Action<float> onProgressPercent;
        public Action<string> onProgressDesc;

        public float fProgressPercent;
        
        public LoadProgressData()
        {
        }

        public void resetProgress()
        {
            fProgressPercent = 0;
            setLoadingProgress(0);
        }

        public void setLoadingProgress(float fPercent)
        {   
            // Only the stored value is kept monotonic; the callback still receives the raw value.
            // For example, after 0.6 a call with 0.4 leaves fProgressPercent at 0.6 but reports
            // 0.4.
            if (fPercent > fProgressPercent)
            {
                fProgressPercent = fPercent;
            }
            
            if(null != onProgressPercent)
            {
                onProgressPercent(fPercent);
            }
        }

        public void setLoadingDesc(string strProgDesc)
        {
            if(null != onProgressDesc)
            {
                onProgressDesc(strProgDesc);
            }
        }
    }
}
