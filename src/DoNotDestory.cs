/*
 * Keeps its GameObject alive across scene loads, from Start on.
 */
using UnityEngine;

public class DoNotDestory : MonoBehaviour {
	
	private void Start()
	{
		DontDestroyOnLoad(this.gameObject);
	}
}
