/*
 * Customizes RichCatch reels and symbols. Machine_RichCatch can limit spinning to one reel and
 * chooses reel sounds by machine mode. StoppableReel_RichCatch adds one RectMask2D per row, and
 * each mask's canvas rectangle is the clip area for a Symbol_B1_RichCatch bonus symbol. Those
 * bonus symbols hook symbol tag callbacks so that in bonus mode they re-clip to one row and show
 * either a jackpot badge or a money value. Symbol_RichCatch dims ordinary symbols in bonus mode,
 * and ReelVariables_RichCatch supplies fixed spin and stop tuning.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class Machine_RichCatch : StoppableMachine
	{
		/// <summary>
		/// -1 means no restriction; a reel index limits spinning to that one reel.
		/// </summary>
		int m_iOnlyReelSpin = -1;

		public void setOnlyReelSpin(int iReel)
		{
			m_iOnlyReelSpin = iReel;
		}

		public override bool isReelSpinable(int iReel)
		{
			// Example: after setOnlyReelSpin(2), reels 0, 1, 3 and 4 report false while reel 2
			// still defers to the base check. setOnlyReelSpin(-1) lifts the limit.
			if (m_iOnlyReelSpin >= 0)
			{
				if (m_iOnlyReelSpin != iReel)
					return false;
			}
			return base.isReelSpinable(iReel);
		}
		public void clearB1Mask()
		{
			// Walks reel indexes 0 to 4 and skips any reel that is not a StoppableReel_RichCatch.
			for (int i = 0; i < 5; ++i)
			{
				StoppableReel_RichCatch reel = getReel(i) as StoppableReel_RichCatch;
				if (reel != null)
					reel.clearB1Mask();
			}
		}
		// 릴 회전시 효과음 on
		protected override void onPlaySpinLoopSound()
		{
			// Normal play uses the standard reel spin sound and bonus mode uses its own. Free spin
			// or jackpot mode outside bonus mode plays no loop sound.
			if (!MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode && !MachineStatus.bJackpotMode)
			{				
				SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
			}
			else if (MachineStatus.bBonusMode)
			{
				SoundManager.PlayFX("bonusreel", false, true);
			}
		}

		// 릴 정지시 효과음 off
		protected override void onPlaySpinStop(bool bStopRightNow)
		{
			// On an immediate stop, the start sound fades out over 0.7 seconds instead of being
			// cut.
			if (bStopRightNow)
			{
				if (!string.IsNullOrEmpty(m_reelStartKey))
				{
					SoundManager.FadeOutFX(m_reelStartKey, 0.7f);					
				}
			}
			if (!m_bMuteSpinReelSound)
			{
				// The standard spin sound is stopped only in normal mode, which matches where
				// onPlaySpinLoopSound starts it.
				if (!MachineStatus.bFreeSpinMode && !MachineStatus.bBonusMode && !MachineStatus.bJackpotMode)
				{					
					SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
				}
				SoundManager.StopFX("last");
			}
		}
		protected override void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded)
		{
			
			// This is equivalent to !bStopRightNow || bAllRebounded: on an immediate stop, the
			// click waits until all reels have rebounded.
			if (!bStopRightNow || (bStopRightNow && bAllRebounded))
			{
				if (m_stickySymbolLayer != null)
				{
					// A reel holding 3 sticky symbols stops silently. With no sticky layer, no
					// stop sound plays at all.
					if (m_stickySymbolLayer.countStickySymobls(iReelIndex) != 3)
						SoundManager.PlayFX(AssetDefine.SFX_REEL_STOP, false, false);

				}				
			}
		}
	}

	public class ReelVariables_RichCatch : ReelVariables
	{
		/// <summary>
		/// Fixed tuning values written over the base defaults.
		/// </summary>
		protected override void overrideValues()
		{
			m_fVelocity = 0.085f;
			m_fVelocityStop = 0.055f;
			m_fVelocityExpect = 0.035f;
			m_nSpinDistance = 20;
			m_nSpinDistanceStep = 6;
			m_nStopDistStep = 1;
			m_nExpectationExtra = 49;

			m_bBackOrElastic = false;
			m_fElasticDuration = 0.46f;
			m_fElasticAmplitude = 3.0f;
			m_fElasticPeriod = 0.8f;
		}
	}

	public class StoppableReel_RichCatch : StoppableReel
	{
		/// <summary>
		/// One mask per visible row, added in row order by initReel, so the list index equals the
		/// row.
		/// </summary>
		List<RectMask2D> m_lstB1Mask = new List<RectMask2D>();
		public override void initReel(int iReelIndex, SymbolResourceManager symbolResMan, float fSymbolWidth, float fSymbolHeight, int nRowSymbolCount)
		{
			base.initReel(iReelIndex, symbolResMan, fSymbolWidth, fSymbolHeight, nRowSymbolCount);
			
			// The masks sit under a child root placed at the reel origin, so rows are laid out in
			// reel-local space.
			GameObject root = new GameObject("mask_root");
			RectTransform rootrect = root.AddComponent<RectTransform>();
			RectTransform rect;
			GameObject go;
			root.transform.SetParent(transform);
			rootrect.localPosition = Vector2.zero;
			rootrect.localScale = Vector2.one;

			for (int i = 0; i < nRowSymbolCount; ++i)
			{
				go = new GameObject("mask" + i);
				rect = go.AddComponent<RectTransform>();
				rect.transform.SetParent(rootrect.transform);
				rect.sizeDelta = new Vector2(fSymbolWidth, fSymbolHeight);
				// Rows stack downward by symbol height: with a height of 150, rows 0, 1 and 2 sit
				// at y 0, -150 and -300.
				rect.localPosition = new Vector3(0, -(i * fSymbolHeight));
				rect.localScale = Vector2.one;

				// Each RectMask2D supplies a canvasRect, which getSymbolRect hands out as a clip
				// rectangle.
				m_lstB1Mask.Add(go.AddComponent<RectMask2D>());
			}
		}
		public Rect getSymbolRect(int iRow)
		{
			// A row past the mask count gives an empty rectangle; negative rows are not checked.
			if (iRow >= m_lstB1Mask.Count)
				return new Rect(Rect.zero);
			return m_lstB1Mask[iRow].canvasRect;
		}

		public void clearB1Mask()
		{
			// Releases the clipping on every bonus symbol currently under this reel.
			Symbol_B1_RichCatch[] symbols = GetComponentsInChildren<Symbol_B1_RichCatch>();
			if (symbols != null)
			{
				for (int i = 0; i < symbols.Length; ++i)
				{
					symbols[i].onReleaseSymbol();
				}
			}
		}
	}

	public class Symbol_B1_RichCatch : Symbol
	{
		public GameObject m_BounsSticky;
		public GameObject m_Bounsbg;
		//Jacpot
		public GameObject[] m_mini;
		public GameObject[] m_minor;
		public GameObject[] m_major;


		private Text[]	m_arrMultiplierText = null;
		private Rect m_rtClip;
		/// <summary>
		/// Registers the callbacks the symbol tag fires on reel attach, release and status change.
		/// Passing true makes m_arrMultiplierText include inactive Text children.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			m_arrMultiplierText = GetComponentsInChildren<Text>(true);
			symbolTag.SetOnReelAttachedAction(onReelAttached);
			symbolTag.SetOnReleaseHookAction(onReleaseSymbol);
			symbolTag.SetOnStatusChangeAction(onStatusChage);
		}
		private void OnDestroy()
		{
			onReleaseSymbol();
		}
		/// <summary>
		/// Undoes a clip only when one was applied, that is, when the stored width is above zero.
		/// Every clippable child of the symbol image is reset with clipping disabled, then the
		/// stored rectangle is zeroed so repeated calls do nothing.
		/// </summary>
		public void onReleaseSymbol()
		{
			// 클리핑 지우기
			if (m_rtClip.width > 0)
			{
				var clp = symbolTag.symbolImage.GetComponentsInChildren<IClippable>(true);
				if (clp != null)
				{
					for (int i = 0; i < clp.Length; ++i)
						clp[i].SetClipRect(m_rtClip, false);
				}
				m_rtClip.Set(0, 0, 0, 0);
			}
		}
		/// <summary>
		/// A status change redoes both the row clip and the badge or money text.
		/// </summary>
		private void onStatusChage()
		{
			refreshB1Clip();
			refreshB1Text();
		}
		private void onReelAttached(int iReelIndex)
		{
			refreshB1Clip();
		}
		/// <summary>
		/// When the symbol is spawned, any clip left from earlier use is cleared before the text is
		/// rebuilt.
		/// </summary>
		protected override void OnSpawn()
		{
			onReleaseSymbol();
			refreshB1Text();
		}
		
		void refreshB1Clip()
		{
			// The clip is always cleared first, so outside bonus mode the symbol ends up
			// unclipped.
			onReleaseSymbol();
			if (MachineStatus.bBonusMode)
			{
				StoppableReel_RichCatch reel = GetComponentInParent<StoppableReel_RichCatch>();
				if (reel != null)
				{
					int row = 0;
					// llParam4 selects the row. A value of 0 picks a random row from 0 to 2;
					// otherwise row = position - 1, so position 3 clips to row 2.
					int position = (int)symbolTag.symbolData.llParam4;
					 
					if (position == 0)
						row = UnityEngine.Random.Range(0, 3);
					else
						row = position - 1;
					m_rtClip = reel.getSymbolRect(row);
					var clp = symbolTag.symbolImage.GetComponentsInChildren<IClippable>(true);
					if (clp != null)
					{
						for (int i = 0; i < clp.Length; ++i)
							clp[i].SetClipRect(m_rtClip, true);
					}
				}
			}
		}
		void refreshB1Text()
		{
			// m_minor and m_major are indexed with m_mini's length, so they must be at least as
			// long. All badges and texts are hidden first, so only the branch below turns anything
			// on.
			for (int i = 0; i < m_mini.Length; ++i)
			{
				m_mini[i].SetActive(false);
				m_minor[i].SetActive(false);
				m_major[i].SetActive(false);
			}
			for (int i = 0; i < m_arrMultiplierText.Length; ++i)
			{
				m_arrMultiplierText[i].gameObject.SetActive(false);
			}
			if (symbolTag.symbolData != null)
			{
				string result = string.Empty;
				// A non-zero nParam2 is read as a jackpot type: MINI, MINOR and MAJOR show their
				// badge, no other type shows one, and the text is set empty.
				if (symbolTag.symbolData.nParam2 != 0)
				{
					switch((Telsavex.Dar2.SlotMachine.Jackpot.Type)symbolTag.symbolData.nParam2)
					{
						case Telsavex.Dar2.SlotMachine.Jackpot.Type.MINI:
							for (int i = 0; i < m_mini.Length; ++i)
							{
								m_mini[i].SetActive(true);
							}
							break;
						case Telsavex.Dar2.SlotMachine.Jackpot.Type.MINOR:
							for (int i = 0; i < m_minor.Length; ++i)
							{
								m_minor[i].SetActive(true);
							}
							break;
						case Telsavex.Dar2.SlotMachine.Jackpot.Type.MAJOR:
							for (int i = 0; i < m_major.Length; ++i)
							{
								m_major[i].SetActive(true);
							}
							break;
					}					
				}
				else
				{
					for (int i = 0; i < m_arrMultiplierText.Length; ++i)
					{
						m_arrMultiplierText[i].gameObject.SetActive(true);
					}
					// The amount shown is total bet times multiplier: a bet of 1000 with nParam1
					// of 5 gives 5000, then MoneyEllipsis shortens it.
					long bonusmoney = MachineStatus.currentTotalBet * symbolTag.symbolData.nParam1;
					result = CurrencyFormatter.MoneyEllipsis(bonusmoney, true);
				}
				setMultiplier(result);

				// The sticky visuals are reset here, and only SetStickyEffect turns them back on.
				m_BounsSticky.SetActive(false);
				m_Bounsbg.SetActive(false);
			}
			
			
		}

		/// <summary>
		/// Shows the sticky visuals and drops the row clip so the whole symbol is drawn.
		/// </summary>
		public void SetStickyEffect()
		{
			m_BounsSticky.SetActive(true);
			m_Bounsbg.SetActive(true);
			onReleaseSymbol();
		}

		public void setMultiplier(string text)
		{
			// The null check covers calls made before Awake has collected the texts.
			if (m_arrMultiplierText != null)
			{
				int length = m_arrMultiplierText.Length;
				for (int i = 0; i < length; ++i)
				{
					m_arrMultiplierText[i].text = text;
				}
			}
		}
	}

	public class Symbol_RichCatch : Symbol
	{
		public GameObject m_dimimg;
		protected override void OnSpawn()
		{
			// In bonus mode, plain symbols show the dim overlay both when spawned and when
			// returning to idle.
			if (MachineStatus.bBonusMode)
			{
				m_dimimg.SetActive(true);
			}
			else
			{
				m_dimimg.SetActive(false);
			}
		}
		public override void StateIdle()
		{
			if (MachineStatus.bBonusMode)
			{
				m_dimimg.SetActive(true);
			}
			else
			{
				m_dimimg.SetActive(false);
			}
			base.StateIdle();
		}
		public override void StateDim()
		{
			// Dimming stops any playing symbol animation and shows the overlay in every mode.
			symbolTag.StopAllPlay();
			m_dimimg.SetActive(true);
		}
	}

}
