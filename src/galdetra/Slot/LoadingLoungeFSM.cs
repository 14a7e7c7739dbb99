/*
 * Builds the state machine run while entering the lounge. It records the loading start time, shows
 * the loading background, refreshes assets, promotions and the slot list from the server, waits
 * out a minimum loading time, loads the lounge level, and finally unloads the loading scene's
 * level. Packet failures are not retried; each one skips ahead to the next step.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class LoadingLoungeFSM : JMFSM
    {

        public LoadingLoungeFSM(JMDataBox slotDataBox) : base("LoadingLoungeFSM")
        {
            setDataBox(slotDataBox);
            build();
        }

        protected virtual void init()
        {

        }

        protected virtual void build()
        {
            JMState Initial = createState("LLNG_INIT", true);

            JMState NetworkAB = createState("LLNG_NETWORK_ASSET", false);
            JMState NetworkPromo = createState("LLNG_NETWORK_PROMO", false);
            JMState NetworkSlotList = createState("LLNG_NETWORK_SLOTLIST", false);
            JMState WaitPromo = createState("LLNG_WAIT", false);

            JMState LoadLevel = createState("LLNG_LOUNGE", false);
            JMState ErrLevel = createState("LLNG_ERR_LOUNGE", false);
            JMState Exit = createState("LLNG_EXIT", false);

            // The first state shows 0%, places the background, and stores the current time in
            // WaitMinData.
            Initial.addAction<LoadProgressAction>(0, "Initializing to enter Lounge ...")
                   .addAction<LoadLoungeLoadingBGAction>()
                   .addAction<ResetWaitMinimumLoadAction>()
                   .onFinish(NetworkAB);



            NetworkAB.addAction<LoadProgressAction>(10, "refresh asset ...").addAction<PacketFSM<PacketAssetAction>>().onEvent(ErrorEvent.PACKET_FAIL, NetworkPromo).onFinish(NetworkPromo);
            NetworkPromo.addAction<LoadProgressAction>(20, "refresh promo ...").addAction<PacketFSM<PacketAllPromoAction>>().onEvent(ErrorEvent.PACKET_FAIL, NetworkSlotList).onFinish(NetworkSlotList);
            // The slot list packet is passed true here but false in HomeLoadingFSM; a failure
            // skips the minimum wait and goes straight to loading the lounge.
            NetworkSlotList.addAction<LoadProgressAction>(30, "refresh slotlist")
                           .addAction<PacketFSM<PacketSlotListAction>>(true)
                           .onEvent(ErrorEvent.PACKET_FAIL, LoadLevel)
                           .onFinish(WaitPromo);
            // Waits with SlotDefine.MINIMUM_HOME_PROMO_LOAD and the range 40 to 70.
            WaitPromo.addAction<WaitMinimumLoadAction>(SlotDefine.MINIMUM_HOME_PROMO_LOAD, 40, 70).onFinish(LoadLevel);
            // The level load reports within 70 to 100; a network error shows a popup and then
            // retries the load.
            LoadLevel.addAction<LoadProgressAction>(70, "Loading Lounge ...").addAction<LoadLevelLoungeAction>(70, 100).onEvent(ErrorEvent.NETWORK_ERROR, ErrLevel).onFinish(Exit);
            ErrLevel.addAction<PopupNetworkErrorAction>().onFinish(LoadLevel);
            // The scene named LoungeLoadingScene is passed to UnLoadABLevelAction before the
            // machine ends.
            Exit.addAction<UnLoadABLevelAction>("LoungeLoadingScene").onFinish(endFSM);

        }
    }
}
