/*
 * Shows a message popup with an OK button and an optional cancel button, then reports the user's
 * choice as a string. The constructors store the callback and call build, filling in defaults of
 * the NOTICE type, an "OK" label and no cancel label. The popup's OK or CANCEL event routes to a
 * state whose DelegateAction calls the callback with CommonEvent.OK or CommonEvent.CANCEL, after
 * which the FSM ends.
 */
using System;
using DG.Tweening;
using galdetra;
using galdetra.LanleRex;
using Newtonsoft.Json.Linq;
using Telsavex.Dar2.SlotMachine;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class MessageFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// May be null; both response methods check it before calling.
        /// </summary>
        private Action<string> m_actionResponse = null;

        public MessageFSM(string msg, Action<string> actionResponse) : base("MessageFSM")
        {
            m_actionResponse = actionResponse;
            build(MsgPopupType.NOTICE, msg, "OK", null);
        }
        public MessageFSM(MsgPopupType eType, string msg, Action<string> actionResponse) : base("MessageFSM")
        {
            m_actionResponse = actionResponse;
            build(eType, msg, "OK", null);
        }
        public MessageFSM(MsgPopupType eType, string msg, string ok, Action<string> actionResponse) : base("MessageFSM")
        {
            m_actionResponse = actionResponse;
            build(eType, msg, ok, null);
        }
        public MessageFSM(MsgPopupType eType, string msg, string ok, string cancel, Action<string> actionResponse) : base("MessageFSM")
        {
            m_actionResponse = actionResponse;
            build(eType, msg, ok, cancel);
        }

        protected virtual void build(MsgPopupType eType, string msg, string ok, string cancel)
        {
            var sInit = this.createState("MSG_INIT", true);
            var sOk = this.createState("MSG_OK");
            var sCancel = this.createState("MSG_CANCEL");
            var sExit = this.createState("MSG_EXIT");

            // Only these two events leave the first state, and no onFinish is wired, so the FSM
            // moves on only after the popup raises OK or CANCEL.
            sInit.addAction<galdetra.Slot.PopupMsgAction>(eType, msg, ok, cancel)
               .onEvent(CommonEvent.CANCEL, sCancel)
               .onEvent(CommonEvent.OK, sOk);

            sCancel.addAction<galdetra.Slot.DelegateAction>(new Action(onResponseCancel))
              .onFinish(sExit);
            sOk.addAction<galdetra.Slot.DelegateAction>(new Action(onResponseOk))
              .onFinish(sExit);

            sExit.addAction<DoNothingAction>().onFinish(this.endFSM);
        }

        public void onResponseCancel()
        {
            if (m_actionResponse != null)
                m_actionResponse(CommonEvent.CANCEL);
        }

        private void onResponseOk()
        {
            if (m_actionResponse != null)
                m_actionResponse(CommonEvent.OK);
        }
    }
}
