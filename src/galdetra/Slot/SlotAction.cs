/*
 * Step actions for a slot-machine flow, each a JMAction that reads shared SlotUI, SlotModel and
 * HomeModel objects from dataBox or globalDataBox when it is entered. Most steps do their work in
 * onEnter and call finish() at once. Others finish later from a tween, a machine callback or a
 * platform callback, or call triggerEvent to send the flow down another branch. Spin steps share
 * the current spin held by SlotModel.spinResultMan, which StartSpinAction and
 * StartCascaseContinueSpinAction move forward. SlotBackupAction passes a machine snapshot between
 * its enter and restore runs through TempSlotBackupData.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
using galdetra;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using System;

namespace galdetra.Slot
{
	/// <summary>
	/// Jumps the big-win display to its last stage and clears it only in the completion callback,
	/// so the flow does not continue until the skip has played out.
	/// </summary>
	public class SkipBigWinAction : JMAction {
		public SkipBigWinAction(){}
		protected override void onEnter() {
			var ui = this.dataBox.getData<SlotUI>();
            ui.bigWins.SkipToLast(() =>
            {
                ui.bigWins.ClearBigWin();
                finish();
            });
        }
	}

    /// <summary>
    /// Like SkipBigWinAction, but it first skips the bottom bar's win-money display, then skips and
    /// clears the big win before finishing.
    /// </summary>
    public class SkipResultAction : JMAction
    {
        public SkipResultAction() { }

        protected override void onEnter()
        {
            var bottomUI = this.dataBox.getData<SlotUI>();
            bottomUI.bottomUI.skipWinMoney();
            var ui = this.dataBox.getData<SlotUI>();
            ui.bigWins.SkipToLast(() =>
            {
                ui.bigWins.ClearBigWin();
                finish();
            });
        }
    }

	/// <summary>
	/// Shared slot that SlotBackupAction writes in enter mode and reads back in restore mode.
	/// </summary>
	public class TempSlotBackupData : IJMData {
		public MachineBackupData machineBackupData;
		public long llTempWinMoney;
	}

	/// <summary>
	/// One class with two modes, chosen at construction. A restore-mode run needs an earlier
	/// enter-mode run against the same TempSlotBackupData, because restoreNormalState passes on
	/// whatever snapshot is stored there.
	/// </summary>
	public class SlotBackupAction : JMAction {
		protected bool			m_bEnterMode;

		public SlotBackupAction(bool bEnterMode) {
			m_bEnterMode	= bEnterMode;
		}	

		protected override void	onEnter() {
			if(m_bEnterMode) {
				backupNormalState();
			}
			else {
				restoreNormalState();
			}

			// Both backup and restore run synchronously, so the step can finish straight away.
			finish();
		}

		protected virtual void backupNormalState() {
			SlotUI slotUI				= this.dataBox.getData<SlotUI>();
			TempSlotBackupData backup	= this.dataBox.getData<TempSlotBackupData>();

			backup.machineBackupData = slotUI.machine.backupMachine();
		}

		protected virtual void restoreNormalState() {
			TempSlotBackupData backup	= this.dataBox.getData<TempSlotBackupData>();
			SlotUI slotUI				= this.dataBox.getData<SlotUI>();

			slotUI.machine.restoreMachine(backup.machineBackupData);
		}
	}
	
	/// <summary>
	/// Finishes as soon as it is entered; subclasses can override onEnter to add an intro.
	/// </summary>
	public class SlotIntroAction : JMAction {
		public SlotIntroAction() {}

		protected override void	onEnter() {
			finish();
		}		
	}

	/// <summary>
	/// Inherits SpinCompleteAction unchanged, so a bonus spin also runs jsgc and saves the
	/// last-game config.
	/// </summary>
	public class BonusSpinCompleteAction : SpinCompleteAction
	{
		public BonusSpinCompleteAction() { }
	}

	public class BonusSpinEffectAction : JMAction
	{
		public BonusSpinEffectAction() { }

		protected override void onEnter()
		{
			finish();
		}
	}
	
	/// <summary>
	/// Plays one cascade step on the CascadingMachine: either the first drop of a spin or a
	/// follow-up drop that removes winning cells. onEnter does not finish the step; finish comes
	/// from onEndOfSpin once the machine reports the end of the drop.
	/// </summary>
	public class CascadeSpinAction : JMAction {
		protected SlotUI		m_slotUI;
		protected SlotModel		m_slotModel;
		
		protected CascadingMachine	m_machine;
		protected bool					m_initialSpin;

		public CascadeSpinAction(bool initialSpin) {
			m_initialSpin	= initialSpin;
		}
		
		protected override void	onEnter() {
			m_slotUI	= this.dataBox.getData<SlotUI>();
			m_slotModel	= this.dataBox.getData<SlotModel>();

			m_machine	= m_slotUI.cascadingMachine;

			// The hooks are set before the spin starts so the machine's disappear and end events
			// reach this instance. Each new instance overwrites them, and onExit leaves them in
			// place.
			m_machine.gs_fnOnDisappear	= this.onDisappear;
			m_machine.gs_fnEndOfSpin	= this.onEndOfSpin;

			if(m_initialSpin) {
				initialSpin();
			}
			else {
				continueSpin();
			}
		}
		
		protected override void onExit() {}

		/// <summary>
		/// Builds the set of cells to remove: every cell of every winning line plus every cell of
		/// every special-symbol entry, added by column then row. Returns null when there is no
		/// current spin or both lists are empty, and that null goes straight to playSpin or
		/// continueSpin.
		/// </summary>
		protected virtual SlotCells	getDisapperingSymbols() {
			var spinInfo				= m_slotModel.spinResultMan.getCurrentSpin();

			if(spinInfo == null) {
				return null;
			}

			var lstSpecialSymbolInfo	= spinInfo.payLineResult.lstSpecialSymbolInfo;
			var lstWinningInfo			= spinInfo.payLineResult.lstWinningInfo;
			
			if(lstWinningInfo.Count == 0 && lstSpecialSymbolInfo.Count == 0) {
				return null;
			}

			var disappearingCells		= new SlotCells();

			for(int i = 0; i < lstWinningInfo.Count; i ++) {
				for(int j = 0; j < lstWinningInfo[i].lstWinningCell.Count; j ++) {
					disappearingCells.Add(lstWinningInfo[i].lstWinningCell[j].nCol, lstWinningInfo[i].lstWinningCell[j].nRow, true);
				}
			}

			for(int i = 0; i < lstSpecialSymbolInfo.Count; i ++) {
				for(int j = 0; j < lstSpecialSymbolInfo[i].lstCells.Count; j ++) {
					disappearingCells.Add(lstSpecialSymbolInfo[i].lstCells[j].nCol, lstSpecialSymbolInfo[i].lstCells[j].nRow, true);
				}
			}

			return disappearingCells;
		}

		/// <summary>
		/// Unlike getDisapperingSymbols, this reads reelStopPos from the current spin directly, so
		/// a current spin must exist.
		/// </summary>
		protected virtual void initialSpin() {
			var disappearingCells	= getDisapperingSymbols();
			var spinInfo			= m_slotModel.spinResultMan.getCurrentSpin();

			m_machine.playSpin(m_slotModel.reelsData, spinInfo.reelStopPos, disappearingCells);
		}

		/// <summary>
		/// Returns what the machine's continueSpin reports; onEnter ignores the return value.
		/// </summary>
		protected virtual bool continueSpin() {
			var disappearingCells	= getDisapperingSymbols();

			if(!m_machine.continueSpin(disappearingCells)) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// Shrinks the removed symbol to 0.2 scale over 0.5 s and releases it to the symbol
		/// resource manager only after the tween completes, so it stays visible while it shrinks.
		/// </summary>
		protected virtual void onDisappear(GameObject go) {
			go.transform.DOScale(0.2f, 0.5f).OnComplete(()=>{
				var symbol	= go.GetComponent<SymbolTag>();
				m_slotUI.symbolResMan.releaseSymbolResource(symbol);
			});
		}
		
		/// <summary>
		/// Counts appear animations across all reels. If any started, it waits 0.4 s so they can
		/// play before finishing; with none, it finishes at once.
		/// </summary>
		protected virtual void onEndOfSpin(bool isFirstappear) {
			int	totalCount	= 0;

			for(int i = 0; i < m_machine.getReelCount(); i ++) {
				totalCount	+= showAppearEffect(i);
			}

			if(totalCount > 0) {
				DOVirtual.DelayedCall(0.4f, ()=>{
					finish();
				});
			}
			else {
				finish();
			}
		}

		/// <summary>
		/// Animates only symbols that are not sticky and whose cascadeCount matches the machine's
		/// current cascade count, and counts those for which playSymbolAni reports success.
		/// Example: three rows where row 0 is sticky, row 1 has an older cascadeCount and row 2
		/// matches give at most 1.
		/// </summary>
		protected virtual int	showAppearEffect(int nReelIndex) {
			var reel			= m_machine.getReel(nReelIndex);
			int	effectCount	= 0;

			if(reel != null) {
				var cascadeCount	= m_machine.getCascadeCount();

				for(int i = 0; i < reel.rowSymbolCount; i ++) {
					if(!m_machine.existStickySymbol(nReelIndex, i)) {
						var symbol	= reel.getSymbolTag(i);

						if(symbol != null && symbol.cascadeCount == cascadeCount) {
							if(reel.playSymbolAni(i, SymbolAniDef.APPEAR, 1)) {
								effectCount	++;
							}
						}
					}
				}
			}

			return effectCount;
		}
	}

	/// <summary>
	/// Stops symbol animations, clears the single payline if a renderer exists, and stops the
	/// hit-result display, all synchronously before finishing.
	/// </summary>
	public class ClearResultAction : JMAction {
		public ClearResultAction() {}

		protected override void onEnter() {
			clearResult();
			finish();
		}

		protected virtual void clearResult() {
			var slotUI	= this.dataBox.getData<SlotUI>();			
			
			slotUI.machine.stopAllSymbolAni();

			if(slotUI.payLineRenderer != null) {
				slotUI.payLineRenderer.ClearSingleLine();
			}

			slotUI.stopHitResult();
		}	
	}

	/// <summary>
	/// Starts a dummy spin on stopMachine if one is set and finishes without waiting for it.
	/// </summary>
	public class DummySpinAction : JMAction {
		public DummySpinAction() {}

		protected override void onEnter() {
			dummySpin();

			finish();
		}

		protected virtual void	dummySpin() {
			var slotUI	= this.dataBox.getData<SlotUI>();

			if(slotUI.stopMachine != null) {
				slotUI.stopMachine.playDummySpin();
			}
		}
	}
	
	/// <summary>
	/// Runs a normal reel spin on the StoppableMachine for the current spin result. It wires
	/// per-reel stop and rebound callbacks plus a spin-end callback, and finishes only when that
	/// spin-end callback fires.
	/// </summary>
	public class SpinAction : JMAction {
		protected SlotUI		m_slotUI;
		protected SlotModel		m_slotModel;

		protected StoppableMachine	m_machine;

		protected SingleSpinResultInfo	m_singleSpinResult;

		protected bool					m_bForceStop;
		protected bool					m_bFastMode;

		/// <summary>
		/// Filled by getExpect in makeExpect and read in onEachReelRebound to choose which reels
		/// burn and which cells pump.
		/// </summary>
		protected ListInt				m_expectBurnReels		= new ListInt();
		protected SlotCells				m_expectPumpSymbols		= new SlotCells();

		public SpinAction(bool bForceStop) {
			m_bForceStop		= bForceStop;
		}

		protected override void onEnter() {
			m_slotUI			= this.dataBox.getData<SlotUI>();
			m_slotModel			= this.dataBox.getData<SlotModel>();
			m_machine			= m_slotUI.stopMachine;

			m_singleSpinResult	= m_slotModel.spinResultMan.getCurrentSpin();
			m_bFastMode			= m_slotUI.bottomUI.isFasMode();
			
			spin();
		}

		/// <summary>
		/// True while the machine is not already in a forced stop.
		/// </summary>
		protected virtual bool	isFineToForceStop() {
			return !m_machine.gs_bForcedStoppingSpin;
		}

		/// <summary>
		/// Samples the symbols that will land at the result's stop positions, using the machine's
		/// row count, and lets the machine overwrite sticky positions so the expectation sees what
		/// will actually be shown. The expectation then fills the pump cells and burn reels, and
		/// each burn reel is registered with the machine.
		/// </summary>
		protected virtual void	makeExpect(ReelsData reelsDataForSpin) {
			m_slotModel.expectation.setCurrentSpinMode((int)m_singleSpinResult.eSpinMode);

			var stopSymbols	= reelsDataForSpin.sample(m_singleSpinResult.reelStopPos, m_machine.reelRowCount);
			m_machine.overwriteStickies(stopSymbols);

			m_slotModel.expectation.getExpect(stopSymbols, ReelStopPos.Zero, m_expectPumpSymbols, m_expectBurnReels);

			for(int i = 0; i < m_expectBurnReels.Count; i ++) {
				m_machine.addExpectationReelCount(m_expectBurnReels[i]);
			}
		}

		/// <summary>
		/// Expectation effects are computed only when the spin is not force-stopped. In free spins
		/// they are also skipped once the free-spin count reaches 100. Example: a free-spin count
		/// of 120 gives no expectation, while any normal-mode spin without a forced stop gets one.
		/// </summary>
		protected virtual void	spin() {
			var reelsDataBeUsed	= getReelDataForSpin(m_slotModel.reelsData, m_singleSpinResult.reelStopPos);
			
			var calcExpect	= false;

			if(!m_bForceStop) {
				if(m_slotModel.currentSpinMode == SpinMode.Freespin) {
					if(m_slotModel.spinResultMan.getCurrentSpin().getFreespinCount() < 100) {
						calcExpect	= true;
					}
				}
				else {
					calcExpect		= true;
				}
			}

			if(calcExpect) {
				makeExpect(reelsDataBeUsed);
			}

			// The callbacks are assigned before playSpin so the machine can report the very first
			// reel event.
			m_machine.gs_fnEndReelSpin	= (int nReelIndex, bool bForceStop, bool bAllStopped)=>{
				onEachReelSpinEnd(nReelIndex, bForceStop, bAllStopped);
			};

			m_machine.gs_fnRebound		= (int nReelIndex, bool bForceStop, bool bAllRebounded)=>{
				onEachReelRebound(nReelIndex, bForceStop, bAllRebounded);
			};

			m_machine.setSpinEndCallback(()=>{onSpinEnd();});

			m_machine.playSpin(m_bForceStop, m_bFastMode, reelsDataBeUsed, m_singleSpinResult.reelStopPos);
		}

		/// <summary>
		/// Hook for subclasses; the base returns the model's reel strips unchanged.
		/// </summary>
		protected virtual ReelsData getReelDataForSpin(ReelsData reelsData, ReelStopPos stopPos) {
			return reelsData;
		}

		/// <summary>
		/// When reel n rebounds, its expectation effect is cleared and its appear animation starts.
		/// Without a forced stop, the next reel burns if it is in the burn list, and pump cells on
		/// reel n play. Example: reel 1 rebounds with burn list {2,3}, so reel 2 starts burning.
		/// </summary>
		protected virtual void	onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded) {
			clearExpectEffect(nReelIndex);
			showAppearEffect(nReelIndex);

			if(!bForceStop) {
				var expectReelIndex	= getNextSpinableReel(nReelIndex);

				if(m_expectBurnReels.Contains(expectReelIndex)) {
					showExpectBurningEffect(expectReelIndex);
				}

				for(int i = 0; i < m_expectPumpSymbols.Count; i ++) {
					if(m_expectPumpSymbols[i].c == nReelIndex) {
						showExpectPumpingEffect(nReelIndex, m_expectPumpSymbols[i].r);
					}
				}
			}
		}

		/// <summary>
		/// Assumes reels stop left to right; override this for another stop order.
		/// </summary>
		protected virtual int getNextSpinableReel(int nReelIndex) {
			return nReelIndex + 1;
		}

		/// <summary>
		/// The burning loop sound is stopped here only in forced-stop or fast mode, once all reels
		/// have stopped.
		/// </summary>
		protected virtual void	onEachReelSpinEnd(int nReelIndex, bool bForceStop, bool bAllStopped) {
			if(bForceStop || m_bFastMode) {
				if(bAllStopped) {
					SoundManager.StopFX(AssetDefine.SFX_BURNING);
				}
			}
		}

		/// <summary>
		/// Detaches all machine callbacks before finishing, so later machine events do not reach
		/// this finished action.
		/// </summary>
		protected virtual void	onSpinEnd() {
			m_machine.gs_fnEndReelSpin	= null;
			m_machine.gs_fnRebound		= null;

			m_machine.setSpinEndCallback(null);
			finish();
		}

		/// <summary>
		/// Unlike the cascade version, this plays the appear animation on every non-sticky row with
		/// no cascade filter and does not count results.
		/// </summary>
		protected virtual void	showAppearEffect(int nReelIndex) {
			var reel	= m_machine.getReel(nReelIndex);

			if(reel != null) {
				for(int i = 0; i < reel.rowSymbolCount; i ++) {
					if(!m_machine.existStickySymbol(nReelIndex, i)) {
						reel.playSymbolAni(i, SymbolAniDef.APPEAR, 1);
					}
				}
			}
		}

		protected virtual void	showExpectPumpingEffect(int nReelIndex, int nRow) {
			m_machine.playSymbolAni(nReelIndex, nRow, SymbolAniDef.EXPECT, 1);
		}

		/// <summary>
		/// The burning sound plays only when an expectation effect object exists.
		/// </summary>
		protected virtual void	showExpectBurningEffect(int nReelIndex) {
			if(m_slotUI.expectEffect != null) {
				m_slotUI.expectEffect.showExpectBurningEffect(nReelIndex, -1, 0, false);
				SoundManager.PlayFX(AssetDefine.SFX_BURNING, false, false);
			}
		}

		/// <summary>
		/// The base clears every expectation effect through clearEffect; the reel index is not used
		/// here.
		/// </summary>
		protected virtual void	clearExpectEffect(int nReelIndex) {
			if(m_slotUI.expectEffect != null) {
				m_slotUI.expectEffect.clearEffect();
			}
		}
	}

	/// <summary>
	/// Runs jsgc, then saves last-game settings to the global config: the game id, the lounge flag
	/// as "1" or "0", the coin size index, the total bet and the last win, followed by save().
	/// </summary>
	public class SpinCompleteAction : JMAction {
		public SpinCompleteAction() {}

		protected override void onEnter() {
			OnSpinComplete();
			finish();
		}

		protected virtual void	OnSpinComplete() {
			JSGC();

            var model		= this.dataBox.getData<SlotModel>();
			var totalBet	= model.getCurrentTotalBet();
			var winMoney	= model.spinResultMan.getFinalAddMoney();
			var allinSpin	= model.spinResultMan.isAllinSpin();

			SlotFramework.GlobalInfo.gameConfig.lastslotgameid	= SlotFramework.GlobalInfo.slotGameID;
			SlotFramework.GlobalInfo.gameConfig.reserved1		= this.globalDataBox.getData<HomeModel>().isInLounge() ? "1" : "0";
			SlotFramework.GlobalInfo.gameConfig.lasttotalbetindex = model.getCurrentCoinSizeIndex();
			SlotFramework.GlobalInfo.gameConfig.lasttotalbet	= totalBet;
			SlotFramework.GlobalInfo.gameConfig.lastwincoin		= model.spinResultMan.getFinalAddMoney();
            SlotFramework.GlobalInfo.gameConfig.save();
        }

        protected void JSGC()
        {
            SlotFramework.Controller.jsgc();
        }
    }

	/// <summary>
	/// Order matters: the start-spin effect is stopped before the end effect plays, then the
	/// overridable sound hook runs, which is empty in the base.
	/// </summary>
	public class SpinEndEffectAction : JMAction {
		public SpinEndEffectAction() {}

		protected override void	onEnter() {
			stopEffect();
			playEffect();
			stopSpinSound();

			finish();
		}

		protected virtual void	playEffect() {
			var slotUI	= this.dataBox.getData<SlotUI>();
			
			if(slotUI.effectEndSpin != null) {
				VfxHelper.Play(slotUI.effectEndSpin, true, 1);
			}
		}

		protected virtual void	stopEffect() {
			var slotUI	= this.dataBox.getData<SlotUI>();

			if(slotUI.effectStartSpin != null) {
				VfxHelper.Stop(slotUI.effectStartSpin);
			}
		}

		protected virtual void	stopSpinSound() {
		}
	}

	/// <summary>
	/// Plays the start-spin effect if one is assigned and finishes without waiting for it.
	/// </summary>
	public class SpinStartEffectAction : JMAction {
		public SpinStartEffectAction() {}

		protected override void	onEnter() {
			playEffect();
			finish();
		}

		protected virtual void	playEffect() {
			var slotUI	= this.dataBox.getData<SlotUI>();
            
            if (slotUI.effectStartSpin != null) {
				VfxHelper.Play(slotUI.effectStartSpin, true, 1);
            }
        }
    }

	/// <summary>
	/// Continues a cascade only when a next spin exists, has the same spin mode and has a positive
	/// respin count. In that case it advances the spin manager and triggers CASCADESPIN_CONTINUE
	/// instead of finishing; otherwise it finishes.
	/// </summary>
	public class StartCascaseContinueSpinAction : JMAction
	{
		public StartCascaseContinueSpinAction()
		{

		}

		protected override void onEnter()
		{
			SlotModel model			= this.dataBox.getData<SlotModel>();
			SingleSpinResultInfo nowSpin = model.spinResultMan.getCurrentSpin();
			SingleSpinResultInfo nextSpin = model.spinResultMan.getNextSpin();

			if (nextSpin != null
				&& nowSpin.eSpinMode == nextSpin.eSpinMode
				&& nextSpin.nRespinCount > 0)
			{
				model.spinResultMan.moveNextSpin();			// 정상적인 리스핀의 경우
				triggerEvent(SlotEvent.CASCADESPIN_CONTINUE);
			}
			else
			{
				finish();
			}
		}
	}

    /// <summary>
    /// Hands the dataBox to SlotUI.playHitResult and finishes without waiting for the display.
    /// </summary>
    public class StartHitResultAction : JMAction
    {
        public StartHitResultAction() {}

        protected override void onEnter()
        {
            hitResult();
            finish();
        }

        protected virtual void hitResult()
        {
            var slotUI  = this.dataBox.getData<SlotUI>();
            slotUI.playHitResult(this.dataBox);
        }
    }

    /// <summary>
    /// Chooses the start branch in a fixed order. A queued spin that moveNextSpin can advance to
    /// wins first, then a bet above the level cap, too few coins, overbet, an expired lounge pass,
    /// and finally a normal start. Example: no queued spin, cap 5000, bet 1000 and coins 500
    /// trigger STARTSPIN_NO_COIN.
    /// </summary>
    public class StartSpinAction : JMAction
    {
		public StartSpinAction() { }

		protected override void onEnter()
		{
			var model = this.dataBox.getData<SlotModel>();
			var slotUI = this.dataBox.getData<SlotUI>();
			var gameModel = globalDataBox.getData<HomeModel>();
			// Clears any reserved fast mode before each spin.
			slotUI.bottomUI.Set_reservationFastMode(false);

			var maxbet = gameModel.getMaxBetByLevel(SlotFramework.GlobalInfo.userinfo.level);
			bool overbet = false;
			if (model.spinResultMan.moveNextSpin())
			{
				SlotFramework.D.Log("Trigger Event : STARTSPIN_WITHOUT_SERVER ");
				triggerEvent(SlotEvent.STARTSPIN_WITHOUT_SERVER);
			}
			else if (model.getCurrentTotalBet() > maxbet)
			{
				triggerEvent(SlotEvent.STARTSPIN_IMPOSSIBLE_BET_MONEY);
			}
			else if (SlotFramework.GlobalInfo.userinfo.coin < model.getCurrentTotalBet()) {
				triggerEvent(SlotEvent.STARTSPIN_NO_COIN);
			}
			else if (overbet)
			{
				triggerEvent(SlotEvent.STARTSPIN_WITHOUT_DUMMY);
			}
			else if (gameModel.isInLounge() == true && !gameModel.isUsingLoungePass())
			{
				triggerEvent(SlotEvent.STARTSPIN_LOUNGE_EXPIRED);
			}
			else
			{
				triggerEvent(SlotEvent.STARTSPIN_WITH_DUMMY);
			}

			// Runs after whichever event was triggered, so the notice text updates on every start
			// attempt.
			SetBottomText();
		}

		/// <summary>
		/// Outside bonus and jackpot mode, it picks at random between a good-luck notice and the
		/// bet multiplier. The multiplier is total bet divided by max bet lines in integer
		/// division, for example 5000 / 50 = 100.
		/// </summary>
		protected virtual void SetBottomText()
		{
			if (MachineStatus.bBonusMode == false && MachineStatus.bJackpotMode == false)
			{
				var slotUI = this.dataBox.getData<SlotUI>();
				var model = this.dataBox.getData<SlotModel>();
				long ltotalBet = model.getCurrentTotalBet();
				var betline = model.slotmachineGameInfo.nMaxBetLineCount;

				if (RandomUtil.numberBetween(1,100) > 50)
					slotUI.bottomUI.getUI_NoticeText().text = "GOOD LUCK";//GoodLuck
				else
					slotUI.bottomUI.getUI_NoticeText().text = "BET MULTIPLIER " + CurrencyFormatter.formatNumber((ltotalBet / betline));//BetMultiplier
			}
		}
	}

	/// <summary>
	/// Steps the total bet up or down. initBet caches the max-bet flag, the level cap and the next
	/// total bet first, and the plus and minus branches rely on those cached values.
	/// </summary>
	public class TotalBetChangeAction : JMAction
	{
		protected bool m_bPlus;
		protected bool bMaxBet;
		protected long levelMaxBet;
		protected long nexttotalBet;

		public TotalBetChangeAction(bool bPlus)
		{
			m_bPlus = bPlus;
		}

		protected override void onEnter()
		{
			initBet();
			finish();
		}

		protected virtual void initBet()
		{
			var model = this.dataBox.getData<SlotModel>();
			var slotUI = this.dataBox.getData<SlotUI>();
			var gameModel = globalDataBox.getData<HomeModel>();

			bMaxBet = model.isCurrentBetMax();
			levelMaxBet = gameModel.getMaxBetByLevel(SlotFramework.GlobalInfo.userinfo.level);
			nexttotalBet = model.getNextTotalBet();

			if (m_bPlus)
				onPlusBet();
			else
				onMinusBet();
		}

		/// <summary>
		/// Clears the impossible-bet marker first. At max bet the index wraps to its initial value.
		/// If the next bet would reach the level cap, it either resets an already over-cap bet or
		/// jumps to the highest index and flags a lounge-only or level-locked bet. Otherwise it
		/// steps up one index.
		/// </summary>
		protected virtual void onPlusBet()
		{
			var model = this.dataBox.getData<SlotModel>();
			var slotUI = this.dataBox.getData<SlotUI>();
			var gameModel = globalDataBox.getData<HomeModel>();
			bool isInLounge = gameModel.isInLounge();

            slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.NONE, 0);

            if (!bMaxBet) //, (레벨이 보유한 베팅 초과한 금액 선택)
            {
                if (levelMaxBet <= nexttotalBet)
				{
					// 1. 다른 레벨로 계정이 변경되었을 경우
                    // 2. 다른 계정의 베팅금액을 사용한 경우
                    // 두 경우 상황 다 가능
					if (model.getCurrentTotalBet() > levelMaxBet)
					{
						model.InitCoinSizeIndex();
					}
					else
					{
						model.SetUnableMaxCoinSizeIndex(levelMaxBet);
						long totalBet = model.getCurrentTotalBet();

                        // 라운지에서만 플레이 할 수 있는 금액
                        if (!isInLounge && totalBet >= SlotDefine.TB_LOUNGE_ONLY)
						{
							SetMaxBetPopUp();
							slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.BY_LOUNGEONLY, 0);
						}
						else if (totalBet > levelMaxBet)
						{
							SetMaxBetPopUp();
							slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.BY_LEVEL, gameModel.getMinLevelForBet(model.getCurrentTotalBet()));
						}
					}
				}
				else
				{
					var beforeBet = model.getCurrentTotalBet();
					model.incCoinSizeIndex();
                    var afterBet = model.getCurrentTotalBet();

                    if (gameModel.isInLounge())
                    {
                        // The tooltip shows only on the step that crosses the lounge jackpot
                        // threshold, from below it to at or above it.
                        if (beforeBet < SlotDefine.MINIMUM_TB_LOUNGE_JACKPOT_DIA && afterBet >= SlotDefine.MINIMUM_TB_LOUNGE_JACKPOT_DIA)
                        {
                            slotUI.bottomUI.showLoungeJackpotActivatedToolTip();
                        }
                    }
                }
			}
			else
			{
				model.InitCoinSizeIndex();
			}
		}

		/// <summary>
		/// At index 0 the bet wraps to the highest index and is flagged the same way as in
		/// onPlusBet. At any other index it steps down one.
		/// </summary>
		protected virtual void onMinusBet()
		{
			var model = this.dataBox.getData<SlotModel>();
			var slotUI = this.dataBox.getData<SlotUI>();
			var gameModel = globalDataBox.getData<HomeModel>();
			bool isInLounge = gameModel.isInLounge();

            slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.NONE, 0);

            if (model.getCurrentCoinSizeIndex() == 0)
			{
				model.SetUnableMaxCoinSizeIndex(levelMaxBet);
				long totalBet = model.getCurrentTotalBet();

				if (!isInLounge && totalBet >= SlotDefine.TB_LOUNGE_ONLY)
				{
					SetMaxBetPopUp();
					slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.BY_LOUNGEONLY, 0);
				}
				else if (totalBet > levelMaxBet) // 레벨에서 베팅할 수 있는 금액
				{
					SetMaxBetPopUp();
					slotUI.bottomUI.SetImpossibleBet(IMPOSSIBLE_BET_TYPE.BY_LEVEL, gameModel.getMinLevelForBet(model.getCurrentTotalBet()));
				}
			}
			else
			{
				model.decCoinSizeIndex();
			}
		}

		/// <summary>
		/// Shows the max-bet popup only outside the lounge.
		/// </summary>
		protected virtual void SetMaxBetPopUp()
		{
			var slotUI = this.dataBox.getData<SlotUI>();
			var model = globalDataBox.getData<HomeModel>();

			if (!model.isInLounge())
			{
				slotUI.bottomUI.SetMaxBetPopup();
			}
		}
	}

	/// <summary>
	/// Refreshes the total-bet display, the max-bet indicator, the bankroll bar, the jackpot
	/// display ratio and the lounge jackpot type. All of this is skipped outside the slot scene or
	/// when no SlotModel is present, but the step always finishes.
	/// </summary>
	public class TotalBetRefreshDisplayAction : JMAction
	{
		public TotalBetRefreshDisplayAction() { }

		protected override void onEnter()
		{
			if (Controller.isInSlotScene())
			{
				SlotModel model = this.dataBox.findData<SlotModel>();

				if (model != null)
				{
					HomeModel gameModel = globalDataBox.getData<HomeModel>();
					long maxBet = gameModel.getMaxBetByLevel(SlotFramework.GlobalInfo.userinfo.level);
					long nextTotalBet = model.getNextTotalBet();
					long currntTotalBet = model.getCurrentTotalBet();
					bool isMaxBet = model.isCurrentBetMax();


					SlotUI slotUI = this.dataBox.getData<SlotUI>();

					if (slotUI.bottomUI != null)
					{
						slotUI.bottomUI.setTotalBetMoney(currntTotalBet);
					}

					if (gameModel.isInLounge()) // 라운지안에서는 베팅한도 한계 로직이 없음
					{
						slotUI.bottomUI.showMaxBet(isMaxBet);
					}
					else
					{
						long totalBet = model.getCurrentTotalBet();
                        // 라운지에서만 플레이 할 수 있는 금액
                        if (!gameModel.isInLounge() && totalBet >= SlotDefine.TB_LOUNGE_ONLY)
                        {
                            // At or above the lounge-only amount, the cap figure is shown with "+"
                            // in place of the actual bet.
                            slotUI.bottomUI.setTotalBetMoneyWithString(CurrencyFormatter.formatNumber(SlotDefine.TB_LOUNGE_ONLY) + "+");
                        }
                        else if (totalBet <= maxBet)
                        {
                            // 최대치인지 또는 최대치보다 큰지 표시.
                            slotUI.bottomUI.showMaxBet(maxBet <= nextTotalBet);
                        }
                    }

                    GNBBehaviour	gnb		= this.dataBox.getData<CommonUI>().gnb;
	                if(gnb != null) {
	                    gnb.onCompleteSetBankroll();
	                }

                    // 촤측에 잭팟 표시 처리
                    if(slotUI.jackpotDisplay != null) {
	                    // The jackpot display scales by the current total bet relative to the
	                    // slot's maximum total bet.
	                    long nMaxTotalBet	= model.getSlotMexTotalBet();
	                    slotUI.jackpotDisplay.setDisplayRatio(currntTotalBet, nMaxTotalBet);
	                }

                    if (slotUI.loungeJackpot != null)
                    {
                        // Diamond at or above the lounge jackpot threshold, star below it.
                        slotUI.loungeJackpot.setType(currntTotalBet >= SlotDefine.MINIMUM_TB_LOUNGE_JACKPOT_DIA ? Telsavex.Dar2.GDS.LoungeJackpotType.LJT_DIAMOND : Telsavex.Dar2.GDS.LoungeJackpotType.LJT_STAR);
                    }
				}
            }

            finish();
		}
	}

	/// <summary>
	/// Drops cached slot prefabs and finishes.
	/// </summary>
	public class UnCacheSlotPrefab : JMAction
	{
		public UnCacheSlotPrefab()
		{ }

		protected override void onEnter()
		{
			AssetDefine.uncacheSlotPrefabs();

			finish();
		}
	}

	/// <summary>
	/// Shows the total spin count, unlike UpdateSpinCountDecreaseAction, which shows the remaining
	/// count.
	/// </summary>
	public class UpdateSpinCountAction : JMAction {
		public UpdateSpinCountAction() {}
		
		protected override void	onEnter() {
            var model = this.dataBox.getData<SlotModel>();
            var slotUI = this.dataBox.getData<SlotUI>();
            
            int count = model.spinResultMan.getSpinCountTotal();
			slotUI.bottomUI.setFSRemainCnt(count);

            finish();
		}
	}

	public class UpdateSpinCountDecreaseAction : JMAction {
		public UpdateSpinCountDecreaseAction() {}

		protected override void onEnter()
		{
			var model = this.dataBox.getData<SlotModel>();
			var slotUI = this.dataBox.getData<SlotUI>();

			int count = model.spinResultMan.getSpinCountRemain();
			slotUI.bottomUI.setFSRemainCnt(count);

            finish();
        }
	}

    /// <summary>
    /// Delays the next auto spin: 1.1 s by default, halved in fast mode (0.55 s). It finishes at
    /// once when auto spin is off.
    /// </summary>
    public class WaitAutoSpinAction : JMAction {
		private	float	m_fDelay;

		public WaitAutoSpinAction() {
			m_fDelay	= 1.1f;
		}

		public WaitAutoSpinAction(float fDelay) {
			m_fDelay	= fDelay;
		}

		protected override void	onEnter() {
			var slotUI		= this.dataBox.getData<SlotUI>();
			bool bAutoMode	= slotUI.bottomUI.isAutoSpin();
			bool bFastMode	= slotUI.bottomUI.isFasMode();

			if(bAutoMode) {
                    if (bFastMode)
                    {
                        DOVirtual.DelayedCall(m_fDelay / 2, ()=>{finish();});
                    }
                    else
                    {
                        DOVirtual.DelayedCall(m_fDelay, ()=>{finish();});
                    }
			}
			else {
				finish();
			}
		}
	}

	/// <summary>
	/// In auto mode, polls once per second until no pay table is visible, no popup is open and no
	/// response is pending. A check that passes straight away finishes at once, while a pass found
	/// by polling finishes through finishIn(1).
	/// </summary>
	public class WaitTillNoPopupAction : UtilAction {
		private	Tween	m_tweenLoop;

		public WaitTillNoPopupAction() {}

		protected override void onEnter() {
			var slotUI		= this.dataBox.getData<SlotUI>();

			bool bAutoMode	= false;

			if(slotUI.bottomUI != null) {
				bAutoMode = slotUI.bottomUI.isAutoSpin();
			}

			if(!bAutoMode) {
				finish();
			}
			else if(isOkToContinue()) {
				finish();
			}
			else {
				loopCheck();
			}
		}

		/// <summary>
		/// Kills any pending tween first so only one delayed check is ever queued.
		/// </summary>
		private void	loopCheck() {
			if(m_tweenLoop != null) {
				m_tweenLoop.Kill();
				m_tweenLoop	= null;
			}

			if(isOkToContinue()) {
				finishIn(1);
			}
			else {
				m_tweenLoop	= DOVirtual.DelayedCall(1.0f, loopCheck);
			}
		}

		/// <summary>
		/// Kills the polling tween so the loop does not outlive a reset action.
		/// </summary>
		public override void reset() {
			base.reset();

			if(m_tweenLoop != null) {
				m_tweenLoop.Kill();
				m_tweenLoop	= null;
			}
		}

		private	bool	isOkToContinue() {
			var slotUI	= this.dataBox.getData<SlotUI>();
			if(slotUI.payTable != null && slotUI.payTable.gameObject.activeSelf) {
				return false;
			}

			if(PopupManager.popupCount > 0) {
				return false;
			}

			if(WaitResponse.isWating()) {
				return false;
			}

			return true;
		}
	}

	/// <summary>
	/// Delays only when the current spin won money; otherwise it finishes at once.
	/// </summary>
	public class WaitWinMoneyAction : JMAction {
		private	float	m_fDelay;

		public WaitWinMoneyAction(float fDelay) {
			m_fDelay	= fDelay;
		}

		protected override void	onEnter() {
			var model		= this.dataBox.getData<SlotModel>();
			var currentSpin	= model.spinResultMan.getCurrentSpin();
			var winMoney	= currentSpin.llTotalWinMoney;

			if(winMoney > 0) {
				DOVirtual.DelayedCall(m_fDelay, ()=>{finish();});
			}
			else {
				finish();
			}
		}
	}

	/// <summary>
	/// Credits the amount returned by clearFinalAddMoney to the bankroll when it is positive, then
	/// clears the bottom win-money display.
	/// </summary>
	public class WinMoneyToBankrollAction : JMAction {
		public WinMoneyToBankrollAction() {}

		protected override void onEnter() {
			var model		= this.dataBox.getData<SlotModel>();
			long winMoney	= model.spinResultMan.clearFinalAddMoney();

			if(winMoney > 0) {
				var commonUI	= this.dataBox.getData<CommonUI>();
				commonUI.gnb.incBankroll(winMoney, true);
			}

			SlotUI slotUI	= this.dataBox.getData<SlotUI>();
			slotUI.clearBottomWinMoney(false);
			finish();
		}
	}

    /// <summary>
    /// When logged in, sends the app request: a cancel triggers CANCEL, a failure triggers
    /// FACEBOOK_FAIL and success finishes. When not logged in, it finishes with no request and no
    /// event.
    /// </summary>
    public class AppRequestAction : JMAction
    {
        private string[] 	m_fbids;
        private FBSendType	m_sendType;
        private string 		m_title;
        private string 		m_msg;
        private string 		m_linkToken;
        public AppRequestAction(FBSendType sendType, string[] fbids, string title, string msg, string linkToken)
        {
            m_sendType 	= sendType;
            m_fbids 	= fbids;
            m_title 	= title;
            m_msg 		= msg;
            m_linkToken	= linkToken;
        }

        protected override void onEnter()
        {
            if (FBManager.gs_bInLoggedIn)
            {
                FBManager.SendAppRequest(m_sendType, m_fbids, m_title, m_msg, (bSuccess, bCancel) =>
                {
                    if (bCancel)
                    {
                        triggerEvent(CommonEvent.CANCEL);
                    }
                    else if (!bSuccess)
                    {
                        triggerEvent(ErrorEvent.FACEBOOK_FAIL);
                    }
                    else
                    {
                        finish();
                    }
                }, m_linkToken);
            }
            else
            {
                finish();
            }
        }
    }

	/// <summary>
	/// Finishes if the permission is held; otherwise it triggers NOPERMISSION.
	/// </summary>
	public class CheckPermissionAction : JMAction
	{
		private string m_permission;
		public CheckPermissionAction(string permission)
		{
			m_permission = permission;
		}

		protected override void onEnter()
		{
			if (FBManager.CheckHavePermission(m_permission))
			{
				finish();
			}
			else
			{
				triggerEvent(ErrorEvent.NOPERMISSION);
			}
		}
	}

	/// <summary>
	/// Loads the friend list only when logged in and the cached list is not valid, finishing in the
	/// load callback; otherwise it finishes at once.
	/// </summary>
	public class GetAppFriendsListAction : JMAction
	{
		public GetAppFriendsListAction()
		{
		}

		protected override void onEnter()
		{
			if (FBManager.gs_bInLoggedIn && !FBManager.isValidAppFriends())
			{
				FBManager.LoadFriendList(()=>{
					finish();
				});
			}
			else
			{
				finish();
			}
		}
	}

    /// <summary>
    /// Starts the fade and finishes without waiting for it to end.
    /// </summary>
    public class FadeOutBGMAction : JMAction {
		private	float	m_duration;

		public FadeOutBGMAction(float duration) {
			m_duration	= duration;
		}

		protected override void onEnter() {
			SoundManager.FadeOutBGM(m_duration);
			finish();
		}
	}

	public class PlayBGMAction : JMAction {
		private	string	m_strKey;
		private	bool	m_loop;

		/// <summary>
		/// This constructor plays the track looping.
		/// </summary>
		public PlayBGMAction(string key) {
			m_strKey	= key;
			m_loop		= true;
		}

		public PlayBGMAction(string key, bool loop) {
			m_strKey	= key;
			m_loop		= loop;
		}

		protected override void	onEnter() {
			playBGM(m_strKey, m_loop);
			finish();
		}

		protected virtual void	playBGM(string strKey, bool loop) {
			SoundManager.PlayBGM(strKey, loop);
		}
	}
}
