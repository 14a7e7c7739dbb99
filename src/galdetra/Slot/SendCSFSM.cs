/*
 * Sends a support inquiry made of an email, an issue type and a detail text through PHPCSAction,
 * and tells the user the outcome by popup. The parameters go straight into build and are not kept
 * in fields.
 */
using UnityEngine;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using galdetra;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// PHP CS FSM
    /// </summary>
    public class SendCSFSM : galdetra.LanleRex.JMFSM
    {
        public static string APP_RATING_SUGGESTION = "App_Rating_Suggestion";
        public SendCSFSM(string email, string issueType, string detail) : base("SendCSFSM")
        {
            build(email, issueType, detail);
        }

        protected virtual void build(string email, string issueType, string detail)
        {
            var sInit = this.createState("SENDCS_START", true);
            var sSend = this.createState("SENDCS_SEND");
            var sErrNetwork = this.createState("SENDCS_NETWORK_ERR");
            var sErrorWS = this.createState("SENDCS_ERR");
            var sSuccess = this.createState("SENDCS_SUCCESS");
            var sExit = this.createState("FRIEND_EXIT");


            sInit.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sSend);

            // A network error shows a popup and sends again, repeating until the send succeeds or
            // returns a status error; a status error shows the status popup and exits.
            sSend.addAction<PHPCSAction>(email, issueType, detail)
              .onEvent(ErrorEvent.NETWORK_ERROR, sErrNetwork)
              .onEvent(ErrorEvent.ERROR_WITH_STATUS, sErrorWS)
              .onFinish(sSuccess);


            sErrNetwork.addAction<PopupNetworkErrorAction>()
                .onFinish(sSend);

            sErrorWS.addAction<PopupStatusAction>()
                .onFinish(sExit);

            // Plain string equality picks the success text: the rating-suggestion issue type gets
            // the suggestion note, and every other type gets the generic submitted message.
            if (issueType == SendCSFSM.APP_RATING_SUGGESTION)
            {
                sSuccess.addAction<PopupMsgAction>(MsgPopupType.NOTICE, "We will do our best to improve\nyour game experience,\nbased on your suggestions.")
                  .onFinish(sExit);
            }
            else
            {
                sSuccess.addAction<PopupMsgAction>(MsgPopupType.NOTICE, "Your inquiry has been submitted successfully.\nOur support team will respond soon.")
                  .onFinish(sExit);
            }
            

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }

        /// <summary>
        /// Returns lastEventStatus from the EventStatus entry in the FSM's data box.
        /// </summary>
        public string getStatusError()
        {
            EventStatus status = dataBox.getData<EventStatus>();
            return status.lastEventStatus;
        }
    }
}
