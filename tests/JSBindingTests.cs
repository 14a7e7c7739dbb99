// The JS binding layer: script calls played through the registry that the generated *_G files fill.
using System.Collections.Generic;
using galdetra.Test.Framwork;
using SlotFramework;
using UnityEngine;
using Xunit;

public class JSBindingTests
{
    // The start's registration: the first scene's galdetra.JSEngine wakes and JSMgr.InitJSEngine
    // registers every binding (CSharp_G.RegisterAll).
    static void registerBindings()
    {
        Engine.Reset();
        new GameObject("JSEngine").AddComponent<galdetra.JSEngine>();
    }

    [Fact]
    public void RefAndOutArgumentsComeBackFromTheGameMethod()
    {
        registerBindings();
        var args = new object[] { true, 41 };
        JSMgr.playMethod(typeof(TestRF), "Increase_ByRef", null, args);
        Assert.Equal(42, args[1]);

        args = new object[] { false, 41 };
        JSMgr.playMethod(typeof(TestRF), "Increase_ByRef", null, args);
        Assert.Equal(41, args[1]);

        var outArgs = new object[] { null };
        JSMgr.playMethod(typeof(TestRF), "Get_Out", null, outArgs);
        Assert.Equal(8, outArgs[0]);
    }

    [Fact]
    public void StaticFieldAndParamsMethodOfTestPerformance()
    {
        registerBindings();
        var mine = new TestPerformance.RefObject { x = 7 };
        JSMgr.playSetField(typeof(TestPerformance), "StaticObject", null, mine);
        Assert.Same(mine, TestPerformance.StaticObject);
        Assert.Same(mine, JSMgr.playGetField(typeof(TestPerformance), "StaticObject", null));

        var logged = new List<string>();
        System.Action<LogType, string> log = (t, s) => logged.Add(s);
        Debug.Logged += log;
        try { JSMgr.playMethod(typeof(TestPerformance), "testString", null, new object[] { "a", "b" }); }
        finally { Debug.Logged -= log; }
        Assert.Equal(new[] { "[0] = a", "[1] = b" }, logged);
    }

    [Fact]
    public void GameClassConstructedByScriptWithPropertyGetAndSet()
    {
        registerBindings();
        var cells = (SlotCells)JSMgr.playConstructor(typeof(SlotCells), new object[0]);
        Assert.NotNull(cells);
        // Add(byte c, byte r) is the third "Add" entry
        JSMgr.playMethod(typeof(SlotCells), "Add", cells, new object[] { 2, 3 }, 2);
        Assert.Equal(1, JSMgr.playGetProperty(typeof(SlotCells), "Count", cells));

        var first = (SlotCell)JSMgr.playGetProperty(typeof(SlotCells), "Item", cells, 0);
        Assert.Equal(2, first.c);
        Assert.Equal(3, first.r);

        var other = new SlotCell(4, 5);
        JSMgr.playSetProperty(typeof(SlotCells), "Item", cells, other, 0);
        Assert.Same(other, cells[0]);
        Assert.Equal(0, JSMgr.playMethod(typeof(SlotCells), "Find", cells, new object[] { 4, 5 }));
    }

    [Fact]
    public void WrongArgumentCountDoesNothingAndReturnsNothing()
    {
        registerBindings();
        var cells = new SlotCells();
        // no case for one argument: the callback reports handled and leaves no result
        Assert.Null(JSMgr.playMethod(typeof(SlotCells), "Add", cells, new object[] { 2 }, 2));
        Assert.Equal(0, cells.Count);
        Assert.Null(JSMgr.playMethod(typeof(SlotCells), "Find", cells, new object[] { 2 }));

        var args = new object[] { 41 };
        JSMgr.playMethod(typeof(TestRF), "Increase_ByRef", null, args);
        Assert.Equal(41, args[0]);
    }

    [Fact]
    public void GenericClassAndMethodClosedOverScriptTypeArguments()
    {
        registerBindings();
        var obj = JSMgr.playConstructor(typeof(TestGeneric<,,>), new object[] { typeof(int), typeof(string), typeof(float), 5 });
        Assert.IsType<TestGeneric<int, string, float>>(obj);

        var logged = new List<string>();
        System.Action<LogType, string> log = (t, s) => logged.Add(s);
        Debug.Logged += log;
        try { JSMgr.playMethod(obj.GetType(), "Hello", obj, new object[] { "Int32", typeof(bool) }); }
        finally { Debug.Logged -= log; }
        Assert.Contains("Hello<X, Y>()", logged);

        // a game generic: members found on the closed type
        SlotFramework_ListX77_G.__Register();
        var list = JSMgr.playConstructor(typeof(ListX<>), new object[] { typeof(int) });
        JSMgr.playMethod(list.GetType(), "Add", list, new object[] { 7 });
        Assert.Equal(1, JSMgr.playGetProperty(list.GetType(), "Count", list));
        Assert.Equal(7, JSMgr.playGetProperty(list.GetType(), "Item", list, 0));
    }

    [Fact]
    public void ScriptAgentFuncCallAndUpdateRelayReachTheScriptObject()
    {
        Engine.Reset();
        JSMgr.InitJSEngine();
        var calls = new List<string>();
        JSComponent.scriptClasses["Agent"] = id =>
        {
            JSMgr.setFunction(id, "onClick", a => { calls.Add("onClick"); return null; });
            JSMgr.setFunction(id, "Update", a => { calls.Add("Update"); return null; });
        };
        var go = new GameObject("agent");
        var js = go.AddComponent<JSComponent>();
        js.jsClassName = "Agent";
        js.GetJSObjID(true);
        go.AddComponent<galdetra.M_Update>();
        var caller = go.AddComponent<ScriptAgentFuncCall>();
        caller.Go = go;
        caller.ScriptName = "Agent";
        caller.MethodName = "onClick";

        caller.call();
        Engine.RunFrame();
        Assert.Equal(new[] { "onClick", "Update" }, calls);
    }

    [Fact]
    public void ScriptFunctionBecomesTheDelegateTheBoundMethodCalls()
    {
        JSMgr.InitJSEngine();
        LitJson_JsonMapper_G.__Register();
        int made = 0;
        int factory = JSMgr.newFunction(a => { made++; return new LitJson.JsonData(); });
        // ToWrapper(WrapperFactory, string) is the second "ToWrapper" entry
        var data = (LitJson.JsonData)JSMgr.playMethod(typeof(LitJson.JsonMapper), "ToWrapper", null,
            new object[] { new CSRepresentedObject(factory, true), "{\"bet\":25}" }, 1);
        Assert.True(made > 0);
        Assert.Equal(25, (int)data["bet"]);
        Assert.NotNull(JSMgr.getJSFunCSDelegateRel<LitJson.WrapperFactory>(factory));
    }

    [Fact]
    public void ScriptArraysInAndOutOfAGameClass()
    {
        JSMgr.InitJSEngine();
        SlotFramework_PayLineData_G.__Register();
        var line = (PayLineData)JSMgr.playConstructor(typeof(PayLineData), new object[] { 3, new byte[] { 0, 1, 2, 1, 0 } });
        Assert.Equal(3, line.nPayLineNumber);
        Assert.Equal(new byte[] { 0, 1, 2, 1, 0 }, line.arrPayLineIndex);

        JSMgr.playSetField(typeof(PayLineData), "arrPayLineIndex", line, new byte[] { 2, 2 });
        var back = (object[])JSMgr.playGetField(typeof(PayLineData), "arrPayLineIndex", line);
        Assert.Equal(new object[] { (byte)2, (byte)2 }, back);

        // a null array from script becomes an empty one
        JSMgr.playSetField(typeof(PayLineData), "arrPayLineIndex", line, null);
        Assert.Empty(line.arrPayLineIndex);
    }

    [Fact]
    public void EachBuiltBindingRegistersExactlyOneEntry()
    {
        JSMgr.InitJSEngine();
        int start = JSMgr.allCallbackInfo.Count, n = 0;
        foreach (var t in typeof(JSMgr).Assembly.GetTypes())
        {
            var register = t.GetMethod("__Register", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            if (register == null)
                continue;
            register.Invoke(null, null);
            Assert.Equal(start + ++n, JSMgr.allCallbackInfo.Count);
            var ci = JSMgr.allCallbackInfo[start + n - 1];
            Assert.True(ci.type != null && ci.fields != null && ci.properties != null && ci.constructors != null && ci.methods != null, t.Name);
        }
        Assert.True(n > 40);
    }

    [Fact]
    public void AssetBundleManPlayedThroughItsBinding()
    {
        registerBindings();
        var t = typeof(AssetBundles.AssetBundleMan);
        var man = (AssetBundles.AssetBundleMan)JSMgr.playConstructor(t, new object[0]);
        // no manifest read: a bundle never downloaded is to be fetched (the one-argument form)
        Assert.Equal(true, JSMgr.playMethod(t, "shouldAssetBundleDownloadAgain", man, new object[] { "tx_buildinfo" }));

        // in simulation the asset comes from the local asset database and nothing is downloaded
        JSMgr.playSetProperty(t, "SimulateAssetBundleInEditor", man, true);
        var op = (AssetBundles.AssetBundleLoadAssetOperation)JSMgr.playMethod(t, "LoadAssetAsyncAsTextAsset", man,
            new object[] { "tx_buildinfo", "BuildInfoAssets/BuildInfo" });
        man.Update();
        Assert.True(op.IsDone());
        Assert.Contains("checkVersionUrl", op.GetAsset<TextAsset>().text);
    }

    [Fact]
    public void OutArgumentOfTheGameJsonCollection()
    {
        JSMgr.InitJSEngine();
        System_Net_Json_JsonCollection_G.__Register();
        var t = typeof(System.Net.Json.JsonCollection);
        var col = JSMgr.playConstructor(t, new object[0]);
        // Add(string, int) and TryGetValue(string, out int) are the 3rd "Add" and 5th "TryGetValue"
        JSMgr.playMethod(t, "Add", col, new object[] { "bet", 25 }, 2);

        var args = new object[] { "bet", null };
        Assert.Equal(true, JSMgr.playMethod(t, "TryGetValue", col, args, 4));
        Assert.Equal(25, args[1]);

        args = new object[] { "lines", 9 };
        Assert.Equal(false, JSMgr.playMethod(t, "TryGetValue", col, args, 4));
        Assert.Equal(0, args[1]);
    }
}
