using Bridge;
using galdetra;
using UnityEngine;

public static class galdetraExtension
{
	/// <summary>
	/// Manually invoke a script of UpdateCoroutines().
	/// </summary>
	[Script(@"var elapsed = UnityEngine.Time.getdeltaTime();
            mb.$UpdateAllCoroutines(elapsed);
            mb.$UpdateAllInvokes(elapsed);")]
	public static void UpdateCoroutines(this MonoBehaviour mb)
	{

	}
}
