/*
 * Each frame sends "Update" to the enabled JSComponents on this GameObject, skipping disabled
 * ones, and destroys itself when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	/// <summary>
	/// 0.22 添加MonoBehaviour通用事件默认实现代码
	/// </summary>
	public class M_Update : MonoBehaviour 
	{
		public void Update()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				if(jsc.enabled)
					jsc.RecvMsg("Update");
			}
		}
	} //!class

}//!namespace
