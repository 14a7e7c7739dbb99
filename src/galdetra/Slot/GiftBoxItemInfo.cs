/*
 * Holds one row of the gift inbox: either a server message in info, or one of two local notice
 * rows, MaxWarning and RewardVideo, that the list creates without a message. isCollectable accepts
 * only Gift rows that are neither collected nor expired.
 */
using System;

using Telsavex.Dar2;
using Telsavex.Dar2.GDS;

using SlotFramework;

namespace galdetra.Slot
{
    public class GiftBoxItemInfo
    {
        public UserInboxMessageInfo info;
        public bool bCollected;
        public Type eType;
        public int serverOrder;

        public enum Type
        {
            Gift,
            MaxWarning,
            RewardVideo,
        }
        public bool isCollectable()
        {
            if (eType != Type.Gift)
                return false;

            if (bCollected)
                return false;
            if (isExpried())
                return false;

            return true;
        }

        bool isExpried()
        {
            return info.expireDate < TimeUtil.getServerTimeStamp();
        }

        /// <summary>
        /// Lower values sort first: the reward video is 90, a max warning or missing info is 99,
        /// messages with senderUID 0 are 100 plus their server position, and others are 10000 plus
        /// it. For example, the message at serverOrder 2 from a nonzero sender gets 10002.
        /// </summary>
        public int sortingOrder
        {
            get
            {
                if( eType == Type.RewardVideo)
                {
                    return 90;
                }
                else if( info == null ||
                    eType == Type.MaxWarning)
                {
                    return 99;
                }
                else if( info.senderUID == 0)
                {
                    return 100 + serverOrder;
                }
                else
                {
                    return 10000 + serverOrder;
                }

            }
        }
    }

}
