/*
 * Holds a payline XML asset, a line texture and two line widths as inspector-set fields.
 */
using UnityEngine;

namespace SlotFramework
{
	public class PaylineXMLAsset : MonoBehaviour
	{
		[SerializeField]
		public TextAsset PaylineXml;
		[SerializeField]
		public UnityEngine.Texture PaylineTexture;
		[SerializeField]
		public float PaylineWidth = 5.0f;
		[SerializeField]
		public float PaylineRectWidth = 5.0f;
	}
}
