/*
 * Describes one lobby list entry: a slot icon (SlotS or SlotB), a single banner, or a rolling
 * banner. It holds a schedule window, click action, bet limits and the scene object built for the
 * entry. Time checks compare tStart and tEnd with the server timestamp, where zero means no bound,
 * and a rolling banner is live only through its SingleBanner children. update copies fresh data
 * onto an existing entry and pushes rolling-banner changes into the attached banner list
 * component.
 */
using UnityEngine;
using System.Collections.Generic;
using SlotFramework;

namespace galdetra.Slot
{
    public class SlotListItemInfo
    {
        public enum Type { SlotS, SlotB, SingleBanner, RollingBanner }

        public Type itemType;
        public string id;
        public int property;
        public int priority;

        public long tStart;
        public long tEnd;

        public long loungeMaxTotalBet;
        public long normalMaxTotalBet;
        public string clickMainType;
        public string clickSubType;
        public List<SlotListItemInfo> rollingBanners = null;
        public GameObject goItem = null;

        public SlotListItemInfo()
        { }

        /// <summary>
        /// Forces expiry: with tStart 0 and tEnd 1, isExpired returns true for any server timestamp
        /// of 1 or more.
        /// </summary>
        public void reserveExpire ()
        {
            tStart = 0;
            tEnd = 1;
        }

        public bool isBanner()
        {
            return (itemType == Type.RollingBanner || itemType == Type.SingleBanner);
        }

        public bool isExpired()
        {
            // A tEnd of zero or less never expires on its own; for example, tEnd 1000 expires once
            // the server timestamp reaches 1000.
            bool bResult = false;

            // A rolling banner is expired as soon as none of its SingleBanner children is
            // unexpired, whatever its own tEnd says; otherwise its own tEnd still decides.
            if (itemType == Type.RollingBanner)
            {
                bool bExistValidBanner = false;
                for (int i = 0; i < rollingBanners.Count; ++i)
                {
                    if (rollingBanners[i].itemType == Type.SingleBanner
                        && rollingBanners[i].isExpired() == false)
                    {
                        bExistValidBanner = true;
                        break;
                    }
                }

                if (bExistValidBanner == false)
                    return true;
            }

            if (tEnd > 0)
                bResult = tEnd <= TimeUtil.getServerTimeStamp();
            return bResult;
        }

        public bool isInUse()
        {
            bool bResult = true;

            // A tStart of zero or less counts as started; otherwise the item is in use once the
            // server time reaches tStart.
            if (tStart > 0)
                bResult = (tStart <= TimeUtil.getServerTimeStamp());

            if (bResult == true)
            {
                // Once started, a rolling banner is in use only if at least one SingleBanner child
                // is also in use.
                if (itemType == Type.RollingBanner)
                {
                    bool bExistValidBanner = false;
                    for (int i = 0; i < rollingBanners.Count; ++i)
                    {
                        if (rollingBanners[i].itemType == Type.SingleBanner
                            && rollingBanners[i].isInUse() == true)
                        {
                            bExistValidBanner = true;
                            break;
                        }
                    }
                    return bExistValidBanner;
                }
            }
            
            return bResult;
        }

        public void destroy()
        {
            if (goItem != null)
            {
                MonoBehaviour.Destroy(goItem);
                goItem = null;
            }
        }

        public bool update (SlotListItemInfo b)
        {
            // itemType, id and goItem are kept, and every other field is overwritten;
            // rollingBanners then refers to b's own list rather than a copy.
            bool retValue = false;

            property = b.property;
            priority = b.priority;
            tStart = b.tStart;
            tEnd = b.tEnd;

            clickMainType = b.clickMainType;
            clickSubType = b.clickSubType;

            rollingBanners = b.rollingBanners;

            loungeMaxTotalBet = b.loungeMaxTotalBet;
            normalMaxTotalBet = b.normalMaxTotalBet;

            if (itemType == Type.RollingBanner
                && rollingBanners != null && goItem != null)
            {
                PromoBannerList bnList = goItem.GetComponent<PromoBannerList>();
                if (bnList != null)
                {
                    for (int i = 0; i < rollingBanners.Count; ++i)
                    {
                        // Each child is pushed into the banner list. The result becomes true if
                        // any update or the expiry pass reports a change, and stays false for
                        // items that are not rolling banners.
                        if (bnList.updateBanner(
                            rollingBanners[i].id,
                            rollingBanners[i].priority,
                            rollingBanners[i].tStart,
                            rollingBanners[i].tEnd,
                            rollingBanners[i].clickMainType,
                            rollingBanners[i].clickSubType) == true)
                        {
                            retValue = true;
                        }
                    }

                    // Banners whose ids are not among the unexpired children are marked to expire
                    // in the list.
                    if (bnList.reserveExpireExcept(rollingBnNames()) == true)
                    {
                        retValue = true;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Collects the ids of children that have not yet expired; with no child list the result is
        /// empty.
        /// </summary>
        public ListStr rollingBnNames()
        {
            ListStr nameList = new ListStr();
            
            if (rollingBanners != null)
            {
                for (int i = 0; i < rollingBanners.Count; ++i)
                {
                    if (rollingBanners[i].isExpired() == false)
                    {
                        nameList.Add(rollingBanners[i].id);
                    }
                }
            }
            return nameList;
        }

        public void hideJackpotDisplay ()
        {
            if (goItem != null)
            {
                SlotIconListItemCS slotIconItem = goItem.GetComponent<SlotIconListItemCS>();
                slotIconItem.showJackpotDisplay(false);
            }
        }

        public void hideAllTags ()
        {
            if (goItem != null)
            {
                SlotIconListItemCS slotIconItem = goItem.GetComponent<SlotIconListItemCS>();
                slotIconItem.showIconTags(false);
            }
        }
    }
}
