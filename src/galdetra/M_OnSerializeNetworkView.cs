/*
 * Forwards OnSerializeNetworkView with its BitStream and NetworkMessageInfo to every JSComponent
 * on this GameObject; removes itself if none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnSerializeNetworkView : MonoBehaviour 
	{
		public void OnSerializeNetworkView(BitStream stream, NetworkMessageInfo info)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnSerializeNetworkView", stream, info);
			}
		}
	} //!class

}//!namespace
