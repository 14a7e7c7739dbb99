/*
 * Message popup with an alert sound, telling the player they lack coins. Pressing the button
 * starts a shop FSM before the base OK handling runs.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupNotEnoughCoinAction : PopupMsgAction
    {
        public PopupNotEnoughCoinAction() :
            base(MsgPopupType.OOPS, "You do not have\nenough coins.",
                "GET COINS")
        {
            setSoundType( PopupSoundType.Alert);
        }
        public override void onOK()
        {
            openShopForCoin();
            base.onOK();
        }

        void openShopForCoin()
        {
            HomeModel gameData = globalDataBox.getData<HomeModel>();
            DealInfo info = gameData.getDealShop();
            // A deal with more than one second left opens the deal shop; a remainSec of 1 or less
            // falls back to the regular coin shop.
            if (info.remainSec > 1)
            {
                JobMaker.createFSM<DisplayDealShopFSM>().setDataBox(dataBox).startFSM();
            }
            else
            {
                // 일반 상점
                JobMaker.createFSM<DisplayCoinShopFSM>().setDataBox(dataBox).startFSM();
            }
        }
    }
}
