/*
 * Reports a boomplier increase from the global user info in one of three ways: a full popup, the
 * slot UI's ability-up tooltip during auto spin, or nothing. onEnter consumes the pending alert
 * flag and records it in UpAlertData before deciding. When a popup is chosen, onLoadCompete builds
 * it instead of the base completion: it instantiates the prefab, hangs it under the GNB's
 * scroll-popup layer and fills in the previous and current boomplier and boomboom bonus values.
 * The action finishes from the popup's close callback, or at once on each path that shows no
 * popup.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    // User(♂)⇒PopupBoomplierUpBehaviour(♀)
    public class PopupBoomplierUpAction : PopupABAction
    {
        public PopupBoomplierUpAction() : base(AssetDefine.PREFAB_POPUP_BOOMPLIERUP)
        {
        }

        protected override void onEnter()
        {
            bool needAlertBPUp = SlotFramework.GlobalInfo.userinfo.needAlertBPUp();
            bool needAlertVIPUp = SlotFramework.GlobalInfo.userinfo.needAlertVIPUp();

            // bAutoSpin is true only when bottomUI and abilityUpTooltip both exist and auto spin
            // is running. Auto spin without a tooltip therefore falls through to the popup path,
            // where onLoadCompete's auto-close applies.
            bool bAutoSpin = false;
            SlotUI slotUI = dataBox.getData<SlotUI>();
            if (slotUI.bottomUI != null && slotUI.abilityUpTooltip != null)
            {
                bAutoSpin = slotUI.bottomUI.isAutoSpin();
            }
            // auto spin 상태이고 abilityUpTooltip이 유효한 경우 popup을 생략한다.

            if (needAlertBPUp == false)
            {
                if (needAlertVIPUp == false)
                {
                    finish(); // popup이 필요하지 않는 경우 finish()시킨다.
                    return;
                }
                else
                {
                    // VIP lvl up은 이전 팝업 행위에서 처리
                }
            }
            else
            {
                // 팝업 행위를 위해 GlobalData 해당 필드 초기화
                SlotFramework.GlobalInfo.userinfo.resetAlertBPUp();
                
                // 연속 spin중에 levelup했는지 여부
                UpAlertData upAlertData = dataBox.getData<UpAlertData>();
                // The BP alert is reset in global user info before any branch, so it is consumed
                // even when nothing ends up shown. UpAlertData keeps the fact for other readers of
                // this databox.
                upAlertData.bAlertBPUp = true;

                // autoplay인 경우는 SlotUI의 tooltip을 사용한다.
                if (bAutoSpin == false && SlotFramework.Controller.isHomeScene() == true
                    && SlotFramework.PopupManager.popupCount > 0)
                {
                    finish(); // home에 진입한 경우 팝업을 생략하고 GiftData로 처리
                    return;
                }
                else if (bAutoSpin == true)
                {
                    // auto spin인 경우는 팝업 대신에 slotui tooltip 사용
                    if (slotUI.abilityUpTooltip != null)
                    {
                        slotUI.abilityUpTooltip.setDataBox(dataBox);
                        // Here the current value is passed first and the previous one second, the
                        // reverse of the order setInfo takes in onLoadCompete.
                        slotUI.abilityUpTooltip.showBPUp(SlotFramework.GlobalInfo.userinfo.boomplier, SlotFramework.GlobalInfo.userinfo.boomplierWas);
                    }
                }
                else if (needAlertVIPUp == false)
                {
                    // vip levelup이 없는 경우에만 boomplier팝업을 표시
                    base.onEnter();
                    return;
                }
            }
            // This is reached after the tooltip is shown, or when a VIP level-up is also pending;
            // in both cases no boomplier popup appears.
            finish();
        }

        /// <summary>
        /// Builds the popup here instead of leaving it to the base completion. A null prefab, a
        /// failed instantiate or a missing GNB ends the action without showing anything.
        /// </summary>
        protected override void onLoadCompete(GameObject prefab)
        {
            // loadMessage hide
            showWaitResponse(false);

            if (prefab == null)
            {
                finish();
                return;
            }

            CommonUI commonUI = dataBox.getData<CommonUI>();

            GNBBehaviour gnbBehaviour = commonUI.gnb;
            GameObject goPopup = (GameObject)GameObject.Instantiate(prefab);
            if (goPopup != null && gnbBehaviour != null)
            {
                goPopup.SetActive(true);
                PopupBoomplierUpBehaviour popupBehaviour = goPopup.GetComponent<PopupBoomplierUpBehaviour>();
                popupBehaviour.OnCreate();

                // gnb와 header사이에 layer를 생성(popup들의 clipping을 holiday over에서 처리하기 위해)
                gnbBehaviour.addScrollPopup(goPopup.transform);

                // Arguments go in (was, now) pairs: first the boomboom bonus, then the boomplier.
                popupBehaviour.setInfo(
                    SlotFramework.GlobalInfo.userinfo.boomboomBonusWas, SlotFramework.GlobalInfo.userinfo.boomboomBonus
                    , SlotFramework.GlobalInfo.userinfo.boomplierWas, SlotFramework.GlobalInfo.userinfo.boomplier);

                // Once the popup is up, the action finishes only through this close callback.
                popupBehaviour.setOnClose(onCloseBPUpPopup);

                SlotUI slotUI = dataBox.findData<SlotUI>();

                // auto spin인 경우는 자동으로 popup close
                if ( slotUI != null && slotUI.bottomUI != null && slotUI.bottomUI.isAutoSpin() == true )
                {
                    // The timed close is scheduled only during auto spin, so the spin loop is not
                    // left waiting on the popup.
                    popupBehaviour.closePopupInSec(5);
                }
            }
            else
            {
                finish();
            }
        }

        protected void onCloseBPUpPopup()
        {
            finish();
        }
    }
}
