using UnityEngine;

namespace SlotFramework
{
    //===============================================================================
    public class SlotSoundRes : SceneSoundRes
    {
    }//class SlotSoundRes
    //===============================================================================
}//namespace SlotFramework
