/*
 * Makes a scene's clips available only while its object exists: it builds the key table and
 * registers on wake, then unregisters when destroyed, so the sound manager stops finding these
 * clips once the object is gone.
 */
using UnityEngine;

namespace SlotFramework
{
    //===============================================================================
    public class SceneSoundRes : CustomSoundRes
    {
        //---------------------------------------------------------------------------
        void Awake()
        {
            makeDic();
            SoundManager.registerSoundRes(this);
        }//Awake()
        //---------------------------------------------------------------------------
        void OnDestroy()
        {
            SoundManager.unregisterSoundRes(this);
        }//OnDestroy()
    }//class SceneSoundRes
    //===============================================================================
}//namespace SlotFramework
