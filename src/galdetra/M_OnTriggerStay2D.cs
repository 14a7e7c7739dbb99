/*
 * Forwards OnTriggerStay2D with the overlapping Collider2D to every JSComponent on this
 * GameObject; destroys itself when none exist.
 */
using UnityEngine;

namespace galdetra
{
	public class M_OnTriggerStay2D : MonoBehaviour 
	{
		public void OnTriggerStay2D(UnityEngine.Collider2D other)
		{
			JSComponent[] arrJsCs = GetComponents<JSComponent>();
			if(arrJsCs == null || arrJsCs.Length == 0)
			{
				Destroy(this);
				return;
			}
			
			foreach(JSComponent jsc in arrJsCs)
			{
				jsc.RecvMsg("OnTriggerStay2D", other);
			}
		}
	} //!class

}//!namespace
