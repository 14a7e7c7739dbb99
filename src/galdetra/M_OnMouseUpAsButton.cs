/*
 * Forwards OnMouseUpAsButton, raised on release over the collider that was pressed, to every
 * JSComponent here; removes itself if none exist.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnMouseUpAsButton : MonoBehaviour 
	{
		public void OnMouseUpAsButton()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnMouseUpAsButton");
			}
		}
	} //!class

}//!namespace
