/*
 * Hands OnRenderImage's source and destination textures to every JSComponent on this GameObject;
 * nothing here copies src into dest itself. Destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnRenderImage : MonoBehaviour 
	{
		public void OnRenderImage(UnityEngine.RenderTexture src, UnityEngine.RenderTexture dest)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnRenderImage", src, dest);
			}
		}
	} //!class

}//!namespace
