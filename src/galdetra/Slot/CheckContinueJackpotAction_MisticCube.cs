/*
 * Runs after a jackpot-mode spin. It shows the completed count on the jewelry counter and plays
 * the count sound. Once the model's spin count reaches MAX_JACKPOT_COUNT (7), it raises the
 * exit-jackpot event; below that it simply finishes.
 */
namespace galdetra.Slot
{
    public class CheckContinueJackpotAction_MisticCube : galdetra.LanleRex.JMAction
    {
        public CheckContinueJackpotAction_MisticCube() { }

        protected override void onEnter()
        {
            var model = dataBox.getData<SlotModel_MisticCube>();
            var ui = dataBox.getData<SlotUI_MisticCube>();

            // 완료 카운트
            ui.jewelry_counter.Set_Jackpot_Count(model.m_jackpot_spin_count - 1);
            SlotFramework.SoundManager.PlayFX("jcount", false, false);

            // A count of 7 or more exits jackpot mode, and the action then does not call finish
            // itself.
            if (model.m_jackpot_spin_count >= SlotModel_MisticCube.MAX_JACKPOT_COUNT)
            {
                triggerEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE);
            }
            else
            {
                finish();
            }
        }
    }
}
