using System;
using System.Windows.Forms;

namespace Peta {
	public partial class SpecifyOpacityForm : Form {
		/// <summary>
		/// Raised each time the value changes, while the dialog is open.
		/// </summary>
		public event EventHandler OpacityValueChanged;

		public SpecifyOpacityForm(double opacity) {
			InitializeComponent();
			opacityNumericUpDown.Value = (decimal)Math.Round(opacity * 100);
		}

		/// <summary>
		/// The chosen opacity, from 0 to 1.
		/// </summary>
		public double ResultOpacity {
			get { return (double)opacityNumericUpDown.Value / 100; }
		}

		private void opacityNumericUpDown_ValueChanged(object sender, EventArgs e) {
			if(OpacityValueChanged != null)
				OpacityValueChanged(this, e);
		}
	}
}
