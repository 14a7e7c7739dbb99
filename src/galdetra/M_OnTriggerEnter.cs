/*
 * Forwards OnTriggerEnter with the entering Collider to every JSComponent on this GameObject;
 * destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTriggerEnter : MonoBehaviour 
	{
		public void OnTriggerEnter(UnityEngine.Collider other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTriggerEnter", other);
			}
		}
	} //!class

}//!namespace
