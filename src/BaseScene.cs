/*
 * Declares the reset scene name and an abstract scene behaviour whose Awake calls the overridable
 * OnSceneInit hook.
 */
using UnityEngine;
using SlotFramework;
using galdetra;


public struct SceneName
{
	public static string Reset = "ResetScene";
}

public abstract class BaseScene :  MonoBehaviour
{
    protected void           Awake()
    {
        OnSceneInit();
    }

    protected virtual void OnSceneInit()
	{
	}

	protected virtual string NextScene
	{
		get { return string.Empty; }
	}
}
