/*
 * Prepares the bottom bar when the slot opens: it enables the pay table and spin buttons, chooses
 * the starting bet, sets the fast button and lounge bet board, writes the notice text and
 * finishes. The saved bet index in GlobalInfo.gameConfig is reused only when it was saved for this
 * game with the same lounge state. Otherwise, or when the restored bet is too large, the model
 * picks a default and the new index is written back.
 */
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    /// <summary>
    /// 初始化机器的下端UI
    /// </summary>
    public class InitBottomUIAction : JMAction
    {
        public InitBottomUIAction()
        {
        }

        protected virtual void setDefaultTotalBet()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            SlotUI slotUI = dataBox.getData<SlotUI>();
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            // Lounge state as the "1"/"0" string stored in gameConfig.reserved1 and compared on
            // the next entry.
            var bIpLounge = homeModel.isInLounge() ? "1" : "0";

            int nSlotPaylleCount = 1;
            // rowCount raised to the power of colCount: 3 rows and 5 columns give 3^5 = 243.
            for (int i = 0; i < slotModel.slotColCount; i++)
            {
                nSlotPaylleCount *= slotModel.slotRowCount;
            }

            int nPaylineCount = 0;
            if (nSlotPaylleCount != slotModel.maxPayLine)
            {
                nPaylineCount = slotModel.maxPayLine;
            }

            slotUI.bottomUI.setPayTableButtonOnOff(true);
            slotUI.bottomUI.setSpinButtonOnOff(true);


            long llMaxBetSize = homeModel.getMaxBetByLevel(SlotFramework.GlobalInfo.userinfo.level);



            if (GlobalInfo.gameConfig.lastslotgameid == GlobalInfo.slotGameID
                && GlobalInfo.gameConfig.reserved1 == bIpLounge)
            {
                slotModel.setCurrentCoinSizeIndex(GlobalInfo.gameConfig.lasttotalbetindex);


                long llCurrentTotalBet = slotModel.getCurrentTotalBet();
                // The restored bet is dropped when it exceeds the coin balance divided by
                // SPINCOUNT_DIVIDER, or the level's maximum bet.
                if (llCurrentTotalBet > GlobalInfo.userinfo.coin / SlotDefine.SPINCOUNT_DIVIDER
                    || llCurrentTotalBet > llMaxBetSize)
                {
                    slotModel.SetDefaultCoinIndex(SlotDefine.SPINCOUNT_DIVIDER, llMaxBetSize);
                    GlobalInfo.gameConfig.lasttotalbetindex = slotModel.getCurrentCoinSizeIndex();
                }
            }
            else
            {
                // Recording the game id and lounge flag here lets the next entry to this game
                // restore the index chosen below.
                GlobalInfo.gameConfig.lastslotgameid = GlobalInfo.slotGameID;
                GlobalInfo.gameConfig.reserved1 = bIpLounge;
                slotModel.SetDefaultCoinIndex(SlotDefine.SPINCOUNT_DIVIDER, llMaxBetSize);
                GlobalInfo.gameConfig.lasttotalbetindex = slotModel.getCurrentCoinSizeIndex();
            }

            // Cascade slots get no fast button.
            if (slotUI.slotType == SlotType.Cascade)
            {
                slotUI.bottomUI.setFastButtonOnOff(false);
            }
            else
            {
                slotUI.bottomUI.setFastButtonOnOff(true);
            }

            if (homeModel.isInLounge())
            {
                slotUI.bottomUI.SetLoungeBetBoard(true);
                slotUI.bottomUI.SetLoungeBetPopup();
            }
            else
            {
                slotUI.bottomUI.SetLoungeBetBoard(false);
            }

            SetBottomText();
        }

        protected override void onEnter()
        {
            setDefaultTotalBet();
            finish();
        }

        /// <summary>
        /// Notice를 BALANCE → WIN 으로 바꾼다.
        /// </summary>
        protected virtual void SetBottomText()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
        }

    }
}
