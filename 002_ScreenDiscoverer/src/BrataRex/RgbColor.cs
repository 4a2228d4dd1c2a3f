/*
 * Holds three integer channels and formats them as comma-separated text, e.g. "255,128,0".
 */
namespace BrataRex {
	public struct RgbColor {
		public int Red;
		public int Green;
		public int Blue;

		public string ToRgbString() {return Red + "," + Green + "," + Blue;}
          public RgbColor(int R, int G, int B) {this.Red = R; this.Green = G; this.Blue = B;}
	}
}
