/*
 * Forwards OnNetworkInstantiate with its NetworkMessageInfo to every JSComponent on this
 * GameObject, destroying itself when there are none.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnNetworkInstantiate : MonoBehaviour 
	{
		public void OnNetworkInstantiate(NetworkMessageInfo info)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnNetworkInstantiate", info);
			}
		}
	} //!class

}//!namespace
