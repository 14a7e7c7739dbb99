/*
 * Fetches lounge jackpot data for the given type from the server and shows its popup.
 * WaitResponseAction brackets the work, with true on entry and false on exit. A packet failure
 * skips the popup and goes straight to LJ_EXIT, so the wait is still released.
 */
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    /// <summary>
    /// Light off 이벤트 jackpot
    /// </summary>
    public class DisplayLoungeJackpotFSM : galdetra.LanleRex.JMFSM
    {
        /// <summary>
        /// This type is passed to both the packet request and the popup action.
        /// </summary>
        LoungeJackpotType m_eType;

        public DisplayLoungeJackpotFSM(LoungeJackpotType eType) : base("DisplayLoungeJackpotFSM")
        {
            m_eType = eType;

            build();
        }

        protected virtual void build()
        {
            var LJ_INIT = createState("LJ_INIT", true);
            var LJ_PRODUCT = createState("LJ_PRODUCT");
            var LJ_POPUP = createState("LJ_POPUP");
            var LJ_EXIT = createState("LJ_EXIT");

            LJ_INIT.addAction<WaitResponseAction>(true)
                .onFinish(LJ_PRODUCT);

            LJ_PRODUCT.addAction<PacketFSM<PacketGetLoungeJackpotAction>>(m_eType)
                .onEvent(ErrorEvent.PACKET_FAIL, LJ_EXIT)
                .onFinish(LJ_POPUP);

            LJ_POPUP.addAction<PopupLoungeJackpotAction>(m_eType)
                .onFinish(LJ_EXIT);

            LJ_EXIT.addAction<WaitResponseAction>(false).
                onFinish(endFSM);

        }
    }
}
