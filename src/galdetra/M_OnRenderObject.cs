/*
 * Relays OnRenderObject by name to every JSComponent on this GameObject; when the object has no
 * JSComponent, this relay destroys itself.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnRenderObject : MonoBehaviour 
	{
		public void OnRenderObject()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnRenderObject");
			}
		}
	} //!class

}//!namespace
