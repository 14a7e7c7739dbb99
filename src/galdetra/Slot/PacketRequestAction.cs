/*
 * Base for all server message actions: sendPacket wraps a message in a JSON envelope and posts it,
 * and onResponseJson unwraps the reply. A reply with no "errormsg" and with a "msginfo" object is
 * checked for an error code. Zero calls onPacketResponse and lets the action finish, while a
 * nonzero code goes to handlerPacketError. Any other reply is a gateway error and becomes either a
 * network error event or a gateway error popup. Subclasses override onPacketResponse, and may also
 * override handlerPacketError or getServerErrorMsg.
 */
using System.Text;
using SlotFramework;
using System.Net.Json;
using UnityEngine;

namespace galdetra.Slot
{

    public abstract class PacketRequestAction : HttpJsonResponseAction
    {

        /// <summary>
        /// Builds {"msgid": name, "query": message JSON}, encodes it as UTF-8 and posts it; it
        /// returns false and sends nothing if SaveJSON fails.
        /// </summary>
        public bool sendPacket(Telsavex.Dar2.IDarMsg msg)
        {
            string url;
            if (AdminManager.config.bRelayServer)
            {
                url = GlobalInfo.getWebServerPath("share/gameserver/relay.php");
            }
            else
            {
                url = GlobalInfo.getGameServerPath("Gateway/GDS/Server");
            }

            JsonCollection jsonCheckFBLogin = new JsonCollection();
            if (msg.SaveJSON(jsonCheckFBLogin) == false)
            {
                return false;
            }

            JsonCollection root = new JsonCollection();
            root.Add("msgid", msg.GetMessageName());
            root.Add("query", jsonCheckFBLogin);
            string strJSON = root.ToString();
            byte[] rawData = Encoding.UTF8.GetBytes(strJSON);

            if (AdminManager.config.bRelayServer)
            {
                // Through the relay, the message name also goes in the query string, so a message
                // named M is posted to "...relay.php?M".
                url += "?" + msg.GetMessageName();
            }

            // Cache busting is turned off, so the URL is sent exactly as built.
            setUrl(url, false);
            setRawData(rawData);
            addHeader("Content-Type", "application/json");
            sendByPost();

            return true;
        }

        /// <summary>
        /// Codes 787200 and 787206 show an OOPS popup whose RESTART button restarts the game; any
        /// other code shows an error popup with the text from getServerErrorMsg.
        /// </summary>
        protected virtual void handlerPacketError(int errCode)
        {
            if (errCode == 787200)
            {
                EventStatus status = new EventStatus();
                status.eMsgType = MsgPopupType.OOPS;
                status.lastEventStatus = "Your session has expired.\nPlease restart.";

                status.strOKButton = "RESTART";
                status.actionOK = () =>
                {
                    Controller.restartGame();
                };

                triggerEventWithStatus(status);
            }
            else if (errCode == 787206)
            {
                EventStatus status = new EventStatus();
                status.eMsgType = MsgPopupType.OOPS;
                status.lastEventStatus = "Sorry, Maintenance in progress.\nPlease restart.";

                status.strOKButton = "RESTART";
                status.actionOK = () =>
                {
                    Controller.restartGame();
                };

                triggerEventWithStatus(status);
            }
            else
            {
                triggerEventWithStatus(MsgPopupType.ERROR, getServerErrorMsg(errCode));
            }
        }

        protected override bool onResponseJson(JsonCollection root)
        {
            JsonCollection jsonCheckFBLoginAction = root;
            if (jsonCheckFBLoginAction != null)
            {
                if (jsonCheckFBLoginAction["errormsg"] == null && jsonCheckFBLoginAction["msginfo"] != null)
                {
                    JsonCollection jsonMsgInfo = ((JsonCollection)jsonCheckFBLoginAction["msginfo"]);

                    int errCode = 0;
                    jsonMsgInfo.TryGetValue("errorcode", out errCode);


                    // Returning false keeps HttpJsonResponseAction from calling finish(), so after
                    // an error popup or a subclass's own handling the action is left to whatever
                    // that handling does.
                    if (errCode != 0)
                    {
                        handlerPacketError(errCode);

                        return false;
                    }
                    else
                    {
                        // onPacketResponse runs before finish(), so any event it triggers is
                        // raised before the action ends.
                        onPacketResponse(jsonMsgInfo);
                        return true;
                    }
                }
                else
                {
                    int errCode = 0;
                    jsonCheckFBLoginAction.TryGetValue("errorno", out errCode);
                    // This branch also runs when both "errormsg" and "msginfo" are absent; the
                    // message is then empty.
                    string strErrMsg = jsonCheckFBLoginAction["errormsg"] != null ? jsonCheckFBLoginAction["errormsg"].as_String() : string.Empty;

                    // Only this gateway code is reported as a network error carrying the server's
                    // message; every other code gets the generic gateway popup.
                    if (errCode == 2691080)
                    {
                        triggerNetworkErrorEvent(strErrMsg);
                    }
                    else
                    {
                        // 서버에러
                        triggerEventWithStatus(MsgPopupType.ERROR_GATEWAY, "The server is temporarily unstable. Please try again later.");
                    }
                    return false;
                }
            }
            else
            {
                Debug.LogError("Json Parsing error");
                triggerEventWithStatus("Json Parsing error");
                return false;
            }
        }

        protected virtual void onPacketResponse(JsonCollection resJsonObj)
        {
        }

        /// <summary>
        /// Example: 787201 gives the not-enough-coins text, and an unmapped code such as 12 gives
        /// "Server Error Code: 12".
        /// </summary>
        protected virtual string getServerErrorMsg(int errCode)
        {
            if (errCode == 787201)
            {
                return "You do not have\nenough coins.";
            }
            else if (errCode == 787205)
            {
                return "Sorry. The slot game\nhas been updated.";
            }
            return "Server Error Code: " + errCode;
        }
    }
}
