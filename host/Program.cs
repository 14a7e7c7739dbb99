// The start: does only the host's part. It starts the server stand-in on 127.0.0.1, tells the engine
// stand-in which root components each scene holds, loads the first scene (InitScene) and runs frames until
// the chain ends or the frame limit is hit, logging each scene change and each request/answer.
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
    static Type T(string name) { return typeof(Engine).Assembly.GetType(name, true); }

    /// The scenes of the game and the root components each holds (what the engine's scene files would hold).
    public static void RegisterScenes()
    {
        Engine.RegisterScene("InitScene", typeof(InitSceneManager), typeof(galdetra.JSEngine));
        // HomeLoadingManager sits on InitialLoadManager's _goHomeLoading, switched on when InitialLoadFSM ends.
        Engine.RegisterScene("HomeLoadingScene", typeof(InitialLoadManager));
        Engine.RegisterFieldObject(typeof(InitialLoadManager), "_goHomeLoading", false, typeof(galdetra.Slot.HomeLoadingManager));
        Engine.RegisterScene("home", typeof(galdetra.Slot.HomeNormalManager));
        Engine.RegisterScene("home_lounge", typeof(galdetra.Slot.HomeLoungeManager));
        Engine.RegisterScene("SlotLoadingScene", typeof(galdetra.Slot.SlotLoadingScene));
        Engine.RegisterFieldObject(typeof(galdetra.Slot.SlotLoadingScene), "m_goProgImage", true, typeof(UnityEngine.UI.Image));
        Engine.RegisterFieldObject(typeof(galdetra.Slot.SlotLoadingScene), "m_goProgDesc", true, typeof(UnityEngine.UI.Text));
        Engine.RegisterScene("LoungeLoadingScene", typeof(galdetra.Slot.LoadingLoungeManager));
        foreach (GameServer.Machine m in GameServer.Machine.All)
        {
            Type manager = T("galdetra.Slot.SlotManager_" + m.Family);
            Engine.RegisterScene(galdetra.Slot.AssetDefine.getSlotSceneAssetName(m.Id), manager);
            Type machine = typeof(Engine).Assembly.GetType("galdetra.Slot.Machine_" + m.Family) ?? typeof(Engine).Assembly.GetType("galdetra.Slot.StoppableMachine_" + m.Family)
                ?? typeof(galdetra.Slot.StoppableMachine);
            Engine.RegisterFieldObject(manager, "m_machineGO", true, machine, typeof(SlotFramework.SymbolResourceManager));
            Engine.RegisterFieldObject(manager, "m_payLineRedererGO", true, typeof(PayLineRenderer));
            Engine.RegisterFieldObject(manager, "m_payTableGO", true, typeof(SlotFramework.PayTable));
        }
    }

    /// The prefabs of the game's bundles and the component each holds: a popup prefab "PopupX" holds its
    /// PopupXBehaviour, a prefab "X" the game's class of that name (what the bundles' prefab files would hold).
    public static void RegisterPrefabs()
    {
        foreach (var f in typeof(galdetra.Slot.AssetDefine).GetFields())
        {
            if (!f.Name.StartsWith("PREFAB_") || !(f.GetValue(null) is string name)) continue;
            Type t = typeof(Engine).Assembly.GetType("galdetra.Slot." + name + "Behaviour") ?? typeof(Engine).Assembly.GetType("galdetra.Slot." + name)
                ?? typeof(Engine).Assembly.GetType("SlotFramework." + name) ?? typeof(Engine).Assembly.GetType(name);
            if (t != null && typeof(Component).IsAssignableFrom(t)) Engine.RegisterPrefab(name, t);
        }
    }

    /// The player's part: what a person taps on the way from the start to one spin.
    public static void Play()
    {
        var chooseLogin = Object.FindObjectOfType<galdetra.Slot.PopupChooseLoginBehaviour>();
        if (chooseLogin != null) chooseLogin.onButtonGuest();
        // A tap on a slot of the list (the list's items are drawn from the scene, which is not here).
        if (!s_slotPicked && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "home" && Time.timeSinceLevelLoad > 2f)
        {
            s_slotPicked = true;
            galdetra.Slot.SlotUtil.enterSlot(Machine);
        }
        // A tap on the spin button (BottomUIBehaviour.onBtnSpin; its layer is in the scene, which is not here).
        if (!s_spinPressed && UnityEngine.SceneManagement.SceneManager.GetActiveScene().name.StartsWith("slot_") && Time.timeSinceLevelLoad > 3f)
        {
            s_spinPressed = true;
            galdetra.LanleRex.JobMaker.triggerGlobalEvent(galdetra.Slot.GlobalEvent.BUTTON_SPIN);
        }
    }
    static bool s_slotPicked, s_spinPressed;
    /// The machine the player picks.
    public static string Machine = "DIAMONDCLASSIC";

    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 3000;
        var server = new GameServer.Server(GameServer.Server.DefaultPort);
        server.Log += Console.WriteLine;
        server.Start();
        RegisterScenes();
        RegisterPrefabs();
        Engine.SceneChanged += name => Console.WriteLine("[host] scene: " + name);
        // A scene's manager sits on the scene's canvas (which a slot machine looks up), and the canvas holds
        // the named layers (AssetDefine's LAYER_ and SUB_LAYER_ names) that the game finds by name.
        UnityEngine.SceneManagement.SceneManager.sceneLoaded += (scene, mode) =>
        {
            var manager = Object.FindObjectOfType<galdetra.Slot.SceneManager>();
            if (manager == null) return;
            manager.gameObject.AddComponent<Canvas>();
            foreach (var f in typeof(galdetra.Slot.AssetDefine).GetFields())
                if (f.Name.Contains("LAYER_") && f.GetValue(null) is string layer)
                    new GameObject(layer).transform.SetParent(manager.transform, false);
        };
        Engine.LoadFirstScene("InitScene");
        int i = 0;
        for (; i < frames && !Application.HasQuit; i++) { Engine.RunFrame(); Play(); System.Threading.Thread.Sleep(2); }
        Console.WriteLine("[host] stopped after " + i + " frames");
        server.Stop();
        return 0;
    }
}
