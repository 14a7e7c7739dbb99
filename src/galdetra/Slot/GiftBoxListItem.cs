/*
 * Renders one inbox row for a GiftBoxItemInfo in one of three forms: a friend gift with name,
 * message, picture and collect, expired or collected state; a reward-video row with watch
 * controls; or the daily-limit notice. setGift sets the fixed parts and starts any picture load.
 * refreshStatus recomputes the time-dependent parts and is run again by the list and after a video
 * finishes. Collecting one gift starts a CollectGiftFSM for its message id. Watching starts a
 * RewardVideoBonusFSM, whose finish refreshes this row and the enclosing gift popup.
 */
using Telsavex.Dar2;
using Telsavex.Dar2.GDS;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

using galdetra.LanleRex;

using SlotFramework;
namespace galdetra.Slot
{
    public class GiftBoxListItem : MonoBehaviour
    {
        public GameObject _ImageBG;
        public GameObject _ImgPicFrame;
        public GameObject _BtnCollect;
        public GameObject _BtnCollected;
        public GameObject _GoExpired;
        public GameObject _PicDefault;
        public GameObject _PicUser;
        public GameObject _Picture;
        public GameObject _GrpType1;
        public GameObject _GrpType2;
        /// <summary>
        /// These are arrays so that each listed Text receives the same string.
        /// </summary>
        public GameObject[] _TxtName;
        public GameObject[] _TxtDesc;
        public GameObject[] _TxtExpire;
        public GameObject _BtnWatch;
        public GameObject _GoWatchFinished;
        public GameObject _BtnWatchDisabled;
        public GameObject _TxtWatchRemainTime;

        Image m_imgPic;
        Image m_imgPicFrame;
        Image m_imgBG;
        /// <summary>
        /// Id of the pending picture request; 0 means none, and clear cancels any positive id.
        /// </summary>
        int m_picWorkId = 0;
        Sprite m_sprBlankPic;
        Text m_TxtWatchRemain;


        GiftBoxItemInfo m_gift;

        Color m_colorBG = new Color32(229, 229, 229, 255);
        private void Awake()
        {
            m_imgBG = _ImageBG.GetComponent<Image>();
            m_imgPicFrame = _ImgPicFrame.GetComponent<Image>();

            m_imgPic = _Picture.GetComponent<Image>();
            // The prefab's starting sprite is kept as the blank picture to restore before each new
            // load.
            m_sprBlankPic = m_imgPic.sprite;

            m_TxtWatchRemain = _TxtWatchRemainTime.GetComponent<Text>();
        }

        void OnDestroy()
        {
            clear();
        }
        /// <summary>
        /// Odd rows get the light grey 229 background, and the picture frame copies the same color.
        /// </summary>
        public void setColor(bool bOdd)
        {
            m_imgBG.color = bOdd ? m_colorBG : Color.white;
            m_imgPicFrame.color = m_imgBG.color;
        }
        public void setGift(GiftBoxItemInfo gift)
        {
            m_gift = gift;
            // clear cancels any picture request left from an earlier setGift on this item before
            // the new one starts.
            clear();

            bool bBasePic = true;
            bool bMaxNotice = false;
            if( gift.eType == GiftBoxItemInfo.Type.Gift)
            {
                setTxtName(gift.info.senderName);
                setTxtDesc(gift.info.message);


                m_imgPic.sprite = m_sprBlankPic;
                // A custom image url takes priority over the FB picture. A sender id of four
                // characters or fewer starts no request and leaves the default picture.
                if (!string.IsNullOrEmpty(gift.info.imgurl))
                {
                    bBasePic = false;
                    m_picWorkId = UserPictureManager.gs_oInstance.GetUrlPicture(gift.info.imgurl, onLoadPic);
                }
                else if (gift.info.senderFBID.Length > 4)
                {
                    bBasePic = false;
                    m_picWorkId = UserPictureManager.gs_oInstance.GetFBPicture(gift.info.senderFBID, onLoadPic);
                }

            }
            else if( m_gift.eType == GiftBoxItemInfo.Type.RewardVideo)
            {
                // bMaxNotice switches to the second layout group, which the reward-video row uses;
                // the max-warning row stays in the first group with fixed texts.
                bMaxNotice = true;
            }
            else
            {
                setTxtName("MR. BOOMBOOM");
                string strDesc = "You have received all gifts from friends for today.\nYou can get " + GlobalDefine.MAX_GIFT_A_DAY.ToString() + " maximum gifts per day.";
                setTxtDesc(strDesc);

             }

            _GrpType1.SetActive(!bMaxNotice);
            _GrpType2.SetActive(bMaxNotice);
            _PicDefault.SetActive(bBasePic);
            _PicUser.SetActive(!bBasePic);

            refreshStatus();
        }

        /// <summary>
        /// For Gift rows, an uncollected gift with time left shows collect and a countdown ending
        /// in LEFT. An uncollected gift past its expiry shows expired. A collected gift shows only
        /// the collected button. The expiry text is empty in every other case.
        /// </summary>
        public void refreshStatus()
        {
            string strExpire = string.Empty;

            if( m_gift != null)
            {
                if( m_gift.eType == GiftBoxItemInfo.Type.Gift)
                {
                    bool bExpiredView = false;
                    bool bCollecting = false;
                    if (!m_gift.bCollected)
                    {
                        long lRemain = m_gift.info.expireDate - TimeUtil.getServerTimeStamp();
                        if (lRemain > 0)
                        {
                            strExpire = UIHelper.timeHHMMSSOrDay((int)lRemain) + " LEFT";
                            bCollecting = true;
                        }
                        else
                        {
                            bExpiredView = true;
                        }
                    }

                    _GoExpired.SetActive(bExpiredView);
                    _BtnCollect.SetActive(bCollecting);
                    _BtnCollected.SetActive(!bCollecting && !bExpiredView);
                }
                else if (m_gift.eType == GiftBoxItemInfo.Type.RewardVideo)
                {

                    HomeModel model = JobMaker.globalDataBox.getData<HomeModel>();
                    bool bEnableRewardAd = model.rewardVideoInfo.inboxRemain > 0;

                    // With no inbox views left, the finished marker shows and both watch buttons
                    // hide.
                    _GoWatchFinished.SetActive(!bEnableRewardAd);
                    string strTitle;
                    string strDesc;
                    if (bEnableRewardAd)
                    {

                        int nRemain = model.rewardVideoInfo.getRemainSecForInbox();
                        // The watch button is live only once the remaining seconds reach 0. While
                        // seconds remain, the disabled button and an MM:SS countdown show instead.
                        _BtnWatch.SetActive(nRemain <= 0);
                        _BtnWatchDisabled.SetActive(nRemain > 0);

                        
                        strTitle = "FREE COINS AVAILABLE";
                        strDesc = "WATCH & GET " + CurrencyFormatter.formatNumber(model.rewardVideoInfo.inboxBonus) +  " COINS.";
                        if (nRemain > 0)
                        {
                            m_TxtWatchRemain.text = UIHelper.timeMMSS(nRemain) + " LEFT";
                        }
                    }
                    else
                    {
                        _BtnWatch.SetActive(false);
                        _BtnWatchDisabled.SetActive(false);
                        strTitle = "COME BACK TOMORROW";
                        strDesc = "ALL ADS FOR TODAY'S BEEN WATCHED";
                    }

                  setTxtName(strTitle);
                    setTxtDesc(strDesc);
                }
                else
                {
                    // Max-warning rows hide all three state objects.
                    _GoExpired.SetActive(false);
                    _BtnCollect.SetActive(false);
                    _BtnCollected.SetActive(false);
                }
            }

            setTxtExpire(strExpire);
        }

        void onLoadPic(Sprite spr)
        {
            // A null sprite leaves the default picture showing.
            if (spr != null)
            {
                _PicDefault.SetActive(false);
                _PicUser.SetActive(true);
                m_imgPic.sprite = spr;
            }

        }

        public void onClickCollect()
        {
            if( m_gift != null)
            {
                if( m_gift.info != null)
                {
                    // A message from this fixed sender id toggles the saved admin flag and
                    // AdminManager and shows a notice, instead of collecting.
                    if (m_gift.info.senderFBID == "1111")
                    {
                        GlobalInfo.gameConfig.bAdmin = !GlobalInfo.gameConfig.bAdmin;
                        GlobalInfo.gameConfig.save();

                        string strMsg = string.Empty;
                        if( GlobalInfo.gameConfig.bAdmin)
                        {
                            strMsg = "mode activated";
                            
                            AdminManager.enableAdmin(true);
                        }
                        else
                        {
                            strMsg = "mode deactivated";
                            
                            AdminManager.enableAdmin(false);
                        }

                        JobMaker.createFSM<MessageFSM>(MsgPopupType.NOTICE, strMsg, null).startFSM();

                    }
                    else
                    {
                        List<long> lstId = new List<long>()
                        {
                            m_gift.info.messageUid
                        };

                        // Single collects pass false and the collect button's world position;
                        // collectAll in GiftBoxList passes true and null.
                        JobMaker.createFSM<CollectGiftFSM>(lstId, false, _BtnCollect.transform.position).startFSM();
                    }

                }
            }
        }

        /// <summary>
        /// Resets texts and picture state. OnDestroy also runs it, so a pending picture request is
        /// cancelled along with the item.
        /// </summary>
        public void clear()
        {
            setTxtName(string.Empty);
            setTxtDesc(string.Empty);

            _PicDefault.SetActive(true);
            _PicUser.SetActive(false);
            if (m_picWorkId > 0)
            {
                UserPictureManager.gs_oInstance.CancelWork(m_picWorkId);
            }
            m_picWorkId = 0;
        }

        void setTxtName(string name)
        {
            if (_TxtName != null)
            {
                for (int i = 0; i < _TxtName.Length; i++)
                {
                    Text uiText = _TxtName[i].GetComponent<Text>();
                    if (uiText != null)
                    {
                        uiText.text = name;
                    }

                }
            }
        }

        void setTxtDesc(string desc)
        {
            if (_TxtName != null)
            {
                for (int i = 0; i < _TxtDesc.Length; i++)
                {
                    Text uiText = _TxtDesc[i].GetComponent<Text>();
                    if (uiText != null)
                    {
                        uiText.text = desc;
                    }

                }
            }
        }

        void setTxtExpire(string expire)
        {
            if (_TxtName != null)
            {
                for (int i = 0; i < _TxtExpire.Length; i++)
                {
                    Text uiText = _TxtExpire[i].GetComponent<Text>();
                    if (uiText != null)
                    {
                        uiText.text = expire;
                    }

                }
            }
        }

        public void onClickWatch()
        {
            RewardVideoBonusFSM fsm = JobMaker.createFSM<RewardVideoBonusFSM>(AdType.AD_INBOX);
            // The handler runs whatever the result. It refreshes this row and, if a
            // PopupGiftBoxBehaviour encloses it, asks that popup to recount collectable entries.
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (e) =>
            {
                refreshStatus();

                PopupGiftBoxBehaviour popup = GetComponentInParent<PopupGiftBoxBehaviour>();
                if( popup != null)
                {
                    popup.updateGiftCollectable();
                }
            });
            fsm.startFSM();
        }
    }
}
