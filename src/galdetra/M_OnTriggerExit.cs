/*
 * Forwards OnTriggerExit with the leaving Collider to every JSComponent on this GameObject;
 * destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTriggerExit : MonoBehaviour 
	{
		public void OnTriggerExit(UnityEngine.Collider other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTriggerExit", other);
			}
		}
	} //!class

}//!namespace
