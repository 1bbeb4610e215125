using System.Xml.Serialization;

namespace Peta {
	/// <summary>
	/// The state of one picture window, saved at session end and read back at start.
	/// </summary>
	public class StartupData {
		public string FilePath;
		// True only for data read back from a saved file.
		[XmlIgnore]
		public bool IsSerialized;

		public int Width;
		public int Height;
		public int X;
		public int Y;

		public bool FixLocation;
		public bool FixSize;
		public bool ShowInTaskbar;
		public bool TopMost;

		public bool HalfOpacity;
		public double Opacity;
		public bool Transparent;

		public int InterpolationType;
	}
}
