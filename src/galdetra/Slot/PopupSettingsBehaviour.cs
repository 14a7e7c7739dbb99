/*
 * Runs the settings popup with two pages: a main page and a customer-support page. The main page
 * has sound, effect and push toggles, ID and version text, social login state, and policy links.
 * OnCreate caches components, sets link URLs, hides platform-dependent buttons and builds the
 * issue list. setInfo must follow, because it loads the toggle states, attaches the toggle
 * listeners that onPopupDestroy removes, fills the texts and opens the main page. Every toggle
 * change saves the game config immediately, and the support page checks its input before starting
 * a send FSM.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupSettingsBehaviour : PopupBehaviour
    {
        public GameObject _ToggleBGM;
        public GameObject _ToggleSFX; 
        public GameObject _TogglePush;
        public GameObject _TxtUID;
        public GameObject _TxtVersion;

        public GameObject _PageMain;
        public GameObject _PageCS;

        public GameObject _FBConnect;       
        public GameObject _FBLoggedIn;
        public GameObject _TxtFBName;
        public GameObject _FBPic;

        public GameObject _IssueType;
        public GameObject _Email;
        public GameObject _Details;

        public GameObject _BtnFanPage;
        public GameObject _BtnTOS;
        public GameObject _BtnPrivacy;
        public GameObject _BtnSignOut;

        public GameObject _Notification;

        public GameObject _GoPopupGuide;
        
        private Toggle m_tglBGM;
        private Toggle m_tglSFX;
        private Toggle m_tglPush;

        public override void OnCreate()
        {
            base.OnCreate();

            m_tglBGM = _ToggleBGM.GetComponent<Toggle>();
            m_tglSFX = _ToggleSFX.GetComponent<Toggle>();
            m_tglPush = _TogglePush.GetComponent<Toggle>();
            
            // The dropdown's option order is assumed to match m_lstIssue below, because
            // onSendCSButton maps the dropdown value straight to a list index.
            m_issueType = _IssueType.GetComponent<Dropdown>();
            
            SlotFramework.OpenURLButton btnFanpage = _BtnFanPage.GetComponent<OpenURLButton>();
            if (btnFanpage != null)
            {
                btnFanpage.url = GlobalInfo.fanpage;
            }

            SlotFramework.OpenURLButton btnTOS = _BtnTOS.GetComponent<OpenURLButton>();
            if(btnTOS != null)
            {
                btnTOS.url = GlobalInfo.termofuseUrl;
            }

            SlotFramework.OpenURLButton btnPrivacy = _BtnPrivacy.GetComponent<OpenURLButton>();
            if(btnPrivacy != null)
            {
                btnPrivacy.url = GlobalInfo.privacyUrl;
            }

            // When the platform type is 0, the sign-out button and the notification object are
            // hidden; for any other type they are shown.
            bool bWelCome = PlatformBridge.xapi.getPlatformType() == 0;

            _BtnSignOut.SetActive(!bWelCome);

            _Notification.SetActive(!bWelCome);

            _GoPopupGuide.SetActive(false);

            // Index 0 is the placeholder entry, which onSendCSButton rejects as "no issue type
            // selected".
            m_lstIssue = new List<string>();
            m_lstIssue.Add("-- Select Issue Type  --");
            m_lstIssue.Add("Connections/Freezing");
            m_lstIssue.Add("Account");
            m_lstIssue.Add("Payment");
            m_lstIssue.Add("Coins");
            m_lstIssue.Add("Boosters");            
            m_lstIssue.Add("Missions");
            m_lstIssue.Add("Lounge");
            m_lstIssue.Add("Vip");
            m_lstIssue.Add("Game Play");
            m_lstIssue.Add("Others");        
            
        }

        /// <summary>
        /// Removes the listeners that setInfo added, so no toggle handler runs against a destroyed
        /// popup.
        /// </summary>
        protected override void onPopupDestroy()
        {
            base.onPopupDestroy();
            
            JSErrorBypass.RemoveToggleListener( m_tglBGM );
            JSErrorBypass.RemoveToggleListener( m_tglSFX );
            JSErrorBypass.RemoveToggleListener( m_tglPush );
        }

        public void showGuide()
        {
            _GoPopupGuide.SetActive(true);
        }

        public void setInfo( string uid, string version)
        {
            // The toggle values are set before the listeners are attached, so loading the saved
            // state does not call the handlers and save the config again.
            m_tglBGM.isOn = GlobalInfo.gameConfig.bBGM;
            m_tglSFX.isOn = GlobalInfo.gameConfig.bSFX;
            m_tglPush.isOn = GlobalInfo.gameConfig.bPush;

            JSErrorBypass.AddToggleListener( m_tglBGM, onToggleBGM );
            JSErrorBypass.AddToggleListener( m_tglSFX, onToggleSFX );
            JSErrorBypass.AddToggleListener( m_tglPush, onTogglePush );

            Text t1 = _TxtUID.GetComponent<Text>();
            if( t1 != null )
            {
                t1.text = "ID:" + uid;
            }

            Text t2 = _TxtVersion.GetComponent<Text>();
            if(t2 != null)
            {
                t2.text = "VER." + version;
            }

            // Prefills the support email field with the social account's email when one is known;
            // otherwise the field keeps its current text.
            if( !string.IsNullOrEmpty( FBManager.gs_strMyEmail ) )
            {
                InputField input = _Email.GetComponent<InputField>();
                if( input != null )
                {
                    input.text = FBManager.gs_strMyEmail;
                }
            }

            refreshFB();

            // Each setInfo call returns to the main page, even if the support page was open.
            setPage(true);

        }

        /// <summary>
        /// Shows either the connect panel or the logged-in panel from the current login flag. When
        /// logged in, it fills the name if profile info exists and requests the profile picture. It
        /// runs again after a login FSM finishes.
        /// </summary>
        private void refreshFB()
        {
            bool bLogin = FBManager.gs_bInLoggedIn;
            D.Log( "PopuSettingBehaviour refreshFB : bLogin = " + bLogin );

            _FBConnect.SetActive(!bLogin);
            _FBLoggedIn.SetActive(bLogin);
            
            if( bLogin )
            {
                Text tn = _TxtFBName.GetComponent<Text>();
                if (tn != null)
                {
                    if( FBManager.gs_oMyFBInfo != null )
                    {
                        tn.text = FBManager.gs_oMyFBInfo.gs_strName;
                    }
                    
                    // The picture arrives through a callback, which checks _FBPic and its Image
                    // again before assigning the sprite.
                    UserPictureManager.gs_oInstance.GetFBPicture("me", (UnityEngine.Sprite spr)=>
                    {
                        if (_FBPic != null)
                        {
                            Image img = _FBPic.GetComponent<Image>();
                            if (img != null)
                            {
                                img.sprite = spr;
                            }
                        }
                        
                    });

                }
            }
        }

        private void setPage( bool bMain )
        {
            _PageMain.SetActive( bMain );
            _PageCS.SetActive(!bMain);
        }

        public void onCSPageButton()
        {
            setPage(false);
        }

        public void onMainPageButton()
        {
            setPage(true);
        }

        private void showError( string error )
        {
            JobMaker.createFSM<MessageFSM>(error, null).startFSM();
        }

        private List<string> m_lstIssue;
        private Dropdown m_issueType;
        /// <summary>
        /// Checks the support form in a fixed order and stops at the first failure with a message:
        /// empty email, invalid email, placeholder issue type, empty details, then details over
        /// 1000 characters. For example, 1000 characters pass and 1001 are rejected. Only after
        /// every check passes does it start SendCSFSM with the email, issue type and details.
        /// </summary>
        public void onSendCSButton()
        {
            int selIndex = m_issueType.value;

            string strIssueType = "Unknown";

            // An index outside the list leaves "Unknown", which passes the empty check below,
            // while index 0 is still rejected by the value test.
            if ( selIndex >= 0 && selIndex < m_lstIssue.Count)
            {
                //@로그분류 = [ "-- Select Issue Type  --" ,  "Connections/Freezing", "Account", "Payment" , 
                // "Coins","Boosters","Missions","Lounge","Vip","Game Play","Others" ];
                strIssueType = m_lstIssue[selIndex];
            }

            string strDetail = string.Empty;
            string strEmail = string.Empty;

            InputField inputDetail = _Details.GetComponent<InputField>();
            if( inputDetail != null )
            {
                strDetail = inputDetail.text;    
            }

            InputField inputEmail = _Email.GetComponent<InputField>();
            if( inputEmail != null )
            {
                strEmail = inputEmail.text;
            }
            
            if( string.IsNullOrEmpty( strEmail ) )
            {
                showError( "Please enter your email address.");
                if( inputEmail != null )
                {
                    // Moves focus back to the email field so the player can correct it right away.
                    inputEmail.Select();
                }
                
                return;
            }

            if( !UIHelper.verifyEmailAddress( strEmail ) )
            {
                showError( "Email address is invalid.\nPlease try again.");
                if( inputEmail != null )
                {
                    inputEmail.Select();
                }
                return;
            }

            if (string.IsNullOrEmpty(strIssueType) || m_issueType.value == 0 )
            {
                showError( "Please select the issue type.");
                return;
            }

            if( string.IsNullOrEmpty( strDetail ) )
            {
                showError( "Please provide issue details in the column below."); 
                if( inputDetail != null )
                {
                    inputDetail.Select();
                }
                return;
            }

            if( strDetail.Length > 1000 )
            {
                showError( "The content of the inquiry can not exceed 1,000 characters.");
                if( inputDetail != null )
                {
                    inputDetail.Select();
                }
                return;
            }

            SendCSFSM fsm = JobMaker.createFSM<SendCSFSM>( strEmail, strIssueType, strDetail );
            fsm.startFSM();

            // The popup closes only when the send finishes with no status error; after an error it
            // stays open with the input intact.
            fsm.endFSM.addEventListener(galdetra.LanleRex.JMEvent.FSM_FINISHED, (galdetra.LanleRex.EventArg arg)=>
            {
                string strError = fsm.getStatusError();
                if( string.IsNullOrEmpty(strError) )
                {
                    closePopup();
                }       
            });

        }

        public void onFBLogin()
        {
            FBLoginFSM fsm = JobMaker.createFSM<FBLoginFSM>();
            fsm.setDataBox(m_sceneDataBox);
            
            fsm.startFSM();
            fsm.endFSM.addEventListener( galdetra.LanleRex.JMEvent.FSM_FINISHED, (galdetra.LanleRex.EventArg arg)=>
            {
                // The panels are refreshed only when the login FSM did not restart; a restart
                // skips the refresh.
                if( !fsm.isRestarted() )
                {
                    refreshFB();    
                }
            });
        }

        public void onFBLogout()
        {
            JobMaker.createFSM<FBLogoutFSM>().startFSM();
        }
        

        /// <summary>
        /// Each toggle handler writes its flag into the shared game config and saves it at once, so
        /// every change persists immediately.
        /// </summary>
        public void onToggleBGM(bool b)
        {
            GlobalInfo.gameConfig.bBGM = b;
            GlobalInfo.gameConfig.save();
        }

        public void onToggleSFX(bool b)
        {
            GlobalInfo.gameConfig.bSFX = b;
            GlobalInfo.gameConfig.save();

            // Turning effects off also stops any effects already playing, not just future ones.
            if( !b )
            {
                SoundManager.StopAllFX();
            }
        }

        public void onTogglePush(bool b)
        {
            GlobalInfo.gameConfig.bPush = b;
            GlobalInfo.gameConfig.save();

            // Besides saving locally, the push setting is sent as "PUSH_ONOFF" with "1" for on and
            // "0" for off.
            JobMaker.createFSM<SetConfigFSM>("PUSH_ONOFF", b ? "1" : "0" ).startFSM();
        }
    
    }
}
