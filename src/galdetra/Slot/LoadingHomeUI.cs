/*
 * Data box entry holding the open login choice popup, set and cleared by PopupChooseLoginAction.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class LoadingHomeUI : IJMData
    {
        public PopupChooseLoginBehaviour loginChoosePopup;

        public LoadingHomeUI()
        {
        }
    }
}
