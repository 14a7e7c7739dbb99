// Tests of the game's state-machine/action engine (galdetra.LanleRex), run through the game's own FSM and
// action classes where they are in the build, with frames driven by the engine stand-in.
using System;
using System.Collections.Generic;
using galdetra.LanleRex;
using galdetra.Slot;
using SlotFramework;
using UnityEngine;
using Xunit;

public class LanleRexTests
{
    static readonly List<string> s_log = new List<string>();

    /// A step that logs its start and finishes after the given number of frames (0: at once).
    public class LoggedAction : JMAction
    {
        readonly string m_tag;
        readonly int m_frames;
        int m_left;

        public LoggedAction(string tag, int frames) { m_tag = tag; m_frames = frames; }

        protected override void onEnter()
        {
            s_log.Add(m_tag + ":enter");
            m_left = m_frames;
            if (m_left == 0) done();
        }

        protected override void onUpdate()
        {
            if (--m_left <= 0) done();
        }

        void done()
        {
            s_log.Add(m_tag + ":finish");
            finish();
        }
    }

    static void Start()
    {
        Engine.Reset();
        JobMaker.destroy();
        JobMaker.init();
        s_log.Clear();
    }

    static void RunFrames(int n)
    {
        for (int i = 0; i < n; i++) Engine.RunFrame();
    }

    [Fact]
    public void RunActionFSM_RunsItsStatesInOrder_AndEndsWithFsmFinished()
    {
        Start();
        // Inner: RUNACTION_RUN (the logged action, 2 frames) -> RUNACTION_EXIT (DoNothingAction) -> endFSM.
        JMFSM inner = JobMaker.createFSM<RunActionFSM<LoggedAction>>("inner", 2);
        // Outer runs the inner FSM as the action of its first state.
        JMFSM outer = JobMaker.createFSM<RunActionFSM>(inner);
        inner.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => s_log.Add("inner:FSM_FINISHED"));
        outer.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => s_log.Add("outer:FSM_FINISHED"));

        outer.startFSM();
        Assert.Equal(new[] { "inner:enter" }, s_log);
        Assert.Same(outer, JobMaker.getFSM("RunActionFSM"));
        Assert.True(inner.isActive && outer.isActive);

        RunFrames(2);
        Assert.Equal(new[] { "inner:enter", "inner:finish" }, s_log);
        // Each transition is made on the FSM's next update: RUN -> EXIT, then EXIT -> endFSM.
        RunFrames(1);
        Assert.DoesNotContain("inner:FSM_FINISHED", s_log);
        RunFrames(1);
        Assert.Equal(new[] { "inner:enter", "inner:finish", "inner:FSM_FINISHED" }, s_log);
        Assert.False(inner.isActive);
        Assert.True(outer.isActive);

        RunFrames(2);
        Assert.Equal("outer:FSM_FINISHED", s_log[s_log.Count - 1]);
        Assert.Single(s_log.FindAll(s => s.EndsWith("FSM_FINISHED") && s.StartsWith("outer")));
        Assert.False(outer.isActive);
        Assert.Null(JobMaker.getFSM("RunActionFSM"));

        RunFrames(3);
        Assert.Equal(4, s_log.Count);
    }

    [Fact]
    public void PayTableFSM_ShowsThePayTableOnEachPayTableButton_AndNoOther()
    {
        Start();
        // The scene holds the pay table active; its Start hides it.
        var box = new JMDataBox();
        PayTable payTable = new GameObject("paytable").AddComponent<PayTable>();
        box.getData<SlotUI>().payTable = payTable;
        Engine.RunFrame();
        Assert.False(payTable.gameObject.activeSelf);
        new PayTableFSM(box).startFSM();

        JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_SPIN);
        RunFrames(3);
        Assert.False(payTable.gameObject.activeSelf);
        JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_PAYTABLE);
        RunFrames(1);
        Assert.True(payTable.gameObject.activeSelf);

        // Closed, then back in WAIT_FOR_PAYTABLE: the button opens it again.
        payTable.onButtonClose();
        RunFrames(3);
        JobMaker.triggerGlobalEvent(GlobalEvent.BUTTON_PAYTABLE);
        RunFrames(1);
        Assert.True(payTable.gameObject.activeSelf);
    }

    [Fact]
    public void ActionMgrWildWolf_MakesAddActionCreateTheMachinesInitExpectation_UntilRemoved()
    {
        Start();
        var mgr = new ActionMgr_WildWolf();
        JobMaker.addActionOverrider(mgr);
        var box = new JMDataBox();
        JobMaker.createFSM<RunActionFSM<InitExpectationAction>>().setDataBox(box).startFSM();
        RunFrames(3);
        // WildWolf's expectation watches SCATTER1 on reels 0, 2, 4: three on reel 0 make 2 and 4 expect.
        var reels = new ReelsData();
        for (int i = 0; i < 5; i++) reels.Add(new ReelData(new List<SymbolData> { new SymbolData(SymbolDefine.SCATTER1) }));
        var expecting = new ListInt();
        box.getData<SlotModel>().expectation.getExpect(reels, ReelStopPos.Zero, null, expecting);
        Assert.Equal(2, expecting.Count);
        Assert.True(expecting.Contains(2) && expecting.Contains(4));
        // A type the overrider does not list keeps its own class.
        Assert.IsType<DoNothingAction>(JobMaker.createAction<DoNothingAction>());

        JobMaker.removeActionOverrider(mgr);
        Assert.IsType<InitExpectationAction>(JobMaker.createAction<InitExpectationAction>());
    }

    [Fact]
    public void DataBox_GetDataCreatesOnFirstAsk_FindDataNever()
    {
        var box = new JMDataBox();
        Assert.Null(box.findData<SignInFBData>());
        SignInFBData data = box.getData<SignInFBData>();
        Assert.NotNull(data);
        Assert.Same(data, box.getData<SignInFBData>());
        Assert.Same(data, box.findData<SignInFBData>());
        Assert.Null(box.findData<SubABLoadingData>());

        // addData puts a fresh one in place of the old.
        SignInFBData fresh = box.addData<SignInFBData>();
        Assert.NotSame(data, fresh);
        Assert.Same(fresh, box.findData<SignInFBData>());
    }

    [Fact]
    public void SpawnActions_ShareTheDataBox_AndOnlyDontDestroyOnLoadFSMsOutliveClearOnLoad()
    {
        Start();
        var box = new JMDataBox();
        box.getData<SignInFBData>().level = 7;
        var spawn = new SpawnFSMAction<JackpotSpinFSM>(new object[0]);
        var keep = new ReSpawnNoDestoryFSMAction<BonusGameFSM>(new object[0]);
        JobMaker.createFSM<RunActionFSM>(new JMActionSequencer().addAction(spawn).addAction(keep)).setDataBox(box).startFSM();
        Assert.True(JobMaker.existFSM<JackpotSpinFSM>() && JobMaker.existFSM<BonusGameFSM>());
        Assert.Same(box, spawn.m_fsm.dataBox);
        Assert.Equal(7, keep.m_fsm.dataBox.getData<SignInFBData>().level);
        Assert.True(keep.m_fsm.dontDestroyOnLoad);

        // A respawn replaces the running FSM of its type.
        JMFSM first = keep.m_fsm;
        keep.run();
        Assert.False(first.isActive);
        Assert.True(keep.m_fsm.isActive);
        Assert.NotSame(first, keep.m_fsm);
        RunFrames(3);

        JobMaker.clearOnLoad();
        Assert.False(spawn.m_fsm.isActive);
        Assert.False(JobMaker.existFSM<JackpotSpinFSM>());
        Assert.True(JobMaker.existFSM<BonusGameFSM>());
        JobMaker.removeFSM<BonusGameFSM>();
        Assert.False(JobMaker.existFSM<BonusGameFSM>());
    }

    [Fact]
    public void CreateAction_WithArgumentsNoConstructorTakes_Throws()
    {
        Assert.Throws<MissingMethodException>(() => JobMaker.createAction<DoNothingAction>("no such constructor"));
    }
}
