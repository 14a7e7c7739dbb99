/*
 * Holds one symbol slot on a virtual reel strip with its tag, data and vertical position, plus
 * comparers that order these slots by position.
 */
using UnityEngine;

namespace SlotFramework
{
    public class VirtualReelStripSymbol
    {
        public SymbolTag m_symbolTag;
        public int m_iId;
        public int m_iDisplayIndex;
        /// <summary>
        /// SymbolData is built from -1.
        /// </summary>
        public SymbolData m_symbolData = new SymbolData(-1);
        private float m_localPositionY;
        public float localPositionY
        {
            get
            {
                return m_localPositionY;
            }
            // Stores the negated value and moves the tag to y = -value while keeping its z. The
            // getter returns the stored value, so setting 120 reads back as -120.
            set
            {
                m_localPositionY = -value;
                if(m_symbolTag != null)
                    m_symbolTag.transform.localPosition = new Vector3(0,-value,m_symbolTag.transform.localPosition.z);
            }
        }


    }

    public class CReelDefine
    {
        /// <summary>
        /// Smaller stored position sorts first. Setting a to 100 and b to 50 stores -100 and -50,
        /// so a sorts before b.
        /// </summary>
        public static int ZORDER_OPTION_ASCENDING(VirtualReelStripSymbol a, VirtualReelStripSymbol b)
        {
            if (a.localPositionY > b.localPositionY)
            {
                return 1;
            }
            else if (a.localPositionY < b.localPositionY)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }

        public static int ZORDER_OPTION_DESCENDING(VirtualReelStripSymbol a, VirtualReelStripSymbol b)
        {
            // Flips the sign of the ascending result, giving the reverse order.
            return ZORDER_OPTION_ASCENDING(a, b) * -1;
        }
    }
}
