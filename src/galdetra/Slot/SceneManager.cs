/*
 * Base MonoBehaviour for scenes. On Awake it sets up a scene data box, registers an admin command
 * handler and turns off pixel-perfect rendering on the assigned canvas. On destroy it drops the
 * box and unregisters the handler. If the init scene has not been loaded, JobMaker.init and all of
 * this setup are skipped.
 */
using UnityEngine;

using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class SceneManager : MonoBehaviour
    {
        public GameObject m_canvas;

        protected JMDataBox m_sceneDataBox;

        bool m_bSceneSwiching;

        protected virtual void Awake()
        {
            // When the init scene has not been loaded yet, the scene is being switched away, and
            // init is skipped.
            if (!Controller.checkLoadInitScene())
            {
                m_bSceneSwiching = true;
                return;
            }
            JobMaker.init();
            OnAwake();
        }

        /// <summary>
        /// Checked again so that a subclass calling this while the scene is being switched does
        /// nothing.
        /// </summary>
        protected void OnAwake()
        {
            if (m_bSceneSwiching)
            {
                return;
            }
            init();
        }

        protected virtual void init()
        {
            m_sceneDataBox = new JMDataBox();
            CommonUI commonUI = m_sceneDataBox.addData<CommonUI>();
            commonUI.sceneManager = this;
            AdminManager.addCommandDelegate(new AdminManager.CmdParseDelegate(parseCommand));

            if (m_canvas != null)
            {
                Canvas canvas = m_canvas.GetComponent<Canvas>();
                if (canvas != null)
                {
                    canvas.pixelPerfect = false;
                }
            }
        }

        /// <summary>
        /// Starts CheatDealFSM on the scene data box for any command beginning with "cheat deal ";
        /// it returns false for every command.
        /// </summary>
        protected virtual bool parseCommand(string strCmd)
        {
            if (strCmd.StartsWith("cheat deal "))
            {
                JobMaker.createFSM<CheatDealFSM>().setDataBox(m_sceneDataBox).startFSM();
            }
            return false;
        }

        protected virtual void OnDestroy()
        {
            m_sceneDataBox = null;
            AdminManager.removeCommandDelegate(new AdminManager.CmdParseDelegate(parseCommand));
        }

        public virtual void setLoungeTheme(bool bLounge)
        {
        }
    }
}
