/*
 * Sends an FB app invite whose payload is a JSON object with type fbinvite and the link token from
 * GenerateLinkData. It then finishes without any invite result.
 */
using SlotFramework;
using galdetra;
using galdetra.LanleRex;
using System.Net.Json;

namespace galdetra.Slot
{
    public class FBInviteAction : JMAction
    {
        protected override void onEnter()
        {
            GenerateLinkData linkData = dataBox.getData<GenerateLinkData>();
            string token = linkData.linkToken;

            JsonCollection json = new JsonCollection();
            json.Add("type", "fbinvite");
            json.Add("token", token);
            string payload = json.ToString();

            FBManager.appInvite(payload);
            

            finish();
        }
    }

}
