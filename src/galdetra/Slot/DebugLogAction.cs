/*
 * Passes a fixed message to D.LogError when the constructor flag is set, otherwise to D.Log, and
 * finishes in the same onEnter call.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public class DebugLogAction : JMAction
    {
        private string m_strLog;
        private bool m_bError;

        public DebugLogAction(string log, bool bError = false)
        {
            m_strLog = log;
            m_bError = bError;
        }

        protected override void onEnter ()
        {   
            if (m_bError)
            {
                D.LogError(m_strLog);
            }
            else
            {
                D.Log(m_strLog);
            }

            finish();
        }

    }
}
