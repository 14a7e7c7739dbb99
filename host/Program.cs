// The start: does only the host's part. It starts the server stand-in on 127.0.0.1, tells the engine
// stand-in which root components each scene and prefab holds, loads the first scene (InitScene), plays the
// player's taps (guest login, then the taps given: `host [frames] [machine] [tap ...]`, by default a slot and
// its spin button) and runs frames until the last tap's result has shown (without taps: the spin's answer on
// the top bar) (exit 0) or the frame limit is hit (exit 1), logging each scene change, request/answer, popup, admin
// console line and the top bar's coins after each tap.
using System;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public static partial class Program
{
    static Type T(string name) { return typeof(Engine).Assembly.GetType(name, true); }

    /// The scenes of the game and the root components each holds (what the engine's scene files would hold).
    public static void RegisterScenes()
    {
        // The admin console (AdminPopup, kept across scenes) sits in the first scene; the version check enables it.
        Engine.RegisterScene("InitScene", typeof(InitSceneManager), typeof(galdetra.JSEngine), typeof(AdminPopup));
        // HomeLoadingManager sits on InitialLoadManager's _goHomeLoading, switched on when InitialLoadFSM ends; the scene's
        // popup layer (PopupManager) shows InitialLoadFSM's popups (maintenance, version update) before that.
        Engine.RegisterScene("HomeLoadingScene", typeof(InitialLoadManager), typeof(SlotFramework.PopupManager));
        Engine.RegisterFieldObject(typeof(InitialLoadManager), "_goHomeLoading", false, typeof(galdetra.Slot.HomeLoadingManager));
        Engine.RegisterScene("home", typeof(galdetra.Slot.HomeNormalManager));
        Engine.RegisterScene("home_lounge", typeof(galdetra.Slot.HomeLoungeManager));
        Engine.RegisterScene("SlotLoadingScene", typeof(galdetra.Slot.SlotLoadingScene));
        Engine.RegisterFieldObject(typeof(galdetra.Slot.SlotLoadingScene), "m_goProgImage", true, typeof(UnityEngine.UI.Image));
        Engine.RegisterFieldObject(typeof(galdetra.Slot.SlotLoadingScene), "m_goProgDesc", true, typeof(UnityEngine.UI.Text));
        Engine.RegisterScene("LoungeLoadingScene", typeof(galdetra.Slot.LoadingLoungeManager));
        Engine.RegisterScene("BackToHome", T("galdetra.Slot.BackToHomeManager"));
        Engine.RegisterFieldObject(T("galdetra.Slot.BackToHomeManager"), "m_goProgImage", true, typeof(UnityEngine.UI.Image));
        Engine.RegisterFieldObject(T("galdetra.Slot.BackToHomeManager"), "m_goProgDesc", true, typeof(UnityEngine.UI.Text));
        foreach (GameServer.Machine m in GameServer.Machine.All)
        {
            Type manager = T("galdetra.Slot.SlotManager_" + m.Family);
            Engine.RegisterScene(galdetra.Slot.AssetDefine.getSlotSceneAssetName(m.Id), manager);
            Type machine = typeof(Engine).Assembly.GetType("galdetra.Slot.Machine_" + m.Family) ?? typeof(Engine).Assembly.GetType("galdetra.Slot.StoppableMachine_" + m.Family)
                ?? (Cascading.Contains(m.Id) ? typeof(galdetra.Slot.CascadingMachine) : typeof(galdetra.Slot.StoppableMachine));
            Engine.RegisterFieldObject(manager, "m_machineGO", false, machine, typeof(SlotFramework.SymbolResourceManager));
            Engine.RegisterFieldObject(manager, "m_payLineRedererGO", true, typeof(PayLineRenderer));
            Engine.RegisterFieldObject(manager, "m_payTableGO", true, typeof(SlotFramework.PayTable));
        }
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= AddCanvasLayers;
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += AddCanvasLayers;
        UnityEngine.SceneManagement.SceneManager.sceneLoaded -= AddSymbolSet;
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += AddSymbolSet;
    }

    /// Machines with a cascading board. Every machine's reels take each symbol from the machine's symbol set: the
    /// scene's SymbolResourceManager holds a symbol prefab (SymbolTag, Symbol) for each symbol of the machine's
    /// strips and the wild, scatter, bonus and jackpot symbols the client names. The machine's object wakes once
    /// its set is given.
    static readonly string[] Cascading = { "CANDYRUSH", "MYSTERYCUBE" };
    static readonly int[] Specials = { 101, 102, 103, 201, 202, 203, 401, 701 };

    static void AddSymbolSet(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
    {
        foreach (GameServer.Machine m in GameServer.Machine.All)
            if (galdetra.Slot.AssetDefine.getSlotSceneAssetName(m.Id) == scene.name)
                foreach (var symbols in Object.FindObjectOfType<galdetra.Slot.SceneManager>().GetComponentsInChildren<SlotFramework.SymbolResourceManager>(true))
                {
                    foreach (int id in m.Pays.Select(x => (int)x).Concat(Specials))
                        symbols.symbols.Add(new SlotFramework.SymbolPrefab { symbolID = id, symbolName = "Symbol" + id, symbolPrefab = (GameObject)Engine.Placeholder(typeof(GameObject), "Symbol") });
                    symbols.gameObject.SetActive(true);
                }
    }

    /// A scene's manager sits on the scene's canvas (which a slot machine looks up), and the canvas holds
    /// the named layers (AssetDefine's LAYER_ and SUB_LAYER_ names) that the game finds by name; the popup
    /// layer holds the main popup manager. The manager may sit on an object that is still inactive.
    static void AddCanvasLayers(UnityEngine.SceneManagement.Scene scene, UnityEngine.SceneManagement.LoadSceneMode mode)
    {
        var manager = scene.GetRootGameObjects().Select(g => g.GetComponentInChildren<galdetra.Slot.SceneManager>(true)).FirstOrDefault(m => m != null);
        if (manager == null) return;
        manager.gameObject.AddComponent<Canvas>();
        if (manager is galdetra.Slot.SlotManager) manager.gameObject.AddComponent<SlotFramework.SlotCanvasLayer>();
        foreach (var f in typeof(galdetra.Slot.AssetDefine).GetFields())
            if (f.Name.Contains("LAYER_") && f.GetValue(null) is string layer)
            {
                var go = new GameObject(layer);
                go.transform.SetParent(manager.transform, false);
                if (layer == galdetra.Slot.AssetDefine.LAYER_POPUP || layer == galdetra.Slot.AssetDefine.LAYER_INGAMEPOPUP) go.AddComponent<SlotFramework.PopupManager>();
            }
    }

    /// Prefabs whose component is not named after the prefab.
    static readonly string[] Prefabs =
    {
        "SlotBottomUI: Text BottomUIBehaviour MoneyIncrease BigwinMoneyIncrease",
        "PopupBonusEnter: BonusEnterEffect",
        "BigWins: BigWinBehaviour",
        "Symbol: SymbolTag Symbol",
        "FreeSpinModeEnter: PopupFreeSpinModeEnterBehaviour",
    };

    /// What the prefabs' and scenes' objects at serialized fields hold ("Owner: field=Component+Component ...",
    /// "field[n]=..." for an array of n such objects, "field=self" for a component of the owner's own object,
    /// "field=1" (or "true", "\"text\"", "[...]", "{...}": JSON) for a serialized value, "Owner@object: field=..." for a value or
    /// a named object on the object of that name only, "./Child=Component" for a child found by name, "." for the owner's own object,
    /// "field/n=..." for n children of the field's object, "!field=..." for an object that starts inactive),
    /// as far as the game reads components off them.
    static readonly string[] FieldObjects =
    {
        "GNBBehaviour: m_goBankRoll=Text+CountNumber _GNBLevel=GNBLevel _GNBLounge=GNBLounge _TxtDealTime1=Text _TxtDealTime2=Text",
        "CountNumber: m_text=self",
        // The bottom bar's win text is its own object's Text, into which its money counters count.
        "MoneyIncrease: m_text=self",
        "BigwinMoneyIncrease: m_text=self",
        // The big-win display's variants (0: free spins' win, 1-3 big, 4-6 amazing, 7-9 incredible) and a slot's paytable pages.
        "BigWinBehaviour: _TextAni[10]=Text _ButtonDim[10]=Button _MainObJect[10]=Animator _Bigwins[10]=Image",
        "PayTable: pages[3]=Image",
        "GNBLevel: _AniLevel=Animator _TxtLevel=Text _TxtBoomRemain=Text _LocalTouchHook=LocalTouchHook",
        "BottomUIBehaviour: m_LocalTouchHook=LocalTouchHook m_TotalBetGO=Text m_WinMoneyGO=self m_NoticeText=Text m_NoticePopup=Text"
            + " m_FSRemainCntGO=Text m_FSRemainCntGO2=Text m_AutoSpinRemainCntGO=Text m_AutoSpinRemainCntGO2=Text"
            + " m_TxtLockDescGO=Text m_TxtLockLevelGO=Text _TxtTakeMeLoungeBtn=Text m_PayTableGO=Button m_ButtonAutoGO=Button"
            + " m_ButtonAutoSpinGO=Button m_ButtonFreeSpinGO=Button m_ButtonMinusGO=Button m_ButtonPlusGO=Button m_ButtonSpinGO=Button"
            + " m_ButtonAutoStopGO=Button m_ButtonFastOnGO=Button m_ButtonFastOffGO=Button"
            + " m_FreeSpinTextGO[2]=Image m_FreeSpinTextGO2[2]=Image m_AutoSpinTextGO[2]=Image m_AutoSpinTextGO2[2]=Image",
        "InGameLeague: _TxtRemain=Text _TxtRemainForNext=Text _TxtPrizePool=Text _TxtTotPlayer=Text _TxtMyRawPoint=Text _TxtResult=Text"
            + " _GrpMain=Animator _GrpMore=Animator _TxtDiaPercent=Text _ImgDiaProg=Image _TxtStarPercent=Text _ImgStarProg=Image"
            + " _GrpDia=JackpotDisplay _GrpStar=JackpotDisplay",
        "SlotManager_DiamondClassic: m_canvas=Canvas+LEDEffect_DiamondClassic",
        "LEDEffect_DiamondClassic: _ReelCoilAni[3]=Animator _DiamondDecoAni=Animator",
        // DOUBLESHOT
        "SlotManager_DoubleShot: m_canvas=Canvas+MultiplierMachine_DoubleShot+HitDisplayBoard_DoubleShot",
        "HitDisplayBoard_DoubleShot: reelBackLighting[4]=Transform reelLEDLighting[4]=Transform reelDarkShadow[4]=Transform titleAni=Animator",
        // FORTUNEPOT
        "SlotManager_FortunePot: m_effectStartSpin=Animator",
        // EGYPTIONTREASURE
        "SlotManager_EgyptianTreasure: m_canvas=Canvas+Guage_EgyptianTreasure+Jackpot_EgyptianTreasure",
        "Jackpot_EgyptianTreasure: jackpotGame=Animator goPopupLayer=Transform goPickLayer=Transform goDecoHit=Transform goTutankaInAni=Transform"
            + " goPopupIn=Transform goPopupResult=Transform goPopupAni=Transform gosymbols[10]=Transform goName=Text goMoney=Text",
        "Guage_EgyptianTreasure: txtNumber=Text",
        // CANDYRUSH (its machine and symbol set: Cascading)
        "SlotManager_CandyRush: m_canvas=Canvas+FreespinGuage_CandyRush+Slotback_Change_CandyRush+BonusGame_CandyRush",
        // its bonus wheels of three, four and five bonus symbols (a wheel, its arrows and its ten prizes' labels each)
        "BonusGame_CandyRush: m_spinobj[3]=Transform m_slotlayer=Transform m_bglayer=RectTransform m_wheellayer=Transform"
            + " m_b3spin[2]=Animator+FreeSpinWheel_CandyRush m_b3arrow[2]=Transform m_b3ntext[10]=Text m_b3ptext[10]=Text"
            + " m_b4spin[2]=Animator+FreeSpinWheel_CandyRush m_b4arrow[2]=Transform m_b4ntext[10]=Text m_b4ptext[10]=Text"
            + " m_b5spin[2]=Animator+FreeSpinWheel_CandyRush m_b5arrow[2]=Transform m_b5ntext[10]=Text m_b5ptext[10]=Text",
        // GOLDSCATTER
        "SlotManager_GoldScatter: m_canvas=Canvas+HitDisplayBoard_GoldScatter+FreeSpinEvent_GoldScatter",
        "HitDisplayBoard_GoldScatter: m_hitscatter[10]=HitBoardController_GoldScatter m_hitscatter_freespin[10]=HitBoardController_GoldScatter"
            + " m_noramljackpot=HitBoardController_GoldScatter m_freespinjackpot=HitBoardController_GoldScatter",
        "FreeSpinEvent_GoldScatter: wheelback=Image freespinwheellight=Transform freespinwheelSet_in=Animator !freespinwheelSet_ing=Transform freespinwheelSet_ing/1=FreeSpinWheel_GoldScatter"
            + " freespinwheelSet_end=Animator freespin_multi_in[6]=Transform deco_wheel=Transform freespin_reel=Transform freespin_reelani=Animator"
            + " normal_display=Transform free_display=Transform displayline=Transform",
        // SABANGSHIN
        "SlotManager_Sabangshin: m_canvas=Canvas+Slotback_Change_Sabangshin+SuperSizeSymbol_Sabangshin",
        // WILDWOLF
        "SlotManager_WildWolf: m_canvas=Canvas+Slotback_Change_WildWolf",
        // MEDUSA (its sticky layer: SceneFieldObjects)
        "SlotManager_Medusa: m_canvas=Canvas+Slotback_Change_Medusa+Bonusgame_Controller_Medusa",
        // WANTEDWILD
        "SlotManager_WantedWild: m_canvas=Canvas+Slotback_Change_WantedWild",
        "Machine_WantedWild: goStickySymbolsLayer=StickySymbolLayer_WantedWild",
        // BLAZINGPHOENIX (its sticky layer: SceneFieldObjects)
        "SlotManager_Phoenix: m_canvas=Canvas+Slotback_Change_Phoenix+Phoenix_Controller_Phoenix",
        "Phoenix_Controller_Phoenix: m_shake_ani=Animator",
        // SURFER
        "SlotManager_Surfer: m_canvas=Canvas+ExpectEffectBehaviour",
        "Machine_Surfer: goStickySymbolsLayer=StickySymbolLayer_Surfer",
        // MYSTERYCUBE (its machine and symbol set: Cascading)
        "SlotManager_MisticCube: m_canvas=Canvas+Slotback_Change_MisticCube+MiniGame_Manager_MisticCube+Jewelry_Counter_MisticCube m_jackpotmachineGO=StoppableMachine",
        // MAGICLAMP
        "SlotManager_MagicLamp: m_canvas=Canvas+Slotback_Change_MagicLamp",
        "Machine_MagicLamp: goStickySymbolsLayer=StickySymbolLayer_MagicLamp",
        // LUCKYTIMESPAY
        "SlotManager_LuckyTimesPay: m_canvas=Canvas+Slotback_Change_LuckyTimesPay",
        // BOOMBURST
        "SlotManager_BoomBurst: m_canvas=Canvas+Slotback_Change_BoomBurst+HitDisplayBoard_BoomBurst",
        // MEGAXWHEEL
        "SlotManager_MegaXWheel: m_canvas=Canvas+Slotback_Change_MegaXWheel+BonusGame_MegaXWheel",
        "Slotback_Change_MegaXWheel: m_bg_effect=Animator",
        // RICHCATCH
        "SlotManager_RichCatch: m_canvas=Canvas+Slotback_Change_RichCatch",
        "Slotback_Change_RichCatch: m_boomcatch_money=Text m_remaintext1=Text m_remainnumber=Text",
        // CHERRYBOMB
        "SlotManager_CherryBomb: m_canvas=Canvas+Slotback_Change_CherryBomb",
        "Slotback_Change_CherryBomb: m_jackpotreel=Animator m_scoretext=Text",
        // VEGASCATCH
        "SlotManager_VegasCatch: m_canvas=Canvas+Slotback_Change_VegasCatch",
        "Slotback_Change_VegasCatch: m_boomcatch_money=Text m_remaintext1=Text m_remainnumber=Text",
        // PIGGYBLAST
        "SlotManager_PiggyBlast: m_canvas=Canvas+Slotback_Change_PiggyBlast",
        "Slotback_Change_PiggyBlast: megajackpothit=Animator spineffect[9]=Animator respinlock[9]=Transform normaljackpothit[4]=Transform",
        // SLOT100
        "SlotManager_Slot100: m_canvas=Canvas+Slotback_Change_Slot100",
        "Slotback_Change_Slot100: m_SlotEffect[6]=Animator",
        // SUPERNINEBELLS
        "SlotManager_SupernineBells: m_canvas=Canvas+Slotback_Change_SupernineBells",
        // GOLDENCROWN
        "SlotManager_GoldenCrown: m_canvas=Canvas+Slotback_Change_GoldenCrown+HitDisplayBoard_GoldenCrown",
        "Slotback_Change_GoldenCrown: m_sidelight[5]=Animator m_uplight[5]=Animator",
        // TRIPLEWILD
        "SlotManager_TripleWild: m_canvas=Canvas+Slotback_Change_TripleWild+SeMachine_TripleWild",
    };

    /// A type of the game or the engine by its short name.
    static Type Find(string name)
    {
        foreach (string ns in new[] { "galdetra.Slot.", "SlotFramework.", "UIExtention.", "UnityEngine.", "UnityEngine.UI.", "" })
        {
            Type t = typeof(Engine).Assembly.GetType(ns + name);
            if (t != null) return t;
        }
        throw new ArgumentException("no type " + name);
    }

    /// The prefabs of the game's bundles and the component each holds: a popup prefab "PopupX" holds its
    /// PopupXBehaviour, a prefab "X" the game's class of that name (what the bundles' prefab files would hold).
    public static void RegisterPrefabs()
    {
        foreach (var f in typeof(galdetra.Slot.AssetDefine).GetFields())
        {
            if (!f.Name.StartsWith("PREFAB_") || !(f.GetValue(null) is string name)) continue;
            // Type names as the prefab names them, in any case (the files' class names differ in case at places).
            Type t = null;
            foreach (string ns in new[] { "galdetra.Slot.", "SlotFramework.", "" })
                t = t ?? typeof(Engine).Assembly.GetType(ns + name + "Behaviour", false, true) ?? typeof(Engine).Assembly.GetType(ns + name, false, true);
            if (t == null || !typeof(Component).IsAssignableFrom(t)) continue;
            Engine.RegisterPrefab(name, t);
            // A sale season's variant of the prefab ("<prefab>_<season>", as the manifest lists them) holds the same.
            foreach (string season in GameServer.Bundles.Seasons) Engine.RegisterPrefab(name + "_" + season, t);
        }
        foreach (string row in Prefabs.Concat(SettingsPrefabs).Concat(PathsPrefabs).Concat(ShopPrefabs).Concat(HomePrefabs).Concat(LobbyPrefabs))
        {
            string[] p = row.Split(':');
            Engine.RegisterPrefab(p[0], Array.ConvertAll(p[1].Split(' ', StringSplitOptions.RemoveEmptyEntries), Find));
        }
        foreach (string row in FieldObjects.Concat(SettingsFieldObjects).Concat(PathsFieldObjects).Concat(ShopFieldObjects).Concat(HomeFieldObjects).Concat(LobbyFieldObjects)) RegisterFields(row, true);
        Engine.SceneChanged -= RegisterSceneFields;
        Engine.SceneChanged += RegisterSceneFields;
    }

    /// Registers a FieldObjects row (or, when !held, registers its fields as holding nothing).
    static void RegisterFields(string row, bool held)
    {
        string[] p = row.Split(new[] { ':' }, 2), at = p[0].Split('@');   // "Owner@object": values on that object only
        // Entries are split at spaces outside a JSON value's quotes.
        foreach (string field in System.Text.RegularExpressions.Regex.Split(p[1], " (?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)").Where(e => e.Length > 0))
        {
            string[] kv = field.Split('=');
            int n = kv[0].IndexOf('[');   // "name[count]": an array of that many objects
            if (kv[1] == "self") { Engine.RegisterFieldSelf(Find(p[0]), kv[0]); continue; }
            // "field=1", "field=true", "field=\"text\"": a serialized value; "./Child/Path=Component+...": an object found by name ("." its own).
            if (kv[1] == "true" || kv[1] == "false" || "-0123456789\"[{".IndexOf(kv[1][0]) >= 0) { Engine.RegisterFieldValue(Find(at[0]), kv[0], kv[1], at.Length > 1 ? at[1] : null); continue; }
            if (kv[0].StartsWith(".")) { Engine.RegisterNamedObject(Find(at[0]), kv[0].Substring(1).Trim('/'), held ? Array.ConvertAll(kv[1].Split('+'), Find) : new Type[0], at.Length > 1 ? at[1] : null); continue; }
            int slash = kv[0].IndexOf('/');   // "name/count": the object at name holds that many children
            if (slash > 0) { Engine.RegisterFieldChildren(Find(p[0]), kv[0].Substring(0, slash), held ? int.Parse(kv[0].Substring(slash + 1)) : 0, Array.ConvertAll(kv[1].Split('+'), Find)); continue; }
            Type[] components = held ? Array.ConvertAll(kv[1].Split('+'), Find) : new Type[0];
            if (n < 0) Engine.RegisterFieldObject(Find(p[0]), kv[0].TrimStart('!'), !kv[0].StartsWith("!"), components);   // "!name": starts inactive
            else Engine.RegisterFieldArray(Find(p[0]), kv[0].Substring(0, n), held ? int.Parse(kv[0].Substring(n + 1).TrimEnd(']')) : 0, components);
        }
    }

    /// What one machine's scene holds at a field of a shared type (a plain StoppableMachine's sticky layer):
    /// "MACHINE Owner: field=..." rows, registered while that machine's scene loads and blank otherwise.
    static readonly string[] SceneFieldObjects =
    {
        "MEDUSA StoppableMachine: goStickySymbolsLayer=StickySymbolLayer_Medusa",
        "BLAZINGPHOENIX StoppableMachine: goStickySymbolsLayer=StickySymbolLayer_Phoenix",
        // MYSTERYCUBE's jackpot machine (its jackpot spins' sticky symbols; each spin's end is counted as it is cleared)
        "MYSTERYCUBE StoppableMachine: goStickySymbolsLayer=StickySymbolLayer_MisticCube",
    };

    static void RegisterSceneFields(string scene)
    {
        Func<string, bool> here = row => galdetra.Slot.AssetDefine.getSlotSceneAssetName(row.Split(' ')[0]) == scene;
        foreach (string row in SceneFieldObjects) if (!here(row)) RegisterFields(row.Substring(row.IndexOf(' ') + 1), false);
        foreach (string row in SceneFieldObjects) if (here(row)) RegisterFields(row.Substring(row.IndexOf(' ') + 1), true);
    }

    /// The player's taps, pressed in turn once the game is settled (the previous tap's result shown):
    /// "slot" (a tap on the machine in the home's slot list), "spin" (the bottom bar's spin button), a GlobalEvent
    /// name (BUTTON_MAINSHOP...: raised as the game's buttons raise it), "Class.method" or "Class.method:a,b" (a
    /// handler of the newest open object of that class, with its arguments; "Class.method@target" the handler of Class's
    /// component on the target object, and a GameObject or Component argument a target too: see Pick), "admin:<command>"
    /// (a line typed into the admin console and sent), "server:<member>=<value>" or "server:<Method>" (the server
    /// stand-in's state: see SetServer) and "link:<url>" (the link that opens the app: read at boot); the leading
    /// "server:" and "link:" taps are set before the start. Without taps the player picks the machine and spins once.
    public static readonly string[] DefaultTaps = { "slot", "spin" };
    public static System.Collections.Generic.List<string> Taps = new System.Collections.Generic.List<string>(DefaultTaps);
    /// The machine the player picks.
    public static string Machine = "DIAMONDCLASSIC";
    static int s_next, s_quiet, s_consoleLines, s_still;
    static bool s_spinPressed, s_coinsDue, s_changed;
    static string s_lastScene, s_lastCoins, s_view;
    /// What the next tap's object showed last frame (see Open).
    static GameObject[] s_shown = new GameObject[0];
    static readonly System.Collections.Generic.HashSet<MonoBehaviour> s_popups = new System.Collections.Generic.HashSet<MonoBehaviour>();
    /// What each open popup showed last (its name and texts), logged again when it closes.
    static readonly System.Collections.Generic.Dictionary<MonoBehaviour, string> s_texts = new System.Collections.Generic.Dictionary<MonoBehaviour, string>();

    /// A new player: nothing tapped yet.
    public static void Reset()
    {
        s_next = s_quiet = s_consoleLines = s_still = 0; s_spinPressed = s_coinsDue = s_changed = false;
        s_lastScene = s_lastCoins = s_view = null; s_shown = new GameObject[0]; s_popups.Clear(); s_texts.Clear(); Taps = new System.Collections.Generic.List<string>(DefaultTaps);
    }

    /// Whether every tap is pressed and the game has settled since.
    public static bool TapsDone() { return s_next >= Taps.Count && Settled(); }

    /// The player's part, once a frame: the guest login (unless the first tap (Main has set the leading "server:" and
    /// "link:" ones already) is a button of the choose-login popup, which is pressed instead), then the taps in turn; the top bar's coins once a tap
    /// has settled.
    public static void Play()
    {
        var chooseLogin = Object.FindObjectOfType<galdetra.Slot.PopupChooseLoginBehaviour>();
        if (chooseLogin != null && Taps.FirstOrDefault()?.StartsWith("PopupChooseLoginBehaviour.") != true) chooseLogin.onButtonGuest();
        WatchPopups();
        // What the next tap's object shows: whether one of its objects has become active since the last tap, and for how many
        // frames they (with their texts) have stayed the same.
        GameObject[] shown = Shown(s_next < Taps.Count ? Taps[s_next] : null);
        string view = string.Join(",", shown.Select(g => g.GetInstanceID() + g.GetComponent<UnityEngine.UI.Text>()?.text));
        s_still = view == s_view ? s_still + 1 : 0;
        s_changed |= shown.Except(s_shown).Any();
        s_shown = shown;
        s_view = view;
        if (s_coinsDue && Settled() && galdetra.Slot.GNBBehaviour.s_gnb != null)
        {
            s_coinsDue = false;
            Console.WriteLine("[host] coins: " + galdetra.Slot.GNBBehaviour.s_gnb.getCurrentBankrollDisplay());
        }
        // A "Class.method" tap waits until its object is open.
        if (s_next < Taps.Count && (Settled() || (s_quiet >= 90 && Open(Taps[s_next]))) && (!Calls(Taps[s_next]) || Receiver(Taps[s_next]) != null)) Press(Taps[s_next++]);
    }

    /// Logs each popup that opens or closes (with the texts it shows) and each line the admin console shows; counts the
    /// frames with nothing changing.
    static void WatchPopups()
    {
        // A popup: a PopupXBehaviour of the game's popups (PopupBehaviour's and the framework's own).
        var open = new System.Collections.Generic.HashSet<MonoBehaviour>(Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.GetType().Name.StartsWith("Popup") && b.GetType().Name.EndsWith("Behaviour") || b is LvlUpTooltip || b is galdetra.Slot.BPUpTooltip || b is galdetra.Slot.VIPUpTooltip));
        string scene = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
        // The top bar's coins still counting count as a change.
        string coins = galdetra.Slot.GNBBehaviour.s_gnb != null ? galdetra.Slot.GNBBehaviour.s_gnb.getUI_BankrollText().text : null;
        bool changed = scene != s_lastScene || BestHTTP.HTTPRequest.Pending > 0 || Engine.QueuedForMainThread > 0 || coins != s_lastCoins;
        Func<MonoBehaviour, string> shows = p => p.GetType().Name + " [" + string.Join(" | ", p.GetComponentsInChildren<UnityEngine.UI.Text>(true).Select(t => t.text).Where(t => !string.IsNullOrEmpty(t))) + "]";
        foreach (var p in open.Where(p => !s_popups.Contains(p))) Console.WriteLine("[host] popup open: " + shows(p));
        foreach (var p in s_popups.Where(p => !open.Contains(p))) Console.WriteLine("[host] popup closed: " + s_texts[p]);
        changed |= !open.SetEquals(s_popups);
        s_popups.Clear();
        s_popups.UnionWith(open);
        s_texts.Clear();
        foreach (var p in open) s_texts[p] = shows(p);
        CommandModule console = AdminPopup.instance?.commandModule;
        var lines = console == null ? new System.Collections.Generic.List<CommandList.CommandItem>()
            : (System.Collections.Generic.List<CommandList.CommandItem>)Field(Field(console, "_commandList"), "m_lstCommands");
        for (s_consoleLines = Math.Min(s_consoleLines, lines.Count); s_consoleLines < lines.Count; s_consoleLines++) Console.WriteLine("[host] admin: " + lines[s_consoleLines].strCommand);
        s_lastScene = scene;
        s_lastCoins = coins;
        s_quiet = changed ? 0 : s_quiet + 1;
    }

    /// The value of an object's field (of any access, declared on its type or a base type).
    static object Field(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
            if (f != null) return f.GetValue(o);
        }
        throw new ArgumentException("no field " + name + " on " + o.GetType().Name);
    }

    /// The name of an FSM's current state (null when no FSM of that name runs).
    public static string FsmState(string fsm)
    {
        var f = galdetra.LanleRex.JobMaker.getFSM(fsm);
        return f == null ? null : typeof(galdetra.LanleRex.JMFSM).GetField("m_currentState", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f)?.ToString();
    }

    /// Settled: a second with no scene change, request, popup change or count of the top bar's coins, and the home or
    /// the slot waiting for the player (or a popup open for its button).
    static bool Settled()
    {
        if (s_quiet < 30 || Time.timeSinceLevelLoad < 2f) return false;
        // Nothing waits for the player while an auto spin runs (its tooltips show in place of popups).
        if (s_popups.Count > 0 && !(Object.FindObjectOfType<galdetra.Slot.BottomUIBehaviour>()?.isAutoSpin() ?? false)) return true;
        string home = FsmState(galdetra.Slot.FSMDefine.FSM_HOME), slot = FsmState(galdetra.Slot.FSMDefine.MAIN_SLOT_FSM);
        return home == "HOME_WAIT" || slot == "WAIT_FOR_SPIN";
    }

    /// Whether a "Class.method" tap's object is open and shows what its handler answers: after three quiet seconds its
    /// button is pressed though the slot is not waiting for a spin (a game in the scene waiting for its own buttons), once
    /// an object that it shows has become active since the last tap (or the last tap pressed the same object: a game
    /// taking its buttons in turn) and what it shows has then stayed the same for three seconds (an object always open,
    /// such as the big-win display, shows its part only when the spin has ended, and waits for its tap once that part
    /// stands still).
    static bool Open(string tap) { return Receiver(tap) != null && s_changed && s_still >= 90; }

    /// What a "Class.method" tap's object shows: the active ones of its own object and of the objects at its serialized
    /// fields (single or in arrays and lists) with their children; none for a tap of another form or when it is not open.
    static GameObject[] Shown(string tap)
    {
        Component c = tap == null ? null : Receiver(tap);
        if (c == null) return new GameObject[0];
        var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
        return c.GetType().GetFields(flags).Where(f => f.IsPublic || f.IsDefined(typeof(SerializeField), true))
            .SelectMany(f => f.GetValue(c) is System.Collections.IList list ? list.Cast<object>() : new[] { f.GetValue(c) }).Select(GameObjectOf).Where(g => g != null)
            .SelectMany(g => g.GetComponentsInChildren<Transform>(true)).Select(t => t.gameObject).Prepend(c.gameObject).Where(g => g.activeInHierarchy).ToArray();
    }

    static GameObject GameObjectOf(object o) { return o as GameObject ?? (o as Component)?.gameObject; }

    /// The object a tap names: "Owner.field" or "Owner.field[i]" (the object at that serialized field of the newest open
    /// Owner: an array's or list's i-th, or the i-th child of the field's object) or a GameObject's name (the newest open
    /// of that name); null when no such Owner or object is open.
    static GameObject Pick(string target)
    {
        string[] at = target.TrimEnd(']').Split('[');
        int dot = at[0].LastIndexOf('.');
        if (dot < 0) return Object.FindObjectsOfType<GameObject>().LastOrDefault(g => g.name == target);
        Object owner = Object.FindObjectsOfType(Find(at[0].Substring(0, dot))).LastOrDefault();
        if (owner == null) return null;
        object value = Field(owner, at[0].Substring(dot + 1));
        if (at.Length > 1) value = value is System.Collections.IList list ? list[int.Parse(at[1])] : GameObjectOf(value).transform.GetChild(int.Parse(at[1]));
        return GameObjectOf(value);
    }

    /// The component that a "Class.method" tap presses: the newest open Class, or with "@target" Class's component on
    /// the target (see Pick); null for a tap of another form or when none is open.
    static Component Receiver(string tap)
    {
        string[] call = tap.Split(':')[0].Split('@');
        if (!Calls(tap)) return null;
        Type type = Find(call[0].Substring(0, call[0].LastIndexOf('.')));
        return call.Length == 1 ? (Component)Object.FindObjectsOfType(type).LastOrDefault() : Pick(call[1])?.GetComponent(type);
    }

    /// Whether a tap is a "Class.method" tap.
    static bool Calls(string tap) { return !tap.StartsWith("admin:") && tap.Split(':')[0].Split('@')[0].IndexOf('.') > 0; }

    /// Presses one tap (see Taps).
    static void Press(string tap)
    {
        Console.WriteLine("[host] tap: " + tap);
        s_quiet = 0;
        s_coinsDue = true;
        string next = s_next < Taps.Count ? Taps[s_next] : null;
        s_shown = Shown(next);
        s_changed = next != null && Receiver(next) is Component c && c == Receiver(tap);
        try
        {
            if (tap == "slot") galdetra.Slot.SlotUtil.enterSlot(Machine);
            else if (tap == "spin") { s_spinPressed = true; Object.FindObjectOfType<galdetra.Slot.BottomUIBehaviour>().onBtnSpin(); }
            else if (tap.StartsWith("admin:"))
            {
                CommandModule console = AdminPopup.instance?.commandModule;
                if (console == null) { Console.WriteLine("[host] no admin console"); return; }
                var input = (UnityEngine.UI.InputField)typeof(CommandModule).GetField("_commandInput", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(console);
                input.text = tap.Substring(6);
                console.onSendButton();
            }
            else if (tap.StartsWith("server:")) SetServer(tap.Substring(7));
            else if (tap.StartsWith("link:")) Facebook.Unity.FB.OpenedByLink = tap.Substring(5);
            else if (typeof(galdetra.Slot.GlobalEvent).GetField(tap) != null) galdetra.LanleRex.JobMaker.triggerGlobalEvent(tap);
            else
            {
                string[] call = tap.Split(new[] { ':' }, 2);
                string name = call[0].Split('@')[0];
                int dot = name.LastIndexOf('.');
                Type type = Find(name.Substring(0, dot));
                Component target = Receiver(tap);
                System.Reflection.MethodInfo m = type.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    .Where(x => x.Name == name.Substring(dot + 1)).OrderBy(x => x.GetParameters().Length).First();
                string[] values = call.Length > 1 ? call[1].Split(',') : new string[0];
                m.Invoke(target, m.GetParameters().Select((p, i) => i >= values.Length ? p.DefaultValue : p.ParameterType == typeof(GameObject) ? Pick(values[i])
                    : typeof(Component).IsAssignableFrom(p.ParameterType) ? Pick(values[i]).GetComponent(p.ParameterType) : Convert.ChangeType(values[i], p.ParameterType)).ToArray());
            }
        }
        catch (Exception e) { Console.WriteLine("[host] exception: " + (e is System.Reflection.TargetInvocationException ? e.InnerException : e)); }
    }

    /// The server stand-in the host started.
    static GameServer.Server s_server;

    /// A "server:" tap: "<member>=<value>" sets a property or field of the server stand-in ("ServiceStatus", "Gds.SaleSeason",
    /// "user.LastLogin": the device's guest account, the one the guest login gets), the value read as JSON of the member's
    /// type (a string as given; "now", "now-<seconds>" or "now+<seconds>" in it: a Unix time that far from now);
    /// "<Method>" calls a method of the server or of its users ("ExpireSessions").
    static void SetServer(string tap)
    {
        string[] kv = tap.Split(new[] { '=' }, 2), path = kv[0].Split('.');
        if (kv.Length == 1) { object on = s_server.GetType().GetMethod(kv[0]) != null ? s_server : (object)s_server.Users; on.GetType().GetMethod(kv[0]).Invoke(on, null); return; }
        long uid = SlotFramework.GlobalInfo.userinfo.lluid;   // once logged in, its account (a join would end the session)
        object target = path[0] != "user" ? (object)s_server : uid == 0 ? s_server.Users.Join(SystemInfo.deviceUniqueIdentifier, "") : s_server.Users.Find(uid);
        System.Reflection.MemberInfo m = null;
        for (int i = path[0] == "user" ? 1 : 0; i < path.Length; i++)
        {
            if (m != null) target = m is System.Reflection.PropertyInfo p ? p.GetValue(target) : ((System.Reflection.FieldInfo)m).GetValue(target);
            m = target.GetType().GetMember(path[i]).First();
        }
        Type type = m is System.Reflection.PropertyInfo pt ? pt.PropertyType : ((System.Reflection.FieldInfo)m).FieldType;
        object value = type == typeof(string) ? kv[1] : Newtonsoft.Json.JsonConvert.DeserializeObject(System.Text.RegularExpressions.Regex.Replace(kv[1], @"\bnow([+-]\d+)?",
            x => (DateTimeOffset.UtcNow.ToUnixTimeSeconds() + (x.Groups[1].Success ? long.Parse(x.Groups[1].Value) : 0)).ToString()), type);
        if (m is System.Reflection.PropertyInfo prop) prop.SetValue(target, value); else ((System.Reflection.FieldInfo)m).SetValue(target, value);
    }

    /// The machine's spin results, once the slot scene runs.
    public static galdetra.Slot.SpinResultMan SpinResults()
    {
        var fsm = galdetra.LanleRex.JobMaker.getFSM(galdetra.Slot.FSMDefine.MAIN_SLOT_FSM);
        return fsm?.dataBox.findData<galdetra.Slot.SlotModel>()?.spinResultMan;
    }

    /// Whether the spin's answer is shown: its result is held, the reels stopped, its win paid into the
    /// bankroll, and the top bar's bankroll text shows the user's coins.
    public static bool SpinShown()
    {
        galdetra.Slot.SpinResultMan results = SpinResults();
        var slotUI = galdetra.LanleRex.JobMaker.getFSM(galdetra.Slot.FSMDefine.MAIN_SLOT_FSM)?.dataBox.findData<galdetra.Slot.SlotUI>();
        return s_spinPressed && results != null && results.spinResultCount() > 0 && !slotUI.machine.gs_bValidSpinning && results.getFinalAddMoney() == 0
            && galdetra.Slot.GNBBehaviour.s_gnb != null && galdetra.Slot.GNBBehaviour.s_gnb.getCurrentBankrollDisplay() == SlotFramework.GlobalInfo.userinfo.coin;
    }

    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 3000;
        if (args.Length > 1) Machine = args[1];
        if (args.Length > 2) Taps = args.Skip(2).ToList();
        bool spinOnly = args.Length <= 2;
        var server = s_server = new GameServer.Server(GameServer.Server.DefaultPort);
        while (Taps.Count > 0 && (Taps[0].StartsWith("server:") || Taps[0].StartsWith("link:"))) { Press(Taps[0]); Taps.RemoveAt(0); }
        server.Log += Console.WriteLine;
        server.Start();
        RegisterScenes();
        RegisterPrefabs();
        Engine.SceneChanged += name => Console.WriteLine("[host] scene: " + name);
        Engine.LoadFirstScene("InitScene");
        int i = 0;
        bool shown = false;
        for (; i < frames && !Application.HasQuit && !(shown = spinOnly ? SpinShown() : TapsDone()); i++) { Engine.RunFrame(); Play(); System.Threading.Thread.Sleep(2); }
        if (shown && spinOnly)
        {
            galdetra.Slot.SingleSpinResultInfo spin = SpinResults().getCurrentSpin();
            Console.WriteLine("[host] spin shown: stops " + string.Join(",", Enumerable.Range(0, spin.reelStopPos.Count).Select(r => spin.reelStopPos[r]))
                + ", " + spin.payLineResult.lstWinningInfo.Count + " winning lines, coins on the top bar "
                + galdetra.Slot.GNBBehaviour.s_gnb.getUI_BankrollText().text);
        }
        Console.WriteLine("[host] stopped after " + i + " frames");
        server.Stop();
        return shown ? 0 : 1;
    }
}
