/*
 * Abstract action whose entry finishes immediately without reading or changing any shared data.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    /// <summary>
    /// 현재 사용하지 않는 action
    /// </summary>
    abstract class CreateSlotMachineAction : JMAction
    {
        public CreateSlotMachineAction()
        {
        }

        protected override void onEnter()
        {
            this.finish();
        }
    }
}
