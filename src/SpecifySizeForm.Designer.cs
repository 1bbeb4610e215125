using System.Windows.Forms;
namespace Peta {
	partial class SpecifySizeForm {
		private Label widthLabel;
		private Label heightLabel;
		private NumericUpDown widthNumericUpDown;
		private NumericUpDown heightNumericUpDown;
		private Button okButton;
		private Button cancelButton;

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent() {
			this.widthLabel = new System.Windows.Forms.Label();
			this.heightLabel = new System.Windows.Forms.Label();
			this.widthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.heightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).BeginInit();
			this.SuspendLayout();
			//
			// widthLabel
			//
			this.widthLabel.AutoSize = true;
			this.widthLabel.Location = new System.Drawing.Point(12, 14);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.Text = "幅";
			//
			// heightLabel
			//
			this.heightLabel.AutoSize = true;
			this.heightLabel.Location = new System.Drawing.Point(12, 41);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.Text = "高さ";
			//
			// widthNumericUpDown
			//
			this.widthNumericUpDown.Location = new System.Drawing.Point(60, 12);
			this.widthNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.widthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.widthNumericUpDown.Name = "widthNumericUpDown";
			this.widthNumericUpDown.Size = new System.Drawing.Size(100, 19);
			this.widthNumericUpDown.TabIndex = 0;
			//
			// heightNumericUpDown
			//
			this.heightNumericUpDown.Location = new System.Drawing.Point(60, 39);
			this.heightNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.heightNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.heightNumericUpDown.Name = "heightNumericUpDown";
			this.heightNumericUpDown.Size = new System.Drawing.Size(100, 19);
			this.heightNumericUpDown.TabIndex = 1;
			//
			// okButton
			//
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(12, 70);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(71, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "OK";
			//
			// cancelButton
			//
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(89, 70);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(71, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "キャンセル";
			//
			// SpecifySizeForm
			//
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(172, 105);
			this.Controls.Add(this.widthLabel);
			this.Controls.Add(this.heightLabel);
			this.Controls.Add(this.widthNumericUpDown);
			this.Controls.Add(this.heightNumericUpDown);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SpecifySizeForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "サイズ指定";
			((System.ComponentModel.ISupportInitialize)(this.widthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.heightNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
