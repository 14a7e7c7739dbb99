/*
 * Relays OnServerInitialized by name to every JSComponent on this GameObject, destroying itself
 * when none are attached.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnServerInitialized : MonoBehaviour 
	{
		public void OnServerInitialized()
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnServerInitialized");
			}
		}
	} //!class

}//!namespace
