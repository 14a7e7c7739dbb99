/*
 * Drives a loading mini game overlay: startMiniGame calls m_reward.startCount from 0 to the reward
 * and hides the click prompt for 2.5 seconds, playClick spawns click_effect under this object at
 * the pointer and hides the prompt for 0.7 seconds, and endMiniGame destroys the whole object half
 * a second later.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

namespace SlotFramework
{
    public class LoadingMiniGame : MonoBehaviour
    {
        public Animator m_boomClick;
        public Text m_txtClick;
        public GameObject[] reelRoll;
        public GameObject[] reelGold;
        public GameObject[] reelSeven;
        public GameObject click_effect;
        public GameObject miniGameStart;
        public CountNumber m_reward;

        public void startMiniGame(int _reward)
        {
            m_reward.startCount(0, _reward, 2, null);
            m_txtClick.color = new Color(1, 1, 1, 0);
            DOVirtual.DelayedCall(2.5f, () =>
            {
                m_txtClick.color = new Color(1, 1, 1, 1);
            });
        }

        public void endMiniGame()
        {
            Destroy(gameObject, 0.5f);
        }

        public void playClick()
        {
            GameObject go = Instantiate(click_effect);
            go.transform.SetParent(transform);
            go.transform.localScale = new Vector3(1, 1, 1);
            go.transform.position = Input.mousePosition;
            // Alpha 0 hides the prompt and each click schedules its own restore, so after clicks
            // at 0 and 0.5 seconds the first call shows it again at 0.7.
            m_txtClick.color = new Color(1, 1, 1, 0);
            DOVirtual.DelayedCall(0.7f, () =>
            {
                m_txtClick.color = new Color(1, 1, 1, 1);
            });
        }
    }
}
