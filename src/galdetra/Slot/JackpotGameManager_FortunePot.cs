/*
 * Runs the pick-a-coin jackpot game. startJackpot takes a precomputed sequence of jackpot types
 * from RandomUtil and stores it. Each coin click consumes the next entry, spawns that type's coin
 * prefab on the clicked coin, hides the coin, and lights the next lamp for that type. When the
 * target type has been drawn three times, clicks stop, the target's result prefabs replace its
 * plain ones, the remaining coins dim and the completion callback fires. A repeating 3 s tween
 * shines a random unpicked coin. clear() undoes all of this so the game can be started again.
 */
using DG.Tweening;

using Telsavex.Dar2.SlotMachine;

using System.Collections.Generic;

using SlotFramework;

using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
    public class JackpotGameManager_FortunePot : MonoBehaviour
    {
        public GameObject[] lights;
        public GameObject objCoinShine;
        public GameObject objLightShine;

        public GameObject prefabMegaCoin;
        public GameObject prefabMajorCoin;
        public GameObject prefabMinorCoin;
        public GameObject prefabMiniCoin;

        public GameObject prefabMegaCoin_Result;
        public GameObject prefabMajorCoin_Result;
        public GameObject prefabMinorCoin_Result;
        public GameObject prefabMiniCoin_Result;

        /// <summary>
        /// Both arrays are indexed by the internal type number: 0 Mini, 1 Minor, 2 Major, 3 Mega.
        /// cacheObj fills them from the inspector fields.
        /// </summary>
        private GameObject[] prefabJackpotCoin = new GameObject[4];
        private GameObject[] prefabJackpotCoin_Result = new GameObject[4];

        List<GameObject> lstInstantiated = new List<GameObject>();
        List<GameObject> lstInstantiated_Result = new List<GameObject>();

        JPCoin_FortunePot[] m_coins;
        /// <summary>
        /// Parallel to lstInstantiated. Entry n is 1 when the nth spawned coin was the target type,
        /// otherwise 0.
        /// </summary>
        List<int> Check_result = new List<int>();
        int[] m_decidedSelection;
        int m_indexSelection;

        /// <summary>
        /// Per-type pick counts, indexed like the prefab arrays.
        /// </summary>
        int[] m_selectCount = new int[4];
        int m_nTargetJackpoType = -1;

        bool m_bGameComplete;
        System.Action m_actionComplete;

        Tween m_twnCoinShine = null;

        /// <summary>
        /// Lights are stored three per type in type order, and light counts from 1. For example,
        /// type 2 with its third pick gives 2*3+2 = 8.
        /// </summary>
        private GameObject getLight(int nJackpotType, int light)
        {
            int n = nJackpotType * 3 + (light - 1);
            return lights[n];
        }

        void Start()
        {
            cacheObj();
        }

        /// <summary>
        /// The start sound is delayed 0.6 s after every enable.
        /// </summary>
        void OnEnable()
        {
            DOVirtual.DelayedCall(0.6f, () =>
            {
                SoundManager.PlayFX(AssetDefine.SFX_JACKPOT_START);
            });
        }

        private void cacheObj()
        {
            // Inactive children are included, so hidden coins are also wired to OnClick.
            m_coins = GetComponentsInChildren<JPCoin_FortunePot>(true);
            prefabJackpotCoin[0] = prefabMiniCoin;
            prefabJackpotCoin[1] = prefabMinorCoin;
            prefabJackpotCoin[2] = prefabMajorCoin;
            prefabJackpotCoin[3] = prefabMegaCoin;

            prefabJackpotCoin_Result[0] = prefabMiniCoin_Result;
            prefabJackpotCoin_Result[1] = prefabMinorCoin_Result;
            prefabJackpotCoin_Result[2] = prefabMajorCoin_Result;
            prefabJackpotCoin_Result[3] = prefabMegaCoin_Result;

            if (m_coins != null)
            {
                for (int n = 0; n < m_coins.Length; n++)
                {
                    m_coins[n].setClickAction(OnClick);
                }
            }
        }

        /// <summary>
        /// Returns the next precomputed type, advancing the cursor. Once the sequence is used up it
        /// returns -1, and OnClick then ignores the click.
        /// </summary>
        int drawLot()
        {
            if (m_indexSelection >= m_decidedSelection.Length)
            {
                return -1;
            }
            return m_decidedSelection[m_indexSelection++];
        }

        /// <summary>
        /// Maps the server jackpot enum onto the array index. Any value other than MEGA, MAJOR or
        /// MINOR becomes 0 (Mini).
        /// </summary>
        int getJackpotType(Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType)
        {
            if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA)
                return 3;
            if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MAJOR)
                return 2;
            if (eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.MINOR)
                return 1;

            return 0;  // 0일때 Mini가 되어야 함.
        }

        public void startJackpot(Telsavex.Dar2.SlotMachine.Jackpot.Type eJackpotType, System.Action actionComplete)
        {
            m_actionComplete = actionComplete;

            m_nTargetJackpoType = getJackpotType(eJackpotType);

            // The whole pick sequence is decided here from four types, the target type and 3.
            // Clicks never choose the outcome; they only reveal the next entry.
            m_decidedSelection = RandomUtil.makeSelectionList(4, m_nTargetJackpoType, 3);

            m_indexSelection = 0;

            randomCoinShineAni();

            m_bGameComplete = false;
        }

        /// <summary>
        /// Sets m_bGameComplete so stray clicks are ignored, then resets lights, counts, coins,
        /// spawned prefabs and the shine effects.
        /// </summary>
        public void clear()
        {
            m_bGameComplete = true;
            for (int n = 0; n < lights.Length; n++)
            {
                lights[n].SetActive(false);
            }

            for (int n = 0; n < m_selectCount.Length; n++)
            {
                m_selectCount[n] = 0;
            }

            if (m_coins != null)
            {
                for (int n = 0; n < m_coins.Length; n++)
                {
                    m_coins[n].SetActive(true);
                    m_coins[n].Init_image();
                }
            }

            Check_result.Clear();
            for (int n = 0; n < lstInstantiated.Count; n++)
            {
                // Destroy only takes effect at the end of the frame. Detaching and deactivating
                // first removes each object from view immediately.
                lstInstantiated[n].transform.parent = null;
                lstInstantiated[n].SetActive(false);
                Destroy(lstInstantiated[n]);
            }
            lstInstantiated.Clear();

            for (int n = 0; n < lstInstantiated_Result.Count; n++)
            {
                lstInstantiated_Result[n].transform.parent = null;
                lstInstantiated_Result[n].SetActive(false);
                Destroy(lstInstantiated_Result[n]);
            }
            lstInstantiated_Result.Clear();


            if (objLightShine != null)
            {
                objLightShine.SetActive(false);
            }
            if (objCoinShine != null)
            {
                objCoinShine.SetActive(false);
                // SetShineEffect moves this object under a coin. Reparenting here returns it to
                // the manager.
                objCoinShine.transform.SetParent(transform);
            }

            if (m_twnCoinShine != null)
            {
                // Stops the 3 s coin-shine loop.
                m_twnCoinShine.Kill();
                m_twnCoinShine = null;
            }
        }

        public void OnClick(JPCoin_FortunePot coin)
        {
            if (m_bGameComplete)
                return;

            int nJackpotType = drawLot();
            if (nJackpotType >= 0)
            {
                SoundManager.PlayFX("fp_jackpot_select");
                D.Log("onClick for draw =" + nJackpotType);
                // The spawned prefab takes this object's layer and is parented to the clicked coin
                // at unit scale, so it appears exactly over the coin.
                var goPrefab = Instantiate(prefabJackpotCoin[nJackpotType]);
                goPrefab.layer = gameObject.layer;
                goPrefab.transform.SetParent(coin.transform);
                goPrefab.transform.localPosition = Vector3.zero;
                goPrefab.transform.localScale = Vector3.one;
                lstInstantiated.Add(goPrefab);

                // A result prefab is spawned only for picks of the target type. It stays in the
                // scene but is only revealed when the game ends, unless the prefab itself starts
                // active.
                if (nJackpotType == m_nTargetJackpoType)
                {
                    var goPrefab_Result = Instantiate(prefabJackpotCoin_Result[nJackpotType]);
                    goPrefab_Result.layer = gameObject.layer;
                    goPrefab_Result.transform.SetParent(coin.transform);
                    goPrefab_Result.transform.localPosition = Vector3.zero;
                    goPrefab_Result.transform.localScale = Vector3.one;
                    lstInstantiated_Result.Add(goPrefab_Result);
                    Check_result.Add(1);
                }
                else
                {
                    Check_result.Add(0);
                }

                Animator anim = goPrefab.GetComponentInChildren<Animator>(true);
                if(anim != null)
                {
                    VfxHelper.Play(anim);
                }

                // This hides the coin's animator child, which removes the coin from the shine
                // pool.
                coin.SetActive(false);

                m_selectCount[nJackpotType]++;

                var light = getLight(nJackpotType, m_selectCount[nJackpotType]);

                if (light != null)
                {
                    light.SetActive(true);
                    // Toggling the object off and on restarts the shine animation before it moves
                    // to the newly lit lamp.
                    objLightShine.SetActive(false);
                    objLightShine.SetActive(true);
                    objLightShine.transform.position = light.transform.position;
                }

                // Only the target type can end the game. For example, with a Mega target, Minor
                // picks just light Minor lamps until the third Mega pick arrives.
                if (m_selectCount[m_nTargetJackpoType] >= 3)
                {
                    for (int n = 0; n < Check_result.Count; n++)
                    {
                        if (Check_result[n] == 1)
                        {
                            // Check_result and lstInstantiated share indices, so this hides
                            // exactly the plain target-type coins that have result versions.
                            lstInstantiated[n].SetActive(false);
                        }
                    }

                    for (int n = 0; n < lstInstantiated_Result.Count; n++)
                    {
                        lstInstantiated_Result[n].SetActive(true);
                    }

                    SoundManager.PlayFX("jackpothit");

                    DOVirtual.DelayedCall(1.0f, () =>
                    {
                        DisAppearCoins();
                    });

                    // Clicks are blocked at once. The coins dim after 1 s, and the completion
                    // callback runs after 2 s.
                    m_bGameComplete = true;
                    DOVirtual.DelayedCall(2.0f, () =>
                    {
                        if (m_actionComplete != null)
                            m_actionComplete();
                    });
                }
            }
        }

        private void DisAppearCoins()
        {
            if (m_coins != null)
            {
                for (int n = 0; n < m_coins.Length; n++)
                {
                    // Picked coins report IsCoin false, so only the untouched coins dim.
                    if (m_coins[n].IsCoin())
                    {
                        m_coins[n].DisAppearCoin();
                    }
                }
            }
        }

        /// <summary>
        /// Every 3 s, moves objCoinShine to a random coin whose animator child is still active,
        /// then reschedules itself. The loop stops when the game is complete or no active coins
        /// remain. The stored tween lets clear() kill the pending step.
        /// </summary>
        void randomCoinShineAni()
        {
            if (m_bGameComplete)
                return;

            m_twnCoinShine = DOVirtual.DelayedCall(3.0f, () =>
            {
                var coinPool = new List<int>();
                for (int n = 0; n < m_coins.Length; n++)
                {
                    if (m_coins[n].IsActive() == false)
                        continue;
                    coinPool.Add(n);
                }
                if (coinPool.Count == 0)
                    return;

                var nIndex = Random.Range(0, coinPool.Count);
                var jpCoin = m_coins[coinPool[nIndex]];
                jpCoin.SetShineEffect(objCoinShine);

                randomCoinShineAni();
            });
        }
    }
}
