/*
 * Sends one key/value setting through the config packet, with the WaitResponseAction true/false
 * pair around the send.
 */
using UnityEngine;

using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    /// <summary>
    /// 설정값 저장
    /// </summary>
    public class SetConfigFSM : galdetra.LanleRex.JMFSM
    {
        public SetConfigFSM(string key, string value) : base("SetConfigFSM")
        {
            build(key, value); 
        }

        protected virtual void build(string key, string value)
        {
            var sStart = this.createState("SETCONFIG_START", true);
            var sSend = this.createState("SETCONFIG_SEND");
            var sSuccess = this.createState("SETCONFIG_SUCCESS");
            var sExit = this.createState("SETCONFIG_EXIT");

            sStart.addAction<galdetra.Slot.WaitResponseAction>(true).onFinish(sSend);

            // Failure and success both end at sExit, so callers cannot tell from this FSM whether
            // the value was saved.
            sSend.addAction<PacketFSM<PacketSetConfigAction>>(key, value)
                .onEvent(ErrorEvent.PACKET_FAIL, sExit)
                .onFinish(sExit);

            sExit.addAction<galdetra.Slot.WaitResponseAction>(false).onFinish(this.endFSM);
        }
    }
}
