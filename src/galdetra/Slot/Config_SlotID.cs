/*
 * Holds the string ids of the slot games and shared display constants. It maps ids to display
 * names and win multiples to big-win tiers. SlotGameID's values are the keys that getSlotName
 * compares against. SlotDefine also carries display divisors for spin counts and league points,
 * loading thresholds and lounge amounts.
 */
using SlotFramework;

namespace galdetra.Slot
{
    /// <summary>
    /// getSlotName compares ids with ==, which for strings compares contents. An id read from data
    /// therefore matches as long as its text equals the stored value, not the field name.
    /// </summary>
    public class SlotGameID
    {
        public static readonly string DIAMONDCLASSIC= "DIAMONDCLASSIC";
        public static readonly string FORTUNEPOT= "FORTUNEPOT";
        public static readonly string EGYPTIANTREASURE = "EGYPTIONTREASURE";
        public static readonly string DOUBLESHOT = "DOUBLESHOT";
        public static readonly string CANDYRUSH = "CANDYRUSH";
        public static readonly string GOLDSCATTER = "GOLDSCATTER";
        public static readonly string SURFER = "SURFER";
        public static readonly string SABANGSHIN = "SABANGSHIN";
        public static readonly string ALICEINWONDERLAND = "ALICEINWONDERLAND";
        public static readonly string GOLDENBUFFALO = "GOLDENBUFFALO";

        public static readonly string WILDWOLF = "WILDWOLF";
        public static readonly string MEDUSA = "MEDUSA";
        public static readonly string WANTEDWILD = "WANTEDWILD";
        public static readonly string BLAZINGPHOENIX = "BLAZINGPHOENIX";
        public static readonly string MYSTERYCUBE = "MYSTERYCUBE";
        public static readonly string LETSGO = "LETSGO";
        public static readonly string MAGICLAMP = "MAGICLAMP";
        public static readonly string LUCKYTIMESPAY = "LUCKYTIMESPAY";
        public static readonly string BOOMBURST = "BOOMBURST";
        public static readonly string MEGAXWHEEL = "MEGAXWHEEL";

        public static readonly string SUPERNINEBELLS = "SUPERNINEBELLS";
        public static readonly string NUDGEWILD = "NUDGEWILD";
        public static readonly string RICHCATCH = "RICHCATCH";
        public static readonly string VEGASCATCH = "VEGASCATCH";
        public static readonly string CHERRYBOMB = "CHERRYBOMB";
        public static readonly string FORTUNEPOTDELUXE = "FORTUNEPOTDELUXE";
        public static readonly string GOLDENCROWN = "GOLDENCROWN";
        public static readonly string TUNDRAWOLF = "TUNDRAWOLF";
        public static readonly string PIGGYBLAST = "PIGGYBLAST";
        public static readonly string SLOT100 = "SLOT100";

        public static readonly string TRIPLEWILD = "TRIPLEWILD";
        public static readonly string WRATHOFZEUS = "WRATHOFZEUS";
        public static readonly string FRANKENSTEIN = "FRANKENSTEIN";
    }

    /// <summary>
    /// These statics are public and not readonly, so any code can change them at runtime.
    /// MINIMUM_HOME_PROMO_LOAD and MINIMUM_SLOT_LOAD have no initializer and read 0 until assigned.
    /// </summary>
    public class SlotDefine
    {
        // The constants of Spin Count displayed in SPR
        public static int SPINCOUNT_DIVIDER = 80;

        // The constants of Loading Percentage Rate;
        public static float MINIMUM_HOME_PROMO_LOAD;
        public static float MINIMUM_SLOT_LOAD;

        public static long MINIMUM_TB_LOUNGE_JACKPOT_DIA = 20000000;
        public static long TB_LOUNGE_ONLY = 200000000;

        // The constants of League Point displayed
        public static int LEAGUE_PT_DISPLAY_DIVIDER = 10000;

        /// <summary>
        /// Maps a slot id to its display name by testing the ids in order and stopping at the first
        /// match. An unlisted or null id leaves the name empty, so the result is "" rather than an
        /// exception. For example, getSlotName("SURFER") gives "SURFER", getSlotName("SURFER",
        /// false) gives "Surfer", and an unknown id gives "". Adding a game needs both a SlotGameID
        /// field and a branch here.
        /// </summary>
        public static string getSlotName(string slotID, bool bUpperCase=true)
        {
            string strName = string.Empty;

            // Display names can differ entirely from ids: GOLDSCATTER shows as Lucky Wheel and
            // LETSGO as Roll The World. The id cannot be rebuilt from the name.
            if (slotID == SlotGameID.DIAMONDCLASSIC)
            {
                strName = "Hit The Diamonds";
            }
            else if (slotID == SlotGameID.FORTUNEPOT)
            {
                strName = "Fortune Pot";
            }
            else if (slotID == SlotGameID.EGYPTIANTREASURE)
            {
                strName = "Pharaoh's Treasure";
            }
            else if (slotID == SlotGameID.DOUBLESHOT)
            {
                strName = "Double Shot";
            }
            else if (slotID == SlotGameID.CANDYRUSH)
            {
                strName = "Candy Rush";
            }
            else if (slotID == SlotGameID.GOLDSCATTER)
            {
                strName = "Lucky Wheel";
            }
            else if (slotID == SlotGameID.SURFER)
            {
                strName = "Surfer";
            }
            else if (slotID == SlotGameID.SABANGSHIN)
            {
                strName = "Si Fang Shen";
            }
            else if (slotID == SlotGameID.ALICEINWONDERLAND)
            {
                strName = "Alice In Wonderland";
            }
            else if (slotID == SlotGameID.GOLDENBUFFALO)
            {
                strName = "Golden Buffalo";
            }

            else if (slotID == SlotGameID.WILDWOLF)
            {
                strName = "Wild Wolf";
            }
            else if (slotID == SlotGameID.MEDUSA)
            {
                strName = "Medusa";
            }
            else if (slotID == SlotGameID.WANTEDWILD)
            {
                strName = "Wanted Wild";
            }
            else if (slotID == SlotGameID.BLAZINGPHOENIX)
            {
                strName = "Blazing Phoenix";
            }
            else if (slotID == SlotGameID.MYSTERYCUBE)
            {
                strName = "Mystery Cube";
            }
            else if (slotID == SlotGameID.LETSGO)
            {
                strName = "Roll The World";
            }
            else if (slotID == SlotGameID.MAGICLAMP)
            {
                strName = "Magic Lamp";
            }

            else if (slotID == SlotGameID.LUCKYTIMESPAY)
            {
                strName = "Lucky Times Pay";
            }
            else if (slotID == SlotGameID.BOOMBURST)
            {
                strName = "Boom Burst";
            }
            else if (slotID == SlotGameID.MEGAXWHEEL)
            {
                strName = "Mega X Wheel";
            }

            else if (slotID == SlotGameID.SUPERNINEBELLS)
            {
                strName = "Super 9 Bells";
            }
            else if (slotID == SlotGameID.NUDGEWILD)
            {
                strName = "Nudge Wild";
            }
            else if (slotID == SlotGameID.RICHCATCH)
            {
                strName = "Rich Catch";
            }
            else if (slotID == SlotGameID.VEGASCATCH)
            {
                strName = "Vegas Catch";
            }
            else if (slotID == SlotGameID.CHERRYBOMB)
            {
                strName = "Cherry Bomb";
            }
            else if (slotID == SlotGameID.FORTUNEPOTDELUXE)
            {
                strName = "Fortune Pot Deluxe";
            }
            else if (slotID == SlotGameID.GOLDENCROWN)
            {
                strName = "Golden Crown";
            }
            else if (slotID == SlotGameID.TUNDRAWOLF)
            {
                strName = "Tundra Wolf";
            }
            else if (slotID == SlotGameID.PIGGYBLAST)
            {
                strName = "Piggy Blast";
            }
            else if (slotID == SlotGameID.SLOT100)
            {
                // This name is only digits and a capital X, so ToUpper leaves it as 100X.
                strName = "100X";
            }
            else if (slotID == SlotGameID.TRIPLEWILD)
            {
                strName = "Triple Wild";
            }
            else if (slotID == SlotGameID.WRATHOFZEUS)
            {
                strName = "Wrath Of Zeus";
            }
            else if (slotID == SlotGameID.FRANKENSTEIN)
            {
                strName = "Franken Unchained";
            }

            // ToUpper follows the current culture, so the result depends on the device locale.
            // ShareAction passes only the id and therefore gets the uppercase name.
            if (bUpperCase)             
            {
                return strName.ToUpper();
            }
            
            return strName;
        }

        /// <summary>
        /// Checks thresholds from highest to lowest, so each multiple falls into exactly one tier.
        /// 20 and above is Incredible, 10 to under 20 is Amazing, 5 to under 10 is Big, and
        /// anything lower is None. For example, 12.5 fails the first test and passes the second,
        /// giving Amazing, while 4.99 gives None. NaN fails every comparison and also yields None.
        /// </summary>
        public static BigWinType getBigWinType(double multiple)
        {
            BigWinType bigwinType = BigWinType.None;

            if (multiple >= 20)
            {
                bigwinType = BigWinType.Incredible;
            }
            else if (multiple >= 10)
            {
                bigwinType = BigWinType.Amazing;
            }
            else if (multiple >= 5)
            {
                bigwinType = BigWinType.Big;
            }

            return bigwinType;

        }
    }
}
