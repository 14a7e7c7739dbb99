/*
 * Base for actions that report a status. Each helper fills the single EventStatus held in the
 * action's data box and then fires an event, so whoever handles that event reads the status from
 * the same shared object. A later report overwrites whatever an earlier one left there.
 */
using UnityEngine;
using SlotFramework;
using galdetra;
using galdetra.LanleRex;

namespace galdetra.Slot
{   
    public abstract class EventStatusAction : JMAction 
    {
        protected EventStatusAction() : base() 
        {   
        }

        protected virtual void triggerEventWithStatus(EventStatus evtStatus)
        {
            EventStatus evtEmit = dataBox.getData<EventStatus>();
            // Copies every field, including the OK callback and button label, whereas the other
            // overloads clear those first.
            evtEmit.copyFrom(evtStatus);

            triggerEvent(ErrorEvent.ERROR_WITH_STATUS);
        }
    
        protected virtual void triggerEventWithStatus(MsgPopupType eMsgType, string strStatus)
        {
            EventStatus evtEmit = dataBox.getData<EventStatus>();
            evtEmit.clear();
            evtEmit.eMsgType = eMsgType;
            evtEmit.lastEventStatus = strStatus;

            triggerEvent(ErrorEvent.ERROR_WITH_STATUS);
        }

        protected virtual void triggerEventWithStatus(string strStatus)
        {
            EventStatus evtEmit = dataBox.getData<EventStatus>();
            evtEmit.clear();
            evtEmit.eMsgType = MsgPopupType.NONE;
            evtEmit.lastEventStatus = strStatus;

            triggerEvent(ErrorEvent.ERROR_WITH_STATUS);
        }

        protected virtual void triggerNetworkErrorEvent(string strStatus)
        {
            EventStatus evtEmit = dataBox.getData<EventStatus>();
            // clear leaves eMsgType at NONE, so a network error carries only the status text, and
            // it fires NETWORK_ERROR instead of ERROR_WITH_STATUS.
            evtEmit.clear();
            evtEmit.lastEventStatus = strStatus;
            triggerEvent(ErrorEvent.NETWORK_ERROR);
        }

    }
}
