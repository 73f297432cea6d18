/*
 * A fixed palette of soft colours held in static fields. Color.FromArgb with three components
 * gives each colour full opacity.
 */
using System.Drawing;

namespace AuctionManagerResources
{
	/// <summary>
	/// The fields are static, so every reader gets the same Color values without creating an
	/// instance.
	/// </summary>
	public class Colour
	{
		public static Color Red = Color.FromArgb(245, 190, 190);
		public static Color Green = Color.FromArgb(200, 225, 175);
		public static Color GreenDarkBlue = Color.FromArgb(120, 160, 180);
		public static Color Blue = Color.FromArgb(180, 190, 230);
		public static Color DarkBlue = Color.FromArgb(90, 130, 180);
		public static Color LightBlue = Color.FromArgb(170, 205, 255);
		public static Color VeryLightBlue = Color.FromArgb(230, 240, 255);
		public static Color Yellow = Color.FromArgb(240, 240, 145);
		public static Color Purple = Color.FromArgb(218, 187, 227);
		public static Color AlternatingBack = Color.FromArgb(230, 230, 230);
		public static Color Brown = Color.FromArgb(180, 147, 109);
	}
}
