using UnityEngine;

using SlotFramework;
using galdetra.Slot;

namespace galdetra
{
    // Slot 게임에서 사용하는 효과음의 정의.
    public class SlotSoundDef
    {
        public const string SFX_BTN_FORWARD = "btn_forward";
        public const string SFX_BTN_BACK = "btn_back";
        public const string SFX_POP_FORWARD = "pop_forward";
        public const string SFX_POP_BACK = "pop_back";
        public const string SFX_SPIN_START  = "button_active";
        public const string SFX_SLOT_START = "slotstart";
		public const string SFX_NOWIN = "nowin";
        public const string SFX_BIGWIN_START = "bigwinstart";
        public const string SFX_BIGWIN_LOOPED = "bigwinloop";
        public const string SFX_OVERWIN_START = "overWinStart";
        public const string SFX_OVERWIN_LOOPED = "overWinLoop";
        public const string SFX_1SROLLING_STOP = "1srollingstop";
        public const string SFX_2SROLLING_STOP = "2srollingstop";
        public const string SFX_3SROLLING_STOP = "3srollingstop";
        public const string SFX_4SROLLING_STOP = "4srollingstop";
        public const string SFX_5SROLLING_STOP = "5srollingstop";
        public const string SFX_6SROLLING_STOP = "6srollingstop";
        public const string SFX_7SROLLING_STOP = "7srollingstop";
        public const string SFX_8SROLLING_STOP = "8srollingstop";

        public const string BGM_FREESPIN = "bgmfreespin";
        public const string SFX_AUTOSPIN_SELECT = "autospinselect";
        public const string SFX_MAXBET = "maxbet";
        public const string SFX_ROLLING = "spinning";
        public const string SFX_COIN_LOOP = "result_coin_loop";
        public const string SFX_COIN_STOP = "result_coinstop";

        public const string LVUP_3x3_SOUND = "levelupsmall";
        public const string LVUP_BOOST_SOUND = "levelupbig";

        public const string SFX_GAMBLE_STOP = "gamblestop";
        public const string SFX_GAMBLE_FLIP = "gambleflip";
        public const string SFX_GAMBLE_CARD = "gamblecard";
        public const string SFX_FREECOIN = "freecoin";

        public const string SFX_MUSIC_TICKET_START = "musicticketstart";

        public const string SFX_ITEM_DROP = "itemdrop";

        public const string SFX_BOOSTER_CLOCK = "boostertimeron";
		public const string SFX_BOOSTER_FEVER = "boosterfeveron";
		public const string SFX_BOOSTER_LEVELLINK = "boosterlevellinkon";
		public const string SFX_BOOSTER_LUCK = "boosterluckon";

		public const string SFX_CASSINO_WHEEL_TIPRESULT = "wheelboard";

        public const string VC_FEVERPASS = "feverpass";
        public const string SFX_PASS_PERFECT = "passperfect";

        public const string SFX_FEVERLUCK_1 = "feverluck1";
        public const string SFX_FEVERLUCK_2 = "feverluck2";
        public const string SFX_FEVERLUCK_3 = "feverluck3";
        public const string SFX_FEVERLUCK_4 = "feverluck4";

        public const string SFX_FEVERLUCK_PICK = "feverluckpick";
        

        public const string SFX_REWARD_BOX_OPENING = "rewardboxopening";

        public const string BGM_VIP = "vip";

        public const string SFX_DROUT_DONGGE = "drout_dongge";

        public const string VC_YOUGOT = "yougot";

        public const string SFX_ITEM_SHOW = "itemshow";
    }

    /** Slot 프로젝트에서 사용하ㅣ는 sound 관련 함수를 정의한다 */
    public class SlotSoundCtr
    {
        public static void minifyROM()
        {
#if SLOTORIGINAL_091
            // 0.94 이전 버전은 minify apk를 위한,
            SoundManager.CreateFromResourcePath(AssetDefine.BGM_MAIN);
            SoundManager.CreateFromResourcePath(AssetDefine.FX_MAIN);
#else
            string[] bgms = {
                SlotSoundDef.BGM_FREESPIN,
                AssetDefine.BGM_INGAME_COMMON,
                "bgm_normal",
                AssetDefine.BGM_MAIN,
                AssetDefine.BGM_MAIN_INNER,
                AssetDefine.BGM_COMMON,
                "bgm_bigwin",
                "bgm_goldenstar1",
                "bgm_goldenstar2",
            };
            string[] sfxs = {
                SlotSoundDef.SFX_1SROLLING_STOP,
                SlotSoundDef.SFX_2SROLLING_STOP,
                SlotSoundDef.SFX_3SROLLING_STOP,
                SlotSoundDef.SFX_4SROLLING_STOP,
                SlotSoundDef.SFX_5SROLLING_STOP,
                SlotSoundDef.SFX_6SROLLING_STOP,
                SlotSoundDef.SFX_7SROLLING_STOP,
                SlotSoundDef.SFX_8SROLLING_STOP,
                SlotSoundDef.SFX_AUTOSPIN_SELECT,
                SlotSoundDef.SFX_BOOSTER_CLOCK,
                SlotSoundDef.SFX_BOOSTER_FEVER,
                SlotSoundDef.SFX_BOOSTER_LEVELLINK,
                SlotSoundDef.SFX_BOOSTER_LUCK,
                SlotSoundDef.LVUP_3x3_SOUND,
                SlotSoundDef.LVUP_BOOST_SOUND,
                "vero_bigWin_2",
                "bigwin_level_jump",
                SlotSoundDef.SFX_CASSINO_WHEEL_TIPRESULT,
                "casinomoneycollect",
                "casinomoney",

                SlotSoundDef.VC_FEVERPASS,
                SlotSoundDef.SFX_PASS_PERFECT,
                SlotSoundDef.SFX_FEVERLUCK_1,
                SlotSoundDef.SFX_FEVERLUCK_2,
                SlotSoundDef.SFX_FEVERLUCK_3,
                SlotSoundDef.SFX_FEVERLUCK_4,
                SlotSoundDef.SFX_FEVERLUCK_PICK,

                "freecoin",
                SlotSoundDef.SFX_FREECOIN,
                SlotSoundDef.SFX_GAMBLE_CARD,
                SlotSoundDef.SFX_GAMBLE_FLIP,
                SlotSoundDef.SFX_GAMBLE_STOP,
                SlotSoundDef.SFX_ITEM_DROP,
                SlotSoundDef.SFX_ITEM_SHOW,
                SlotSoundDef.SFX_MAXBET,
                SlotSoundDef.SFX_MUSIC_TICKET_START,
                "music_coinburst",
                "music_levelrace",
                SlotSoundDef.SFX_NOWIN,
                SlotSoundDef.SFX_OVERWIN_LOOPED,
                SlotSoundDef.SFX_OVERWIN_START,
                "overWinEffect",
                "payline",
                SlotSoundDef.SFX_REWARD_BOX_OPENING,
                SlotSoundDef.SFX_ROLLING,
                SlotSoundDef.SFX_BIGWIN_START,
                SlotSoundDef.SFX_SLOT_START,
                SlotSoundDef.SFX_SPIN_START,

                "periodicbonus",
                "vipbirth",
                AssetDefine.SFX_COIN_LOOP,
                AssetDefine.SFX_COIN_STOP,
                "vipentrance",

                SlotSoundDef.VC_YOUGOT,
                "tsunamiwinbox",
                "reelirregular",

                "tierup_copy",
                "bigwin_up",
                "bigwin_up_big",
                "bigwin_up_mega",
                "bigwin_up_giga",
                "jackpot_credit_up_copy",
                "jackpot_credit_up_big_copy",
                "jackpot_credit_up_mega_copy",
                "jackpot_credit_up_super_mega_copy",
                "result_coin_loop_copy",
                "result_coinstop_copy",

                "jackpotbgmfx",
                "jackpotfx4",
                "bigwin_total_win",

                "golden_dealbroken",
            };
            SoundManager.CreateListFromResourcePath(bgms, sfxs);
#endif
        }

        // 슬롯 게임 효과음 초기화.
        public static void Initialize()
        {
#if SLOTORIGINAL_091
            // 0.94 이전 버전은 minify apk를 위한,
            SoundManager.CreateFromResourcePath(AssetDefine.BGM_MAIN);
            SoundManager.CreateFromResourcePath(AssetDefine.FX_MAIN);
#else
            // 신규유저가 튜토리얼 진입시 음향이 재생되지 않는 문제를 막기 위해 미리 사운드들을 로딩해놓는다.
            minifyROM();
#endif
        }

        public static void playSFX(string key, bool bLoop)
        {
            if (GlobalInfo.gameConfig.bSFX == true)
            {
                SoundManager.PlayFX(key, bLoop, false);
            }
        }


        public static void playSFXIfPlaying(string key)
        {
            if (SoundManager.IsPlayingSound(key) == true)
            {
                playSFX(key, false);
            }
        }

        public static void playSFXIfNotPlaying(string key)
        {
            if (SoundManager.IsPlayingSound(key) == false)
            {
                playSFX(key, false);
            }
        }

        public static void stopSFX(string key)
        {
            SoundManager.StopFX(key);
        }

        // 슬롯 게임에서 focus lost/gained 시 설정사항을 유지하기 위함.
        public static void onAppFocus(bool bFocus)
        {
            if (SoundManager.gs_oInstance != null)
            {
                SoundManager.gs_oInstance.muteAll(!GlobalInfo.gameConfig.bBGM, !GlobalInfo.gameConfig.bSFX);
            }
        }

        static bool gs_bBanner = false;
        public static void OnShowBanner()
        {
            gs_bBanner = true;
            playSFX(AssetDefine.SFX_BTN, false);
        }

        public static void OnShowBannerCompleted()
        {
            if (gs_bBanner == false)
            {
                playSFX(AssetDefine.SFX_BTN, false);
            }
            gs_bBanner = false;
        }
    }
}
