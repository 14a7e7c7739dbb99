/*
 * Adds 25 extra spin reel counts to reels 2, 3 and 4 each time an expectation is added for them,
 * on top of the base handling; other reel indices get only the base behaviour.
 */
namespace galdetra.Slot
{
    public class StoppableMachine_GoldenBuffalo : StoppableMachine
    {
        public StoppableMachine_GoldenBuffalo() : base()
        {
            
        }
        public override void addExpectationReelCount(int iReelIndex)
        {
            base.addExpectationReelCount(iReelIndex);

            if (iReelIndex >= 2 && iReelIndex < 5)
            {
                
                getReel(iReelIndex ).addExtraSpinReelCount(25);
            }
        }
    }
}
