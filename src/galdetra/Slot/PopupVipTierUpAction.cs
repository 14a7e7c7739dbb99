/*
 * Handles a VIP tier-up when the user info reports that an alert is needed, and otherwise
 * finishes. It refreshes the VIP tier on the global bar, resets the alert flag in user info, sets
 * bAlertVIPUp in UpAlertData and logs the event. It then shows a popup or, during auto-spin, a
 * tooltip. On close it credits the tier-up bonus and, after a benefits click, opens the VIP
 * benefits view before the base close. Its finish step sets bGotUnlimitedPass when the tier equals
 * UNLIMITED_LOUNGE_PASS_TIER.
 */
using Newtonsoft.Json.Linq;

namespace galdetra.Slot
{
    public class PopupVipTierUpAction : PopupABAction
    {
        long m_llBonusMoney;

        PopupVipTierUpBehaviour m_viptierup;

        public PopupVipTierUpAction() : base(AssetDefine.PREFAB_POPUP_VIPTIERUP)
        {
        }
        protected override void onEnter()
        {
            bool needAlert = SlotFramework.GlobalInfo.userinfo.needAlertVIPUp();
			bool bShowLvLayer = false;
		
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if(slotUI.bottomUI != null && slotUI.abilityUpTooltip != null)
			{
				bShowLvLayer = slotUI.bottomUI.isAutoSpin();
			}

            if (needAlert)
            {
                CommonUI commonUI = dataBox.getData<CommonUI>();
                if(commonUI.gnb != null)
                {
                	commonUI.gnb.refreshVipTier();
                }               

                SlotFramework.GlobalInfo.userinfo.resetAlertVIPUp();
                dataBox.getData<UpAlertData>().bAlertVIPUp = true;

                // vip 업 이벤트 로그
                PlatformBridge.xapi.log_achiveVIP(SlotFramework.GlobalInfo.userinfo.vipTierUpBonus);

				if(bShowLvLayer)
				{
					showLvTooltip();
					onFinishPopupAction();
				}
				else
				{
                	base.onEnter();
				}
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// Overrides the finish without calling the base version; it only sets the pass flag when
        /// it applies, then finishes the action.
        /// </summary>
        protected override void onFinishPopupAction()
        {
			if(SlotFramework.GlobalInfo.userinfo.vipTier == JSDefine.UNLIMITED_LOUNGE_PASS_TIER)
			{
				dataBox.getData<UpAlertData>().bGotUnlimitedPass = true;
			}
			

            finish();
        }

        protected override void initPopup()
        {
            this.m_viptierup = this.popupBehaviour as PopupVipTierUpBehaviour;
            if (this.m_viptierup)
            {
                this.m_viptierup.setInfo();
                m_llBonusMoney = SlotFramework.GlobalInfo.userinfo.vipTierUpBonus;
            }
        }

        protected override void onClosePopup()
        {
            // m_llBonusMoney is read from user info in initPopup and stays 0 if no tier-up
            // behaviour was found.
            increaseBankrollEffect(m_llBonusMoney);


            bool bIsClickBenefit = false;
            if (this.m_viptierup != null)
            {
                bIsClickBenefit = this.m_viptierup.GetIsClickBenefits();
            }

            // After a benefits click, base.onClosePopup waits until the VIP benefits FSM has
            // finished.
            if (bIsClickBenefit)
            {
                var popup = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupVipInfoAction>>(VipInfoPopup.Benefits);
                popup.startFSM();

                popup.endFSM.addEventListener(galdetra.LanleRex.JMEvent.FSM_FINISHED, (arg) =>
                {
                    base.onClosePopup();
                });
            }
            else
            {
                base.onClosePopup();
            }
            return;
        }

		protected void showLvTooltip()
        {
        	SlotUI slotUI = dataBox.getData<SlotUI>();
			slotUI.abilityUpTooltip.setDataBox(dataBox);
			slotUI.abilityUpTooltip.showVIPUp(SlotFramework.GlobalInfo.userinfo.vipTier, SlotFramework.GlobalInfo.userinfo.vipTierUpBonus);

			finishIn(4.0f);
		}

    }


}
