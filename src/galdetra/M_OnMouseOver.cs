/*
 * Relays Unity's OnMouseOver callback by name to every JSComponent on this GameObject, and
 * destroys itself when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnMouseOver : MonoBehaviour 
	{
		public void OnMouseOver()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnMouseOver");
			}
		}
	} //!class

}//!namespace
