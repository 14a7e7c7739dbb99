/*
 * One slot-machine icon in a list. It stores its slot id, property and grid indexes, shows a
 * jackpot counter, and can enable, tint or tag its button. Update refreshes the jackpot text on a
 * frame interval, while the visibility of the jackpot object is decided only in Start and
 * showJackpotDisplay. A tint passed to colorSlocIcon is remembered so onIconImageDownloaded can
 * apply it again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace SlotFramework
{
    public class SlotIconListItemCS : MonoBehaviour
    {
        [SerializeField]
        private GameObject _jackpotObj;
        [SerializeField]
        private Text _TxtJackpot;

        /// <summary>
        /// Number of frames skipped between jackpot text refreshes.
        /// </summary>
        [SerializeField]
        private int SkipFrame;

        [SerializeField]
        private Button _BtnSlot;
        [SerializeField]
        private GameObject _IconTags;
    
    
      
    
        private string m_slotid;
        private int m_slotProperty;

        private int m_idxCol;
        private int m_idxRow;

        /// <summary>
        /// Starts high so the first Update refreshes immediately; with SkipFrame 9 the text then
        /// updates every 10th frame.
        /// </summary>
        private int m_skipFrameCnt = 9999;


        /// <summary>
        /// Null until colorSlocIcon is first called.
        /// </summary>
        public Color? m_iconColor = null;

        private bool m_bShowJackpot = true;

        public string slotid
        {
            get
            {
                return m_slotid;
            }

            set
            {
                m_slotid = value;
            }
        }

        public int slotProperty
        {
            get
            {
                return m_slotProperty;
            }

            set
            {
                m_slotProperty = value;
            }
        }

        public int idxCol
        {
            get
            {
                return m_idxCol;
            }

            set
            {
                m_idxCol = value;
            }
        }

        public int idxRow
        {
            get
            {
                return m_idxRow;
            }

            set
            {
                m_idxRow = value;
            }
        }


        void Start()
        {
            refreshJackptDisplay();
        }

        /// <summary>
        /// Returns 0 when GlobalInfo.jackpotInfo has no entry for m_slotid, which hides the jackpot
        /// object in refreshJackptDisplay.
        /// </summary>
        private Int64 getCurrentMegaJackpot()
        {
            
                CSlotJackpotInfo jackpotInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(m_slotid);
                if (jackpotInfo != null)
                {
                    return jackpotInfo.GetJackpotForDisplayMoney(400);
                }
            

            return 0;
        }

        public void Update()
        {

            m_skipFrameCnt++;

            if (m_skipFrameCnt > SkipFrame)
            {
                m_skipFrameCnt = 0;
                {
                    // Jackpot 表示
                    if (!string.IsNullOrEmpty(m_slotid) && _TxtJackpot != null)
                    {
                        Int64 jackpot = getCurrentMegaJackpot();
                        _TxtJackpot.text = CurrencyFormatter.formatNumber(jackpot, false);
                    }
                }
            }

        }

        private void refreshJackptDisplay()
        {
            // The object shows only if the jackpot is positive and showJackpotDisplay has not
            // turned it off. A jackpot that becomes positive later does not reveal it until this
            // runs again.
            bool showJackpoPrefab = getCurrentMegaJackpot() > 0;
            if (_jackpotObj != null)
            {
                _jackpotObj.SetActive(showJackpoPrefab && m_bShowJackpot);
            }
        }

        public void showJackpotDisplay(Boolean bShow)
        {
            m_bShowJackpot = bShow;
            refreshJackptDisplay();
        }

        public void showIconTags(Boolean bShow)
        {
            if (_IconTags != null)
            {
                _IconTags.SetActive(bShow);
            }
        }

        public void enableSlotButton(Boolean bEnable)
        {
            if (_BtnSlot != null)
            {
                Graphic g = _BtnSlot.GetComponent<Graphic>();
                if (g != null)
                {
                    // Turning off raycastTarget as well keeps the graphic from receiving pointer
                    // raycasts while the button is disabled.
                    g.raycastTarget = bEnable;
                }

                _BtnSlot.interactable = bEnable;
            }
        }


        public void colorSlocIcon(Color color)
        {
            m_iconColor = color;


            if (_BtnSlot != null)
            {
                // Every child Image is tinted, not just the button's own graphic.
                Image[] imgs = _BtnSlot.GetComponentsInChildren<Image>();
                if (imgs != null)
                {
                    for (int i = 0; i < imgs.Length; i++)
                    {
                        imgs[i].color = color;
                    }
                }
            }
        }

        public void onIconImageDownloaded()
        {
            // Reapplies the stored tint, so images that changed after colorSlocIcon get the same
            // color.
            if (m_iconColor != null)
            {
                colorSlocIcon((Color)m_iconColor);
            }
        }

      
    }
}
