/*
 * Drives one slot icon in the lobby list. It downloads the icon image and shows tags chosen from
 * the slot's property bits. When the platform shows downloaders, it attaches to the shared
 * downloader for the slot to show a download mark, a progress bar and a moving tip. A tap starts
 * the slot download or enters the slot scene, and the remove button re-attaches once the slot
 * needs downloading again. Attach and detach keep the delegate registrations paired.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class SlotListItemJS : MonoBehaviour
    {
        public bool m_bBannerType = false;
        public GameObject goDownloadMark = null;
        public GameObject goImageDownloadProg = null;
        public GameObject goDownloadProgGroup = null;
        public GameObject goProgressTip = null;
        public GameObject goIconPrefabParent = null;


        public GameObject goTagHot;
        public GameObject goTagNew;
        public GameObject goTagRecently;
        public GameObject goTagFeatured;
        public GameObject goTagRecommended;
        public GameObject grpScalableObjs;

        UnityEngine.UI.Image _imageDownloadProg;

        float m_widthProgress;

        SlotIconDownloadFSM m_iconDownFsm = null;

        string m_slotid;
        int m_slotProperty;

        SlotDownloader m_slotDownloader = null;
        bool m_bAttached = false;
        float m_fProgPercent = 0.0f;
        bool m_bEntering = false;

        /// <summary>
        /// The image is fetched lazily, and the first access also records the bar's full width,
        /// which onSlotDownloadPercent uses to place the tip.
        /// </summary>
        UnityEngine.UI.Image imageDownloadProg
        {
            get 
            {
                if (_imageDownloadProg == null)
                {
                    _imageDownloadProg = goImageDownloadProg.GetComponent<UnityEngine.UI.Image>();
                    m_widthProgress = _imageDownloadProg.rectTransform.sizeDelta.x;
                }

                return _imageDownloadProg; 
            }
        }

        // Use this for initialization
        void Start()
        {
            // Reads the slot's id and property from the sibling component, whose own behaviour is
            // then switched off.
            SlotIconListItemCS slotCs = GetComponent<SlotIconListItemCS>();

            SetItem(slotCs.slotid, slotCs.slotProperty);

            slotCs.enabled = false;
        }

        public void SetItem(string slotid, int slotProperty)
        {
            // A different slot id drops the old downloader's callbacks before the new slot
            // attaches.
            if (m_slotid != slotid)
                detachDownloader();

            m_slotid = slotid;
            m_slotProperty = slotProperty;

            if (PlatformBridge.xapi.showSlotIconDownloader())
            {
                attachDownloader();
            }

            // do icon image download first
            if (m_iconDownFsm != null)
            {
                // An icon download already under way is destroyed, so each item runs at most one.
                m_iconDownFsm.destroyFSM();
                m_iconDownFsm = null;
            }

            refresh();

            m_iconDownFsm = new SlotIconDownloadFSM(m_slotid, m_bBannerType, goIconPrefabParent.transform);
            m_iconDownFsm.startFSM();
            m_iconDownFsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
            {
                SlotIconListItemCS listItemCs = GetComponent<SlotIconListItemCS>();
                if (listItemCs != null)
                {
                    listItemCs.onIconImageDownloaded();
                }

                return;
            });

            refreshTag();
        }

        void refreshTag()
        {
            // All tags are cleared first, so a reused item does not keep tags from its previous
            // slot.
            if (goTagRecently != null)
                goTagRecently.SetActive(false);

            if (goTagHot != null)
                goTagHot.SetActive(false);

            if (goTagNew != null)
                goTagNew.SetActive(false);

            if (goTagFeatured != null)
                goTagFeatured.SetActive(false);

            if (goTagRecommended != null)
                goTagRecommended.SetActive(false);


            // At most one of Recently, New, Hot and Featured shows, in that order of priority, so
            // property 24 (bits 8 and 16) shows Recently alone. Bit 256 shows Recommended
            // independently, and bit 65536 scales the tag group to 1.2.
            if ((m_slotProperty & 8) == 8)
            {
                if (goTagRecently != null)
                    goTagRecently.SetActive(true);
            }
            else if ((m_slotProperty & 16) == 16)
            {
                if (goTagNew != null)
                    goTagNew.SetActive(true);
            }
            else if ((m_slotProperty & 2) == 2)
            {
                if (goTagHot != null)
                    goTagHot.SetActive(true);
            }
            else if ((m_slotProperty & 128) == 128)
            {
                if (goTagFeatured != null)
                    goTagFeatured.SetActive(true);
            }

            if ((m_slotProperty & 256) == 256)
            {
                if (goTagRecommended != null)
                    goTagRecommended.SetActive(true);
            }

            if ((m_slotProperty & 65536) == 65536)
            {
                setTagScale(1.2f);
            }
        }

        void refresh()
        {
            bool bDownload = SlotDownManager.needSlotDownload(m_slotid);
            bool bDownloading = m_slotDownloader != null ? m_slotDownloader.isDownloading() : false;

            goDownloadProgGroup.SetActive(bDownloading == true);
            // The mark needs three things: a downloader is attached, the bundle is still needed,
            // and no download is running. The progress group shows only while downloading.
            bool bDownMarkVisible = (m_slotDownloader != null && bDownload == true) && bDownloading == false;
            goDownloadMark.SetActive(bDownMarkVisible == true);
        }

        void attachDownloader ()
        {
            if (m_bAttached == false)
            {
                // Progress restarts at zero so that the rise-only rule in onSlotDownloadPercent
                // accepts the downloader's current value.
                m_fProgPercent = 0.0f;

                // Null means the slot needs no download, so the item stays unattached and a tap
                // enters the slot directly.
                m_slotDownloader = SlotDownManager.getSlotDownloader(m_slotid);

                if (m_slotDownloader != null)
                {
                    m_bAttached = true;

                    m_slotDownloader.addSlotDownloadCompleteDelegate(OnDownloadComplete);
                    m_slotDownloader.addSlotDownloadProgDelegate(onSlotDownloadPercent);
                    m_slotDownloader.addSlotDownloadStartDelegate(onSlotDownloadStart);

                    var percent = m_slotDownloader.getDownloadPecent();
                    // Applies progress already made, so an item created mid-download shows the
                    // current bar at once.
                    onSlotDownloadPercent(percent);
                }
            }
        }

        void detachDownloader()
        {
            if (m_bAttached)
            {
                if (m_slotDownloader != null)
                {
                    m_slotDownloader.removeSlotDownloadCompleteDelegate(OnDownloadComplete);
                    m_slotDownloader.removeSlotDownloadProgDelegate(onSlotDownloadPercent);
                    m_slotDownloader.removeSlotDownloadStartDelegate(onSlotDownloadStart);
                }
                m_slotDownloader = null;

                m_bAttached = false;
            }
        }

        void onSlotDownloadStart()
        {
            refresh();
        }

        void OnDownloadComplete (SlotDownloader downloader)
        {
            // The machine can finish while the bundle is still needed; only when it is no longer
            // needed does the item detach and enter the slot, otherwise it just redraws.
            if (SlotDownManager.needSlotDownload(m_slotid) == false)
            {
                detachDownloader();
                refresh();
                enterSlotScene();
            }
            else
            {
                refresh();
            }
        }

        void onSlotDownloadPercent (float fPercent)
        {
            // Progress only rises, so a lower report leaves the bar where it is.
            if (m_fProgPercent < fPercent)
                m_fProgPercent = fPercent;

            float normalized = m_fProgPercent / 100f;
            // Reading imageDownloadProg here also sets m_widthProgress on first use, which the
            // next step needs.
            imageDownloadProg.fillAmount = normalized;

            // The tip travels from the left edge to the right: with width 200 at 50 percent, tx is
            // -100 + 100 = 0, the centre, and at 100 percent it is 100.
            float tx = -(m_widthProgress * 0.5f) + (m_widthProgress * normalized);
            goProgressTip.transform.localPosition = new Vector3(tx, 0f, 0f);
        }

		void OnDestroy()
		{
			// Detaching keeps the shared downloader, which lives on in the manager's list, from
			// calling back into a destroyed item.
			detachDownloader();

			if(m_iconDownFsm != null)
			{
				m_iconDownFsm.destroyFSM();
				m_iconDownFsm = null;
			}
		}

        /// <summary>
        /// Without asset bundles the slot opens at once. With a downloader attached, a tap starts
        /// its download, unless any slot (this one included) is already downloading. In that case a
        /// notice naming that slot appears instead.
        /// </summary>
        public void OnButtonSlotItem()
        {
            // check download
            if (ProjectSetting.bUseAssetBundle == false)
            {
                enterSlotScene();
            }
            else
            {
                if (m_slotDownloader != null)
                {
                    string dwntSlotId = SlotDownManager.getDownloadingSlotId();
                    if (string.IsNullOrEmpty(dwntSlotId) == false)
                    {
                        string slotName = SlotDefine.getSlotName(dwntSlotId, true);
                        string strFmt = "<color=#ff0000ff>" + slotName + "</color> download in progress.\nPlease wait...\n\n" +
                        "You can still enjoy other slot games\nduring the download.";
                        galdetra.LanleRex.JobMaker.createFSM<MessageFSM>(MsgPopupType.NOTICE, strFmt, null).startFSM();
                    }
                    else
                    {
                        m_slotDownloader.startDownloadSlot();
                    }
                }
                else
                {
                    // No downloader means the bundle is present or downloaders are hidden on this
                    // platform, so the slot opens directly.
                    enterSlotScene();
                }
            }
        }

        public void OnButtonRemoveSlot()
        {
            if (PlatformBridge.xapi.showSlotIconDownloader() == false)
                return;

            // A visible mark means the slot is not downloaded, so there is nothing to remove.
            if (goDownloadMark.activeSelf == true)
                return;

            var fsm = galdetra.LanleRex.JobMaker.createFSM<RunActionFSM<PopupRemoveSlotAction>>(m_slotid);
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
                {
                    // If the removal left the slot needing a download, the item attaches again so
                    // the mark and tap-to-download return.
                    if (SlotDownManager.needSlotDownload(m_slotid) == true)
                    {
                        attachDownloader();
                    }

                    refresh();
                    return;
                });

            fsm.startFSM();
        }

        void enterSlotScene ()
        {
            // Blocks a second tap from starting another entry; the flag clears when the entry
            // machine finishes.
            if (m_bEntering)
                return;
            m_bEntering = true;

            // Column and row stay -1 when the item has no list component.
            int iCol = -1;
            int iRow = -1;
            SlotIconListItemCS slotCs = GetComponent<SlotIconListItemCS>();
            if (slotCs != null)
            {
                iCol = slotCs.idxCol;
                iRow = slotCs.idxRow;
            }

            var slotEnterFsm = galdetra.LanleRex.JobMaker.createFSM<SlotEnterFSM>(m_slotid, iCol, iRow);
            slotEnterFsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
            {
                m_bEntering = false;
            });
            slotEnterFsm.dontDestroyOnLoad = true;
            slotEnterFsm.startFSM();
        }

        public void setTagScale (float fScale)
        {
            if (grpScalableObjs != null)
            {
                grpScalableObjs.transform.localScale = fScale * Vector2.one;
            }
        }
    }
}
