/*
 * Passes each OnParticleCollision, with the colliding GameObject as argument, on to every
 * JSComponent on this object; removes itself if none are attached.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_OnParticleCollision : MonoBehaviour 
	{
		public void OnParticleCollision(UnityEngine.GameObject other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnParticleCollision", other);
			}
		}
	} //!class

}//!namespace
