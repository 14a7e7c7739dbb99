// Game jobs that run through the outside libraries (LitJson, DOTween, Spine, Unity IAP, Facebook) on their stand-ins.
using System.Collections.Generic;
using DG.Tweening;
using galdetra.LanleRex;
using galdetra.Slot;
using Spine.Unity;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class OutsideTests
{
    /// <summary>
    /// The fields start at values other than their defaults (score -1, picture "none"), so a test
    /// can tell a field that JsonToObject left alone from one it set.
    /// </summary>
    public class FriendInfo
    {
        public string id = "";
        public string name = "";
        public bool installed;
        public int score = -1;
        public string picture = "none";
    }

    /// <summary>
    /// Both tweens and engine state are cleared, so nothing a previous test started keeps advancing
    /// during this one.
    /// </summary>
    static void FreshPlayer()
    {
        DOTween.KillAll();
        Engine.Reset();
    }

    static void RunSeconds(float seconds)
    {
        // The frame count rounds up, so at least the requested time passes; for example, 0.25 s at
        // a FrameStep of 1/60 runs 15 frames.
        for (int i = 0; i < Mathf.CeilToInt(seconds / Engine.FrameStep); i++) Engine.RunFrame();
    }

    [Fact]
    public void JsonUtil_fills_fields_from_a_graph_answer_and_keeps_the_rest()
    {
        var info = new FriendInfo();
        // The "extra" key has no matching field and is skipped, and picture is absent from the
        // text, so it keeps its initial value.
        JsonUtil.JsonToObject(info, "{\"id\":\"10052\",\"name\":\"Kim\",\"installed\":true,\"score\":12,\"extra\":1}");

        Assert.Equal("10052", info.id);
        Assert.Equal("Kim", info.name);
        Assert.True(info.installed);
        Assert.Equal(12, info.score);
        Assert.Equal("none", info.picture);
    }

    [Fact]
    public void JsonUtil_leaves_a_field_whose_token_does_not_fit()
    {
        var info = new FriendInfo();
        // A string given for a bool and a null given for an int both leave those fields at their
        // initial values.
        JsonUtil.JsonToObject(info, "{\"installed\":\"yes\",\"score\":null}");

        Assert.False(info.installed);
        Assert.Equal(-1, info.score);
    }

    [Fact]
    public void SceneFade_fadeIn_clears_the_overlay_over_time_then_hides_it()
    {
        FreshPlayer();
        var go = new GameObject("fade");
        RawImage image = go.AddComponent<RawImage>();
        go.AddComponent<SceneFade>();
        // The fade overlay is inactive as soon as it is added; fadeIn is what turns it on.
        Assert.False(go.activeSelf);

        SceneFade.fadeIn(0.5f);
        Assert.True(go.activeSelf);
        // At 0.25 s into a 0.5 s fade, the alpha has to be partway between opaque and clear.
        RunSeconds(0.25f);
        Assert.InRange(image.color.a, 0.05f, 0.95f);

        // That makes 0.6 s in total, past the 0.5 s fade, so the alpha is exactly 0 and the
        // overlay is switched off.
        RunSeconds(0.35f);
        Assert.Equal(0f, image.color.a);
        Assert.False(go.activeSelf);
    }

    [Fact]
    public void SpineHelper_plays_a_symbol_animation_once_on_track_zero()
    {
        FreshPlayer();
        var ani = new GameObject("w1").AddComponent<SkeletonAnimation>();

        // The third argument is the loop flag; false gives a single play.
        Assert.True(SpineHelper.PlaySkeletonAni(ani, "w1_expand_3", false));
        Spine.TrackEntry entry = ani.state.GetCurrent(0);
        Assert.Equal("w1_expand_3", entry.Animation.Name);
        Assert.False(entry.Loop);
        bool completed = false;
        entry.Complete += e => completed = true;

        // Running just past the default animation length lets the non-looping entry finish and
        // raise Complete.
        RunSeconds(Spine.SkeletonData.DefaultAnimationDuration + 0.1f);
        Assert.True(completed);
    }

    [Fact]
    public void SpineHelper_keeps_the_animation_of_an_inactive_symbol_until_it_wakes()
    {
        FreshPlayer();
        var go = new GameObject("w2");
        go.SetActive(false);
        var ani = go.AddComponent<SkeletonAnimation>();

        Assert.True(SpineHelper.PlaySkeletonAni(ani, "w2_hit", true));
        // While the object is inactive there is no skeleton, but the call still succeeds. The name
        // and loop flag are kept and applied when the object is activated.
        Assert.Null(ani.skeleton);

        go.SetActive(true);
        Assert.Equal("w2_hit", ani.AnimationName);
        Assert.True(ani.state.GetCurrent(0).Loop);
    }

    [Fact]
    public void STweener_moves_from_the_start_after_its_delay_and_reports_the_finish_once()
    {
        FreshPlayer();
        Transform owner = new GameObject("coin").transform;
        int finished = 0;
        var param = new STweenerParam().MoveFrom(new Vector3(0, 0, 0)).MoveTo(new Vector3(10, 0, 0)).ScaleTo(new Vector3(2, 2, 2)).Delay(0.2f).Duration(0.5f);

        new STweener(owner).Play(param, () => finished++);
        // At 0.15 s the 0.2 s delay is still running, so the position stays at MoveFrom.
        RunSeconds(0.15f);
        Assert.Equal(0f, owner.localPosition.x);
        // That makes 0.5 s in total, 0.3 s into the 0.5 s move, so x is strictly between the start
        // and the end.
        RunSeconds(0.35f);
        Assert.InRange(owner.localPosition.x, 1f, 9f);
        // That makes 0.9 s in total, past the end at 0.7 s (delay plus duration).
        RunSeconds(0.4f);

        Assert.Equal(new Vector3(10, 0, 0), owner.localPosition);
        Assert.Equal(new Vector3(2, 2, 2), owner.localScale);
        Assert.Equal(1, finished);
    }

    [Fact]
    public void STweener_killed_with_complete_jumps_to_the_end()
    {
        FreshPlayer();
        Transform owner = new GameObject("coin").transform;
        bool finished = false;
        var tweener = new STweener(owner).Play(new STweenerParam().MoveFrom(Vector3.zero).MoveTo(new Vector3(0, 5, 0)).Duration(1f), () => finished = true);
        RunSeconds(0.1f);

        // Kill(true) completes the tween: the position jumps to MoveTo and the finish callback
        // runs.
        tweener.Kill(true);
        Assert.Equal(new Vector3(0, 5, 0), owner.localPosition);
        Assert.True(finished);
    }

    [Fact]
    public void LoadImageAction_ends_its_fsm_after_the_delay_even_with_the_game_paused()
    {
        FreshPlayer();
        JobMaker.destroy();
        JobMaker.init();
        // The 0.5 s argument is the action's delay. With timeScale at 0, the FSM is not finished
        // after 0.4 s but is finished after 0.7 s, so the delay runs on unscaled time.
        JMFSM fsm = JobMaker.createFSM<RunActionFSM<LoadImageAction>>(0.5f);
        bool finished = false;
        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => finished = true);

        Time.timeScale = 0f;
        fsm.startFSM();
        RunSeconds(0.4f);
        Assert.False(finished);
        RunSeconds(0.3f);
        Time.timeScale = 1f;

        Assert.True(finished);
    }

    static void StartGame()
    {
        FreshPlayer();
        // A new process: no store connection yet (InAppPurchaser keeps it in statics; a chain test's login made one).
        foreach (string f in new[] { "storeController", "extensionProvider" }) typeof(InAppPurchaser).GetField(f, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        JobMaker.destroy();
        JobMaker.init();
        // The controller starts in the first scene, beside the admin console that it enables.
        Object.Instantiate(Engine.Placeholder(typeof(AdminPopup), "AdminPopup"));
        // The admin popup is instantiated before the controller initialises.
        Controller.onControllerInit();
    }

    [Fact]
    public void PurchaseFSM_GetsTheStoresUnpaidAnswer_AndTakesItsErrorPath()
    {
        StartGame();
        // The product needs the same productId that PurchaseFSM is created with below, so the
        // purchase finds it in the billing model.
        var coin = new Telsavex.Dar2.SlotMachine.ProductMasterInfo { productId = "coin_1", marketPrdId = "market.coin_1", displayId = "REAL" };
        JobMaker.globalDataBox.getData<BillingModel>().setAllProductinfo(new List<Telsavex.Dar2.SlotMachine.ProductMasterInfo> { coin });
        JobMaker.createFSM<RunActionFSM<InitPurchaseAction>>().startFSM();
        RunSeconds(0.2f);
        // The store must be initialised before the purchase starts; the 0.2 s run gives
        // InitPurchaseAction time to finish.
        Assert.True(Controller.getInappPurchaser().IsInitialized());

        PurchaseFSM fsm = JobMaker.createFSM<PurchaseFSM>("coin_1");
        bool ended = false;
        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => ended = true);
        fsm.startFSM();
        RunSeconds(1f);

        // PB_BUY's store answer goes to PB_ERROR and out, never to PB_VERIFY/PB_SUCCESS.
        Assert.True(ended);
        Assert.False(fsm.isPurchaseSuccess());
        // The store's error message is kept on the purchaser and read through getLasteErrMsg.
        Assert.Contains("PurchasingUnavailable", Controller.getInappPurchaser().getLasteErrMsg());
    }

    [Fact]
    public void FBLoginFSM_CancelledSignIn_LogsOutAndEndsWithoutLogin()
    {
        StartGame();
        // The guest login is made first so that the test can see the cancelled Facebook sign-in
        // clear it.
        JobMaker.globalDataBox.getData<LoginModel>().loginAsGuest("device-1");
        FBLoginFSM fsm = JobMaker.createFSM<FBLoginFSM>();
        bool ended = false;
        fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, arg => ended = true);
        fsm.startFSM();
        RunSeconds(1f);

        // The cancel path (TRY_AGAIN) clears the local login, unlike the error path.
        Assert.True(ended);
        Assert.False(fsm.isLoginSuccess());
        Assert.False(FBManager.gs_bInLoggedIn);
        Assert.False(JobMaker.globalDataBox.getData<LoginModel>().isLoggedInAsGuest());
    }
}
