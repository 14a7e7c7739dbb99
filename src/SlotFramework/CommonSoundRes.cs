/*
 * Keeps one sound table alive across scene loads: the first instance to wake after the controller
 * is initialized persists and registers its clips, and every later instance destroys its own
 * object.
 */
using UnityEngine;

namespace SlotFramework
{
    //===============================================================================
    public class CommonSoundRes : CustomSoundRes
    {
        static private bool s_bCommonSoundRes = false;
        //---------------------------------------------------------------------------
        void Awake()
        {
            // Before initialization the object is neither registered nor destroyed, and the static
            // flag stays unset.
            if (Controller.isInited() == false)
            {
                return;
            }

            if (s_bCommonSoundRes == false)
            {
                DontDestroyOnLoad(this.gameObject);
                s_bCommonSoundRes = true;
                makeDic();
                SoundManager.registerSoundRes(this);
            }
            else
            {
                Destroy(this.gameObject);
            }
        }//Awake()
    }//class CommonSoundRes
    //===============================================================================
}//namespace SlotFramework
