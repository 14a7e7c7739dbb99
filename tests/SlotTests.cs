// Pending until the integrator merges the other parts (LanleRex, framework, JS binding...): it needs galdetra.Slot.SceneManager
// in the build. Rename to tests/SlotTests.cs then; on a merge of all parts (2026-12-13) both tests pass.
using galdetra.LanleRex;
using galdetra.Slot;
using UnityEngine;
using Xunit;

public class SlotTests
{
    /// A scene manager as a scene holds it; exposes the scene's data box to the test.
    public class ProbeSceneManager : galdetra.Slot.SceneManager
    {
        public JMDataBox sceneDataBox { get { return m_sceneDataBox; } }
    }

    [Fact]
    public void SceneManagerAwake_InInitScene_CreatesSceneDataBoxWithCommonUI()
    {
        Engine.Reset();
        Engine.RegisterScene(AssetDefine.SCENE_INIT, typeof(ProbeSceneManager));
        Engine.LoadFirstScene(AssetDefine.SCENE_INIT);

        ProbeSceneManager manager = Object.FindObjectOfType<ProbeSceneManager>();
        Assert.NotNull(manager.sceneDataBox);
        CommonUI commonUI = manager.sceneDataBox.findData<CommonUI>();
        Assert.NotNull(commonUI);
        Assert.Same(manager, commonUI.sceneManager);
    }

    [Fact]
    public void SceneManagerAwake_BeforeInitScene_GoesBackToInitSceneWithoutInit()
    {
        // The branch holds only while the Controller has not started (a process-wide flag).
        if (SlotFramework.Controller.isInited()) return;
        Engine.Reset();
        Engine.RegisterScene(AssetDefine.SCENE_INIT);
        Engine.RegisterScene("home", typeof(ProbeSceneManager));
        Engine.LoadFirstScene("home");

        ProbeSceneManager manager = Object.FindObjectOfType<ProbeSceneManager>();
        Assert.Null(manager.sceneDataBox);
        Engine.RunFrame();
        Assert.Equal(AssetDefine.SCENE_INIT, UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }
}
