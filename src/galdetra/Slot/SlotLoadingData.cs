/*
 * Holds what slot loading shares: the slot id, the scene name that setSlotIDToLoad derives from
 * it, and the server's game info reply.
 */
using UnityEngine;

using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    public class SlotLoadingData : IJMData
    {
        public string slotID;
        public string slotSceneName;
        public GameInfo_Res gameInfoRes;

        public void setSlotIDToLoad(string _slotID)
        {
            slotID = _slotID;
            slotSceneName = AssetDefine.getSlotSceneAssetName( slotID );
        }
    }



}
