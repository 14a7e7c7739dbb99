/*
 * Switches between the normal cascading machine and the jackpot stoppable machine. Entering shows
 * the jackpot machine, points ui.machine and symbolResMan at it, sets the slot type to Normal and
 * fills every reel with JACKPOT1. It also resets the spin count, and runs the base enter only from
 * the popup start callback. Exiting clears the sticky symbols and the jewelry counter, then
 * restores the normal machine and the Cascade type before the base exit. Both hooks use the fields
 * cached in onEnter.
 */
using DG.Tweening;
using UnityEngine;

using SlotFramework;

using galdetra;

namespace galdetra.Slot
{
    public class JPModeEnterExitAction_MisticCube : JPModeEnterExitAction
    {
        private SlotUI_MisticCube m_ui;
        private SlotModel_MisticCube m_model;

        public JPModeEnterExitAction_MisticCube(bool bEnterJSMode)
            : base(bEnterJSMode)
        {
            m_bEnterJSMode = bEnterJSMode;
        }

        protected override void onEnter()
        {
            m_ui = dataBox.getData<SlotUI_MisticCube>();
            m_model = dataBox.getData<SlotModel_MisticCube>();

            base.onEnter();
        }

        protected override void onEnterJackpotMode()
        {
            m_ui.slotback_change.Set_SlotBack(2);

            // The parent objects are toggled, so everything under each machine's parent is hidden
            // or shown with it.
            m_ui.nomalmachine.transform.parent.gameObject.SetActive(false);
            m_ui.jackpotmachine.transform.parent.gameObject.SetActive(true);

            m_ui.machine = m_ui.jackpotmachine;

            m_ui.symbolResMan = m_ui.jackpotmachine.GetComponent<SymbolResourceManager>();

            // ClearResultAction_MisticCube clears the sticky layer only for slot type Normal,
            // which is set here for jackpot play.
            m_ui.slotType = SlotType.Normal;

            // Every reel gets three JACKPOT1 symbols, and the same ReelData instance is added to
            // all five reels.
            ReelsData reelsdata = new ReelsData();
            ReelData reeldata = new ReelData();
            reeldata.Add(SymbolDefine.JACKPOT1);
            reeldata.Add(SymbolDefine.JACKPOT1);
            reeldata.Add(SymbolDefine.JACKPOT1);
            reelsdata.Add(reeldata);
            reelsdata.Add(reeldata);
            reelsdata.Add(reeldata);
            reelsdata.Add(reeldata);
            reelsdata.Add(reeldata);

            m_ui.machine.setReelsData(reelsdata, true);

            // The jackpot spin count starts at 0 here and is reset again on exit.
            m_model.m_jackpot_spin_count = 0;

            SoundManager.PlayFX("popupstart1", false, false);
            SoundManager.PlayFX("popupstart2", false, false);

            // base.onEnterJackpotMode runs only when the popup start callback fires.
            m_ui.slotback_change.SetPopUpStart(1, true, delegate ()
            {
                base.onEnterJackpotMode();
            });

            // In auto spin, the popup button is clicked for the player after five seconds.
            if (m_ui.bottomUI.isAutoSpin())
            {
                DOVirtual.DelayedCall(5f, delegate ()
                {
                    m_ui.slotback_change.Button_Click();
                });
            }

        }

        protected override void onExitJackpotMode()
        {
            var layer = m_ui.stopMachine.stickySymbolLayer as StickySymbolLayer_MisticCube;
            layer.clear();
            m_ui.jewelry_counter.Init_JewelrySymbol();
            m_model.m_jackpot_spin_count = 0;
            m_ui.slotback_change.Set_SlotBack(0);

            m_ui.nomalmachine.transform.parent.gameObject.SetActive(true);
            m_ui.jackpotmachine.transform.parent.gameObject.SetActive(false);

            m_ui.machine = m_ui.nomalmachine;

            // symbolResMan is switched together with ui.machine so that it matches the active
            // machine.
            m_ui.symbolResMan = m_ui.nomalmachine.GetComponent<SymbolResourceManager>();
            m_ui.slotType = SlotType.Cascade;

            base.onExitJackpotMode();
        }
    }
}
