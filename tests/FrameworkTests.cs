/*
 * Xunit tests drive the slot framework's formatting, sound, tween, delay, scene-loading and
 * asset-bundle code under the engine shim, advancing time only through Engine.RunFrame. Each
 * engine-bound test starts with Engine.Reset so objects, scenes and singletons from earlier tests
 * do not leak in. The frame counts in these tests assume about 30 frames per second, since 10
 * frames count as 0.33 s. The asset-bundle test builds a throwaway bundle folder on disk and polls
 * the manager through runUntil, which stands in for the per-frame Update the game gives it.
 */
using SlotFramework;
using UnityEngine;
using Xunit;

public class FrameworkTests
{
    [Fact]
    public void CurrencyFormatter_FormatsTheAmountsTheScreensShow()
    {
        // Coin boxes: comma form; a trillion and up is shortened unless asked for in full (bankroll).
        Assert.Equal("6,000", CurrencyFormatter.formatNumber(1500 * 4));
        // The second argument turns off the shortened form; zero still prints as a plain "0".
        Assert.Equal("0", CurrencyFormatter.formatNumber(0, false));
        Assert.Equal("-1,234", CurrencyFormatter.formatNumber(-1234));
        // 1,234,567,890,123 shortens to 1.23 trillion, keeping two decimals.
        Assert.Equal("1.23T", CurrencyFormatter.formatNumber(1234567890123));
        Assert.Equal("1,234,567,890,123", CurrencyFormatter.formatNumber(1234567890123, false));
        Assert.Equal("12,345 PLAYERS", CurrencyFormatter.formatComma(12345) + " PLAYERS");

        // Symbol multipliers: K/M/B with decimals cut, not rounded.
        Assert.Equal("20K", CurrencyFormatter.MoneyEllipsis(20000, true));
        Assert.Equal("1.5K", CurrencyFormatter.MoneyEllipsis(1500, true));
        // 1,999,999 / 1,000,000 = 1.999999, cut to two decimals as 1.99 rather than rounded up to
        // 2M; with false below, the decimals are dropped entirely.
        Assert.Equal("1.99M", CurrencyFormatter.MoneyEllipsis(1999999, true));
        Assert.Equal("1M", CurrencyFormatter.MoneyEllipsis(1999999, false));
        Assert.Equal("999", CurrencyFormatter.MoneyEllipsis(999, true));
        Assert.Equal("-2.5K", CurrencyFormatter.MoneyEllipsis(-2500, true));

        // Wheel texts keep at most 6 (or 9) digits.
        Assert.Equal("123,456", CurrencyFormatter.MoneyEllipsisLongByString("123456", 6));
        // Seven digits exceed the limit of 6, so the value is shown in thousands (1,234K), with
        // the remainder cut.
        Assert.Equal("1,234K", CurrencyFormatter.MoneyEllipsisLongByString("1234567", 6));
        Assert.Equal("123456789", CurrencyFormatter.MoneyEllipsisLongByString("123456789", 9, false));
        Assert.Equal("12K", CurrencyFormatter.NumberEllipsis(12345));

        // Prices and the bankroll read back.
        Assert.Equal("$12.34", CurrencyFormatter.formatCurrency(1234, true, true));
        // The second argument says whether K/M/B suffixes are read; with it on, "1.5K" becomes
        // 1500, and text with no number gives 0.
        Assert.Equal(1234567, CurrencyFormatter.convertToLong("1,234,567", false));
        Assert.Equal(1500, CurrencyFormatter.convertToLong("1.5K", true));
        Assert.Equal(0, CurrencyFormatter.convertToLong("GOOD LUCK", false));
        Assert.Equal('M', CurrencyFormatter.GetNumberEllipsisCharacter("1234567"));
    }

    [Fact]
    public void SoundManager_TracksBgmAcrossPlayFadeOutAndMute()
    {
        // The scene's sound resource is created after the reset so that it registers with the
        // fresh SoundManager.
        Engine.Reset();
        var go = new GameObject("SlotSoundRes");
        var res = go.AddComponent<SceneSoundRes>();
        res._bgm = new[] { new CustomAudioClip { key = "bgm_normal", audio = new AudioClip() } };
        res._sfx = new[] { new CustomAudioClip { key = "reel_spin", audio = new AudioClip() } };
        // The scene's sound resource registered itself on Awake (with empty lists): fill them and re-register.
        res.SendMessage("Awake");

        Assert.True(SoundManager.ExistSound("bgm_normal"));
        Assert.False(SoundManager.ExistSound("bgm_jackpot"));

        SoundManager.PlayBGM("bgm_normal", true);
        // The same effect is played twice; it must still report as playing afterwards, and StopFX
        // at the end must silence it.
        SoundManager.PlayFX("reel_spin", true, true);
        SoundManager.PlayFX("reel_spin", true, true);
        Assert.Equal("bgm_normal", SoundManager.currentBGM);
        Assert.True(SoundManager.IsPlayingSound("reel_spin"));
        Assert.Equal(1f, SoundManager.currentBGMVolume);

        SoundManager.SetBGMVolume(0.5f);
        Assert.Equal(0.5f, SoundManager.currentBGMVolume);

        // Muting drops the volume to 0 but keeps the track name, so unmuting can restore the 0.5
        // set above.
        SoundManager.instance.MuteBGM(true);
        Assert.True(SoundManager.isMuteBGM());
        Assert.Equal(0f, SoundManager.currentBGMVolume);
        Assert.Equal("bgm_normal", SoundManager.currentBGM);
        SoundManager.instance.MuteBGM(false);

        // A one-second fade-out halves the volume midway and then stops the BGM.
        SoundManager.FadeOutBGM(1f);
        // 15 frames is about 0.5 s, half of the one-second fade, so the 0.5 volume should be near
        // 0.25; the 20 further frames carry past 1 s, by which point the BGM has stopped.
        for (int i = 0; i < 15; i++) Engine.RunFrame();
        Assert.InRange(SoundManager.currentBGMVolume, 0.2f, 0.3f);
        for (int i = 0; i < 20; i++) Engine.RunFrame();
        Assert.Null(SoundManager.currentBGM);
        // The fade touches only the BGM: the looping effect keeps playing.
        Assert.True(SoundManager.IsPlayingSound("reel_spin"));

        // With BGM switched off (focus lost) the next BGM is silent, and heard once switched on.
        SoundManager.enableBGM(false);
        SoundManager.PlayBGM("bgm_normal", true);
        Assert.Equal("bgm_normal", SoundManager.currentBGM);
        // With BGM disabled, the track is still recorded as current but plays at volume 0;
        // re-enabling brings back the last set volume of 0.5.
        Assert.Equal(0f, SoundManager.currentBGMVolume);
        SoundManager.enableBGM(true);
        Assert.Equal(0.5f, SoundManager.currentBGMVolume);
        SoundManager.StopFX("reel_spin");
        Assert.False(SoundManager.IsPlayingSound("reel_spin"));
    }

    [Fact]
    public void SlotTween_SymbolDropsToItsRowAndCompletes()
    {
        Engine.Reset();
        var symbol = new GameObject("symbol");
        symbol.transform.localPosition = new Vector3(0f, 300f, 0f);
        bool stopped = false;

        // As CascadingReel does: drop to row Y -100 after 0.1 s, back-eased, last tween signals the stop.
        var tween = SlotTween.SlotTweenPosY.Add(symbol, 0.5f, -100f, 0.1f);
        SlotTween.Back.EaseOutBackWith<SlotTween.SlotTweenPosY>(tween, 1.3f);
        tween.SetOnCompete(() => stopped = true);

        // After one frame (about 0.033 s) the 0.1 s delay has not elapsed, so the symbol is still
        // at its start height of 300.
        Engine.RunFrame();
        Assert.Equal(300f, symbol.transform.localPosition.y);
        float lowest = float.MaxValue;
        // The 30-frame cap (about 1 s) covers the 0.1 s delay plus the 0.5 s tween with margin,
        // and the loop ends as soon as the completion callback fires.
        for (int i = 0; i < 30 && !stopped; i++)
        {
            Engine.RunFrame();
            lowest = Mathf.Min(lowest, symbol.transform.localPosition.y);
        }
        Assert.True(stopped);
        Assert.True(tween.IsComplete);
        Assert.Equal(-100f, symbol.transform.localPosition.y);
        Assert.True(lowest < -100f);   // the back ease overshoots the row before settling
    }

    [Fact]
    public void DelayRun_CallsAfterItsDelayUnlessKilled()
    {
        Engine.Reset();
        int fired = 0, killedFired = 0;
        DelayRun.run(0.5f, () => fired++);
        var killed = DelayRun.run(0.5f, () => killedFired++);

        for (int i = 0; i < 10; i++) Engine.RunFrame();   // 0.33 s
        Assert.Equal(0, fired);
        // Killing the second run before its 0.5 s elapse must stop its action, while the first one
        // still fires once the time passes.
        killed.Kill();
        for (int i = 0; i < 10; i++) Engine.RunFrame();   // 0.67 s
        Assert.Equal(1, fired);
        Assert.Equal(0, killedFired);
    }

    [Fact]
    public void ResetScene_LoadsTheNextSceneAndRemembersTheOneLeft()
    {
        Engine.Reset();
        Engine.RegisterScene("home");
        Engine.RegisterScene("SlotLoadingScene");
        Engine.LoadFirstScene("home");
        var kept = new GameObject("kept");
        // Objects marked DontDestroyOnLoad must survive the scene change, while plain objects are
        // destroyed; the null checks below use Unity's overloaded equality, which treats destroyed
        // objects as null.
        Object.DontDestroyOnLoad(kept);
        var dropped = new GameObject("dropped");

        ResetScene.LoadLevel("SlotLoadingScene", string.Empty);
        // The scene switch is checked only after a frame has run.
        Engine.RunFrame();

        Assert.Equal("SlotLoadingScene", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.Equal("home", ResetScene.PrevScene);
        Assert.True(dropped == null);
        Assert.False(kept == null);
    }

    [Fact]
    public void SlotTweenSpin_ReelSpinsToItsStopRow()
    {
        Engine.Reset();
        // A reel of 3 visible rows (100 high) on a strip of 30 symbols, with no symbol prefabs.
        var reelGo = new GameObject("reel");
        // The reel is kept inactive while its SymbolResourceManager gets empty symbol lists, so
        // that the component does not wake up before the lists are set.
        reelGo.SetActive(false);
        var symbols = reelGo.AddComponent<SymbolResourceManager>();
        symbols.symbols = new System.Collections.Generic.List<SymbolPrefab>();
        symbols.freespinOverrideSymbols = new System.Collections.Generic.List<SymbolPrefab>();
        symbols.jackpotspinOverrideSymbols = new System.Collections.Generic.List<SymbolPrefab>();
        reelGo.SetActive(true);
        var strip = new VirtualReelStrip();
        strip.setReelIndex(0);
        strip.setSymbolResource(symbols);
        strip.setActualSymbolCount(3, 1, 1);
        // With rows 100 high, scrolling 12 rows gives a destination of 12 × 100 = 1200.
        strip.setItemSize(100f, 100f);
        strip.setTransfromForReel(reelGo.transform);
        var data = new ReelData();
        for (int i = 0; i < 30; i++) data.Add(new SymbolData(i % 7));
        strip.initReelData(data);

        // As StoppableReel's stop step: 12 rows further, back-eased, completion carrying bForceStop.
        float dest = strip.getDestinationPosY(12);
        object stopArg = null;
        var spin = SlotTween.SlotTweenSpin.Add(reelGo, 0.5f, strip.reelPos, dest);
        // The tween moves the strip's reelPos rather than a transform, and the true passed to
        // SetOnCompete is the value the completion callback receives.
        SlotTween.Back.EaseOutBackWith<SlotTween.SlotTweenSpin>(spin.setVitualReelStrip(strip), 1.3f)
            .SetOnCompete(arg => stopArg = arg, true);

        float farthest = 0f;
        for (int i = 0; i < 30 && stopArg == null; i++)
        {
            Engine.RunFrame();
            // Tracking the largest reelPos reached shows the back-ease overshoot past 1200 before
            // it settles.
            farthest = Mathf.Max(farthest, strip.reelPos);
        }
        Assert.Equal(true, stopArg);
        Assert.Equal(dest, strip.reelPos);
        Assert.Equal(1200f, dest);
        Assert.True(farthest > dest);   // overshoots the row, then eases back onto it
        Assert.Equal(-12, strip.getCurrentStopPositionIndex());   // the strip counts rows scrolled down as negative
    }

    [Fact]
    public void AssetBundleMan_ReadsTheManifestAndLoadsABundleWithItsDependency()
    {
        Engine.Reset();
        // The bundle folder as the server lays it out: the manifest bundle named after the platform.
        string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "abtest_" + System.Guid.NewGuid().ToString("N"));
        System.IO.Directory.CreateDirectory(dir);
        // The manifest says slot_1 depends on common, and it also lists slot_2 without writing a
        // file for it.
        System.IO.File.WriteAllText(System.IO.Path.Combine(dir, AssetBundles.Utility.GetPlatformName()),
            "{\"bundles\":[{\"name\":\"slot_1\",\"hash\":\"00000000000000000000000000000011\",\"dependencies\":[\"common\"]}," +
            "{\"name\":\"common\",\"hash\":\"00000000000000000000000000000022\",\"dependencies\":[]}," +
            "{\"name\":\"slot_2\",\"hash\":\"00000000000000000000000000000033\",\"dependencies\":[]}]}");
        System.IO.File.WriteAllBytes(System.IO.Path.Combine(dir, "slot_1"), new byte[0]);
        System.IO.File.WriteAllBytes(System.IO.Path.Combine(dir, "common"), new byte[0]);

        var man = new AssetBundles.AssetBundleMan();
        // The folder is given as a file URI, as the manager expects a URL for its source.
        man.SetSourceAssetBundleURL(new System.Uri(dir).AbsoluteUri);
        var init = man.Initialize();
        runUntil(man, init);
        Assert.Null(init.error);
        Assert.True(man.existAssetBundle("slot_1"));
        Assert.False(man.existAssetBundle("slot_9"));
        // Before anything is loaded, slot_1 still needs a download.
        Assert.True(man.shouldAssetBundleDownloadAgain("slot_1", false));

        var load = man.LoadAssetAsyncAsGameObject("slot_1", "SlotPrefab");
        runUntil(man, load);
        Assert.Null(load.error);
        Assert.NotNull(load.GetAsset<GameObject>());
        Assert.False(man.shouldAssetBundleDownloadAgain("slot_1", false));
        // After slot_1 is loaded, its dependency common no longer needs a download either, so
        // loading a bundle also fetched what it depends on.
        Assert.False(man.shouldAssetBundleDownloadAgain("common", false));

        // A bundle the manifest lists but the server lacks: the pack reports the download error.
        var missing = man.DownloadAssetBundle("slot_2");
        runUntil(man, missing);
        Assert.False(string.IsNullOrEmpty(missing.error));
        System.IO.Directory.Delete(dir, true);
    }

    static void runUntil(AssetBundles.AssetBundleMan man, AssetBundles.AssetBundleLoadOperation op)
    {
        // Each pass runs up to 300 frames, driving the manager's Update and pausing 2 ms, then
        // fails if the operation has still not finished.
        for (int i = 0; i < 300 && !op.IsDone(); i++)
        {
            Engine.RunFrame();
            man.Update();   // AssetBundleManList's object does this each frame in the game
            System.Threading.Thread.Sleep(2);
        }
        Assert.True(op.IsDone());
    }
}
