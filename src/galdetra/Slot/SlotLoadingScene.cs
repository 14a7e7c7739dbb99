/*
 * Loading screen for entering a slot. Start sets up a data box with the slot id and progress
 * callbacks, then replaces any running slot loading FSM with a new one. Each progress report moves
 * a fill bar, slides an effect along it and updates a percent label.
 */
using UnityEngine;

using galdetra.LanleRex;
using galdetra.Slot;
using SlotFramework;
using UnityEngine.UI;

using DG.Tweening;

namespace galdetra.Slot
{
    class SlotLoadingScene : SceneManager
    {
        public GameObject m_goProgImage;
        public GameObject m_goProgEff;
        public GameObject m_goProgDesc;
        public GameObject m_goIconPos;
        public GameObject m_goIntroPos;

        SlotLoadingFSM m_SlotLoadingFSM;
        JMDataBox m_dataBox;

        Image m_imageProg;
        Text m_textProgDesc;
        float m_widthProgress;

        // 중복출력 막기
        float m_fProgPercent = 0;

        /// <summary>
        /// fPercent runs from 0 to 100. When an image is set, values not above the last one shown
        /// are dropped before either the bar or the label changes; with no image set, the label
        /// updates for every value. With a 600-wide bar at 40, the fill is 0.4 and the effect moves
        /// to -300 + 240 = -60.
        /// </summary>
        void onLoadProgreesPercent(float fPercent)
        {
            if (m_imageProg != null)
            {
                // 중복출력 막기
                if (m_fProgPercent >= fPercent)
                {
                    return;
                }
                m_fProgPercent = fPercent;
                m_imageProg.fillAmount = fPercent / 100;
                float fMovex = -(m_widthProgress * 0.5f) + (m_widthProgress * fPercent * 0.01f);
                m_goProgEff.transform.localPosition = new Vector3(fMovex, 0f, 0f);
            }
            if (m_textProgDesc != null)
            {
                m_textProgDesc.text = "Loading " + ((int)fPercent).ToString() + "%";
            }
        }

        void onLoadProgreesDesc(string strProgDesc)
        {
            D.Log(strProgDesc);
        }
        void Start()
        {
            m_imageProg = m_goProgImage.GetComponent<Image>();
            m_textProgDesc = m_goProgDesc.GetComponent<Text>();
            m_widthProgress = m_imageProg.rectTransform.sizeDelta.x;

            m_dataBox = new JMDataBox();
            SlotLoadingData slotLoadData = m_dataBox.getData<SlotLoadingData>();
            slotLoadData.setSlotIDToLoad(GlobalInfo.slotGameID);
            LoadProgressData loadInfoData = m_dataBox.getData<LoadProgressData>();
            loadInfoData.onProgressPercent = onLoadProgreesPercent;
            loadInfoData.onProgressDesc = onLoadProgreesDesc;
            loadInfoData.resetProgress();

            // Any FSM still registered under the slot loading id is destroyed before the new one
            // starts.
            var fsm = JobMaker.getFSM(FSMDefine.SLOT_LOADING_FSM);
            if (fsm != null)
            {
                fsm.destroyFSM();
            }
            Transform tfmIcon = m_goIconPos.transform;
            Transform tfmIntro = m_goIntroPos.transform;
            m_SlotLoadingFSM = new SlotLoadingFSM(m_dataBox);
            m_SlotLoadingFSM.startFSMWith(slotLoadData.slotID, tfmIcon, tfmIntro);
        }

        
        protected override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
