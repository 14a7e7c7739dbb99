/*
 * Turns a prefab into a shown popup and ends the action only after the popup has closed. The
 * prefab comes either from an asset bundle through load or ready-made through loadByPrefab.
 * onLoadCompete instantiates it, links its PopupBehaviour to the scene data box and calls the
 * initPopup hook. It then shows the popup with onClosePopup as the close callback, and takes over
 * the wait-response owners while the popup is up. onClosePopup waits for the popup's closing time
 * plus a short delay. It then returns the owners, unloads the bundle and calls
 * onFinishPopupAction, which subclasses can override to continue before finish.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot {
    public class PopupABAction : LoadAssetBundleAction {
        protected PopupBehaviour popupBehaviour;
        protected WaitResOwners m_waitResOwners;
        /// <summary>
        /// Seconds added after the popup's own closing time before finishing; with a closing time
        /// of 0.5 the finish runs 0.6 seconds after close.
        /// </summary>
        protected float m_fFinishDelay = 0.1f;

        public PopupABAction() {
        }

        public PopupABAction(string strAssetName) {
            m_assetName = strAssetName;
        }

        protected override void onEnter() {
            loadByAssetBundle(m_assetName);
        }

        protected virtual void initPopup() {
        }

        /// <summary>
        /// The wait indicator shown here is hidden again at the top of onLoadCompete, so it stays
        /// up only while the bundle loads.
        /// </summary>
        protected void loadByAssetBundle(string strAssetName) {
            showWaitResponse(true);
            m_assetName = strAssetName;
            this.load(m_assetName);
        }

        /// <summary>
        /// Subclasses with a prefab already held in SlotSetting use this to skip loading; a null
        /// prefab finishes the action without a popup.
        /// </summary>
        protected void loadByPrefab(GameObject prefab) {
            this.onLoadCompete(prefab);
        }

        /// <summary>
        /// A null prefab, a failed Instantiate or a missing PopupBehaviour each call
        /// onFinishPopupAction at once, so the action never waits on a popup that does not exist.
        /// </summary>
        protected override void onLoadCompete(GameObject prefab) {
            showWaitResponse(false);
            if(prefab == null) {
                D.Log2("PopupABAction::onLoadCompete prefab  = null");
                onFinishPopupAction();
                return;
            }

            GameObject popup = GameObject.Instantiate(prefab) as GameObject;
            if(popup != null) {
                // Owners taken here are handed back only in onClosePopup's delayed callback.
                m_waitResOwners = WaitResponse.takeOverOwners();
                popup.SetActive(true);
                popupBehaviour = popup.GetComponent<PopupBehaviour>();
                if(popupBehaviour != null) {
                    // OnCreate and setSceneDataBox run before initPopup, so subclass setup can
                    // already use the behaviour's data box.
                    popupBehaviour.OnCreate();
                    popupBehaviour.setSceneDataBox(dataBox);

                    initPopup();
                    popupBehaviour.showPopup(onClosePopup);
                } else {
                    onFinishPopupAction();
                }
            } else {
                onFinishPopupAction();
            }
        }

        /// <summary>
        /// The base only schedules the finish, so subclasses that call base first still run their
        /// own code before the action ends.
        /// </summary>
        protected virtual void onClosePopup() {
            float fFinishDelay = m_fFinishDelay;
            if(popupBehaviour != null) {
                fFinishDelay += popupBehaviour.getClosingTime();
            }
            // The last argument, true, is DOTween's ignoreTimeScale flag, so the delay runs in
            // real time even when the time scale changes.
            DOVirtual.DelayedCall(fFinishDelay, () => {
                if(m_waitResOwners != null) {
                    WaitResponse.pushBackOwners(m_waitResOwners);
                    m_waitResOwners = null;
                }
                this.unloadAssetBundle();
                onFinishPopupAction();
            }, true);
        }

        /// <summary>
        /// Overrides must reach finish, directly or through base, or the action never ends.
        /// </summary>
        protected virtual void onFinishPopupAction() {
            finish();
        }

        protected void showWaitResponse(bool bShow) {
            if(bShow) {
                WaitResponse.show(this);
            } else {
                WaitResponse.hide(this);
            }
        }

        /// <summary>
        /// Starts the bankroll coin effect from the popup's own start position, which may be null;
        /// it does nothing once popupBehaviour is null.
        /// </summary>
        public void increaseBankrollEffect(long addcoin) {
            if(popupBehaviour != null) {
                CommonUI commonUI = dataBox.getData<CommonUI>();
                Vector2? startPos = popupBehaviour.getCoinEffectStartPos();
                commonUI.incBankrollEffect(addcoin, startPos);
            }
        }

        /// <summary>
        /// Shows the network error popup and, when that FSM finishes, retries with
        /// loadRawAsset(m_rawAssetName); every further failure repeats the loop.
        /// </summary>
        protected override void onLoadError() {
            RunActionFSM<PopupNetworkErrorAction> fsm = JobMaker.createFSM<RunActionFSM<PopupNetworkErrorAction>>();
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) => {
                this.loadRawAsset(m_rawAssetName);
            });
            fsm.startFSM();
        }

        /// <summary>
        /// Stores today's date as yyyyMMdd under "popup_record_" plus the raw asset name, the same
        /// format hasRecordPopupToday compares against.
        /// </summary>
        protected void savePopupRecordToday() {
            PlayerPrefs.SetString("popup_record_" + m_rawAssetName, UIHelper.timestampToString(TimeUtil.getLocalUTCTimeStamp(), "yyyyMMdd"));
            PlayerPrefs.Save();
        }

        /// <summary>
        /// The key here uses the name after PromotionModel.switchForEventAsset, while
        /// savePopupRecordToday uses m_rawAssetName, so the two match only when those names are
        /// equal.
        /// </summary>
        protected bool hasRecordPopupToday(string assetName) {
            if(string.IsNullOrEmpty(assetName)) {
                return false;
            }

            PromotionModel promotionModel = globalDataBox.getData<PromotionModel>();
            string finalAssetName = promotionModel.switchForEventAsset(assetName);

            return PlayerPrefs.GetString("popup_record_" + finalAssetName) == UIHelper.timestampToString(TimeUtil.getLocalUTCTimeStamp(), "yyyyMMdd");
        }
    }

}
