/*
 * Builds the free-spin loop for the cascading game. It shows the entry popup and switches into
 * free-spin mode. It then repeats spin, cascade, result and added-spin steps while free-spin mode
 * lasts, shows the total, and switches back. There is no server request state here, and
 * statePrepareSpin waits only for STARTSPIN_WITHOUT_SERVER, so free spins play from results
 * already stored with the spin answer. Within one spin, stateScreenHitAni through
 * stateContinueSlot form an inner loop that repeats once per cascade step.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class CascadeFreeSpinFSM_CandyRush : JMFSM
    {
        public CascadeFreeSpinFSM_CandyRush() : base("CascadeFreeSpinFSM_CandyRush")
        {
            build();
        }

        virtual protected void build()
        {
            JMState stateFreespinEnterPopup = createState("CSFS_ENTER_POPUP", true);    // freespin_enter_popup.png
            JMState stateFreespinEnter = createState("CSFS_ENTER");                     // freespin_enter.png    
            JMState stateWaitEntering = createState("CSFS_ENTER_WAIT");                 // freespin 팝업이 사라진 후 효과 텀 갖기
            JMState statePrepareSpin = createState("CSFS_SPIN");                        // spin 오브젝트 모션으로 시간 벌기
            JMState stateActualSpin = createState("CSFS_ACTUAL_SPIN");                  // 스핀을 실제로 수행
            JMState stateScreenHitAni = createState("CSFS_SCREEN_HIT_ANI");         // 스핀 연출 and 결과로 얻은 윈유닛에 대한 연출- 꽉잡기 and 개별 결과 연출
            JMState stateScreenHitComplete = createState("CSFS_SCREEN_HIT_COMPLETE");  // 스핀 연출 완료 여부에 따른 분기
            JMState stateAddFreeSpin = createState("CSFS_FREESPIN_PLUS");               // freespin_plus.png 
            JMState stateSpinResult = createState("CSFS_SPIN_RESULT");                  // 스핀 결과.
            JMState stateCheckBonusGame = createState("CSFS_CHECK_BONUS");              // 보너스게임 여부 체크.
            JMState stateBonusGame = createState("CSFS_BOUNS_GAME");                    // 보너스게임 실행.
            JMState stateContinueSlot = createState("CSFS_SPIN_CONTINUE");              // 스핀 결과의 추가 결과(윈 유닛, 보너스유닛)가 있는지 확인.
            JMState stateCheckSpinContinue = createState("CSFS_CHECK_SPIN_CONTINUE");   // 스핀 결과로 추가 스핀 여부 체크.
            JMState stateSpinEnd = createState("CSFS_SPIN_END");                        // 스핀 종료에 대한 연출
            JMState stateCheckFSEnd = createState("CSFS_CHECK_FSEND");                  // freespin모드 종료 여부 체크.
            JMState stateFreespinResult = createState("CSFS_FS_RESULT");                // freespin_result.png
            JMState stateWaitFreespin = createState("CSFS_WAIT_SPIN");                  // 대기
            JMState stateFreespinModeExit = createState("CSFS_FSMODE_EXIT");            // freespin모드 종료

            stateFreespinEnterPopup.addAction<PopupFreeSpinModeEnterAction>()
                .onFinish(stateFreespinEnter);

            stateFreespinEnter.addAction<UpdateSpinCountAction>()
                .addAction<FSModeEnterExitAction>(true)
                .onFinish(stateWaitEntering);

            stateWaitEntering.addAction<WaitAction>(1.0f)
                .onFinish(statePrepareSpin);

            // This state has no onFinish, so it leaves only when STARTSPIN_WITHOUT_SERVER fires.
            statePrepareSpin.addAction<StartSpinAction>()
                .addAction<UpdateSpinCountDecreaseAction>()
                .addAction<SpinStartEffectAction>()
                .onEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER, stateActualSpin);

            // The first drop of a spin passes true. The cascade continuation in stateContinueSlot
            // reuses CascadeSpinAction with false.
            stateActualSpin.addAction<RightBeforeActualSpinAction>()
                .addAction<CascadeSpinAction>(true)
                .onFinish(stateScreenHitAni);

            stateScreenHitAni.addAction<ScreenHitResultAction>(2.0f)
                .onFinish(stateScreenHitComplete);

            stateScreenHitComplete.addAction<ScreenHitCompleteAction>()
                   .onFinish(stateCheckBonusGame);

            // A bonus trigger detours through BonusGameFSM and then rejoins at stateSpinResult,
            // where a spin without a bonus goes directly.
            stateCheckBonusGame.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.ENTER_BONUSGAME_MODE, stateBonusGame)
                .onFinish(stateSpinResult);

            stateBonusGame.addAction<BonusGameFSM>()
                .onFinish(stateSpinResult);

            // Both the finish and COMPLTE_SINGLE_RESULT lead to stateCheckSpinContinue, so the
            // payline display ends either normally or through the event.
            stateSpinResult.addAction<SinglePayLineResultAction>(0.6f)
                .addAction<IncreaseWinMoneyAction>()
                .onFinish(stateCheckSpinContinue)
                .onEvent(SlotEvent.COMPLTE_SINGLE_RESULT, stateCheckSpinContinue);

            // CASCADESPIN_CONTINUE sends the flow to stateContinueSlot and back to
            // stateScreenHitAni for another cascade step. Finishing without that event ends the
            // spin.
            stateCheckSpinContinue.addAction<StartCascaseContinueSpinAction>()
                .onEvent(SlotEvent.CASCADESPIN_CONTINUE, stateContinueSlot)
                .onFinish(stateSpinEnd);

            stateContinueSlot.addAction<CascadeSpinAction>(false)
                .onFinish(stateScreenHitAni);

            stateSpinEnd.addAction<SpinEndEffectAction>()
                .addAction<CascadeBigWinAction>()
                .onFinish(stateAddFreeSpin);

            // The plus-spin effect and the counter update are grouped in a sequencer so they run
            // as one action of stateAddFreeSpin. This state is entered after every free spin. Its
            // CandyRush effect finishes at once when no spins were added.
            JMActionSequencer cascadePlusFreeSpin = new JMActionSequencer()
                .addAction<PlusFreeSpinEffectAction>()
                .addAction<UpdateSpinCountAction>();

            stateAddFreeSpin.addAction(cascadePlusFreeSpin)
                .onFinish(stateCheckFSEnd);

            // While free-spin mode is on, the CandyRush check raises NEXT_SPIN_IS_FREESPIN, and
            // the loop waits one second before the next spin. Otherwise it finishes, and the
            // result popup follows.
            stateCheckFSEnd.addAction<CheckNextSpinModeAction>()
                .onEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN, stateWaitFreespin)
                .onFinish(stateFreespinResult);

            stateWaitFreespin.addAction<WaitAction>(1.0f)
                .onFinish(statePrepareSpin);

            stateFreespinResult.addAction<PopupFreeSpinResultAction>()
                .onFinish(stateFreespinModeExit);

            // Removing the result popup and leaving free-spin mode with false are the last steps
            // before endFSM hands control back to the machine that ran this one as an action.
            stateFreespinModeExit.addAction<RemoveFreeSpinResultAction>()
                .addAction<FSModeEnterExitAction>(false)
                .onFinish(endFSM);
        }
    }
}
