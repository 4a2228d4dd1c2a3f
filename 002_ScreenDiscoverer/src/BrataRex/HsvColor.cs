/*
 * Holds hue, saturation and value as plain integers, and ToText joins them with commas, as
 * "10,20,30".
 */
using System.Windows.Forms;

namespace BrataRex
{
	public struct HsvColor
	{
		public int Hue;
		public int Saturation;
		public int Value;

		public HsvColor(int H, int S, int V)
		{
			this.Hue = H;
			this.Saturation = S;
			this.Value = V;
		}

		public string ToText()
		{
			return Hue.ToString() + "," + Saturation.ToString() + "," + Value.ToString();
		}
	}
}
