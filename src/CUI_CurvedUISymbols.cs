/*
 * One frame after start, adds the CurvedUI bending effect to this object's children and to every
 * pooled symbol's graphics.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CurvedUI;
using SlotFramework;

public class CUI_CurvedUISymbols : MonoBehaviour {
	// Use this for initialization
	void Start () {
		StartCoroutine (crtEnable ());
	}


	IEnumerator crtEnable()
	{
		// Deferred by one frame, so objects that set themselves up in the first frame's Start
		// calls are in place.
		yield return null;

		var s = GetComponent<CurvedUI.CurvedUISettings> ();
		s.AddEffectToChildren ();

		for (int i = 0; i < ObjectPool.instance.transform.childCount; i++) 
		{
			Transform c = ObjectPool.instance.transform.GetChild (i);
			var symtag = c.GetComponent<SymbolTag> ();
			if (null != symtag) 
			{
				// add curved fx
				var graphics = symtag.GetComponentsInChildren<Graphic>(true);
				foreach (Graphic graphic in graphics)
				{
					// The check keeps a graphic from getting a second effect, and SetAllDirty
					// rebuilds its mesh so the curve shows.
					if (graphic.GetComponent<CurvedUIVertexEffect> () == null)
					{
						graphic.gameObject.AddComponent<CurvedUIVertexEffect> ();
						graphic.SetAllDirty ();
					}
				}
			}
		}
	}



	// Update is called once per frame
	void Update () {
	
	}
}
