/*
 * Keeps a cursor texture and its hot spot across scene loads and shares them through static
 * properties; these return null and Vector2.zero until an instance has run Awake.
 */
using UnityEngine;

namespace SlotFramework
{
	public class CommonResource : MonoBehaviour 
	{
		public static Texture2D cursor 
		{
			get{
				if (s_inst == null) {
					return null;
				}
				return s_inst._cursor;
			}
		}
		public static Vector2 cursorHotSpot 
		{
			get{ 
				if( s_inst == null)	{
					return Vector2.zero;				
				}
				return s_inst._cursorHotSpot; 
			}
		}

		private static CommonResource s_inst = null;

		[SerializeField] public Texture2D 	_cursor;
		[SerializeField] public Vector2 	_cursorHotSpot;

		void Awake()
		{
			s_inst = this;
			DontDestroyOnLoad(this.gameObject);
		}
	}
}
