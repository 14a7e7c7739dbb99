using UnityEngine;
using UnityEngine.Purchasing.Security;

namespace SlotFramework
{
    //===============================================================================
    public class SlotSoundRes : SceneSoundRes
    {
    }//class SlotSoundRes
    //===============================================================================
}//namespace SlotFramework
