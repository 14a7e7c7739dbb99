/*
 * Drives the lounge loading screen. Start caches the gauge image and text, copies the back parent
 * and gauge objects into LoadingLoungeUI so lounge loading actions can reach them, hooks the
 * progress callbacks, and starts LoadingLoungeFSM. The text shows a whole-number percentage, and
 * step descriptions are ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    class LoadingLoungeManager : SceneManager
    {
        public GameObject _GoBackParent;
        public GameObject _GoGauge;

        public GameObject m_goProgImage;
        public GameObject m_goProgDesc;

        private JMFSM m_fsmLoadingLounge;

        private Image m_imageProg;
        private Text m_textProgDesc;

        public LoadingLoungeManager()
        {
        }

        protected override void init()
        {
            base.init();
        }

        private void onLoadProgreesPercent(float fPercent)
        {
            if (m_imageProg != null)
            {
                // For 37.8 percent the fill becomes 0.378 and the text reads Loading 37%, because
                // the int cast truncates.
                float fFillAmount = (fPercent) / 100.0f;
                m_imageProg.fillAmount = fFillAmount;
            }

            if (m_textProgDesc != null)
            {
                m_textProgDesc.text = "Loading " + ((int)(fPercent)).ToString() + "%";
            }
        }

        /// <summary>
        /// Descriptions are dropped, so the text only ever shows the percentage.
        /// </summary>
        private void onLoadProgreesDesc(string strProgDesc)
        {
        }

        void Start()
        {
            if (m_goProgImage != null)
            {
                m_imageProg = m_goProgImage.GetComponent<Image>();
            }

            if (m_goProgDesc != null)
            {
                m_textProgDesc = m_goProgDesc.GetComponent<Text>();
            }

            LoadingLoungeUI loadingLoungeUI = m_sceneDataBox.getData<LoadingLoungeUI>();
            // These are set before startFSM, because the machine's first state places the
            // background under _GoBackParent.
            loadingLoungeUI._GoBackParent = _GoBackParent;
            loadingLoungeUI._GoGauge = _GoGauge;

            LoadProgressData progressData = m_sceneDataBox.getData<LoadProgressData>();
            progressData.onProgressPercent = onLoadProgreesPercent;
            progressData.onProgressDesc = onLoadProgreesDesc;
            progressData.resetProgress();

            this.m_fsmLoadingLounge = new LoadingLoungeFSM(this.m_sceneDataBox);
            this.m_fsmLoadingLounge.startFSM();

            string prevSceneName = Controller.getPrevScene();
            if (prevSceneName == AssetDefine.SCENE_HOME)
            {
                // 로비에서 홈으로 왔다가 다시 슬롯으로 들어올때 초기화
                SlotListView.resetLastPos();
            }

            // Only the first child is destroyed, even when there are several.
            if (m_goProgImage.transform.childCount > 0)
            {
                Transform childTr = m_goProgImage.transform.GetChild(0);
                Object.Destroy(childTr.gameObject);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Clears the state machine reference after the base cleanup.
            if (this.m_fsmLoadingLounge != null)
            {
                this.m_fsmLoadingLounge = null;
            }
        }
    }
}
