/*
 * Claims a mission reward of the given request type and stores the server's coin, item id and item
 * hours in the action's MissionRewardData.
 */
using UnityEngine;
using System.Net.Json;
using galdetra.LanleRex;
using SlotFramework; 
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// Filled only from the reply. missionReqType echoes the type in the reply, not the one
    /// requested.
    /// </summary>
    public class MissionRewardData : IJMData
    {

        public MissionRequestType missionReqType;
        public long rewardCoin;
        public string itemId;
        public int itemHour;
        
    }
    class PacketRewardMissionAction : PacketRequestAction
    {
        MissionRequestType m_type;
        public PacketRewardMissionAction(MissionRequestType type)
        {
            m_type = type;
        }



        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.AcceptMissionReward_Req req = new Telsavex.Dar2.GDS.AcceptMissionReward_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            // The requested mission type is sent as-is. The reply says which type was actually
            // rewarded.
            req.type = m_type;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.AcceptMissionReward_Res res = new Telsavex.Dar2.GDS.AcceptMissionReward_Res();
            res.LoadJSON(resJsonObj);

            MissionRewardData data = dataBox.getData<MissionRewardData>();
            data.missionReqType = res.type;
            data.rewardCoin = res.bonusMoney;
            data.itemId = res.itemId;
            data.itemHour = res.itemHour;
        }
    }
}
