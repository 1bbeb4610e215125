using System.Drawing;
using System.Windows.Forms;
namespace Peta {
	partial class PetaForm {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem 閉じるToolStripMenuItem;
		private ToolStripMenuItem エクスプローラで開くToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem 位置を固定するToolStripMenuItem;
		private ToolStripMenuItem サイズを固定するToolStripMenuItem;

		private ToolStripMenuItem サイズ変更ToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem_400per;
		private ToolStripMenuItem toolStripMenuItem_300per;
		private ToolStripMenuItem toolStripMenuItem_200per;
		private ToolStripMenuItem toolStripMenuItem_150per;
		private ToolStripMenuItem toolStripMenuItem_100per;
		private ToolStripMenuItem toolStripMenuItem_75per;
		private ToolStripMenuItem toolStripMenuItem_50per;
		private ToolStripMenuItem toolStripMenuItem_25per;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem toolStripMenuItem_指定;
		private ToolStripMenuItem タスクバーに表示するToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem_66per;
		private ToolStripMenuItem toolStripMenuItem_33per;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 常に最前面に表示するToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem 半透明で表示するToolStripMenuItem;
		private ToolStripMenuItem 透明度指定ToolStripMenuItem;
		private ToolStripMenuItem 背景を透過するToolStripMenuItem;
		private ToolStripMenuItem 補間方法の変更ToolStripMenuItem;
		private ToolStripMenuItem バイリニアToolStripMenuItem;
		private ToolStripMenuItem ニアレストネイバーToolStripMenuItem;
		private ToolStripMenuItem バイキュービックToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator7;

		private InterpolatedPictureBox interpolatedPictureBox1;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナーサポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PetaForm));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.エクスプローラで開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.タスクバーに表示するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.常に最前面に表示するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.位置を固定するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.サイズを固定するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.サイズ変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_100per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_400per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_300per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_200per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_150per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_75per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_66per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_50per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_33per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_25per = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_指定 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.補間方法の変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バイリニアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ニアレストネイバーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バイキュービックToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.背景を透過するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.半透明で表示するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.透明度指定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.閉じるToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.interpolatedPictureBox1 = new InterpolatedPictureBox();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.interpolatedPictureBox1)).BeginInit();
			this.SuspendLayout();
			//
			// contextMenuStrip1
			//
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.エクスプローラで開くToolStripMenuItem,
            this.toolStripSeparator3,
            this.タスクバーに表示するToolStripMenuItem,
            this.常に最前面に表示するToolStripMenuItem,
            this.toolStripSeparator2,
            this.位置を固定するToolStripMenuItem,
            this.サイズを固定するToolStripMenuItem,
            this.サイズ変更ToolStripMenuItem,
            this.toolStripSeparator6,
            this.補間方法の変更ToolStripMenuItem,
            this.toolStripSeparator7,
            this.背景を透過するToolStripMenuItem,
            this.半透明で表示するToolStripMenuItem,
            this.透明度指定ToolStripMenuItem,
            this.toolStripSeparator1,
            this.閉じるToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(264, 276);
			//
			// エクスプローラで開くToolStripMenuItem
			//
			this.エクスプローラで開くToolStripMenuItem.Name = "エクスプローラで開くToolStripMenuItem";
			this.エクスプローラで開くToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.エクスプローラで開くToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.エクスプローラで開くToolStripMenuItem.Text = "エクスプローラで開く(&O)";
			this.エクスプローラで開くToolStripMenuItem.ToolTipText = "この画像が保存されているフォルダをエクスプローラで開きます";
			this.エクスプローラで開くToolStripMenuItem.Click += new System.EventHandler(this.エクスプローラで開くToolStripMenuItem_Click);
			//
			// toolStripSeparator3
			//
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(260, 6);
			//
			// タスクバーに表示するToolStripMenuItem
			//
			this.タスクバーに表示するToolStripMenuItem.Checked = true;
			this.タスクバーに表示するToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.タスクバーに表示するToolStripMenuItem.Name = "タスクバーに表示するToolStripMenuItem";
			this.タスクバーに表示するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
			this.タスクバーに表示するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.タスクバーに表示するToolStripMenuItem.Text = "タスク バーに表示する";
			this.タスクバーに表示するToolStripMenuItem.CheckedChanged += new System.EventHandler(this.タスクバーに表示するToolStripMenuItem_CheckedChanged);
			this.タスクバーに表示するToolStripMenuItem.Click += new System.EventHandler(this.タスクバーに表示するToolStripMenuItem_Click);
			//
			// 常に最前面に表示するToolStripMenuItem
			//
			this.常に最前面に表示するToolStripMenuItem.Name = "常に最前面に表示するToolStripMenuItem";
			this.常に最前面に表示するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
			this.常に最前面に表示するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.常に最前面に表示するToolStripMenuItem.Text = "常に最前面に表示する";
			this.常に最前面に表示するToolStripMenuItem.CheckedChanged += new System.EventHandler(this.常に最前面に表示するToolStripMenuItem_CheckedChanged);
			this.常に最前面に表示するToolStripMenuItem.Click += new System.EventHandler(this.常に最前面に表示するToolStripMenuItem_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
			//
			// 位置を固定するToolStripMenuItem
			//
			this.位置を固定するToolStripMenuItem.Name = "位置を固定するToolStripMenuItem";
			this.位置を固定するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Control)));
			this.位置を固定するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.位置を固定するToolStripMenuItem.Text = "位置を固定する";
			this.位置を固定するToolStripMenuItem.Click += new System.EventHandler(this.位置を固定するToolStripMenuItem_Click);
			//
			// サイズを固定するToolStripMenuItem
			//
			this.サイズを固定するToolStripMenuItem.Name = "サイズを固定するToolStripMenuItem";
			this.サイズを固定するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Control)));
			this.サイズを固定するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.サイズを固定するToolStripMenuItem.Text = "サイズを固定する";
			this.サイズを固定するToolStripMenuItem.Click += new System.EventHandler(this.サイズを固定するToolStripMenuItem_Click);
			//
			// サイズ変更ToolStripMenuItem
			//
			this.サイズ変更ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_100per,
            this.toolStripSeparator4,
            this.toolStripMenuItem_400per,
            this.toolStripMenuItem_300per,
            this.toolStripMenuItem_200per,
            this.toolStripMenuItem_150per,
            this.toolStripMenuItem_75per,
            this.toolStripMenuItem_66per,
            this.toolStripMenuItem_50per,
            this.toolStripMenuItem_33per,
            this.toolStripMenuItem_25per,
            this.toolStripSeparator5,
            this.toolStripMenuItem_指定});
			this.サイズ変更ToolStripMenuItem.Name = "サイズ変更ToolStripMenuItem";
			this.サイズ変更ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.サイズ変更ToolStripMenuItem.Text = "サイズ変更";
			//
			// toolStripMenuItem_100per
			//
			this.toolStripMenuItem_100per.Name = "toolStripMenuItem_100per";
			this.toolStripMenuItem_100per.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_100per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_100per.Text = "元のサイズに戻す";
			this.toolStripMenuItem_100per.Click += new System.EventHandler(this.toolStripMenuItem_100per_Click);
			//
			// toolStripSeparator4
			//
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(210, 6);
			//
			// toolStripMenuItem_400per
			//
			this.toolStripMenuItem_400per.Name = "toolStripMenuItem_400per";
			this.toolStripMenuItem_400per.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_400per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_400per.Text = "400%";
			this.toolStripMenuItem_400per.Click += new System.EventHandler(this.toolStripMenuItem_400per_Click);
			//
			// toolStripMenuItem_300per
			//
			this.toolStripMenuItem_300per.Name = "toolStripMenuItem_300per";
			this.toolStripMenuItem_300per.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_300per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_300per.Text = "300%";
			this.toolStripMenuItem_300per.Click += new System.EventHandler(this.toolStripMenuItem_300per_Click);
			//
			// toolStripMenuItem_200per
			//
			this.toolStripMenuItem_200per.Name = "toolStripMenuItem_200per";
			this.toolStripMenuItem_200per.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
						| System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_200per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_200per.Text = "200%";
			this.toolStripMenuItem_200per.Click += new System.EventHandler(this.toolStripMenuItem_200per_Click);
			//
			// toolStripMenuItem_150per
			//
			this.toolStripMenuItem_150per.Name = "toolStripMenuItem_150per";
			this.toolStripMenuItem_150per.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_150per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_150per.Text = "150%";
			this.toolStripMenuItem_150per.Click += new System.EventHandler(this.toolStripMenuItem_150per_Click);
			//
			// toolStripMenuItem_75per
			//
			this.toolStripMenuItem_75per.Name = "toolStripMenuItem_75per";
			this.toolStripMenuItem_75per.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_75per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_75per.Text = "75%";
			this.toolStripMenuItem_75per.Click += new System.EventHandler(this.toolStripMenuItem_75per_Click);
			//
			// toolStripMenuItem_66per
			//
			this.toolStripMenuItem_66per.Name = "toolStripMenuItem_66per";
			this.toolStripMenuItem_66per.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_66per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_66per.Text = "66%";
			this.toolStripMenuItem_66per.Click += new System.EventHandler(this.toolStripMenuItem_66per_Click);
			//
			// toolStripMenuItem_50per
			//
			this.toolStripMenuItem_50per.Name = "toolStripMenuItem_50per";
			this.toolStripMenuItem_50per.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
						| System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_50per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_50per.Text = "50%";
			this.toolStripMenuItem_50per.Click += new System.EventHandler(this.toolStripMenuItem_50per_Click);
			//
			// toolStripMenuItem_33per
			//
			this.toolStripMenuItem_33per.Name = "toolStripMenuItem_33per";
			this.toolStripMenuItem_33per.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_33per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_33per.Text = "33%";
			this.toolStripMenuItem_33per.Click += new System.EventHandler(this.toolStripMenuItem_33per_Click);
			//
			// toolStripMenuItem_25per
			//
			this.toolStripMenuItem_25per.Name = "toolStripMenuItem_25per";
			this.toolStripMenuItem_25per.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItem_25per.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_25per.Text = "25%";
			this.toolStripMenuItem_25per.Click += new System.EventHandler(this.toolStripMenuItem_25per_Click);
			//
			// toolStripSeparator5
			//
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(210, 6);
			//
			// toolStripMenuItem_指定
			//
			this.toolStripMenuItem_指定.Name = "toolStripMenuItem_指定";
			this.toolStripMenuItem_指定.Size = new System.Drawing.Size(213, 22);
			this.toolStripMenuItem_指定.Text = "サイズ指定...";
			this.toolStripMenuItem_指定.Click += new System.EventHandler(this.toolStripMenuItem_指定_Click);
			//
			// toolStripSeparator6
			//
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(260, 6);
			//
			// 補間方法の変更ToolStripMenuItem
			//
			this.補間方法の変更ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バイリニアToolStripMenuItem,
            this.ニアレストネイバーToolStripMenuItem,
            this.バイキュービックToolStripMenuItem});
			this.補間方法の変更ToolStripMenuItem.Name = "補間方法の変更ToolStripMenuItem";
			this.補間方法の変更ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.補間方法の変更ToolStripMenuItem.Text = "拡大表示方法の変更";
			//
			// バイリニアToolStripMenuItem
			//
			this.バイリニアToolStripMenuItem.Checked = true;
			this.バイリニアToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.バイリニアToolStripMenuItem.Name = "バイリニアToolStripMenuItem";
			this.バイリニアToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Shift)));
			this.バイリニアToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.バイリニアToolStripMenuItem.Text = "バイリニア";
			this.バイリニアToolStripMenuItem.Click += new System.EventHandler(this.バイリニアToolStripMenuItem_Click);
			//
			// ニアレストネイバーToolStripMenuItem
			//
			this.ニアレストネイバーToolStripMenuItem.Name = "ニアレストネイバーToolStripMenuItem";
			this.ニアレストネイバーToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Shift)));
			this.ニアレストネイバーToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.ニアレストネイバーToolStripMenuItem.Text = "ニアレストネイバー";
			this.ニアレストネイバーToolStripMenuItem.Click += new System.EventHandler(this.ニアレストネイバーToolStripMenuItem_Click);
			//
			// バイキュービックToolStripMenuItem
			//
			this.バイキュービックToolStripMenuItem.Name = "バイキュービックToolStripMenuItem";
			this.バイキュービックToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Shift)));
			this.バイキュービックToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
			this.バイキュービックToolStripMenuItem.Text = "バイキュービック";
			this.バイキュービックToolStripMenuItem.Click += new System.EventHandler(this.バイキュービックToolStripMenuItem_Click);
			//
			// toolStripSeparator7
			//
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(260, 6);
			//
			// 背景を透過するToolStripMenuItem
			//
			this.背景を透過するToolStripMenuItem.Name = "背景を透過するToolStripMenuItem";
			this.背景を透過するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift)
						| System.Windows.Forms.Keys.Control)));
			this.背景を透過するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.背景を透過するToolStripMenuItem.Text = "背景を透過する";
			this.背景を透過するToolStripMenuItem.CheckedChanged += new System.EventHandler(this.背景を透過するToolStripMenuItem_CheckedChanged);
			this.背景を透過するToolStripMenuItem.Click += new System.EventHandler(this.背景を透過するToolStripMenuItem_Click);
			//
			// 半透明で表示するToolStripMenuItem
			//
			this.半透明で表示するToolStripMenuItem.Name = "半透明で表示するToolStripMenuItem";
			this.半透明で表示するToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
			this.半透明で表示するToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.半透明で表示するToolStripMenuItem.Text = "半透明で表示する";
			this.半透明で表示するToolStripMenuItem.CheckedChanged += new System.EventHandler(this.半透明で表示するToolStripMenuItem_CheckedChanged);
			this.半透明で表示するToolStripMenuItem.Click += new System.EventHandler(this.半透明で表示するToolStripMenuItem_Click);
			//
			// 透明度指定ToolStripMenuItem
			//
			this.透明度指定ToolStripMenuItem.Name = "透明度指定ToolStripMenuItem";
			this.透明度指定ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.透明度指定ToolStripMenuItem.Text = "透明度指定...";
			this.透明度指定ToolStripMenuItem.Click += new System.EventHandler(this.透明度指定ToolStripMenuItem_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
			//
			// 閉じるToolStripMenuItem
			//
			this.閉じるToolStripMenuItem.Name = "閉じるToolStripMenuItem";
			this.閉じるToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.閉じるToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.閉じるToolStripMenuItem.Text = "画像を閉じる";
			this.閉じるToolStripMenuItem.Click += new System.EventHandler(this.閉じるToolStripMenuItem_Click);
			//
			// interpolatedPictureBox1
			//
			this.interpolatedPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.interpolatedPictureBox1.Interpolation = System.Drawing.Drawing2D.InterpolationMode.Default;
			this.interpolatedPictureBox1.Location = new System.Drawing.Point(0, 0);
			this.interpolatedPictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.interpolatedPictureBox1.Name = "interpolatedPictureBox1";
			this.interpolatedPictureBox1.Size = new System.Drawing.Size(284, 261);
			this.interpolatedPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.interpolatedPictureBox1.TabIndex = 1;
			this.interpolatedPictureBox1.TabStop = false;
			this.interpolatedPictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.interpolatedPictureBox1_MouseDown);
			this.interpolatedPictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.interpolatedPictureBox1_MouseMove);
			this.interpolatedPictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.interpolatedPictureBox1_MouseUp);
			//
			// PetaForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.interpolatedPictureBox1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(16, 16);
			this.Name = "PetaForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Peta";
			this.Activated += new System.EventHandler(this.PetaForm_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PetaForm_FormClosed);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.interpolatedPictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
