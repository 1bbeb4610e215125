using System.Windows.Forms;
namespace Peta {
	partial class SpecifyOpacityForm {
		private Label opacityLabel;
		private NumericUpDown opacityNumericUpDown;
		private Button okButton;
		private Button cancelButton;

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent() {
			this.opacityLabel = new System.Windows.Forms.Label();
			this.opacityNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.opacityNumericUpDown)).BeginInit();
			this.SuspendLayout();
			//
			// opacityLabel
			//
			this.opacityLabel.AutoSize = true;
			this.opacityLabel.Location = new System.Drawing.Point(12, 14);
			this.opacityLabel.Name = "opacityLabel";
			this.opacityLabel.Text = "不透明度 (%)";
			//
			// opacityNumericUpDown
			//
			this.opacityNumericUpDown.Location = new System.Drawing.Point(100, 12);
			this.opacityNumericUpDown.Name = "opacityNumericUpDown";
			this.opacityNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.opacityNumericUpDown.TabIndex = 0;
			this.opacityNumericUpDown.ValueChanged += new System.EventHandler(this.opacityNumericUpDown_ValueChanged);
			//
			// okButton
			//
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(12, 43);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(71, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			//
			// cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(89, 43);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(71, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "キャンセル";
			//
			// SpecifyOpacityForm
			//
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(172, 78);
			this.Controls.Add(this.opacityLabel);
			this.Controls.Add(this.opacityNumericUpDown);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpecifyOpacityForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "透明度指定";
			((System.ComponentModel.ISupportInitialize)(this.opacityNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
