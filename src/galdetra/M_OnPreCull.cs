/*
 * Relays the camera's OnPreCull callback by name to every JSComponent on this GameObject, removing
 * itself when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnPreCull : MonoBehaviour 
	{
		public void OnPreCull()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnPreCull");
			}
		}
	} //!class

}//!namespace
