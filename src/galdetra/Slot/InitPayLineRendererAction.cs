/*
 * Configures the slot UI's pay line renderer from the machine settings, the model's grid size and
 * its pay line count, then finishes. initPayLine is the override point.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// 初始化机器的Paylines
    /// </summary>
    public class InitPayLineRendererAction : JMAction
    {
        protected PayLineRenderer m_payLineRenderer;

        protected IMachineSetting m_machineSetting;

        public InitPayLineRendererAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            m_payLineRenderer = slotUI.payLineRenderer;

            m_machineSetting = slotUI.machine;

            initPayLine();

            finish();
        }

        protected virtual void initPayLine()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();

            // A slot without a renderer skips setup. SetSize takes rows before columns, and the
            // count comes from maxPayLine.
            if (m_payLineRenderer != null)
            {
                m_payLineRenderer.init(m_machineSetting);
                m_payLineRenderer.SetSize(slotModel.slotRowCount, slotModel.slotColCount);
                m_payLineRenderer.setPayLineCount(slotModel.maxPayLine);
            }
        }
    }
}
