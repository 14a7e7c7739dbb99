/*
 * Forwards OnTriggerExit2D with the leaving Collider2D to every JSComponent on this GameObject;
 * destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTriggerExit2D : MonoBehaviour 
	{
		public void OnTriggerExit2D(UnityEngine.Collider2D other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTriggerExit2D", other);
			}
		}
	} //!class

}//!namespace
