/*
 * Shows a single pay line result for the given duration and sets the notice text to WIN for any
 * slot type. During free spins the text is left unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
    public class SinglePayLineResultAction_MisticCube : SinglePayLineResultAction
    {
        public SinglePayLineResultAction_MisticCube(float fDuration)
            : base(fDuration)
        {
            m_fDuration = fDuration;
        }

        /// <summary>
        /// line and money are not read, and both branches below write the same text.
        /// </summary>
        protected override void SetBottomText(int line, long money)
        {
            // 프리스핀모드에선 Text변경 없어서 문구 연출에 영향 미치지 않도록.
            if (MachineStatus.bFreeSpinMode) return;

            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            if (slotUI.slotType == SlotType.Cascade)
            {
                slotUI.bottomUI.getUI_NoticeText().text = "WIN";
            }
            else
            {
                slotUI.bottomUI.getUI_NoticeText().text = "WIN";
            }
        }
    }
}
