// The scene managers' start: SceneManager.Awake with the init scene loaded joins OnAwake and init.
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
}
