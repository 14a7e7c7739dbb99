/*
 * Declares a line as a plain pair of start and end vectors.
 */
namespace UnityEngine
{
	public struct Line3
	{
		public Vector3 start;
		public Vector3 end;
	}
}
