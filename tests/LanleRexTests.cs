// Tests of the game's state-machine/action engine (galdetra.LanleRex), run through the game's own FSM and
// action classes where they are in the build, with frames driven by the engine stand-in.
using System;
using System.Collections.Generic;
using galdetra.LanleRex;
using galdetra.Slot;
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

    /// Shaped like the game's PayTableFSM: waits for a button's global event, shows, waits again;
    /// a second global event ends it.
    public class WaitForButtonFSM : JMFSM
    {
        public WaitForButtonFSM() : base("WaitForButtonFSM")
        {
            JMState wait = createState("WAIT_FOR_BUTTON", bStarter: true);
            JMState show = createState("SHOW");
            JMState exit = createState("EXIT");
            wait.onEvent("BUTTON_PAYTABLE", show)
                .onEvent("BUTTON_BACK_TO_HOME", exit);
            show.addAction<LoggedAction>("show", 1)
                .onFinish(wait);
            exit.addAction<DoNothingAction>()
                .onFinish(endFSM);
        }
    }

    /// In the shape of the per-machine ActionMgr_X files.
    public class ActionMgr_Test : JMActionMgr
    {
        public override JMAction overrideAction<T>(params object[] args)
        {
            if (typeof(T).Equals(typeof(InitExpectationAction)))
                return base.overrideAction<InitExpectationAction_Test>(args);
            return null;
        }
    }

    public class InitExpectationAction_Test : InitExpectationAction
    {
        protected override void onEnter()
        {
            s_log.Add("InitExpectationAction_Test");
            base.onEnter();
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

    /// The game's RunActionFSM (internal), made as JobMaker makes it.
    static JMFSM CreateRunActionFSM(Type actionType, params object[] args)
    {
        Type fsmType = typeof(DoNothingAction).Assembly.GetType(actionType == null ? "galdetra.Slot.RunActionFSM" : "galdetra.Slot.RunActionFSM`1");
        if (actionType != null) fsmType = fsmType.MakeGenericType(actionType);
        return (JMFSM)typeof(JobMaker).GetMethod("createFSM").MakeGenericMethod(fsmType).Invoke(null, new object[] { args });
    }

    [Fact]
    public void RunActionFSM_RunsItsStatesInOrder_AndEndsWithFsmFinished()
    {
        Start();
        // Inner: RUNACTION_RUN (the logged action, 2 frames) -> RUNACTION_EXIT (DoNothingAction) -> endFSM.
        JMFSM inner = CreateRunActionFSM(typeof(LoggedAction), "inner", 2);
        // Outer runs the inner FSM as the action of its first state.
        JMFSM outer = CreateRunActionFSM(null, inner);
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
    public void GlobalEvent_MovesOnlyTheWaitingStateThatListensForIt()
    {
        Start();
        WaitForButtonFSM fsm = JobMaker.createFSM<WaitForButtonFSM>();
        bool finished = false;
        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => finished = true);
        fsm.startFSM();

        RunFrames(3);
        JobMaker.triggerGlobalEvent("BUTTON_SPIN");
        RunFrames(3);
        Assert.Empty(s_log);

        JobMaker.triggerGlobalEvent("BUTTON_PAYTABLE");
        Assert.Empty(s_log);
        RunFrames(1);
        Assert.Equal(new[] { "show:enter" }, s_log);
        // While SHOW runs, the button is not listened for.
        JobMaker.triggerGlobalEvent("BUTTON_BACK_TO_HOME");
        RunFrames(3);
        Assert.Equal(new[] { "show:enter", "show:finish" }, s_log);
        Assert.False(finished);

        // Back in WAIT_FOR_BUTTON: the button is taken again, then the way out.
        JobMaker.triggerGlobalEvent("BUTTON_PAYTABLE");
        RunFrames(3);
        Assert.Equal(4, s_log.Count);
        JobMaker.triggerGlobalEvent("BUTTON_BACK_TO_HOME");
        RunFrames(3);
        Assert.True(finished);
        Assert.False(JobMaker.existFSM<WaitForButtonFSM>());
    }

    [Fact]
    public void ActionOverrider_MakesAddActionCreateTheMachinesSubclass_UntilRemoved()
    {
        Start();
        var mgr = new ActionMgr_Test();
        JobMaker.addActionOverrider(mgr);
        JMFSM fsm = CreateRunActionFSM(typeof(InitExpectationAction));
        fsm.startFSM();
        RunFrames(3);
        Assert.Equal(new[] { "InitExpectationAction_Test" }, s_log);
        Assert.False(fsm.isActive);
        // A type the overrider does not list keeps its own class.
        Assert.IsType<DoNothingAction>(JobMaker.createAction<DoNothingAction>());

        JobMaker.removeActionOverrider(mgr);
        Assert.IsType<InitExpectationAction>(JobMaker.createAction<InitExpectationAction>());
        CreateRunActionFSM(typeof(InitExpectationAction)).startFSM();
        Assert.Single(s_log);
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
        CreateRunActionFSM(null, new JMActionSequencer().addAction(spawn).addAction(keep)).setDataBox(box).startFSM();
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
