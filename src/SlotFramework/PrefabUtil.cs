using UnityEngine;

namespace SlotFramework
{
	/// <summary>
	/// Prefab 을 인스턴스화 하기 위한 공용스크립트 
	/// </summary>
	public static class PrefabUtil
	{
		/// <summary>
		/// Prefab 을 주어진 부모객체아래 복사하도록 한다.
		/// 복사된 객체는 prefab 과 동일한 위치와 크기를 가진다.
		/// </summary>
		/// <param name="prefab"></param>
		/// <param name="tfmParent"></param>
		/// <returns>주어진 prefab 의 복사인 객체를 반환한다.</returns>
		public static GameObject Instantiate(GameObject prefab, Transform tfmParent)
		{
			if (prefab == null)
			{
				return null;
			}

			UnityEngine.GameObject goInstance = Object.Instantiate(prefab) as UnityEngine.GameObject;
			// The copy takes the parent's layer so it renders with the parent's cameras.
			if (tfmParent != null)
			{
				goInstance.layer = tfmParent.gameObject.layer;
				// The position is reset after parenting, so the copy sits at the parent's origin
				// with unit scale.
				goInstance.transform.SetParent(tfmParent);
			}
			goInstance.transform.localScale = UnityEngine.Vector3.one;
			goInstance.transform.localPosition = UnityEngine.Vector3.zero;
			return goInstance;
		}

		/// <summary>
		/// Keeps the prefab's own local position and scale under the parent.
		/// </summary>
		public static GameObject InstantiateNoPS(GameObject prefab, Transform tfmParent)
		{
			if (prefab == null)
			{
				return null;
			}

			UnityEngine.GameObject goInstance = Object.Instantiate(prefab, tfmParent) as UnityEngine.GameObject;
			return goInstance;
		}
	}
}
