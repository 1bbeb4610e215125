using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Peta {
	/// <summary>
	/// A PictureBox that draws the stretched picture with the given interpolation mode.
	/// </summary>
	public class InterpolatedPictureBox : PictureBox {
		private InterpolationMode interpolation;

		public InterpolatedPictureBox() {
			// libgdiplus leaves a double-buffered PictureBox blank when it draws a 24-bit picture
			// at its own size.
			DoubleBuffered = false;
		}

		public InterpolationMode Interpolation {
			get { return interpolation; }
			set {
				interpolation = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs pe) {
			pe.Graphics.InterpolationMode = interpolation;
			base.OnPaint(pe);
		}
	}
}
