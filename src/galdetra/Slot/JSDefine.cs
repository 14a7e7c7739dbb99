/*
 * Holds game-wide constants (share page names, product type strings and caps) and static helpers
 * that turn raw numbers into display text or colors. The VIP tier table is a shared static list,
 * created on first use by either VIP lookup. setLoungeCommonDisplay combines both VIP lookups with
 * getDaysFromHour and the current user's VIP points to configure one lounge pass object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


namespace galdetra.Slot
{
    /// <summary>
    /// 
    /// 게임 전체에서 쓰일 Define 들 지정 
    /// 
    /// </summary>
    public class JSDefine
    {
        /// <summary>
        /// 공유 URL 타입  (오른쪽 값에 URL이 붙어서 간다. )
        /// </summary>
        public static readonly string SHARE_TYPE_WELCOMEBACK = "welcomeback.php";
        public static readonly string SHARE_TYPE_LEVELUP = "new_level.php";
        public static readonly string SHARE_TYPE_VIP_UP = "new_vip.php";
        public static readonly string SHARE_TYPE_JACKPOT = "jackpot.php";
        public static readonly string SHARE_TYPE_BIRTHDAY = "birthday.php";
        public static readonly string SHARE_TYPE_DICE = "boomboomdice.php";

        /// <summary>
        /// Bonus games have separate normal and mega share pages, e.g. "boomboomball.php" versus
        /// "megaball.php".
        /// </summary>
        public static readonly string SHARE_TYPE_BOOMBOOMBALL = "boomboomball.php";
        public static readonly string SHARE_TYPE_BOOMBOOMWHEEL = "boomboomwheel.php";
        public static readonly string SHARE_TYPE_BOOMBOOMSEVEN = "boomboomseven.php";
        public static readonly string SHARE_TYPE_MEGABALL = "megaball.php";
        public static readonly string SHARE_TYPE_MEGAWHEEL = "megawheel.php";
        public static readonly string SHARE_TYPE_MEGASEVEN = "megaseven.php";
        public static readonly string SHARE_TYPE_INVITE = "invite.php";

        public static readonly string SHARE_TYPE_LOUNGE_JACKPOT_DIA = "jackpot_dia.php";
        public static readonly string SHARE_TYPE_LOUNGE_JACKPOT_STAR = "jackpot_star.php";

        //리그 관련 공유 
        public static readonly string SHARE_TYPE_LEAGUE_LOUNGE = "league_lounge.php";
        public static readonly string SHARE_TYPE_LEAGUE_BOOMBOOM = "league_boomboom.php";

        /// <summary>
        /// 구매할 Product Type 정의 
        /// 
        /// Json 에서 파싱할 때 정의한대로 넣어야 되니 임의로 변형하지 마세요 
        /// </summary>
        public static readonly string PRD_TYPE_ITEM = "item";
        /// <summary>
        /// The coin product type value is "money", not "coin"; code matching coin products compares
        /// against this exact value.
        /// </summary>
        public static readonly string PRD_TYPE_COIN = "money";
        public static readonly string PRD_TYPE_DEAL = "deal";
        public static readonly string PRD_TYPE_MEGABALL = "megaball";
        public static readonly string PRD_TYPE_MEGAWHEEL = "megawheel";
        public static readonly string PRD_TYPE_MEGASEVEN = "megaseven";

        /// <summary>
        /// 돼지쟁이 PG Type 
        /// </summary>
        public static readonly string PRD_TYPE_PIGGY1 = "piggy1";
        /// <summary>
        /// There are three piggy product types, distinguished only by a trailing digit.
        /// </summary>
        public static readonly string PRD_TYPE_PIGGY2 = "piggy2";
        public static readonly string PRD_TYPE_PIGGY3 = "piggy3";


        /// <summary>
        /// Max 값들 
        /// </summary>
        public static int MAX_LEVEL = 400;              // 최대 레벨 400 
        /// <summary>
        /// These caps are static but not readonly, so any code can change them at run time and
        /// every reader sees the new value.
        /// </summary>
        public static int MAX_INVITE_COUNT = 300;       // 최대 초대수 300 
        public static int MAX_LOUNGEPT = 10000;   // 최대 로열티는 전부 10000 
        public static float MAX_LEVEL_BP = 10.0f;       // 최대 레벨테이블 업그레이드 수치 (10%)

        /// <summary>
        /// setLoungeCommonDisplay turns this tier into a point threshold through
        /// getMinVipPointToBeTier, which gives 10000 with the current table.
        /// </summary>
        public static int UNLIMITED_LOUNGE_PASS_TIER = 4;   // 라운지 무제한권은 T4 부터 


        /// <summary>
        /// Ascending point thresholds, where entry k is the minimum total for tier k+1. It is null
        /// until createVipTierTable runs, which both VIP lookups trigger on demand.
        /// </summary>
        public static List<int> VIP_TIER_TABLE;

        public static void createVipTierTable()
        {
            // Replaces any existing table with a new one, so calling it again discards any changes
            // made to the list.
            VIP_TIER_TABLE = new List<int>();

            // Six thresholds give seven tiers, numbered 0 through 6.
            VIP_TIER_TABLE.Add(20);
            VIP_TIER_TABLE.Add(500);
            VIP_TIER_TABLE.Add(2000);
            VIP_TIER_TABLE.Add(10000);
            VIP_TIER_TABLE.Add(100000);
            VIP_TIER_TABLE.Add(1000000);
        }

        /// <summary>
        /// 현재 포인트로 현재 인증 포인트를 얻어옴 
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public static int getVipTierWithPoint(int point)
        {
            if (VIP_TIER_TABLE == null)
            {
                createVipTierTable();
            }

            // i is declared outside the loop so the final return can report the table length:
            // points at or above the last threshold give the top tier.
            int i = 0;
            for (i = 0; i < VIP_TIER_TABLE.Count; i++)
            {
                // Returns the index of the first threshold the points fall short of, which is the
                // number of thresholds reached: 0 gives 0, 20 gives 1, 1999 gives 2 and 1000000
                // gives 6.
                if (point < VIP_TIER_TABLE[i])
                {
                    return i;
                }
            }

            return i;
        }

        public static int getMinVipPointToBeTier(int nVipTier)
        {
            if (VIP_TIER_TABLE == null)
            {
                createVipTierTable();
            }

            // Tiers 1 to 6 map to table index tier-1, so tier 4 gives 10000. Tier 0, negative
            // tiers and tiers past the table all give 0.
            if (nVipTier >= 1 && nVipTier <= VIP_TIER_TABLE.Count)
            {
                return VIP_TIER_TABLE[nVipTier - 1];
            }

            return 0;
        }

        public static string getDays(int nDay)
        {
            // Zero yields an empty string; 1 gives "1 DAY" and 5 gives "5 DAYS".
            if (nDay == 0)
            {
                return string.Empty;
            }

            if (nDay >= 2)
            {
                return nDay.ToString() + " DAYS";
            }

            return nDay.ToString() + " DAY";
        }

        public static string getDaysFromHour(int nHour)
        {
            // Zero or negative hours produce an empty string.
            if (nHour <= 0)
            {
                return string.Empty;
            }

            if (nHour == 1)
            {
                return "1 HOUR";
            }
            else if (nHour < 24)
            {
                return nHour.ToString() + " HOURS";
            }

            // From 24 hours up, the value is shown in days with at most one decimal, because the
            // division is in floating point and "0.#" drops a trailing zero: 36 gives "1.5 DAYS"
            // and 48 gives "2 DAYS".
            string strDay = string.Format("{0:0.#}", (nHour / 24.0f));
            // Only exactly 24 hours takes the singular form; every other value from here on takes
            // "DAYS".
            if (nHour == 24)
            {
                return strDay + " DAY";
            }
            else
            {
                return strDay + " DAYS";
            }
        }


        /// <summary>
        /// 리그 순위 - 참가, 1,2,3,... 표시 
        /// </summary>
        /// <param name="rank">0 (참가) , 1, 2, 3, ...</param>
        /// <param name="TopPercent">
        /// R%
        /// 10이면 10%
        /// 5이면 5%
        /// </param>
        public static Color getLeagueRankColor(int rank, float TopPercent)
        {
            // Ranks 1 to 3 get fixed colors regardless of TopPercent. The checks run in order, so
            // rank 1 with TopPercent 50 still gets the first-place color.
            if (rank == 1)// 1등일때 
            {
                return new Color32(0xFF, 0x00, 0x34, 0xFF);
            }

            if (rank == 2)
            {
                return new Color32(0xFF, 0x6D, 0xFA, 0xFF);
            }

            if (rank == 3)
            {
                return new Color32(0xF9, 0xE1, 0x16, 0xFF);
            }

            // All other ranks, including 0 for participation, fall into bands by TopPercent with
            // inclusive upper bounds: 5 falls in the first band, 7 in the second, 20 in the third
            // and 20.5 in the last.
            if (TopPercent <= 5)
            {
                return new Color32(0x83, 0xFF, 0x00, 0xFF);
            }
            else if (TopPercent <= 10)
            {
                return new Color32(0x39, 0xB7, 0xFF, 0xFF);
            }
            else if (TopPercent <= 20)
            {
                return new Color32(0x0F, 0xE1, 0xCE, 0xFF);
            }
            else
            {
                return new Color32(0x0A, 0x0A, 0x0A, 0xFF);
            }
        }



        public static string getNumberEllipsis(long number, bool bUseCent)
        {
            // With bUseCent, the value is first divided by 100 in integer arithmetic, dropping the
            // remainder; for example, 150099 becomes 1500.
            long lNumber = number;
            if (bUseCent)
                lNumber = number / 100;

            string strNumber = lNumber.ToString();

            // The unit is chosen by digit count and the division truncates. Eight or more digits
            // divide by a million (123456789 gives "123M"). Six or seven digits divide by a
            // thousand (1234567 gives "1,234K", with the culture's group separator). Shorter
            // numbers print in full (12345 gives "12,345").
            if (strNumber.Length >= 8)
            {
                return string.Format("{0:n0}M", lNumber / 1000000);
            }
            else if (strNumber.Length >= 6)
            {
                return string.Format("{0:n0}K", lNumber / 1000);
            }
            else
            {
                return string.Format("{0:n0}", lNumber);
            }
        }



        /// <summary>
        /// 라운지 Pass 권 표시를 위한 함수, 
        /// </summary>
        /// <param name="goLounge">해당 라운지 GO</param>
        /// <param name="lgPassHr">라운지 패스권 시간 </param>
        /// <param name="vipPtAdd">Bonus VipPt</param>
        public static void setLoungeCommonDisplay(GameObject goLounge, int lgPassHr, int vipPtAdd = 0)
        {
            // The unlimited threshold is the minimum point total for tier
            // UNLIMITED_LOUNGE_PASS_TIER.
            int nVipMinPt = JSDefine.getMinVipPointToBeTier(JSDefine.UNLIMITED_LOUNGE_PASS_TIER);

            // The greater-than-zero test matters because getMinVipPointToBeTier returns 0 for an
            // out-of-range tier, which would otherwise mark every player unlimited. vipPtAdd is
            // added to the user's points before comparing: 9500 plus 600 reaches 10000.
            bool bUnlimited = nVipMinPt > 0 && nVipMinPt <= (SlotFramework.GlobalInfo.userinfo.vipPoint + vipPtAdd);

            // A pass of zero or fewer hours hides the object, whatever the VIP state.
            if (lgPassHr > 0)
            {
                goLounge.SetActive(true);

                SlotFramework.SpriteArray spriteArray = goLounge.GetComponent<SlotFramework.SpriteArray>();

                if (spriteArray != null)
                {
                    // Sprite index 1 selects the unlimited look and index 0 the timed look.
                    spriteArray.setSprite(bUnlimited ? 1 : 0);
                }

                // The true argument makes the search include inactive children, so the label is
                // found even if it is currently hidden.
                Text comp = goLounge.GetComponentInChildren<Text>(true);

                if (comp != null)
                {
                    // Unlimited passes show fixed text; otherwise the hours are formatted by
                    // getDaysFromHour, e.g. 72 gives "3 DAYS".
                    if (bUnlimited)
                        comp.text = "UNLIMITED";
                    else
                        comp.text = JSDefine.getDaysFromHour(lgPassHr);
                }

            }
            else
            {
                goLounge.SetActive(false);
            }
        }

        /// <summary>
        /// 보름 숫자 String Format 
        /// </summary>
        /// <returns></returns>
        public static string formatBoomplier(float fBoomplier)
        {
            // Always one decimal, rounded: 3 gives "3.0" and 2.5 gives "2.5". The decimal
            // separator follows the current culture.
            return string.Format("{0:f1}", fBoomplier);
        }
    }


}
