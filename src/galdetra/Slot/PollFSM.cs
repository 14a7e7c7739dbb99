/*
 * Runs two repeating polling loops. PollJackpotFSM requests jackpot data after each WaitAction of
 * 180, and on a status or network error waits 10 and retries the request. PollNotiFSM polls notes
 * 1 second after starting and then every 20. It treats status and network errors like success, but
 * turns an expired token, a login from another device or a required app update into a popup that
 * leads to a restart or to the end. The constructors that take a JMDataBox set it before build.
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
    /// 잭팟 폴링처리
    /// </summary>
    public class PollJackpotFSM : galdetra.LanleRex.JMFSM
    {
        public PollJackpotFSM() : base("PollJackpotFSM")
        {
            build();
        }

        public PollJackpotFSM(galdetra.LanleRex.JMDataBox dataBox) : base("PollJackpotFSM")
        {
            this.setDataBox(dataBox);
            build();
        }

        protected virtual void build()
        {
            var sWait = this.createState("JACKPOT_WAIT", true);
            var sPacket = this.createState("JACKPOT_PACKET", false);
            var sErrToken = this.createState("JACKPOT_ERR_TOKEN", false);
            var sRestart = this.createState("JACKPOT_RESTART", false);
            var sLoop = this.createState("JACKPOT_LOOP", false);
            var sEnd = this.createState("JACKPOT_END", false);

            // Polling starts with the full wait, so the first jackpot request comes only after one
            // period; each success passes through sLoop and returns here.
            sWait.addAction<WaitAction>(180).onFinish(sPacket);

            sPacket.addAction<PacketGetJackpot>()
                .onEvent(ErrorEvent.ERROR_WITH_STATUS, sErrToken)
                .onEvent(ErrorEvent.NETWORK_ERROR, sErrToken)       //더이상 네트워크에러 할 필요 없음
                .onFinish(sLoop);

            // Errors retry after this shorter wait instead of the full period, and keep retrying
            // for as long as errors continue.
            sErrToken.addAction<WaitAction>(10f).onFinish(sPacket);          //10초대기

            sLoop.addAction<DoNothingAction>().onFinish(sWait);
            sEnd.addAction<DoNothingAction>().onFinish(this.endFSM);
        }
    }


    /// <summary>
    /// 쪽지 폴링처리
    /// </summary>
    public class PollNotiFSM : galdetra.LanleRex.JMFSM
    {
        public PollNotiFSM() : base("PollNotiFSM")
        {
            build();
        }

        public PollNotiFSM(galdetra.LanleRex.JMDataBox dataBox) : base("PollNotiFSM")
        {
            this.setDataBox(dataBox);
            build();
        }

        protected virtual void build()
        {
            var sInit = this.createState("POLLNOTI_INIT", true);
            var sWait = this.createState("POLLNOTI_WAIT");
            var sPacket = this.createState("POLLNOTI_PACKET");
            var sErrToken = this.createState("POLLNOTI_ERR_TOKEN");
            var sErrDup = this.createState("POLLNOTI_ERR_DUPLICATED");
            var sRestart = this.createState("POLLNOTI_RESTART");
            var sAppUpdate = this.createState("POLLNOTI_APPUPDATE");
            var sLoop = this.createState("POLLNOTI_LOOP");
            var sEnd = this.createState("POLLNOTI_END");

            sInit.addAction<WaitAction>(1f).onFinish(sPacket);          //바로시작 1초지연
            sWait.addAction<WaitAction>(20f).onFinish(sPacket);         //20초마다 쪽지리스트 가져오기

            // Status and network errors route to sLoop just like a success, so a failed poll
            // simply waits for the next round.
            sPacket.addAction<PacketGetNotiAction>()
                .onEvent(ErrorEvent.ERROR_WITH_STATUS, sLoop)
                .onEvent(ErrorEvent.NETWORK_ERROR, sLoop)       //더이상 네트워크에러 할 필요 없음
                .onEvent(ErrorEvent.TOKEN_EXPIRED, sErrToken)
                .onEvent(ErrorEvent.DUPLICATED, sErrDup)        //중복
                .onEvent(ErrorEvent.NEED_APP_UPDATE, sAppUpdate)
                .onFinish(sLoop);

            sErrToken.addAction<PopupMsgAction>(MsgPopupType.OOPS, "Your session has expired.\nPlease restart.", "RESTART").onFinish(sRestart);

            //다른기기 로그인됌
            var popupDuplicated = new PopupMsgAction(MsgPopupType.NOCONNECT, "Your account has been logged in\nfrom a different device.", "RECONNECT");
            // The popup is created as an instance rather than through addAction<T>, so the alert
            // sound can be set before it is attached.
            popupDuplicated.setSoundType(PopupSoundType.Alert);
            sErrDup.addAction(popupDuplicated).onFinish(sRestart);
            sRestart.addAction<RestartAction>().onFinish(sEnd);

            // An app update goes to sEnd without RestartAction, which ends polling after the
            // version popup.
            sAppUpdate.addAction<PopupVersionAction>().onFinish(sEnd);

            sLoop.addAction<DoNothingAction>().onFinish(sWait);
            sEnd.addAction<DoNothingAction>().onFinish(this.endFSM);
        }
    }
}
