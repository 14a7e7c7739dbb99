/*
 * Asks FBManager to check, and if needed request, one Facebook permission; the action finishes on
 * success or raises a status event with the error message on failure.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class RequestPermissionAction : EventStatusAction
    {
        private string m_permission;

        public RequestPermissionAction(string permission)
        {
            this.m_permission = permission;
        }

        protected override void onEnter()
        {
            FBManager.CheckPermissionAndRequest(this.m_permission, new System.Action<bool, string>(this.onComplete));
        }

        /// <summary>
        /// FBManager calls this back with the outcome.
        /// </summary>
        public void onComplete(bool bSuccess, string errMsg)
        {
            if (bSuccess)
            {
                this.finish();
            }
            else
            {
                this.triggerEventWithStatus(errMsg);
            }
        }
    }
}
