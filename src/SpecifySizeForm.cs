/*
 * Dialog holding a width and height, each limited to 1 through 100000, read back as integers.
 */
using System.Windows.Forms;

namespace Peta {
	public partial class SpecifySizeForm : Form {
		public SpecifySizeForm(int width, int height) {
			InitializeComponent();
			// Values outside that range throw here.
			widthNumericUpDown.Value = width;
			heightNumericUpDown.Value = height;
		}

		public int SpecifyWidth {
			get { return (int)widthNumericUpDown.Value; }
		}

		public int SpecifyHeight {
			get { return (int)heightNumericUpDown.Value; }
		}
	}
}
