/*
 * Plain data record pairing a character with start and end coordinates and an optional anchor
 * point.
 */
namespace Font_Editor
{
	public class CFont
	{
		public char Letter;
		public int StartX;
		public int StartY;
		public int EndX;
		public int EndY;
		public bool HasAnchor;
		public int AnchorX;
		public int AnchorY;
	}
}
