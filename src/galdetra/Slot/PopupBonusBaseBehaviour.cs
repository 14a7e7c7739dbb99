/*
 * Shared base for bonus-game popups that pay out either a normal collection or a paid mega game.
 * collectBonusNormal runs a CollectSpecialBonusFSM for the game type set by setGameType and passes
 * the result to onCollectBonusNormal. collectBonusMega looks up the mega product for that type,
 * runs a PurchaseFSM and passes the purchase data to onCollectBonusMega. Subclasses override these
 * hooks, onInitGame and getFinalAddCoin. The purchase completion action is kept across purchases
 * and is finished when the popup is destroyed.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

using SlotFramework;
using galdetra.LanleRex;
using galdetra.Slot;

using Telsavex.Dar2.SlotMachine;
using Telsavex.Dar2.GDS;
namespace galdetra.Slot {
	public class PopupBonusBaseBehaviour : PopupShareBehaviour
	{
		/// <summary>
		/// Set by cancelBonusGame and not cleared anywhere in this class.
		/// </summary>
		private bool m_bBonusGameCancel;
		private string m_BrGameType;

		private JMAction			m_actionMegaBuyComplete = null;

		private bool m_bMegaGame		= false;
		private bool m_bSkipPlayingMegaGame = false;
		public PopupBonusBaseBehaviour() : base(string.Empty) {}

		// MonoBehaviour : Events
		//----------------------------------------------------------------------------------------------------
		public override void OnCreate() {
			base.OnCreate();
		}

		protected override void Start() {
			base.Start();

			// Turns off the Image on the parent object, if there is one, when the popup starts.
			Image cmpBG = transform.parent.GetComponent<Image>();
			if (cmpBG != null) { cmpBG.enabled = false; }
		}

		//----------------------------------------------------------------------------------------------------
		public void cancelBonusGame() {
			m_bBonusGameCancel = true;
		}

		public bool isBonusGameCancelled() {
			return m_bBonusGameCancel;
		}

		public void setGameType(string gameType) {
			m_BrGameType = gameType;
		}

		public void setMegaGame(bool bMega) {
			m_bMegaGame = bMega;
		}

		//----------------------------------------------------------------------------------------------------
		public override void setShareType(string shareType) {
			base.setShareType(shareType);
			loadShareToggle();
		}

		//----------------------------------------------------------------------------------------------------
		public virtual void onInitGame() {
			enableShare(false);
		}
		//----------------------------------------------------------------------------------------------------
		public virtual void collectBonusNormal() {
			CollectSpecialBonusFSM fsm = JobMaker.createFSM<CollectSpecialBonusFSM>(m_BrGameType);
			fsm.setDataBox(m_sceneDataBox);
			fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, delegate(EventArg arg) {
				if (fsm.isSuccess() == true) {
					PromotionInfo promoInfo = fsm.getBonusInfo();
					// A nonzero val4 in the result makes skipPlayingMegaGame report true.
					m_bSkipPlayingMegaGame = (promoInfo.val4 != 0);

					// Truncates the multiplier to two decimals: 2.567 becomes 256, then 2.56 as a
					// float, so the value is close to but not exactly 2.56.
					int iMultiplier = (int)(promoInfo.resultMultiplier * 100);
					promoInfo.resultMultiplier = iMultiplier * 0.01f;

					// On failure no hook runs, so subclasses receive nothing.
					onCollectBonusNormal(promoInfo, fsm.globalDataBox.getData<HomeModel>().rewardVideoInfo);
				}
			});
			fsm.startFSM();
		}

		protected string getProductType(string brType) {
			// Maps the three bonus types to product type names; any other type gives an empty
			// string, which is passed to the billing lookup as it is.
			if (brType == TimeBonus.BRTYPE_BALL)	{ return ("megaball"); }
			if (brType == TimeBonus.BRTYPE_WHEEL)	{ return ("megawheel"); }
			if (brType == TimeBonus.BRTYPE_SEVEN)	{ return ("megaseven"); }
			return string.Empty;
		}

		public ProductMasterInfo getMegaGameProuctInfo(string brType) {
			// The lookup uses the stored game type, not the brType argument, so setGameType must
			// be called before any of the price or product getters.
			string type = getProductType(m_BrGameType);
			BillingModel model = JobMaker.globalDataBox.getData<BillingModel>();
			return model.getProductinfoByType(type);
		}

		public string getMegaGamePrice() {
			ProductMasterInfo info = getMegaGameProuctInfo(m_BrGameType);
			if (info != null) {
				// Formats with up to two decimals, so 4.99 gives "$4.99" and 5 gives "$5"; "?"
				// marks a missing product.
				return string.Format("${0:0.##}", info.money);
			}

			return "?";
		}

		public string getAddVpPoint() {
			ProductMasterInfo info = getMegaGameProuctInfo(m_BrGameType);
			if (info != null) {
				return info.rewardVipPoint.ToString();
			}
			return "0";
		}

		public string getAddLpHour() {
			ProductMasterInfo info = getMegaGameProuctInfo(m_BrGameType);
			if (info != null) {
				// Returns an empty string when no product is found, which lets callers hide the
				// lounge-hour label.
				return JSDefine.getDaysFromHour(info.addLoungeHour);
			}
			return string.Empty;
		}

		public virtual void collectBonusMega() {
			ProductMasterInfo info = getMegaGameProuctInfo(m_BrGameType);
			if (info == null) {
				JobMaker.createFSM<MessageFSM>("Cannot buy this product at this moment.\nSorry for the inconvenience!\nTry Layer!", null).startFSM();
				D.Log("cannot find mega game product id");
				return;
			}

			string productId = info.productId;
			// Created once and reused for later purchases. Its callback reads the PurchseData from
			// the action's own dataBox and passes it to onCollectBonusMega.
			if (m_actionMegaBuyComplete == null) {
				m_actionMegaBuyComplete = new DelegateNoFinishAction(delegate () {
					// The field check skips the hook if onPopupDestroy has already finished and
					// cleared the action.
					if (m_actionMegaBuyComplete != null) {
						(m_actionMegaBuyComplete as DelegateNoFinishAction).removeWaitRes();
						
						PurchseData purchaseData = m_actionMegaBuyComplete.dataBox.getData<PurchseData>();

						onCollectBonusMega(purchaseData);
					}
				});
			}

			PurchaseFSM fsm = JobMaker.createFSM<PurchaseFSM>(productId, m_actionMegaBuyComplete);
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}

		//----------------------------------------------------------------------------------------------------
		protected virtual void onCollectBonusNormal(PromotionInfo bonusInfo, RewardVideoInfo rewardVideoInfo) {}

		//----------------------------------------------------------------------------------------------------
		protected virtual void onCollectBonusMega(PurchseData purchasData) {}

		//----------------------------------------------------------------------------------------------------
		public virtual long getFinalAddCoin() { return 0L; }

		//----------------------------------------------------------------------------------------------------
		protected override void onPopupDestroy() {
			base.onPopupDestroy();

			// Finishes the reusable purchase action and drops the reference, so its callback no
			// longer reaches onCollectBonusMega.
			if (this.m_actionMegaBuyComplete != null) {
				this.m_actionMegaBuyComplete.finish();
				this.m_actionMegaBuyComplete = null;
			}
		}

		//------------------------------------------------------------------------------------------------------------
		// http://stackoverflow.com/a/1262619
		public void ShuffleList(List<int> list) {
			// Shuffles the list in place, walking from the end: each step swaps position n with a
			// random index from 0 to n. Lists of zero or one item are left unchanged.
			System.Random rng = new System.Random();

			var n = list.Count;
			while (n > 1) {
				n--;
				var k = rng.Next(n + 1);
				var value = list[k];
				list[k] = list[n];
				list[n] = value;
			}
		}

		//----------------------------------------------------------------------------------------------------
		public void onNormalGameEnd() {}

		//----------------------------------------------------------------------------------------------------
		public override void onCloseButton() {
			// Mega games run SetSpecialGameBGAction with false before the base close.
			if (m_bMegaGame == true) {
				RunActionFSM<SetSpecialGameBGAction> fsm = JobMaker.createFSM<RunActionFSM<SetSpecialGameBGAction>>(false);
				fsm.setDataBox(m_sceneDataBox);
				fsm.startFSM();
			}
			base.onCloseButton();
		}

		//----------------------------------------------------------------------------------------------------
		public virtual void onPlayAgainAfterRewardVideo(long finalBonusCoin, long replayAddCoin, float multiplier) {}

		/// <summary>
		/// Reflects val4 from the last successful normal collection.
		/// </summary>
		public bool skipPlayingMegaGame() { return m_bSkipPlayingMegaGame; }
}
}
