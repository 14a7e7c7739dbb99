/*
 * Plays one effect by key with the given looping and finishes at once. PlayFX is virtual, so a
 * subclass can change how the sound is played while the finish stays the same.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // 사운드 플레이
    public class PlaySoundAction : JMAction
    {
        private string m_strKey;
        private bool m_loop;

        public PlaySoundAction(string key, bool loop)
        {
            m_strKey = key;
            m_loop = loop;
        }

        protected override void onEnter ()
        {   
            PlayFX(m_strKey, m_loop);
            finish();
        }

        protected virtual void PlayFX(string strKey, bool loop)
        {   
            SoundManager.PlayFX(strKey, loop);
        }
    }
}
