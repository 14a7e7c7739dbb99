/*
 * One grid cell, identified by column c and row r, each a byte from 0 to 255; the constructor
 * takes the column first.
 */
namespace SlotFramework
{
	public class SlotCell
	{
		public byte r;
		public byte c;

		public SlotCell(byte _c, byte _r)
		{
			c = _c;
			r = _r;
		}
	}
}
