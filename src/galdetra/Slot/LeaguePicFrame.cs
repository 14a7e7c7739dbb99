/*
 * Shows one league player's portrait in a frame, with a highlight for the local player and a tag
 * marking either that player or an app friend. setUserInfo drives the display: it starts an
 * asynchronous picture load through UserPictureManager, tints the tier image and picks the tag,
 * and onLoadPicSprite later receives the loaded sprite. The id of the pending load is kept in
 * m_nPicWorkId so that a new request or destruction can cancel it first. Clicks go to a callback
 * supplied by the caller and trigger a short scale bounce, which shares one tween field with the
 * optional pop-in played on Start.
 */
using galdetra;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Telsavex.Dar2.SlotMachine;
using Newtonsoft.Json;
using DG.Tweening;

namespace galdetra.Slot
{
    public class LeaguePicFrame : MonoBehaviour
    {
        public bool ScaleAniOnStart = false;
        public GameObject _ImgPic;
        public GameObject _GoItsMe;
        public GameObject _ImgTierColor;
        public GameObject _GoTagYou;
        public GameObject _GoTagFriend;

        private _LeagueUserInfo m_leagueUserInfo;
        private int m_nPicWorkId = -1;

        private System.Action<LeaguePicFrame> m_clickCallback;
        private Tweener m_tweenScale;
        /// <summary>
        /// Target scale for both the start pop-in and the click bounce; setInitialScale has to run
        /// before Start for the pop-in to use it.
        /// </summary>
        private float m_fInitScale = 1f;

        /// <summary>
        /// Sprite the picture image had when Awake ran, put back when a user has neither fbid nor
        /// url.
        /// </summary>
        private Sprite m_sprBlank;

        void Awake()
        {
            Image imgPic = _ImgPic.GetComponent<Image>();
            if(imgPic!=null)
            {
                m_sprBlank = imgPic.sprite;
            }

            setTag(0);

            Button button = GetComponentInChildren<Button>(true);
           if(button!=null)
            {
                Image image = button.GetComponent<Image>();
                // Clicks fall through wherever the button image's alpha is below 0.1, so
                // transparent corners of the frame don't take taps.
                image.alphaHitTestMinimumThreshold = 0.1f;
            }
        }

        
        /// <summary>
        /// Index 1 shows only the you tag and 2 only the friend tag; 0 or any other value hides
        /// both.
        /// </summary>
        void setTag(int idx)
        {
            if(_GoTagYou != null)
            {
                _GoTagYou.SetActive(idx == 1);
            }
            if(_GoTagFriend != null)
            {
                _GoTagFriend.SetActive(idx == 2);
            }
        }

        void Start()
        {
            if(ScaleAniOnStart)
            {
                transform.localScale = Vector3.zero;
                // Grows from zero to m_fInitScale over 0.5 s after a random delay between 0.1 and
                // 1 s, so frames built together pop in at different moments.
                m_tweenScale = transform.DOScale(m_fInitScale, 0.5f).SetDelay(RandomUtil.numberBetween(0.1f, 1f)).SetEase(Ease.OutBack);
            }
        }

        public void clickEffect()
        {
            if(m_tweenScale!=null)
            {
                m_tweenScale.Kill();
                m_tweenScale = null;
            }

            // Any running tween is killed first so two tweens never drive the scale; then the
            // scale snaps to an absolute 0.9, not 0.9 times m_fInitScale, and eases back over 0.25
            // s.
            transform.localScale = Vector3.one * 0.9f;
            m_tweenScale = transform.DOScale(m_fInitScale, 0.25f).SetEase(Ease.OutBack);
        }

        public void setInitialScale(float fScale)
        {
            m_fInitScale = fScale;
        }

        public void setClickCallback(System.Action<LeaguePicFrame> callBack)
        {
            m_clickCallback = callBack;
        }

        private void setPicUrl(string fbid, string url)
        {
            // Cancels the previous load first, so a late result for an earlier user can't
            // overwrite this user's picture.
            if(m_nPicWorkId >= 0)
            {
                UserPictureManager.gs_oInstance.CancelWork(m_nPicWorkId);
                m_nPicWorkId = -1;
            }

            // fbid wins over url, and with neither the blank sprite from Awake is shown.
            if (!string.IsNullOrEmpty(fbid))
            {
                // 플랫폼이 facebook이면
                if (PlatformBridge.xapi.getPlatformType() == PlatformDataDefine.PlatformType.Facebook)
                {
                    m_nPicWorkId = UserPictureManager.gs_oInstance.GetFBPicture(fbid, onLoadPicSprite);
                }
                else
                {
                    // On other platforms the portrait is fetched as a plain URL built from the
                    // fbid.
                    string url_for_fb_pic = string.Format("https://graph.facebook.com/{0}/picture?type=normal", fbid);
                    m_nPicWorkId = UserPictureManager.gs_oInstance.GetUrlPicture(url_for_fb_pic, onLoadPicSprite);
                }
            }
            else if (!string.IsNullOrEmpty(url))
            {
                m_nPicWorkId = UserPictureManager.gs_oInstance.GetUrlPicture(url, onLoadPicSprite);
            }
            else
            {
                if (_ImgPic != null)
                {
                    Image imgPic = _ImgPic.GetComponent<Image>();
                    if (imgPic != null)
                    {
                        imgPic.sprite = m_sprBlank;
                    }
                }
            }
        }

        public void setUserInfo(_LeagueUserInfo leagueUserInfo, Color tierColor) 
        {
            m_leagueUserInfo = leagueUserInfo;

            bool bIsItMe = (m_leagueUserInfo.uid == GlobalInfo.userinfo.lluid);

            _GoItsMe.SetActive( bIsItMe );

            setPicUrl( m_leagueUserInfo.fbid, m_leagueUserInfo.imgurl );

            Image imgTier = _ImgTierColor.GetComponent<Image>();
            if(imgTier!=null)
            {
                imgTier.color = tierColor;
            }

            
            // Tag priority is the local player first, then a user whose fbid is found among app
            // friends, and otherwise no tag.
            if(bIsItMe)
            {
                setTag(1);
            }
            else if (!string.IsNullOrEmpty(m_leagueUserInfo.fbid))
            {
                if(FBManager.getAppFriendWithFBID(m_leagueUserInfo.fbid)!= null)
                {
                    setTag(2);
                }
                else
                {
                    setTag(0);
                }
            }
            else
            {
                setTag(0);
            }
            
        }

        public _LeagueUserInfo getUserInfo()
        {
            return (m_leagueUserInfo);
        }

        private void OnDestroy()
        {
            // Cancelling here keeps a pending load from calling onLoadPicSprite on a destroyed
            // frame.
            if(m_nPicWorkId >= 0)
            {
                UserPictureManager.gs_oInstance.CancelWork(m_nPicWorkId);
                m_nPicWorkId = -1;
            }

            if (m_tweenScale != null)
            {
                m_tweenScale.Kill();
                m_tweenScale = null;
            }
        }

        public void onClick()
        {
            // Without a callback a click does nothing, not even the bounce; the callback runs
            // before the effect starts.
            if(m_clickCallback != null)
            {
                m_clickCallback(this);
                clickEffect();
            }
        }

        private void onLoadPicSprite(Sprite spr)
        {
            if (_ImgPic != null)
            {
                Image imgPic = _ImgPic.GetComponent<Image>();
                if (imgPic != null)
                {
                    imgPic.sprite = spr;
                }
            }
        }
    }
}
