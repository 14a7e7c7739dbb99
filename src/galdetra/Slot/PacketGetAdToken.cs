/*
 * Requests an ad token for the given ad type and stores it in RewardVideoBonsuData, in the adToken
 * field that PacketGetAdReward sends when claiming a reward.
 */
using Telsavex.Dar2.GDS;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    internal class PacketGetAdToken : PacketRequestAction
    {
        /// <summary>
        /// The ad type is fixed when the action is constructed and is sent with every request it
        /// makes.
        /// </summary>
        private AdType m_type;

        public PacketGetAdToken(AdType type)
        {
            m_type = type;
        }

        protected override void onEnter()
        {
            GetAdToken_Req req = new GetAdToken_Req();
            req.token = GlobalInfo.authinfo.token;
            req.uid = GlobalInfo.userinfo.lluid;
            req.type = m_type;
            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            GetAdToken_Res res = new GetAdToken_Res();
            res.LoadJSON(resJsonObj);

            RewardVideoBonsuData rvbonus = dataBox.getData<RewardVideoBonsuData>();
            rvbonus.adToken = res.ADToken;
        }
    }
}
