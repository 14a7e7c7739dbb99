/*
 * Holds inspector-assigned music and effect clips and looks them up by key. Subclasses call
 * makeDic to build the lookup table from both arrays before registering, and getSoundRes answers
 * from that table only. Entries added to the arrays later are not found until makeDic runs again.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SlotFramework
{
    //===============================================================================
    [System.Serializable]
    public class CustomAudioClip
    {
        [SerializeField] public string key;
        [SerializeField] public AudioClip audio;

        /// <summary>
        /// The inspector limits volume to 0 through 2, and the constructor keeps new entries at 1.
        /// </summary>
        [SerializeField, Range(0f, 2f)]
        public float volume = 1f;
        public CustomAudioClip()
        {
            volume = 1f;
        }
    }//CustomAudioClip
    //===============================================================================
    public class CustomSoundRes : MonoBehaviour
    {
        [SerializeField] public CustomAudioClip[] _bgm = null;
        [SerializeField] public CustomAudioClip[] _sfx = null;

        private Dictionary<string, CustomAudioClip> m_dicRes = new Dictionary<string, CustomAudioClip>();
        //---------------------------------------------------------------------------
        protected void makeDic()
        {
            m_dicRes.Clear();
            if (_sfx != null)
            {
                for (int i = 0; i < _sfx.Length; ++i)
                {
                    m_dicRes[_sfx[i].key] = _sfx[i];
                }
            }
            // Music is added after effects, so a music clip whose key matches an effect replaces
            // it; within one array a later duplicate key replaces an earlier one.
            if (_bgm != null)
            {
                for (int i = 0; i < _bgm.Length; ++i)
                {
                    m_dicRes[_bgm[i].key] = _bgm[i];
                }
            }
        }//makeDic()
        //---------------------------------------------------------------------------
        public CustomAudioClip getSoundRes(string strKey)
        {
            if (m_dicRes.ContainsKey(strKey) == false)
            {
                return null;
            }
            return m_dicRes[strKey];
        }//getSoundRes()
    }//CustomSoundRes
    //===============================================================================
}//namespace SlotFramework
