/*
 * Starts a coroutine in Start that calls updateBanners(true) on promoBannerList every
 * DURATION_UPDATE seconds, without end.
 */
using UnityEngine;
using System.Collections.Generic;
namespace SlotFramework
{
	public class PromoBannerUpdater : MonoBehaviour 
	{
		[SerializeField] public PromoBannerList promoBannerList = null;
		[SerializeField] public float DURATION_UPDATE = 10f;

		void Start () 
		{
			StartCoroutine(coBannerUpdate());
		}
		System.Collections.IEnumerator coBannerUpdate()
		{
			while(true)
			{
				yield return new UnityEngine.WaitForSeconds(DURATION_UPDATE);
				promoBannerList.updateBanners(true);
			}
		}
	}
}
