/*
 * Drives the home loading screen. Start wires the progress bar image and description text to the
 * shared LoadProgressData callbacks, resets progress, and starts HomeLoadingFSM with the scene
 * data box and the promo screen transform. Progress reported by the state machine's actions then
 * reaches the UI through those callbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    class HomeLoadingManager : SceneManager
    {
        public GameObject m_goProgImage;
        public GameObject m_goProgDesc;
        public GameObject m_goPromoScr;

        private JMFSM m_fsmLoadingHome;

        private Image m_imageProg;
        private Text m_textProgDesc;

        public HomeLoadingManager()
        {
        }

        protected override void init()
        {
            JobMaker.clear();
            base.init();
        }

        private void onLoadProgreesPercent(float fPercent)
        {
            if (m_imageProg != null)
            {
                // Percent runs 0 to 100 and fill amount runs 0 to 1; for example, 20 becomes 0.2.
                float fFillAmount = (fPercent) / 100.0f;
                m_imageProg.fillAmount = fFillAmount;
            }
        }

        private void onLoadProgreesDesc(string strProgDesc)
        {
            if (m_textProgDesc != null)
            {
                m_textProgDesc.text = strProgDesc;
            }
        }

        void Start()
        {
            // If a GameObject lacks the component, the field stays null and the matching callback
            // skips its update.
            m_imageProg = m_goProgImage.GetComponent<Image>();
            m_textProgDesc = m_goProgDesc.GetComponent<Text>();

            LoadingHomeUI loadingHomeUI = m_sceneDataBox.getData<LoadingHomeUI>();

            LoadProgressData progressData = m_sceneDataBox.getData<LoadProgressData>();
            // The callbacks are set before resetProgress and before the state machine starts, so
            // progress reported from then on can reach the UI.
            progressData.onProgressPercent = onLoadProgreesPercent;
            progressData.onProgressDesc = onLoadProgreesDesc;
            progressData.resetProgress();

            this.m_fsmLoadingHome = new HomeLoadingFSM(this.m_sceneDataBox, this.m_goPromoScr.transform);
            this.m_fsmLoadingHome.startFSM();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Drops the state machine reference when the scene object is destroyed.
            this.m_fsmLoadingHome = null;
        }
    }
}
