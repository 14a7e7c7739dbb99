/*
 * Banner component that records a click type and, for "openurl" clicks, wires its button to open a
 * link through an OpenURLButton component. It can also switch the button's transition animation on
 * or off and show or hide a frame object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace SlotFramework
{
    public class PromoBannerCS : MonoBehaviour
    {
        [SerializeField]
        private Button button;
        [SerializeField]
        private GameObject frame;
    
    
        

        private string m_bannerName;
        private string m_clickMainType;
        private string m_clickSubType;
    


        public string bannerName
        {
            get
            {
                return m_bannerName;
            }

            set
            {
                m_bannerName = value;
            }
        }


        public string clickMainType
        {
            get
            {
                return m_clickMainType;
            }
        }

        public string clickSubType
        {
            get
            {
                return m_clickSubType;
            }
        }



        public void enableButtonAni(Boolean bEnable)
        {
            if (button != null)
            {
                if (bEnable == true)
                {
                    button.transition = Selectable.Transition.Animation;
                }
                else
                {
                    button.transition = Selectable.Transition.None;
                }
            }
        }

        public void setUrlButton(string _url)
        {
            // An existing OpenURLButton is reused, so calling this again only replaces the url.
            OpenURLButton openUrl = button.GetComponent<OpenURLButton>();
            if (openUrl == null)
            {
                openUrl = button.gameObject.AddComponent<OpenURLButton>();
            }
            openUrl.url = _url;
        }


        public void setClickType(string mainClick, string subClick)
        {
            m_clickMainType = mainClick;
            m_clickSubType = subClick;
            // The main-type comparison is case-sensitive and the "fanpage" check is not. For
            // "openurl" the sub-type must be non-null because ToLower is called on it. Any other
            // main type only stores the two values.
            if( m_clickMainType == "openurl")
            {
                string openurl = m_clickSubType;
                if( m_clickSubType.ToLower() == "fanpage") {
                    openurl = GlobalInfo.fanpage;
                }
                setUrlButton(openurl);
            }
        }


        public void showFrame( Boolean bShow)
        {
            if (frame != null)
            {
                frame.SetActive(bShow);
            }
        }
    }

}
