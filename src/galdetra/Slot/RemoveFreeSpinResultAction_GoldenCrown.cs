/*
 * On entry, looks up the GoldenCrown model and UI from the data box and stores them in fields,
 * then runs the framework's free-spin result removal unchanged.
 */
using UnityEngine;
using DG.Tweening;

using SlotFramework;

namespace galdetra.Slot
{
    public class RemoveFreeSpinResultAction_GoldenCrown : RemoveFreeSpinResultAction
    {

        private SlotModel_GoldenCrown m_model;
        private SlotUI_GoldenCrown m_ui;
        public RemoveFreeSpinResultAction_GoldenCrown() : base()
        {

        }

        override protected void onEnter()
        {
            // 추가됨 SlotModel Data
            m_model = dataBox.getData<SlotModel_GoldenCrown>();
            m_ui = dataBox.getData<SlotUI_GoldenCrown>();

            // The base action performs the removal itself, after both lookups are done.
            base.onEnter();
        }
    }
}
