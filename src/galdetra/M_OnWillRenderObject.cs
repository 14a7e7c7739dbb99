/*
 * Relays OnWillRenderObject, raised per camera that will render this object, by name to every
 * JSComponent here; removes itself when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnWillRenderObject : MonoBehaviour 
	{
		public void OnWillRenderObject()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnWillRenderObject");
			}
		}
	} //!class

}//!namespace
