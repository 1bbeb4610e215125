/*
 * Shows a private copy of a picture in a borderless window that the user can drag, resize,
 * rescale, pin on top or make see-through. The constructor copies the picture into the
 * Documents\Peta\pic folder, loads that copy, watches the original file for rename and delete,
 * then restores saved window state from the StartupData or sizes the window to the image. The
 * three mouse handlers share moveFlag, sizeFlag and pivot across one press-drag-release cycle.
 * When the session ends, the window state is written back into the StartupData and saved under
 * MetaDir. On close, the copy is deleted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace Peta {
	public partial class PetaForm : Form{
		#region DLL Import
		/// <summary>
		/// Win32 call that SetSize and SetSizeFromRate use to resize the native window directly
		/// through its handle.
		/// </summary>
		[DllImport("user32.dll")]
		static extern bool MoveWindow(
			IntPtr hWnd, int X, int Y, int nWidth,int nHeight, bool bRepaint
		);
		#endregion

		/// <summary>
		/// Size in pixels of the bottom-right resize zone, and also the smallest width and height a
		/// drag-resize allows.
		/// </summary>
		private static readonly int SizeChangerLength = 16;
		private static readonly string DocPetaDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Peta";
		/// <summary>
		/// Folder that SystemEvents_SessionEnding writes the saved state files into.
		/// </summary>
		internal static readonly string MetaDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Peta\meta";
		/// <summary>
		/// Holds the copies being shown; each window deletes its own copy in PetaForm_FormClosed.
		/// </summary>
		private static readonly string PicDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Peta\pic";

		/// <summary>
		/// FilePath keeps pointing at the original file and is updated on rename; the other fields
		/// are filled back in at session end.
		/// </summary>
		private StartupData data;
		private FileSystemWatcher watcher;
		/// <summary>
		/// Path of the copy in PicDir that the picture box loads from.
		/// </summary>
		private string openPath;

		/// <summary>
		/// Set in MouseDown and cleared in MouseUp. Because of the else-if there, at most one of
		/// the two is true during a drag.
		/// </summary>
		private bool moveFlag;
		private bool sizeFlag;
		/// <summary>
		/// While moving: the cursor's offset inside the window at the press. While resizing: the
		/// cursor's distance from the right and bottom edges.
		/// </summary>
		private Point pivot;

		public PetaForm(StartupData data){
			InitializeComponent();
			this.data = data;

			SystemEvents.SessionEnding += SystemEvents_SessionEnding;

			watcher = new FileSystemWatcher();
			watcher.Path = Path.GetDirectoryName(data.FilePath);
			watcher.Filter = Path.GetFileName(data.FilePath);
			watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite;
			// Setting this to the form makes watcher events run on the UI thread, so the handlers
			// can close the form or change its state.
			watcher.SynchronizingObject = this;
			watcher.Renamed += new RenamedEventHandler(watcher_Changed);
			watcher.Deleted += new FileSystemEventHandler(watcher_Deleted);
			watcher.EnableRaisingEvents = true;

			string filename = Path.GetFileName(data.FilePath);
			this.openPath = PicDir + "\\" + filename;

			if(!Directory.Exists(PicDir))
				Directory.CreateDirectory(PicDir);
			bool loaded = false;
			// Copy the picture into PicDir without overwriting. If the copy or load fails for any
			// reason other than the five caught below, pick the first free name "name_N.ext"
			// starting at N = 2 and try again. For example, if pic.png already exists, the next
			// try is pic_2.png, then pic_3.png.
			while(!loaded){
				try {
					// Passing false means Copy throws when the target name is already taken, which
					// falls into the general catch below.
					File.Copy(data.FilePath, openPath, false);
					// Image.FromFile keeps the copied file open until the image is disposed, which
					// PetaForm_FormClosed does before it deletes the copy.
					interpolatedPictureBox1.Image = Image.FromFile(openPath);
					loaded = true;
				}catch(FileNotFoundException){
					Close();
					return;
				}catch(ArgumentNullException){
					Close();
					return;
				}catch(PathTooLongException){
					Close();
					return;
				}catch(UnauthorizedAccessException){
					Close();
					return;
				}catch(OutOfMemoryException){
					// The copy is not a picture GDI+ can load.
					File.Delete(openPath);
					Close();
					return;
				}catch{
					int index = 2;
					string name = Path.GetFileNameWithoutExtension(data.FilePath);
					string extension = Path.GetExtension(data.FilePath);
					while(File.Exists(PicDir + "\\" + name + "_" + index + extension)) {
						index++;
					}
					openPath = PicDir + "\\" + name + "_" + index + extension;
				}
			}

			// Restore the saved size, position and menu states, or else size the window to the
			// image's own size.
			if (data.IsSerialized) {
				SetSize(data.Width, data.Height);

				this.Location = new Point(data.X, data.Y);

				// Setting Checked raises CheckedChanged only when the value changes, and those
				// handlers apply ShowInTaskbar, TopMost, Opacity and TransparencyKey. With
				// HalfOpacity true, the handler sets Opacity to 0.5 after the saved Opacity line.
				// For example, a saved 0.8 ends up as 0.5.
				位置を固定するToolStripMenuItem.Checked = data.FixLocation;
				サイズを固定するToolStripMenuItem.Checked = data.FixSize;
				タスクバーに表示するToolStripMenuItem.Checked = data.ShowInTaskbar;
				常に最前面に表示するToolStripMenuItem.Checked = data.TopMost;
				this.Opacity = data.Opacity;

				半透明で表示するToolStripMenuItem.Checked = data.HalfOpacity;
				背景を透過するToolStripMenuItem.Checked = data.Transparent;

				SetInterpolationType(data.InterpolationType);
			}else{
				// With no saved state the window takes the image's pixel size; for example, a
				// 640x480 picture opens as a 640x480 window.
				Size size = interpolatedPictureBox1.Image.Size;
				SetSize(size.Width, size.Height);
			}
		}

		/// <summary>
		/// The original file was deleted, so the window closes, and PetaForm_FormClosed then
		/// removes the copy.
		/// </summary>
		private void watcher_Deleted(object sender, FileSystemEventArgs e){
			this.Close();
		}

		/// <summary>
		/// Runs on rename. Events are paused while Path and Filter are pointed at the new name, so
		/// later renames or deletes of the same file are still seen.
		/// </summary>
		private void watcher_Changed(object sender, FileSystemEventArgs e){
			watcher.EnableRaisingEvents = false;
			data.FilePath = e.FullPath;
			watcher.Path = Path.GetDirectoryName(data.FilePath);
			watcher.Filter = Path.GetFileName(data.FilePath);
			watcher.EnableRaisingEvents = true;
		}

		/// <summary>
		/// Each open window writes its own file. The name is the first 8 hex digits of a new GUID,
		/// since format "N" gives 32 hex digits with no hyphens.
		/// </summary>
		private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e) {
			data.Width = this.Width;
			data.Height = this.Height;
			data.X = this.Location.X;
			data.Y = this.Location.Y;

			data.FixLocation = 位置を固定するToolStripMenuItem.Checked;
			data.FixSize = サイズを固定するToolStripMenuItem.Checked;
			data.ShowInTaskbar = タスクバーに表示するToolStripMenuItem.Checked;
			data.TopMost = 常に最前面に表示するToolStripMenuItem.Checked;

			data.HalfOpacity = 半透明で表示するToolStripMenuItem.Checked;
			data.Opacity = this.Opacity;
			data.Transparent = 背景を透過するToolStripMenuItem.Checked;

			data.InterpolationType = GetInterpolationType();

			Guid guid = Guid.NewGuid();
			string guidStr = guid.ToString("N").Substring(0, 8);
			
			if(!Directory.Exists(DocPetaDir))
				Directory.CreateDirectory(DocPetaDir);
			if(!Directory.Exists(MetaDir))
				Directory.CreateDirectory(MetaDir);
			// UTF8Encoding(false) writes UTF-8 without a byte order mark.
			XmlSerializer.Serialize(data, MetaDir+ @"\" + guidStr, new UTF8Encoding(false));
		}

		private void PetaForm_FormClosed(object sender, FormClosedEventArgs e) {
			SystemEvents.SessionEnding -= SystemEvents_SessionEnding;
			watcher.Changed -= watcher_Changed;
			watcher.Renamed -= watcher_Changed;
			watcher.Dispose();
			watcher = null;
			// The image must be disposed before File.Delete, because the loaded image holds the
			// copy open.
			interpolatedPictureBox1.Image.Dispose();
			File.Delete(openPath);
		}

		private void interpolatedPictureBox1_MouseDown(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Left) {
				//WindowsFormsに実装はないようだけど右下のスライダーの位置でサイズ変更可能化を判断
				int sliderRange = (Width + Height) - (e.X + e.Y);
				if(!サイズを固定するToolStripMenuItem.Checked && sliderRange < SizeChangerLength){
					sizeFlag = true;
					pivot = new Point(Width - e.X, Height - e.Y);
				} else if(!位置を固定するToolStripMenuItem.Checked) {
					moveFlag = true;
					pivot = e.Location;
				}
			}
		}

		private void interpolatedPictureBox1_MouseMove(object sender, MouseEventArgs e) {
			//WindowsFormsに実装はないようだけど右下のスライダーの位置でサイズ変更可能化を判断
			int sliderRange = (Width + Height) - (e.X + e.Y);
			if(!サイズを固定するToolStripMenuItem.Checked && sliderRange < SizeChangerLength)
				Cursor = Cursors.SizeNWSE;
			else
				Cursor = Cursors.Default;

			if(moveFlag == true) {
				// e.Location is relative to the window, which moves with the cursor, so adding e
				// minus pivot keeps the grabbed point under the cursor. For example, with pivot
				// (50,40), a move to (53,38) shifts the window by (3,-2).
				this.Location = new Point(
					Location.X + e.Location.X - pivot.X,
					Location.Y + e.Location.Y - pivot.Y
				);
			} else if(sizeFlag == true){
				// With pivot.X=10 and the cursor at e.X=150, the width becomes 160. A cursor
				// dragged far left is clamped to 16.
				int width = e.X + pivot.X;
				if(width < SizeChangerLength)
					width = SizeChangerLength;
				int height = e.Y + pivot.Y;
				if(height < SizeChangerLength)
					height = SizeChangerLength;
				SetSize(width, height);
			}
		}

		private void interpolatedPictureBox1_MouseUp(object sender, MouseEventArgs e) {
			moveFlag = false;
			sizeFlag = false;
		}

		private void 閉じるToolStripMenuItem_Click(object sender, EventArgs e) {
			Close();
		}

		private void エクスプローラで開くToolStripMenuItem_Click(object sender, EventArgs e) {
			// Opens the folder of the original file, not of the copy in PicDir.
			System.Diagnostics.Process.Start(Path.GetDirectoryName(data.FilePath));
		}

		/// <summary>
		/// The Click handlers only flip Checked. The matching CheckedChanged handler applies the
		/// effect, so setting Checked from the constructor also takes effect.
		/// </summary>
		private void タスクバーに表示するToolStripMenuItem_Click(object sender, EventArgs e) {
			タスクバーに表示するToolStripMenuItem.Checked = !タスクバーに表示するToolStripMenuItem.Checked;
		}

		private void タスクバーに表示するToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			this.ShowInTaskbar = タスクバーに表示するToolStripMenuItem.Checked;
		}

		private void 常に最前面に表示するToolStripMenuItem_Click(object sender, EventArgs e) {
			常に最前面に表示するToolStripMenuItem.Checked = !常に最前面に表示するToolStripMenuItem.Checked;
		}

		private void 常に最前面に表示するToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			this.TopMost = 常に最前面に表示するToolStripMenuItem.Checked;
		}

		/// <summary>
		/// Location and size locks have no CheckedChanged handler; MouseDown and MouseMove read
		/// Checked directly.
		/// </summary>
		private void 位置を固定するToolStripMenuItem_Click(object sender, EventArgs e) {
			位置を固定するToolStripMenuItem.Checked = !位置を固定するToolStripMenuItem.Checked;
		}

		private void 半透明で表示するToolStripMenuItem_Click(object sender, EventArgs e) {
			半透明で表示するToolStripMenuItem.Checked = !半透明で表示するToolStripMenuItem.Checked;
		}

		private void 半透明で表示するToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			// Switching this either way replaces any opacity picked in the opacity dialog with 0.5
			// or 1.
			this.Opacity = 半透明で表示するToolStripMenuItem.Checked ? 0.5 : 1;
		}

		/// <summary>
		/// The dialog previews each value live through OpacityValueChanged; any result other than
		/// OK puts back the opacity from before.
		/// </summary>
		private void 透明度指定ToolStripMenuItem_Click(object sender, EventArgs e) {
			double prev = this.Opacity;
			SpecifyOpacityForm dialog = new SpecifyOpacityForm(this.Opacity);
			dialog.OpacityValueChanged += new EventHandler((_sender, _e) => {
				this.Opacity = dialog.ResultOpacity;
			});
			DialogResult result = dialog.ShowDialog(this);
			if(result != System.Windows.Forms.DialogResult.OK) {
				this.Opacity = prev;
			}
			dialog.Dispose();
		}

		private void サイズを固定するToolStripMenuItem_Click(object sender, EventArgs e) {
			サイズを固定するToolStripMenuItem.Checked = !サイズを固定するToolStripMenuItem.Checked;
		}

		private void 背景を透過するToolStripMenuItem_Click(object sender, EventArgs e) {
			背景を透過するToolStripMenuItem.Checked = !背景を透過するToolStripMenuItem.Checked;
		}

		private void 背景を透過するToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
			// Areas drawn in the back color, white from the designer, become see-through. That
			// includes white parts of the picture. Color.Empty turns this off.
			this.TransparencyKey = 背景を透過するToolStripMenuItem.Checked ? this.BackColor : Color.Empty;
		}

		/// <summary>
		/// Code 0 is bilinear, 1 is nearest neighbor, and any other value is bicubic. Exactly one
		/// of the three items is left checked.
		/// </summary>
		private void SetInterpolationType(int type) {
			if(type == 0){
				バイリニアToolStripMenuItem.Checked = true;
				ニアレストネイバーToolStripMenuItem.Checked = false;
				バイキュービックToolStripMenuItem.Checked = false;
				interpolatedPictureBox1.Interpolation = InterpolationMode.Bilinear;
			} else if(type == 1){
				バイリニアToolStripMenuItem.Checked = false;
				ニアレストネイバーToolStripMenuItem.Checked = true;
				バイキュービックToolStripMenuItem.Checked = false;
				interpolatedPictureBox1.Interpolation = InterpolationMode.NearestNeighbor;
			} else {
				バイリニアToolStripMenuItem.Checked = false;
				ニアレストネイバーToolStripMenuItem.Checked = false;
				バイキュービックToolStripMenuItem.Checked = true;
				interpolatedPictureBox1.Interpolation = InterpolationMode.Bicubic;
			}
		}

		/// <summary>
		/// Reverse of SetInterpolationType; it returns 2 when neither of the first two items is
		/// checked.
		/// </summary>
		private int GetInterpolationType() {
			if(バイリニアToolStripMenuItem.Checked == true)
				return 0;
			if(ニアレストネイバーToolStripMenuItem.Checked == true)
				return 1;
			return 2;
		}

		private void バイリニアToolStripMenuItem_Click(object sender, EventArgs e) {
			SetInterpolationType(0);
		}

		private void ニアレストネイバーToolStripMenuItem_Click(object sender, EventArgs e) {
			SetInterpolationType(1);
		}

		private void バイキュービックToolStripMenuItem_Click(object sender, EventArgs e) {
			SetInterpolationType(2);
		}

		/// <summary>
		/// Caps the form at the requested size, resizes the native window, then UpdateBounds makes
		/// the form's Size match the native window.
		/// </summary>
		private void SetSize(int width, int height) {
			this.MaximumSize = new Size(width, height);
			MoveWindow(this.Handle, Location.X, Location.Y, width, height, true);
			UpdateBounds();
		}

		private void SetSizeFromRate(float sx, float sy) {
			// Rates are taken against the image's pixel size, not the current window, and the cast
			// truncates. For example, a 640x480 image at 0.66 gives 422.4 and 316.8, so the window
			// is 422x316.
			Size imageSize = interpolatedPictureBox1.Image.Size;
			int width = (int)(imageSize.Width * sx),
				height = (int)(imageSize.Height * sy);
			this.MaximumSize = new Size(width, height);

			MoveWindow(this.Handle, Location.X, Location.Y, width, height, true);
			UpdateBounds();
		}

		private void toolStripMenuItem_400per_Click(object sender, EventArgs e) {
			SetSizeFromRate(4, 4);
		}

		private void toolStripMenuItem_300per_Click(object sender, EventArgs e) {
			SetSizeFromRate(3, 3);
		}

		private void toolStripMenuItem_200per_Click(object sender, EventArgs e) {
			SetSizeFromRate(2, 2);
		}

		private void toolStripMenuItem_150per_Click(object sender, EventArgs e) {
			SetSizeFromRate(1.5f, 1.5f);
		}

		private void toolStripMenuItem_100per_Click(object sender, EventArgs e) {
			SetSizeFromRate(1, 1);
		}

		private void toolStripMenuItem_75per_Click(object sender, EventArgs e) {
			SetSizeFromRate(0.75f, 0.75f);
		}

		private void toolStripMenuItem_66per_Click(object sender, EventArgs e) {
			SetSizeFromRate(0.66f, 0.66f);
		}

		private void toolStripMenuItem_50per_Click(object sender, EventArgs e) {
			SetSizeFromRate(0.5f, 0.5f);
		}

		private void toolStripMenuItem_33per_Click(object sender, EventArgs e) {
			SetSizeFromRate(0.33f, 0.33f);
		}

		private void toolStripMenuItem_25per_Click(object sender, EventArgs e) {
			SetSizeFromRate(0.25f, 0.25f);
		}

		private void toolStripMenuItem_指定_Click(object sender, EventArgs e) {
			Image image = interpolatedPictureBox1.Image;
			int width = image.Width, height = image.Height;

			// The dialog starts from the image's pixel size. For example, entering 200x300 for a
			// 400x300 image gives rates 0.5 and 1.0.
			SpecifySizeForm dialog = new SpecifySizeForm(width, height);
			DialogResult result = dialog.ShowDialog(this);
			if(result == System.Windows.Forms.DialogResult.OK) {
				float rateX =(float) dialog.SpecifyWidth / width;
				float rateY =(float) dialog.SpecifyHeight / height;
				SetSizeFromRate(rateX, rateY);
			}
		}

		private void PetaForm_Activated(object sender, EventArgs e) {
		}
	}
}
