using UnityEngine.SceneManagement;

/// <summary>
/// Scene changes that leave nothing behind: the scene being left is remembered in PrevScene (or
/// the name the caller gives) and the next scene is loaded in place of everything (single mode).
/// </summary>
public class ResetScene
{
	static string s_strPrevScene = string.Empty;

	public static string PrevScene { get { return s_strPrevScene; } }

	public static void LoadLevel(string strNextScene, string strPrevScene)
	{
		s_strPrevScene = string.IsNullOrEmpty(strPrevScene) ? SceneManager.GetActiveScene().name : strPrevScene;
		SceneManager.LoadScene(strNextScene, LoadSceneMode.Single);
	}
}
