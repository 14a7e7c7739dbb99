// The JS binding layer: after the start's registration (InitScene's galdetra.JSEngine -> JSMgr.InitJSEngine ->
// CSharp_G.RegisterAll), script calls played through the registry reach the game's code.
using System.Collections.Generic;
using System.Linq;
using galdetra.Test.Framwork;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class JSBindingTests
{
    // The first scene as the host lays it out; its JSEngine registers the bindings in Awake.
    static void StartInitScene()
    {
        // Scenes are registered afresh after the reset, because loading InitScene is what runs
        // JSEngine's Awake, and that registers every binding.
        Engine.Reset();
        Program.RegisterScenes();
        Engine.LoadFirstScene("InitScene");
    }

    static List<string> CollectLogs(System.Action act)
    {
        var logged = new List<string>();
        System.Action<LogType, string> log = (t, s) => logged.Add(s);
        // The handler is removed in finally so that a throwing action does not leave it collecting
        // logs for later tests.
        Debug.Logged += log;
        try { act(); }
        finally { Debug.Logged -= log; }
        return logged;
    }

    [Fact]
    public void TheStartRegistersEachBuiltBindingOnce()
    {
        StartInitScene();
        // Each type that has a public static __Register method counts as a built binding. Matching
        // both the total and the distinct types shows that each one was registered exactly once.
        int bindings = typeof(JSMgr).Assembly.GetTypes()
            .Count(t => t.GetMethod("__Register", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) != null);
        Assert.Equal(bindings, JSMgr.allCallbackInfo.Count);
        Assert.Equal(bindings, JSMgr.allCallbackInfo.Select(ci => ci.type).Distinct().Count());
        Assert.All(JSMgr.allCallbackInfo, ci => Assert.True(ci.type != null && ci.fields != null && ci.properties != null && ci.constructors != null && ci.methods != null));
    }

    [Fact]
    public void RefAndOutArgumentsComeBackFromTheGameMethod()
    {
        StartInitScene();
        var args = new object[] { true, 41 };
        // playMethod writes ref results back into the argument array it was given, so 41 becomes
        // 42 in args[1]; the out call below fills its only slot with 8.
        JSMgr.playMethod(typeof(TestRF), "Increase_ByRef", null, args);
        Assert.Equal(42, args[1]);

        var outArgs = new object[] { null };
        JSMgr.playMethod(typeof(TestRF), "Get_Out", null, outArgs);
        Assert.Equal(8, outArgs[0]);
    }

    [Fact]
    public void StaticFieldAndParamsMethodOfTestPerformance()
    {
        StartInitScene();
        var mine = new TestPerformance.RefObject { x = 7 };
        JSMgr.playSetField(typeof(TestPerformance), "StaticObject", null, mine);
        Assert.Same(mine, TestPerformance.StaticObject);
        Assert.Same(mine, JSMgr.playGetField(typeof(TestPerformance), "StaticObject", null));

        // testString takes a params list and logs each element with its index.
        List<string> logged = CollectLogs(() => JSMgr.playMethod(typeof(TestPerformance), "testString", null, new object[] { "a", "b" }));
        Assert.Equal(new[] { "[0] = a", "[1] = b" }, logged);
    }

    [Fact]
    public void GameClassConstructedByScriptWithPropertyGetAndSet()
    {
        StartInitScene();
        var cells = (SlotCells)JSMgr.playConstructor(typeof(SlotCells), new object[0]);
        // Add(byte c, byte r) is the third "Add" entry
        JSMgr.playMethod(typeof(SlotCells), "Add", cells, new object[] { 2, 3 }, 2);
        Assert.Equal(1, JSMgr.playGetProperty(typeof(SlotCells), "Count", cells));

        // The indexer is reached as the "Item" property, with the index passed as an extra
        // argument.
        var first = (SlotCell)JSMgr.playGetProperty(typeof(SlotCells), "Item", cells, 0);
        Assert.Equal(2, first.c);
        Assert.Equal(3, first.r);

        var other = new SlotCell(4, 5);
        JSMgr.playSetProperty(typeof(SlotCells), "Item", cells, other, 0);
        Assert.Same(other, cells[0]);
        // Find returns 0 because the replaced cell sits at index 0.
        Assert.Equal(0, JSMgr.playMethod(typeof(SlotCells), "Find", cells, new object[] { 4, 5 }));
    }

    [Fact]
    public void WrongArgumentCountDoesNothingAndReturnsNothing()
    {
        StartInitScene();
        var cells = new SlotCells();
        // no case for one argument: the callback reports handled and leaves no result
        Assert.Null(JSMgr.playMethod(typeof(SlotCells), "Add", cells, new object[] { 2 }, 2));
        Assert.Equal(0, cells.Count);
    }

    [Fact]
    public void GenericClassAndMethodClosedOverScriptTypeArguments()
    {
        StartInitScene();
        // The open generic is closed using the Type arguments at the front of the list; the
        // trailing 5 goes to the constructor.
        var obj = JSMgr.playConstructor(typeof(TestGeneric<,,>), new object[] { typeof(int), typeof(string), typeof(float), 5 });
        Assert.IsType<TestGeneric<int, string, float>>(obj);
        // Method type arguments are given here once as the type name "Int32" and once as a Type.
        List<string> logged = CollectLogs(() => JSMgr.playMethod(obj.GetType(), "Hello", obj, new object[] { "Int32", typeof(bool) }));
        Assert.Contains("Hello<X, Y>()", logged);

        // a game generic: members found on the closed type
        var list = JSMgr.playConstructor(typeof(ListX<>), new object[] { typeof(int) });
        JSMgr.playMethod(list.GetType(), "Add", list, new object[] { 7 });
        // The members are found on the closed ListX<int>, so Add and the indexer act on the real
        // list.
        Assert.Equal(7, JSMgr.playGetProperty(list.GetType(), "Item", list, 0));
    }

    [Fact]
    public void ScriptAgentFuncCallAndUpdateRelayReachTheScriptObject()
    {
        Engine.Reset();
        JSMgr.InitJSEngine();
        var calls = new List<string>();
        // When the script object for "Agent" is created, this entry installs the two script
        // functions under that object's id.
        JSComponent.scriptClasses["Agent"] = id =>
        {
            JSMgr.setFunction(id, "onClick", a => { calls.Add("onClick"); return null; });
            JSMgr.setFunction(id, "Update", a => { calls.Add("Update"); return null; });
        };
        var go = new GameObject("agent");
        var js = go.AddComponent<JSComponent>();
        js.jsClassName = "Agent";
        // The script object has to exist before M_Update and ScriptAgentFuncCall are attached, so
        // that they can reach its functions.
        js.GetJSObjID(true);
        go.AddComponent<galdetra.M_Update>();
        var caller = go.AddComponent<ScriptAgentFuncCall>();
        caller.Go = go;
        caller.ScriptName = "Agent";
        caller.MethodName = "onClick";

        caller.call();
        Engine.RunFrame();
        // The order shows onClick ran during call(), and Update was then relayed once by the one
        // frame.
        Assert.Equal(new[] { "onClick", "Update" }, calls);
    }

    [Fact]
    public void ScriptFunctionBecomesTheDelegateTheBoundMethodCalls()
    {
        StartInitScene();
        int made = 0;
        // newFunction returns an id for a script function; wrapped in CSRepresentedObject, it is
        // passed where the bound method expects a WrapperFactory delegate.
        int factory = JSMgr.newFunction(a => { made++; return new LitJson.JsonData(); });
        // ToWrapper(WrapperFactory, string) is the second "ToWrapper" entry
        var data = (LitJson.JsonData)JSMgr.playMethod(typeof(LitJson.JsonMapper), "ToWrapper", null,
            new object[] { new CSRepresentedObject(factory, true), "{\"bet\":25}" }, 1);
        // The factory counter going up shows the delegate really called the script function, and
        // the registry still holds the delegate made for that id.
        Assert.True(made > 0);
        Assert.Equal(25, (int)data["bet"]);
        Assert.NotNull(JSMgr.getJSFunCSDelegateRel<LitJson.WrapperFactory>(factory));
    }

    [Fact]
    public void ScriptArraysInAndOutOfAGameClass()
    {
        StartInitScene();
        var line = (PayLineData)JSMgr.playConstructor(typeof(PayLineData), new object[] { 3, new byte[] { 0, 1, 2, 1, 0 } });
        Assert.Equal(3, line.nPayLineNumber);
        Assert.Equal(new byte[] { 0, 1, 2, 1, 0 }, line.arrPayLineIndex);

        // A byte array read back for script arrives as an object array of boxed bytes.
        var back = (object[])JSMgr.playGetField(typeof(PayLineData), "arrPayLineIndex", line);
        Assert.Equal(new object[] { (byte)0, (byte)1, (byte)2, (byte)1, (byte)0 }, back);

        // a null array from script becomes an empty one
        JSMgr.playSetField(typeof(PayLineData), "arrPayLineIndex", line, null);
        Assert.Empty(line.arrPayLineIndex);
    }

    /// The loading mini-game as scripts play it through its binding: a click before its start adds nothing; started
    /// with a most, each click adds 1,000 or 5,000 to the reward it shows, the last up to the most; then clicks add nothing.
    [Fact]
    public void LoadingMiniGame_ClicksAddToTheShownRewardUpToTheMost()
    {
        Engine.Reset();
        JSMgr.InitJSEngine();
        // Each reel field is given a three-element array before the placeholder is instantiated.
        foreach (string reels in new[] { "reelRoll", "reelGold", "reelSeven" }) Engine.RegisterFieldArray(typeof(LoadingMiniGame), reels, 3);
        var game = (LoadingMiniGame)Object.Instantiate(Engine.Placeholder(typeof(LoadingMiniGame), "LoadingMiniGame"));
        // One frame runs the new object's start-up before its reward text is looked up.
        Engine.RunFrame();
        Text shown = ((CountNumber)JSMgr.playGetField(typeof(LoadingMiniGame), "m_reward", game)).GetComponentInChildren<Text>(true);
        long Click()
        {
            JSMgr.playMethod(typeof(LoadingMiniGame), "playClick", game, new object[0]);
            // 150 frames (about 5 s) let the reward count finish animating before the text is
            // read; the text is parsed with thousands separators.
            for (int i = 0; i < 150; i++) Engine.RunFrame();
            return long.Parse(shown.text, System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture);
        }

        Assert.Equal(0, Click());
        JSMgr.playMethod(typeof(LoadingMiniGame), "startMiniGame", game, new object[] { 10000 });
        var steps = new List<long>();
        // This keeps clicking, at most 12 times, until the shown total reaches 10,000, recording
        // what each click added.
        for (long was = 0, now; was < 10000 && steps.Count < 12; was = now) steps.Add((now = Click()) - was);
        Assert.Equal(10000, steps.Sum());
        Assert.All(steps.Take(steps.Count - 1), step => Assert.Contains(step, new long[] { 1000, 5000 }));
        Assert.Equal(10000, Click());
    }
}
