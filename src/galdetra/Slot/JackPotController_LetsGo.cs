/*
 * Runs a board-game jackpot round in which an airplane moves round a 36-cell ring of cities by
 * dice rolls, stops at bonus cells and ends on a jackpot cell of the won type. StartJackpotGame
 * resets the board through InitJackpot, then SetStopPosition turns the spin result into an ordered
 * route of stops and enables the dice. Each click runs MoveReady, which keeps the rolled total or
 * swaps in a step count that reaches or nears the next stop. ShowJackpotMoveAnimation then shows
 * matching dice and calls moveAirPlane once per cell, and the last step credits money or ends the
 * round.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using DG.Tweening;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class JackPotController_LetsGo : MonoBehaviour
	{
		//
		// Serialize field
		//
        public GameObject[] stopLandAnimations;
        public GameObject jackpot_layer;
        public GameObject airPlaneIdle;
        public GameObject airPlaneMove;
        public GameObject airPlane;
        public GameObject dicebutton;
        public GameObject Start_dice;
        public GameObject roll_dice;
        /// <summary>
        /// Face objects for each die, indexed by face value minus one; after a roll every face is
        /// hidden and one per die is shown.
        /// </summary>
        public GameObject[] dice1;
        public GameObject[] dice2;
        /// <summary>
        /// Needs both a Text, reset in InitJackpot, and a MoneyIncrease component, used for the
        /// credit animation.
        /// </summary>
        public GameObject bonusLabel;
        public GameObject jackpotstart;

		//
		// Implement field
		//
        private int nCurrentPosition;
        /// <summary>
        /// Index into stopPositions of the next stop to reach; it advances once per special landing
        /// (a bonus cell, or a move that passed the start).
        /// </summary>
        private int nCurrentPositionIndex;
        private int nDiceEyes_0;
        private int nDiceEyes_1;
        private long llJackpotPrize;
        private long llCurrentWinMoney;
        private long llTotalBet;

        /// <summary>
        /// Number of cells on the ring; positions wrap past 35 back to 0.
        /// </summary>
        private const int MAX_CITY = 36;

        private Jackpot.Type nJackpotType;
        /// <summary>
        /// Ordered route built by SetStopPosition: bonus cells, 0 standing for a lap past the
        /// start, and always a jackpot cell last.
        /// </summary>
        private List<int> stopPositions = new List<int>();
        /// <summary>
        /// Cells that are neither jackpot nor bonus cells, in ascending order; a move that does not
        /// end on a stop may only end on one of these.
        /// </summary>
        private List<int> emptyPositions = new List<int>();
        /// <summary>
        /// Jackpot cells of the won type only; landing on one ends the round.
        /// </summary>
        private List<int> jackpotPositions = new List<int>();
        /// <summary>
        /// Bonus cells 9, 18 and 27, cleared in InitJackpot and refilled in SetStopPosition.
        /// </summary>
        private List<int> bonusPositions = new List<int>();
        /// <summary>
        /// Every jackpot cell of every type; used only to keep them out of emptyPositions.
        /// </summary>
        private List<int> allJackpotPosition = new List<int>();

        private bool isEndJackpotGame;

        /// <summary>
        /// Plane's initial local position, captured in Start; it is also the coordinate used for
        /// cell 0.
        /// </summary>
        private Vector2 startPoint = new Vector2();

        /// <summary>
        /// Callbacks stored by StartJackpotGame and SetStartPopup and run when the round and the
        /// start popup end.
        /// </summary>
        private System.Action m_endgame_proc = null;
        private System.Action m_endpopup_proc = null;
        //
		// MonoBehaviour
		//
		void Start()
		{
            // Disabled until SetStopPosition has built a route, because MoveReady indexes
            // stopPositions.
            dicebutton.GetComponent<Button>().interactable = false;
            dicebutton.GetComponent<Button>().onClick.AddListener(delegate()
            {
                ClickDice();
            });

            // Captured before any move so InitJackpot and landings on cell 0 can return the plane
            // here.
            startPoint.x = airPlane.transform.localPosition.x;
            startPoint.y = airPlane.transform.localPosition.y;

            jackpot_layer.SetActive(false);

            Start_dice.SetActive(true);
            roll_dice.SetActive(false);

            jackpotstart.SetActive(false);

            for (int count = 0; count < dice1.Length; count++)
            {
                dice1[count].SetActive(false);
            }
            for (int count = 0; count < dice2.Length; count++)
            {
                dice2[count].SetActive(false);
            }
		}
        //
        // Public function
        // 
        public void SetStartPopup(bool onoff, System.Action endpopup)
        {
            jackpotstart.SetActive(onoff);
            m_endpopup_proc = endpopup;
        }
        public void Button_Click()
        {
            jackpotstart.SetActive(false);
            // The stored callback runs 0.5 seconds after the popup hides; a null callback is
            // skipped.
            DOVirtual.DelayedCall(0.5f, delegate()
            {
                if(m_endpopup_proc != null)
                {
                    m_endpopup_proc();
                }
            });
        }

        public void StartJackpotGame(SpinResultMan_LetsGo spinRes, System.Action endgame)
        {
            // InitJackpot must run first: it clears bonusPositions and the other lists, so
            // SetStopPosition refills them from empty instead of adding 9, 18 and 27 a second
            // time.
            InitJackpot();

            SetStopPosition(spinRes);
            isEndJackpotGame = false;

            m_endgame_proc = endgame;
        }

        //
		// Implement function
		//
        
        //초기화
        private void InitJackpot()
        {
            stopPositions.Clear();
            emptyPositions.Clear();
            allJackpotPosition.Clear();

            airPlane.transform.localPosition = startPoint;
            airPlane.transform.localScale = Vector3.one;
            airPlaneIdle.SetActive(true);
            airPlaneMove.SetActive(false);

            jackpotPositions.Clear();
            bonusPositions.Clear();

            nCurrentPosition = 0;
            nCurrentPositionIndex = 0;

            bonusLabel.GetComponent<Text>().text = "0";

            // All ten jackpot cells across the four jackpot types.
            allJackpotPosition.Add(2);
            allJackpotPosition.Add(7);
            allJackpotPosition.Add(12);
            allJackpotPosition.Add(15);
            allJackpotPosition.Add(19);
            allJackpotPosition.Add(23);
            allJackpotPosition.Add(26);
            allJackpotPosition.Add(31);
            allJackpotPosition.Add(34);
            allJackpotPosition.Add(35);

            nJackpotType = Jackpot.Type.NONE;
            llCurrentWinMoney = 0;

            dicebutton.GetComponent<Button>().interactable = false;

            Start_dice.SetActive(true);
            roll_dice.SetActive(false);

            for (int count = 0; count < dice1.Length; count++)
            {
                dice1[count].SetActive(false);
            }
            for (int count = 0; count < dice2.Length; count++)
            {
                dice2[count].SetActive(false);
            }

            for (int count = 0; count < stopLandAnimations.Length; count++)
            {
                // Every city goes back to its Set_City(0) state.
                stopLandAnimations[count].GetComponent<MapAni_Controller_LetsGo>().Set_City(0);
            }
        }

        private void SetStopPosition(SpinResultMan_LetsGo spinRes)
        {
            List<int> checkList = new List<int>();
            // The jackpot bonus as a whole number of total bets; e.g. a bonus of 300 with total
            // bet 100 gives 3. For values 0 to 3, the branches below pick stops whose payouts add
            // up to that many bets: one per bonus-cell stop and two for the stop after a lap (see
            // playSpecialCityani).
            int nJkaseCheck = (int)(spinRes.getCurrentSpin().JackpotBonus / spinRes.getTotalBet());
            bool nBonusCheck = false;
            int nBonusIndex = 0;
            int nJpIndex = 0;

            bonusPositions.Add(9);
            bonusPositions.Add(18);
            bonusPositions.Add(27);

            llTotalBet = spinRes.getTotalBet();
            nJackpotType = spinRes.getCurrentSpin().eJackpotType;
            llJackpotPrize = spinRes.getCurrentSpin().llJackpotPrize;

            // nBonusCheck picks a route that pays with a lap (true) or with bonus cells only
            // (false). MINOR with 3 bets is forced to true, because MINOR has no three-bonus-cell
            // branch: 27 is removed for that type.
            if (nJkaseCheck < 2)
            {
                nBonusCheck = false;
            }
            else if (nJkaseCheck == 3 && spinRes.getCurrentSpin().eJackpotType == Jackpot.Type.MINOR)
            {
                nBonusCheck = true;
            }
            else
            {
                nBonusCheck = UnityEngine.Random.Range(0, 2) == 1;
            }

            // MINI: jackpot cells 2, 15, 23 and 31.
            if (spinRes.getCurrentSpin().eJackpotType == Jackpot.Type.MINI)
            {
                jackpotPositions.Add(2);
                jackpotPositions.Add(15);
                jackpotPositions.Add(23);
                jackpotPositions.Add(31);

                // Lap route, or no bonus at all: an optional bonus cell (3 bets only), then 0 for
                // the lap, then any MINI jackpot. With nJkaseCheck 0 the route is just the jackpot
                // cell.
                if ((nJkaseCheck >= 2 && nBonusCheck) || nJkaseCheck == 0)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 3);
                    nJpIndex = UnityEngine.Random.Range(0, 4);

                    if (nJkaseCheck == 3)
                    {
                        stopPositions.Add(bonusPositions[nBonusIndex]);
                    }
                    if (nJkaseCheck > 0)
                    {
                        stopPositions.Add(0);
                    }
                }
                else if (nJkaseCheck == 2 && !nBonusCheck)
                {
                    // Two distinct bonus cells in ascending order: if the first is 18 the second
                    // is 27, otherwise the second is 18 or 27; e.g. 9 then 27.
                    nBonusIndex = UnityEngine.Random.Range(0, 2);
                    stopPositions.Add(bonusPositions[nBonusIndex]);
                    if (nBonusIndex == 1)
                    {
                        nBonusIndex = 2;
                    }
                    else
                    {
                        nBonusIndex = UnityEngine.Random.Range(1, 3);
                    }
                    stopPositions.Add(bonusPositions[nBonusIndex]);

                    // Only jackpot cells beyond both bonus stops qualify; e.g. after 9 and 18 the
                    // choice is 23 or 31. 31 always qualifies, so the list is never empty.
                    for (int i = 0; i < jackpotPositions.Count; i++)
                    {
                        if (stopPositions[0] < jackpotPositions[i] && stopPositions[1] < jackpotPositions[i])
                        {
                            checkList.Add(i);
                        }
                    }

                    nJpIndex = checkList[UnityEngine.Random.Range(0, checkList.Count)];
                }
                else if (nJkaseCheck == 3 && !nBonusCheck)
                {
                    // All three bonus cells, then 31, the only MINI jackpot cell past 27.
                    nJpIndex = 3;
                    for (int i = 0; i < bonusPositions.Count; i++)
                    {
                        stopPositions.Add(bonusPositions[i]);
                    }
                }
                else if (nJkaseCheck == 1)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 3);
                    stopPositions.Add(bonusPositions[nBonusIndex]);
                    // Jackpot cells at or past the chosen bonus cell qualify; e.g. bonus 18 leaves
                    // 23 and 31.
                    for (int i = 0; i < jackpotPositions.Count; i++)
                    {
                        if (jackpotPositions[i] < bonusPositions[nBonusIndex])
                            continue;
                        checkList.Add(i);
                    }

                    nJpIndex = checkList[UnityEngine.Random.Range(0, checkList.Count)];
                }
            }
            else if (spinRes.getCurrentSpin().eJackpotType == Jackpot.Type.MINOR)
            {
                // MINOR: jackpot cells 7, 12 and 26. 27 is dropped from bonusPositions here, so
                // every bonus stop falls before the last jackpot cell, 26.
                jackpotPositions.Add(7);
                jackpotPositions.Add(12);
                jackpotPositions.Add(26);

                bonusPositions.Remove(27);

                if ((nJkaseCheck >= 2 && nBonusCheck) || nJkaseCheck == 0)
                {
                    nJpIndex = UnityEngine.Random.Range(0, 3);

                    if (nJkaseCheck == 3)
                    {
                        nBonusIndex = UnityEngine.Random.Range(0, 2);
                        stopPositions.Add(bonusPositions[nBonusIndex]);
                    }
                    if (nJkaseCheck > 0)
                    {
                        stopPositions.Add(0);
                    }
                }
                else if (nJkaseCheck == 2 && !nBonusCheck)
                {
                    // Bonus cells 9 and 18, then 26, the only MINOR jackpot cell past 18.
                    nJpIndex = 2;
                    stopPositions.Add(bonusPositions[0]);
                    stopPositions.Add(bonusPositions[1]);
                }
                else if (nJkaseCheck == 1)
                {

                    nBonusIndex = UnityEngine.Random.Range(0, 2);
                    stopPositions.Add(bonusPositions[nBonusIndex]);
                    for (int i = 0; i < jackpotPositions.Count; i++)
                    {
                        if (jackpotPositions[i] < bonusPositions[nBonusIndex])
                            continue;
                        checkList.Add(i);
                    }

                    nJpIndex = checkList[UnityEngine.Random.Range(0, checkList.Count)];
                }
                // 27 is put back before the emptyPositions scan below, so it stays out of the
                // empty cells and still counts as a bonus landing in moveAirPlane.
                bonusPositions.Add(27);
            }
            else if (spinRes.getCurrentSpin().eJackpotType == Jackpot.Type.MAJOR)
            {
                // MAJOR: jackpot cells 19 and 34.
                jackpotPositions.Add(19);
                jackpotPositions.Add(34);

                if ((nJkaseCheck >= 2 && nBonusCheck) || nJkaseCheck == 0)
                {
                    nJpIndex = UnityEngine.Random.Range(0, 2);

                    if (nJkaseCheck == 3)
                    {
                        nBonusIndex = UnityEngine.Random.Range(0, 3);
                        stopPositions.Add(bonusPositions[nBonusIndex]);
                    }
                    if (nJkaseCheck > 0)
                    {
                        stopPositions.Add(0);
                    }
                }
                else if (nJkaseCheck == 2 && !nBonusCheck)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 2);
                    stopPositions.Add(bonusPositions[nBonusIndex]);

                    if (nBonusIndex == 1)
                    {
                        nBonusIndex = 2;
                    }
                    else
                    {
                        nBonusIndex = UnityEngine.Random.Range(1, 3);
                    }
                    stopPositions.Add(bonusPositions[nBonusIndex]);

                    // When the second stop is 18 the jackpot is fixed to 34 (index 1) rather than
                    // 19; otherwise the second stop is 27 and only 34 lies past it.
                    if (stopPositions[1] == bonusPositions[1])
                    {
                        checkList.Add(1);
                    }
                    else
                    {
                        for (int i = 0; i < jackpotPositions.Count; i++)
                        {
                            if (stopPositions[1] < jackpotPositions[i])
                            {
                                checkList.Add(i);
                            }
                        }
                    }

                    nJpIndex = checkList[UnityEngine.Random.Range(0, checkList.Count)];
                }
                else if (nJkaseCheck == 3 && !nBonusCheck)
                {
                    for (int i = 0; i < bonusPositions.Count; i++)
                    {
                        stopPositions.Add(bonusPositions[i]);
                    }
                    nJpIndex = jackpotPositions.Count - 1;
                }
                else if (nJkaseCheck == 1)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 3);
                    stopPositions.Add(bonusPositions[nBonusIndex]);

                    // A single stop on 18 also fixes 34; from 9 both 19 and 34 qualify, and from
                    // 27 only 34 does.
                    if (stopPositions[0] == bonusPositions[1])
                    {
                        checkList.Add(1);
                    }
                    else
                    {
                        for (int i = 0; i < jackpotPositions.Count; i++)
                        {
                            if (jackpotPositions[i] < bonusPositions[nBonusIndex])
                                continue;
                            checkList.Add(i);
                        }
                    }
                    nJpIndex = checkList[UnityEngine.Random.Range(0, checkList.Count)];
                }
            }
            else if (spinRes.getCurrentSpin().eJackpotType == Jackpot.Type.MEGA)
            {
                // MEGA: the single jackpot cell 35, so nJpIndex is fixed at 0.
                jackpotPositions.Add(35);
                nJpIndex = 0;

                if (nJkaseCheck == 3 && nBonusCheck)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 3);

                    stopPositions.Add(bonusPositions[nBonusIndex]);
                    stopPositions.Add(0);
                }
                else if (nJkaseCheck == 2 && nBonusCheck)
                {
                    stopPositions.Add(0);
                }
                else if (nJkaseCheck == 2 && !nBonusCheck)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 2);
                    stopPositions.Add(bonusPositions[nBonusIndex]);

                    if (nBonusIndex == 1)
                    {
                        nBonusIndex = 2;
                    }
                    else
                    {
                        nBonusIndex = UnityEngine.Random.Range(1, 3);
                    }
                    stopPositions.Add(bonusPositions[nBonusIndex]);
                }
                else if (nJkaseCheck == 3 && !nBonusCheck)
                {
                    for (int i = 0; i < bonusPositions.Count; i++)
                    {
                        stopPositions.Add(bonusPositions[i]);
                    }
                }
                else if (nJkaseCheck == 1)
                {
                    nBonusIndex = UnityEngine.Random.Range(0, 3);
                    stopPositions.Add(bonusPositions[nBonusIndex]);
                }
            }

            // Every route ends with the chosen jackpot cell; nJpIndex keeps its initial 0 if no
            // branch above matched.
            stopPositions.Add(jackpotPositions[nJpIndex]);

            // emptyPositions comes out ascending, which MoveReady's early break depends on. With
            // the 13 special cells left out, it holds 23 cells, including 0.
            for (int i = 0; i < MAX_CITY; i++)
            {
                if (allJackpotPosition.IndexOf(i) == -1 && bonusPositions.IndexOf(i) == -1)
                {
                    emptyPositions.Add(i);
                }
            }

            // Dice are enabled only once the route exists.
            dicebutton.GetComponent<Button>().interactable = true;
        }

        /// <summary>
        /// Jackpot Logic
        /// </summary>

        private void ClickDice()
        {
            MoveReady();
            SoundManager.PlayFX("jdice");
        }

        private void MoveReady()
        {
            // Each die is 1–6, because Random.Range's integer upper bound is exclusive.
            int nDiceEyes_0 = UnityEngine.Random.Range(1, 7);
            int nDiceEyes_1 = UnityEngine.Random.Range(1, 7);
            int nTotalDice = nDiceEyes_0 + nDiceEyes_1;
            int nOnePass = 0;
            bool oneDice = false;
            int resultMove = 0;

            dicebutton.GetComponent<Button>().interactable = false;

            // Natural landing cell wrapped onto the ring; e.g. from 30, a roll of 9 lands on 3.
            int move_position = nCurrentPosition + nTotalDice;

            if (move_position > 35)
            {
                move_position = nCurrentPosition + nTotalDice - MAX_CITY;
            }

            int checkPoint_Position = stopPositions.IndexOf(move_position);
            // Distance from here to the current target stop.
            int checkStopDiff = stopPositions[nCurrentPositionIndex] - nCurrentPosition;

            int[] irregularSting = { 0, 1, 3, 4, 5, 6 };
            int checkStopDiff_Irregular = irregularSting[UnityEngine.Random.Range(0, 5)];
            
            int jackpotstep = 0;

            List<int> D_Lists = new List<int>();

            // For a lap stop (0), the distance runs to the start plus an offset from
            // irregularSting, so the plane lands on one of the first cells past the start; e.g.
            // from 30 with offset 3 the distance is 6 + 3 = 9, landing on 3. The possible landing
            // cells leave out cell 2, a jackpot cell.
            if (stopPositions[nCurrentPositionIndex] == 0)
            {
                checkStopDiff = (MAX_CITY - nCurrentPosition) + checkStopDiff_Irregular;
                // If that landing would leave fewer than two cells before the next stop, the plane
                // lands exactly on 0 instead; e.g. from 30 with offset 1 and next stop 2, 2 - 2 <
                // 1, so the distance becomes 6.
                if (checkStopDiff <= 12)
                {
                    if (stopPositions[nCurrentPositionIndex + 1] - 2 < (nCurrentPosition + checkStopDiff - MAX_CITY))
                    {
                        checkStopDiff = MAX_CITY - nCurrentPosition;
                    }
                }
            }
            
            // The rolled total is kept if it lands exactly on the target stop. It is also kept if
            // it ends on an empty cell at least two cells short of the target, and for a lap
            // target it must not wrap to within one cell of the next stop.
            if (checkPoint_Position > -1 && stopPositions[nCurrentPositionIndex] == move_position)
            {
                oneDice = true;
            }
            else if (checkStopDiff - nTotalDice >= 2 && emptyPositions.IndexOf(move_position) > -1
                && (stopPositions[nCurrentPositionIndex] > 0 || move_position > nCurrentPosition || stopPositions[nCurrentPositionIndex + 1] - move_position >= 2))
            {
                oneDice = true;
            }

            if (oneDice)
            {
                jackpotstep = 1;
                resultMove = nTotalDice;
            }
            else
            {
                bool irregularResult = UnityEngine.Random.Range(0, 2) == 1;
                // When the roll is not kept, the plane goes straight to the target if it is 1–3
                // cells away, or on a coin toss if it is up to 12 cells away.
                if (checkStopDiff <= 3 && checkStopDiff > 0)
                {
                    jackpotstep = 2;
                    resultMove = checkStopDiff;
                }
                else if(irregularResult && checkStopDiff <= 12 && checkStopDiff > 0)
                {
                    jackpotstep = 3;
                    resultMove = checkStopDiff;
                }
                else if (stopPositions[nCurrentPositionIndex] > 0)
                {
                    // Otherwise a random empty cell 2–12 ahead is picked that still leaves at
                    // least two cells before the target; the scan stops at the first empty cell
                    // more than 12 ahead. If none qualifies, the plane goes straight to the
                    // target.
                    for (int i = 0; i < emptyPositions.Count; i++)
                    {
                        int diff = emptyPositions[i] - nCurrentPosition;

                        if (diff < 0)
                            continue;

                        if (diff <= 12 && diff >= 2 && stopPositions[nCurrentPositionIndex] - (nCurrentPosition + diff) >= 2)
                        {
                            D_Lists.Add(emptyPositions[i]);
                        }
                        if (diff > 12)
                            break;
                    }
                    jackpotstep = 4;
                    if (D_Lists.Count == 0)
                    {
                        resultMove = checkStopDiff;
                    }
                    else
                    {
                        nOnePass = UnityEngine.Random.Range(0, D_Lists.Count);
                        resultMove = D_Lists[nOnePass] - nCurrentPosition;
                    }
                }
                else
                {
                    // Lap target: cells behind the plane are counted round the start; e.g. from
                    // 30, cell 4 is 36 - 30 + 4 = 10 ahead. Wrapped landings must leave two cells
                    // before the next stop; for cells before the start the subtracted value is
                    // negative, so that check passes.
                    for (int i = 0; i < emptyPositions.Count; i++)
                    {
                        int diff = emptyPositions[i] - nCurrentPosition;
                        if (diff < 0)
                        {
                            diff = MAX_CITY - nCurrentPosition + emptyPositions[i];
                        }
                        if (diff <= 12 && diff >= 2 && stopPositions[nCurrentPositionIndex + 1] - (nCurrentPosition + diff - MAX_CITY) >= 2)
                        {
                            D_Lists.Add(emptyPositions[i]);
                        }
                    }
                    jackpotstep = 5;
                    if (D_Lists.Count == 0)
                    {
                        resultMove = checkStopDiff;
                    }
                    else
                    {
                        nOnePass = UnityEngine.Random.Range(0, D_Lists.Count);
                        resultMove = D_Lists[nOnePass] - nCurrentPosition;

                        // A wrapped pick gives a negative difference, so the distance is
                        // recomputed round the ring.
                        if (resultMove < 0)
                        {
                            jackpotstep = 6;
                            resultMove = MAX_CITY - nCurrentPosition + D_Lists[nOnePass];
                        }
                    }
                }
            }
            // resultMove, not the rolled total, is how far the plane moves; the rolled faces are
            // shown only when the two are equal.
            ShowJackpotMoveAnimation(nDiceEyes_0, nDiceEyes_1, resultMove, nTotalDice);
        }

        void ShowJackpotMoveAnimation(int diceEyes_0, int diceEyes_1, int realStep, int totalDiceEyes)
        {
            Start_dice.SetActive(false);
            roll_dice.SetActive(true);
            for (int i = 0; i < dice1.Length; i++)
            {
                dice1[i].SetActive(false);
            }
            for (int i = 0; i < dice2.Length; i++)
            {
                dice2[i].SetActive(false);
            }
            
            // If the real step equals the roll, the rolled faces are shown; otherwise two faces
            // that add up to realStep are chosen.
            if (realStep == totalDiceEyes)
            {
                dice1[diceEyes_0 - 1].SetActive(true);
                DOVirtual.DelayedCall(0.1f, delegate ()
                {
                    dice2[diceEyes_1 - 1].SetActive(true);
                });
            }
            else
            {
                // The first face is drawn from 1 to realStep-1, capped at 6, then raised so the
                // second face is at most 6; e.g. realStep 11 with a draw of 3 becomes 5, leaving 6
                // for the second die.
                int rndDiceEyes = UnityEngine.Random.Range(0, realStep - 1) + 1;

                if (rndDiceEyes > 6)
                {
                    rndDiceEyes = 6;
                }

                if (rndDiceEyes + 6 < realStep)
                {
                    rndDiceEyes = realStep - 6;
                }

                dice1[rndDiceEyes - 1].SetActive(true);
                DOVirtual.DelayedCall(0.1f, delegate ()
                {
                    dice2[realStep - rndDiceEyes - 1].SetActive(true);
                });
            }

            // The departure cell goes back to its Set_City(0) state.
            stopLandAnimations[nCurrentPosition].GetComponent<MapAni_Controller_LetsGo>().Set_City(0);
            
            DOVirtual.DelayedCall(1.5f, delegate ()
            {
                bool chklast = false;

                // Steps are scheduled 0.5 seconds apart after a 1.5-second pause. index and chk
                // are copied each iteration because all closures would otherwise share the single
                // loop variable and chklast.
                for (int i = 0; i < realStep; i++)
                {
                    if (i == realStep - 1)
                    {
                        chklast = true;
                    }
                    int index = i;
                    bool chk = chklast;
                    DOVirtual.DelayedCall(0.5f * index, delegate ()
                    {
                        SoundManager.PlayFX("jmove");
                        // nCurrentPosition is read when each step fires and changes only on the
                        // last step, so every step counts from the departure cell.
                        moveAirPlane(index, nCurrentPosition + index + 1, chk);
                    });
                }
            });           
        }

        void moveAirPlane(int stepIndex, int currentMovePosition, bool isLast)
        {
            int position = currentMovePosition;
            bool lastStep = false;
            string roulet = string.Empty;

            // Steps past cell 35 wrap. The last step carries the highest value, so lastStep on the
            // final step means the move passed the start.
            if (position >= MAX_CITY)
            {
                lastStep = true;
                position = position - MAX_CITY;
            }

            if (position == 0)
            {
                stopLandAnimations[0].GetComponent<MapAni_Controller_LetsGo>().Set_City(2);
            }

            GameObject battleMapData = stopLandAnimations[position];
            GameObject beforeBattleMapData;
            Vector2 airPlanePosition = new Vector2();

            if (position - 1 > -1)
            {
                beforeBattleMapData = stopLandAnimations[position - 1];
            }
            else
            {
                beforeBattleMapData = stopLandAnimations[0];
            }
            // The target coordinates are the cell's local position, except cell 0, which uses
            // startPoint, and cell 9, which sits 10 units lower.
            if (beforeBattleMapData != null)
            {
                if (position <= 9)
                {
                    airPlaneIdle.SetActive(true);
                    airPlanePosition.x = battleMapData.transform.localPosition.x;
                    airPlanePosition.y = battleMapData.transform.localPosition.y;

                    if (position == 0)
                    {
                        airPlanePosition.x = startPoint.x;
                        airPlanePosition.y = startPoint.y;
                    }
                    else if (position == 1)
                    {

                    }
                    else if (position == 9)
                    {
                        airPlanePosition.y = battleMapData.transform.localPosition.y - 10;
                    }
                }
                else if (position <= 18 && position > 9)
                {
                    airPlaneIdle.SetActive(true);
                    airPlanePosition.x = battleMapData.transform.localPosition.x;
                    airPlanePosition.y = battleMapData.transform.localPosition.y;
                }
                else if (position <= 27 && position > 18)
                {
                    airPlaneIdle.SetActive(true);
                    airPlanePosition.x = battleMapData.transform.localPosition.x;
                    airPlanePosition.y = battleMapData.transform.localPosition.y;
                }
                else if (position - 1 >= 27)
                {
                    airPlaneIdle.SetActive(true);
                    airPlanePosition.x = battleMapData.transform.localPosition.x;
                    airPlanePosition.y = battleMapData.transform.localPosition.y;
                }
            }
            
            // x and y are tweened separately over 0.2 seconds, each only when it differs from the
            // target.
            if (airPlane.transform.localPosition.x != airPlanePosition.x)
            {
                Tweener move_x = DOVirtual.Float(airPlane.transform.localPosition.x, airPlanePosition.x, 0.2f,
                (float v) =>
                {
                    airPlane.transform.localPosition = new Vector2(v, airPlane.transform.localPosition.y);
                });
            }

            if (airPlane.transform.localPosition.y != airPlanePosition.y)
            {
                Tweener move_Y = DOVirtual.Float(airPlane.transform.localPosition.y, airPlanePosition.y, 0.2f,
                (float v) =>
                {
                    airPlane.transform.localPosition = new Vector2(airPlane.transform.localPosition.x, v);
                });
            }

            if (isLast)
            {
                airPlaneIdle.SetActive(true);
                airPlaneMove.SetActive(false);

                // Landing on a bonus cell, or below the departure cell (the move wrapped), is a
                // special stop: the route advances and money is credited. This comparison must run
                // before nCurrentPosition is updated below.
                if (bonusPositions.IndexOf(position) > -1 || nCurrentPosition > position)
                {
                    nCurrentPositionIndex++;
                    playSpecialCityani(position, lastStep);
                    SoundManager.PlayFX("jrrival");
                }
                else
                {
                    playNormalCityAni(position);
                }

                nCurrentPosition = position;
            }
            else
            {
                // Cells passed mid-move show Set_City(1) for one second, then go back to 0.
                stopLandAnimations[position].GetComponent<MapAni_Controller_LetsGo>().Set_City(1);

                int index = position;

                DOVirtual.DelayedCall(1, delegate ()
                {
                    stopLandAnimations[index].GetComponent<MapAni_Controller_LetsGo>().Set_City(0);
                });
            }
        }

        void playNormalCityAni(int stopPosition)
        {
            stopLandAnimations[stopPosition].GetComponent<MapAni_Controller_LetsGo>().Set_City(2);
            dicebutton.GetComponent<Button>().interactable = true;

            // Landing on a jackpot cell of the won type keeps the dice disabled; 2.5 seconds later
            // isEndJackpotGame is set and the end callback runs.
            if (jackpotPositions.IndexOf(stopPosition) > -1)
            {
                dicebutton.GetComponent<Button>().interactable = false;

                DOVirtual.DelayedCall(1, delegate ()
                {
                    SoundManager.PlayFX("jend");
                    airPlaneIdle.SetActive(false);
                    airPlaneMove.SetActive(true);
                });

                DOVirtual.DelayedCall(2.5f, delegate ()
                {
                    isEndJackpotGame = true;
                    if (m_endgame_proc != null)
                    {
                        m_endgame_proc();
                    }
                });
            }
        }

        void playSpecialCityani(int stopPosition, bool isTurn)
        {
            stopLandAnimations[stopPosition].GetComponent<MapAni_Controller_LetsGo>().Set_City(2);

            long nPassWin = 0;

            // A stop after passing the start adds two total bets, any other special stop adds one;
            // e.g. with total bet 100 and 100 already won, a lap landing moves the label from 100
            // to 300.
            if (isTurn)
            {
                isTurn = false;
                nPassWin = llCurrentWinMoney + (llTotalBet * 2);
            }
            else
            {
                nPassWin = llCurrentWinMoney + llTotalBet;
            }

            bonusLabel.GetComponent<MoneyIncrease>().start(
            llCurrentWinMoney,
            nPassWin,
            1.0f,
            null);

            // The running total is stored at once, while the label animates over one second.
            llCurrentWinMoney = nPassWin;

            DOVirtual.DelayedCall(1, delegate ()
            {
                // Dice are enabled again after one second, the length of the label animation.
                dicebutton.GetComponent<Button>().interactable = true;
            });

            
        }
    }
}
