/*
 * Provides two popup behaviours. The maintenance popup counts down from a given number of seconds
 * and redraws its hh:mm:ss label from Update once per whole second. When the count drops below
 * zero, it destroys itself and runs the retry callback. The message popup shows either a
 * one-button or a two-button layout with a predefined or custom title. Each button closes it
 * through PopupManager.closePopup and then runs the stored callback, and OnDestroy drops the
 * listeners and callbacks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


namespace SlotFramework
{
    public class PopupMaintenanceBehaviour : MonoBehaviour {   
        [SerializeField] private Text _TxtRemainTime;
        [SerializeField] private OpenURLButton _BtnFanPage;

        private System.Action m_onRetry;
        /// <summary>
        /// Seconds left when setRemainTime was called, and the fixed time of that call. The
        /// remainder is recomputed from these two values each frame, not counted down.
        /// </summary>
        private int m_nRemainSec;
        private float m_startTime;
        /// <summary>
        /// Last value written to the label, so the label is only rewritten when the whole second
        /// changes. The value -1 forces the first write.
        /// </summary>
        private int m_nSecPrev = -1;

        void Start()
        {
            if ( _BtnFanPage != null )
            {
                _BtnFanPage.url = GlobalInfo.fanpage;
            }
        }

        public void setRemainTime( int nRemainSec )
        {
            // Resetting the previous value makes the label refresh at once, even if the new
            // remainder equals the old one.
            m_nSecPrev = -1;
            m_nRemainSec = nRemainSec;
            m_startTime = Time.fixedTime;
            refreshRemain();
        }

        public void setRetryAction(Action onRetry)
        {
            this.m_onRetry = onRetry;
        }

        public void onButtonExit()
        {            
        }

        void refreshRemain()
        {
            // Elapsed time is truncated to whole seconds. With 3 seconds set, the label shows
            // 00:00:03, 00:00:02, 00:00:01 and 00:00:00, and retry fires once 4 full seconds have
            // passed and the remainder reaches -1.
            int elipsed = (int)(Time.fixedTime - m_startTime);                       
            int nRemainSec = m_nRemainSec - elipsed;
            if (m_nSecPrev != nRemainSec)
            {
                if (nRemainSec < 0)
                {
                    // Zeroing the stored count stops Update from calling back in here, so the
                    // retry runs once.
                    m_nRemainSec = 0;
                    retryProceed();
                }
                else
                {
                    m_nSecPrev = nRemainSec;
                    // TimeSpan.Hours excludes whole days. So 3725 seconds shows 01:02:05, while
                    // 90000 seconds shows 01:00:00.
                    TimeSpan remain = TimeSpan.FromSeconds(nRemainSec);
                    String remainString = String.Format( "{0:D2}:{1:D2}:{2:D2}", remain.Hours, remain.Minutes, remain.Seconds );
                    _TxtRemainTime.text = remainString;
                }
            }
        }

        public void Update()
        {
            // With a starting count of 0, the label only gets 00:00:00 from setRemainTime, and the
            // retry is not reached from here.
            if (m_nRemainSec > 0)
            {
                refreshRemain();
            }
        }

        void OnDestroy()
        {
            m_onRetry = null;
        }

        public void retryProceed()
        {
            // Unity destroys the object at the end of the frame. So OnDestroy has not yet cleared
            // m_onRetry when the callback runs below.
            Destroy(gameObject);

            if(m_onRetry != null)
            {
                m_onRetry();
            }
        }
    }

    public class PopupMsgBehaviour : MonoBehaviour {
        [SerializeField] protected Text TextMessage = null;
        [SerializeField] protected Text TextCustomTitle = null;
        [SerializeField] protected GameObject[] PreDefinedTitle = null;
        [SerializeField] protected GameObject[] MRBoom = null;
        [SerializeField] protected Button BtnClose = null;
        [SerializeField] protected Button BtnOK = null;
        [SerializeField] protected Button BtnCancel = null;
        [SerializeField] protected Text TxtOK = null;
        [SerializeField] protected Text TxtCancel = null;

        private Action m_onX;
        private Action m_onOK;
        private Action m_onCacnel;

        // Use this for initialization
        void Start () {
            // Listeners are added here and removed in OnDestroy. Each button is optional and is
            // skipped when unassigned.
            if (BtnOK != null)
            {
                BtnOK.onClick.AddListener(onOK);
            }

            if(BtnCancel != null)
            {
                BtnCancel.onClick.AddListener(onCancel);
            }

            if( BtnClose != null )
            {
                BtnClose.onClick.AddListener( onX );
            }
        }

        void OnDestroy()
        {
            if (BtnOK != null)
            {
                BtnOK.onClick.RemoveAllListeners();
            }

            if (BtnCancel != null)
            {
                BtnCancel.onClick.RemoveAllListeners();
            }

            if (BtnClose != null)
            {
                BtnClose.onClick.RemoveAllListeners();                
            }

            // Clearing the callbacks drops the references to whatever the caller captured in them.
            m_onX = null;
            m_onOK = null;
            m_onCacnel = null;
        }
                
        public void setType( MrBoomType eType, string title )
        {   
            // MRBoom entry i is shown only when i + 1 equals the enum value. So value 1 selects
            // entry 0, and any value outside 1 to MRBoom.Length hides them all.
            for (int i = 0; i < MRBoom.Length; i++)
            {
                MRBoom[i].SetActive((i + 1) == (int)eType);
            }

            int index = -1;
            // Matching ignores case and spaces, so "Link Expired" selects PreDefinedTitle entry 2.
            // Any unmatched title selects entry 0 and is written unchanged into TextCustomTitle.
            string s = title.ToLower().Replace(" ", string.Empty);
            if (s == "notice")
            {
                index = 1;
            } else if (s == "linkexpired"){
                index = 2;
            } else if( s == "oops" ){
                index = 3;
            } else if( s == "connectionlost" ){
                index = 4;
            } else {
                index = 0;
                TextCustomTitle.text = title;
            }

            for( int i = 0; i < PreDefinedTitle.Length; i++ ){
                PreDefinedTitle[i].SetActive(i == (int)index);
            }
        }

        /// <summary>
        /// One-button layout with the close button shown. Cancel is hidden and its callback is
        /// cleared.
        /// </summary>
        public void popup1(string message, string ok, Action onOK, Action onX)
        {
            if(BtnClose != null)
            {
                BtnClose.gameObject.SetActive(true);
            }

            BtnOK.gameObject.SetActive(true);
            BtnCancel.gameObject.SetActive(false);

            m_onOK = onOK;
            m_onCacnel = null;
            m_onX = onX;

            if (TxtOK != null)
            {
                TxtOK.text = ok;
            }

            if (TextMessage != null)
            {
                TextMessage.text = message;
            }
        }

        /// <summary>
        /// Two-button layout with the close button hidden. BtnOK and BtnCancel are used without a
        /// null check here, so both must be assigned.
        /// </summary>
        public void popup2(string message, string ok, Action onOK, string cancel, Action onCancel)
        {
            if (BtnClose != null)
            {
                BtnClose.gameObject.SetActive(false);
            }

            BtnOK.gameObject.SetActive(true);
            BtnCancel.gameObject.SetActive(true);

            m_onOK = onOK;
            m_onCacnel = onCancel;

            if (TxtOK != null)
            {
                TxtOK.text = ok;
            }

            if (TxtCancel != null)
            {
                TxtCancel.text = cancel;
            }

            if (TextMessage != null)
            {
                TextMessage.text = message;
            }
        }

        protected void Destroy()
        {
            Destroy(this.gameObject);
        }
        
        /// <summary>
        /// The close request goes to PopupManager before the callback runs. So a callback that
        /// opens another popup does so after this popup's close request.
        /// </summary>
        public void onOK()
        {
            PopupManager.closePopup(this.gameObject);

            if(m_onOK != null)
            {
                m_onOK();
            }
        }

        public void onCancel()
        {
            PopupManager.closePopup(this.gameObject);

            if(m_onCacnel != null)
            {
                m_onCacnel();
            }
        }

        public void onX()
        {
            PopupManager.closePopup(this.gameObject);

            if( m_onX != null )
            {
                m_onX();
            }
        }

        /// <summary>
        /// Moves OK to the first sibling position, before the other children of its parent.
        /// </summary>
        public void swtichButtonPos()
        {
            if (BtnOK != null)
            {
                BtnOK.transform.SetAsFirstSibling();
            }
        }
    }
}
