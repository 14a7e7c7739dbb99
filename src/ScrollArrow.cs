/*
 * Shows the right arrow while a horizontal ScrollRect is below 0.9 and the left arrow above 0.1,
 * where 0 is the left edge, so both show in the middle.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollArrow : MonoBehaviour {

	[SerializeField]
	private GameObject _GOArrowRight;

	[SerializeField]
	private GameObject _GOArrowLeft;

	[SerializeField]
	private ScrollRect _ScrRect;

	void Update()
	{
		if( _ScrRect != null )
		{
			if( _GOArrowRight != null ) _GOArrowRight.SetActive(_ScrRect.horizontalNormalizedPosition < 0.90);
			if( _GOArrowLeft != null ) _GOArrowLeft.SetActive(_ScrRect.horizontalNormalizedPosition > 0.10);
		}
	}

}
