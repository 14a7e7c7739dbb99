using UnityEngine;
using UnityEngine.UI;
using CurvedUI;


/// <summary>
/// UI에 붙여 주면 커브 처리 되지 않음
/// </summary>

public class DoNotCurved : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
		Graphic g = GetComponent<Graphic>();
		if (null != g) 
		{
			// Adds a disabled effect rather than none, so a later add-to-children pass that skips
			// graphics with one present leaves this one flat.
			CurvedUIVertexEffect c = GetComponent<CurvedUIVertexEffect>();
			if( null == c )
			{
				c = gameObject.AddComponent<CurvedUIVertexEffect>();
			}
			
			c.enabled = false;
			//커브 갱신 이렇게 해줘야 커브 꺼줌
			g.SetAllDirty();
        }
	}



}
