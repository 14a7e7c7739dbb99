/*
 * Asks the server which user id is linked to the current Facebook id and compares it with the
 * logged-in user id. The action finishes when the ids match or when the server gives a
 * non-positive uid for the match. Every other outcome triggers a restart event: a nonzero error
 * code, an fbid missing from the list, or a different uid.
 */
using galdetra;
using SlotFramework;
using System.Net.Json;

namespace galdetra.Slot
{
    internal class PacketCheckFBLoginAction : PacketRequestAction
    {
        protected override void onEnter()
        {
            Telsavex.Dar2.GDS.GetUserIdFromFBIdList_Req req = new Telsavex.Dar2.GDS.GetUserIdFromFBIdList_Req();
            req.userKey.uid = GlobalInfo.userinfo.lluid;
            req.fbidList.Add(GlobalInfo.userinfo.fbid);

            sendPacket(req);
        }

        protected override void onPacketResponse(JsonCollection resJsonObj)
        {
            Telsavex.Dar2.GDS.GetUserIdFromFBIdList_Res res = new Telsavex.Dar2.GDS.GetUserIdFromFBIdList_Res();
            res.LoadJSON(resJsonObj);

            if (res.errorcode == 0)
            {
                bool bFound = false;
                long ll_uid = 0;

                System.Collections.Generic.List<Telsavex.Dar2.Odin.UserManager.UserId> userIdList = res.userIdList.userIds;
                // Takes the first entry whose fbid equals the local one; any later entries with
                // the same fbid are ignored.
                for (int i = 0; i < userIdList.Count; ++i)
                {
                    if (userIdList[i].fbid == GlobalInfo.userinfo.fbid)
                    {
                        bFound = true;
                        ll_uid = userIdList[i].userKey.uid;
                        break;
                    }
                }

                if (bFound == true)
                {
                    // Example: with a local lluid of 100, a server uid of 100 or 0 finishes the
                    // action, while a server uid of 200 falls through to the restart below.
                    if (ll_uid <= 0 || GlobalInfo.userinfo.lluid == ll_uid)
                    {
                        finish();
                        return;
                    }
                }
                else
                {
                    D.LogError("PacketCheckFBLoginAction FBID Not Found fbid=" + GlobalInfo.userinfo.fbid);
                }
            }
            else
            {
                D.LogError("PacketCheckFBLoginAction Error errorcode=" + res.errorcode);
            }

            triggerEvent(CommonEvent.RESTART);  // fb 로그인 불일치
        }
    }
}
