/*
 * Maps a line voltage level code to its drawing color: medium voltage red, 220 V green and 380 V
 * blue.
 */
using Xamarin.Forms;

namespace DalriRa.App.Constant
{
	public class VoltageLevelConstant
	{
		public const string MEDIUMVOLTAGE = "1";
		public const string LOWVOLTAGE220V = "2";
		public const string LOWVOLTAGE380V = "3";
		public static Color GetLineColor(string lineVoltage)
		{
			Color lineColor = new Color();
			switch (lineVoltage)
			{
				case VoltageLevelConstant.MEDIUMVOLTAGE:
					lineColor = Color.Red;
					break;
				case VoltageLevelConstant.LOWVOLTAGE220V:
					lineColor = Color.Green;
					break;
				case VoltageLevelConstant.LOWVOLTAGE380V:
					lineColor = Color.Blue;
					break;
				// Any other code, including null, is drawn blue like 380 V.
				default:
					lineColor = Color.Blue;
					break;
			}
			return lineColor;
		}
	}
}
