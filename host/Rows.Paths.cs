// The host's rows for the machines' own paths: free spins, respins, bonus, pick and jackpot games, wins, paytable: the content of the scene and prefab files
// that are not in the tree (see Program.Prefabs and Program.FieldObjects for the row format).
public static partial class Program
{
    static readonly string[] PathsPrefabs =
    {
        "PopupFreespinResult: PopupFreeSpinResultBehaviour MoneyIncrease",
        "PopupJackpotResult: PopupJackpotResultBehaviour MoneyIncrease Animator",
        "PopupBonusResult: PopupBonusResultBehaviour MoneyIncrease",
        // A jackpot-spin mode's result when no jackpot was won in it: the same popup in its other art, one counter (the win).
        "PopupJackpotModeResult2: PopupJackpotModeResultBehaviour MoneyIncrease",
        // The top bar holds the screen's touch blocker that result popups hook a tap on.
        "GNB: GNBBehaviour RawImage OneTouchHook",
    };

    static readonly string[] PathsFieldObjects =
    {
        "PopupFreeSpinModeEnterBehaviour: _TextFreespinCount=Text",
        "PopupFreeSpinResultBehaviour: _TxtFreespinCount=Text",
        // the jackpot result's title of each tier: mini, minor, major, mega, grand
        "PopupJackpotResultBehaviour: m_jacktype[5]=Transform",
        // ALICEINWONDERLAND
        "SlotManager_AliceInWonderLand: m_canvas=Canvas+Slotback_Change_AliceInWonderLand",
        // SABANGSHIN: the free spins' remaining count
        "Slotback_Change_Sabangshin: m_remaintext1=Text m_remainnumber=Text",
        // GOLDENBUFFALO: the backdrop with the collect counter and the four marks
        "SlotManager_GoldenBuffalo: m_canvas=Canvas+Slotback_Controller_GoldenBuffalo",
        "Slotback_Controller_GoldenBuffalo: m_Complete=Animator m_NumberHit=Animator m_collect_text=Text m_fromsymbol[4]=Transform m_marksymbol[4]=Image+Animator",
        // LETSGO: the backdrop and the jackpot game's controller
        "SlotManager_LetsGo: m_canvas=Canvas+Slotback_Change_LetsGo+JackPotController_LetsGo",
        // MEGAXWHEEL: the wheel bonus under the backdrop (Program.cs's machine rows)
        "BonusGame_MegaXWheel: m_bgeff=Animator m_lighteff=Animator m_number=Animator m_moneyobj=Text m_multiobj=Text m_spin=FreeSpinWheel_MegaXWheel",
        // FRANKENSTEIN: the wheel bonus under the backdrop
        "SlotManager_Frankenstein: m_canvas=Canvas+Slotback_Change_Frankenstein+BonusGame_Frankenstein",
        "BonusGame_Frankenstein: m_bgeff=Animator m_lighteff=Animator m_number=Animator m_moneyobj=Text m_multiobj=Text m_spin=FreeSpinWheel_Frankenstein",
        // FORTUNEPOTDELUXE: the backdrop with its pot, and the jackpot game of twelve coins to pick (mini, minor, major, mega faces)
        "SlotManager_FortunePotDeluxe: m_canvas=Canvas+Slotback_Change_FortunePotDeluxe m_jackpotMode=JackpotGameManager_FortunePotDeluxe",
        "Slotback_Change_FortunePotDeluxe: m_pot=Animator m_top=Animator m_flyingbats[4]=Transform m_potmoney[3]=Transform",
        "JackpotGameManager_FortunePotDeluxe: m_coins[12]=Image+JPCoin_FortunePotDeluxe",
        "JPCoin_FortunePotDeluxe: Coinaniobj=Animator Coinimg[4]=Transform",
        // MYSTERYCUBE: the jackpot-spin mode's start popup (its two kinds)
        "Slotback_Change_MisticCube: m_popuptype[2]=Transform",
        // MYSTERYCUBE: the seven jewels' gauges and lights (a jackpot spin's end empties one)
        "Jewelry_Counter_MisticCube: m_jewelry_obj[7]=Image m_jewelry_light_obj[7]=Transform",
        // A jackpot-spin mode's result when a jackpot was won in it: three counters (PopupJackpotModeResultAction counts the
        // jackpots, the other wins and the total into them)
        "PopupJackpotModeResultBehaviour@PopupJackpotModeResult: ./Jackpot=Text+MoneyIncrease ./Win=Text+MoneyIncrease ./Total=Text+MoneyIncrease",
        // NUDGEWILD, TUNDRAWOLF: the backdrops
        "SlotManager_NudgeWild: m_canvas=Canvas+Slotback_Change_NudgeWild",
        "SlotManager_TundraWolf: m_canvas=Canvas+Slotback_Change_TundraWolf",
        // RICHCATCH, VEGASCATCH: the free spins' remaining count
        "Slotback_Change_RichCatch: m_remaintext1=Text m_remainnumber=Text",
        "Slotback_Change_VegasCatch: m_remaintext1=Text m_remainnumber=Text",
        // MEDUSA: the pick game of twelve cards (its result boards copy them), the three multipliers to pick after three Medusas
        "Bonusgame_Controller_Medusa: m_slotframe=Transform m_bonusframe=Transform m_selectcard_frame=Transform m_cardlist/12=Button+BonusGameCard_Controller_Medusa m_symbollist/3=Button+BonusMedusaSymbol_Controller_Medusa m_Medusawin_frame[3]=Transform m_Pegasus_frame[2]=Transform m_multisymbol[3]=Transform m_freesymbol[3]=Transform m_mmultisymbol[3]=Transform m_mfreesymbol[3]=Transform m_pmultisymbol[3]=Transform m_pfreesymbol[3]=Transform m_normainumber[1]=Text m_multinumber[1]=Text m_freenumber[1]=Text m_medusamulti[3]=Button+BonusMedusaSymbol_Controller_Medusa m_mmedusamulti[3]=Button+BonusMedusaSymbol_Controller_Medusa m_dim[1]=RectTransform m_selCard[12]=BonusGameCard_Controller_Medusa m_meusaCard[12]=BonusGameCard_Controller_Medusa m_pegasusCard[12]=BonusGameCard_Controller_Medusa",
        "BonusGameCard_Controller_Medusa: m_card=Transform m_money=Transform m_medusa=Transform m_pegasus=Transform",
        "BonusMedusaSymbol_Controller_Medusa: m_symbol=Transform m_multi=Transform m_1x=Transform m_2x=Transform m_3x=Transform m_1txt=Image m_2txt=Image m_3txt=Image",
        // WRATHOFZEUS: the free spins' sticky wilds' layer
        "Machine_WrathOfZeus: goStickySymbolsLayer=StickySymbolLayer_WrathOfZeus",
        // FORTUNEPOT: the spin start effect and the jackpot game
        "SlotManager_FortunePot: m_effectStartSpin=Animator m_jackpotMode=Animator+JackpotGameManager_FortunePot",
        // WRATHOFZEUS: the backdrop with the bonus coin round, and the treasure gauge
        "SlotManager_WrathOfZeus: m_canvas=Canvas+Slotback_Change_WrathOfZeus+Guage_WrathOfZeus",
        "Slotback_Change_WrathOfZeus: m_bonusani=Animator m_btn1=Button m_btn2=Button m_btn3=Button m_money=Text m_popup_multi=Text m_popup_bonusmoney=Text",
        "Guage_WrathOfZeus: guageProg=RectTransform+Image txtNumber=Text",
        // EGYPTIONTREASURE: its treasure game's reel of the ten treasures (a treasure hit spins it)
        "Jackpot_EgyptianTreasure: ./TreasureReel=TreasureReel_EgyptianTreasure",
        "TreasureReel_EgyptianTreasure: gameObjects[10]=Animator ItemWidth=200",
    };
}
