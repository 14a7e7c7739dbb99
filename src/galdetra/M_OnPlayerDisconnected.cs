/*
 * Forwards OnPlayerDisconnected with the departing NetworkPlayer to every JSComponent on this
 * GameObject; destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnPlayerDisconnected : MonoBehaviour 
	{
		public void OnPlayerDisconnected(NetworkPlayer player)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnPlayerDisconnected", player);
			}
		}
	} //!class

}//!namespace
