/*
 * Drives PetaForm windows end to end. Each test draws checkered PNG pictures in its own temporary
 * folder, opens them through Program.Open or Program.Main, and checks the window and the picture
 * copies kept in PicDir. Menu items are found by name in the context menu and clicked, and mouse,
 * rename and session-end events are raised by reflection on non-public methods. After each step
 * Pump runs pending messages, so queued work has happened before the asserts. Dispose closes every
 * window a test opened, pumps once more and removes the temporary folder; tests run one at a time,
 * so PicDir, MetaDir and the application's message loop serve one test at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Peta.Tests {
	public class PetaFormTests : IDisposable {
		/// <summary>
		/// Read once by reflection from a private static field; copies are looked for at PicDir +
		/// "\\" + name.
		/// </summary>
		private static readonly string PicDir = (string)typeof(PetaForm).GetField("PicDir", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets a folder of its own.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly List<PetaForm> forms = new List<PetaForm>();

		public PetaFormTests() {
			Directory.CreateDirectory(folder);
		}

		/// <summary>
		/// Skips windows the test already disposed, then pumps so closing work runs before the
		/// temporary folder is deleted recursively.
		/// </summary>
		public void Dispose() {
			foreach(PetaForm form in forms) {
				if(!form.IsDisposed)
					form.Close();
			}
			Pump();
			Directory.Delete(folder, true);
		}

		[Fact]
		public void OpensEachPictureInAWindowOfItsOwnSizeShowingACopy() {
			// Each window is expected to take its picture's pixel size and to have a copy in
			// PicDir under the picture's name.
			PetaForm[] opened = Open(Picture("a.png", 120, 80), Picture("b.png", 60, 90));

			Assert.Equal(new Size(120, 80), opened[0].Size);
			Assert.Equal(new Size(60, 90), opened[1].Size);
			Assert.True(File.Exists(PicDir + @"\a.png"));
			Assert.True(File.Exists(PicDir + @"\b.png"));
		}

		[Fact]
		public void TakenCopyNameGetsTheFirstFreeNumber() {
			// With c.png and c_2.png taken, c_3.png is the first free copy name.
			Directory.CreateDirectory(PicDir);
			File.WriteAllText(PicDir + @"\c.png", "");
			File.WriteAllText(PicDir + @"\c_2.png", "");
			try {
				Open(Picture("c.png", 20, 20));

				Assert.True(File.Exists(PicDir + @"\c_3.png"));
			} finally {
				File.Delete(PicDir + @"\c.png");
				File.Delete(PicDir + @"\c_2.png");
			}
		}

		[Fact]
		public void MissingOrUnreadablePictureOpensNothingAndTheOthersStillOpen() {
			// A missing path and a text file under a picture extension are both expected to leave
			// their forms disposed, so Program.Open skips them and only d.png gets a window.
			string notPicture = Path.Combine(folder, "text.png");
			File.WriteAllText(notPicture, "not a picture");
			PetaForm[] opened = Open(Path.Combine(folder, "missing.png"), notPicture, Picture("d.png", 30, 20));

			Assert.Equal(new Size(30, 20), opened.Single().Size);
			Assert.False(File.Exists(PicDir + @"\text.png"));
		}

		[Fact]
		public void ClosingTheLastWindowDeletesItsCopyAndEndsTheProgram() {
			// With nothing to show, the program ends at once.
			Main();
			// Main blocks in Application.Run, so the close is queued on Idle: the handler waits
			// for a PetaForm, unhooks itself so it acts once, and clicks the close item; the
			// FormClosed counter in Main then reaches zero and ends the loop.
			EventHandler idle = null;
			idle = (sender, e) => {
				PetaForm form = Application.OpenForms.OfType<PetaForm>().FirstOrDefault();
				if(form == null)
					return;
				Application.Idle -= idle;
				Item(form, "閉じるToolStripMenuItem").PerformClick();
			};
			Application.Idle += idle;

			// Returns only once that loop has ended.
			Main(Picture("e.png", 30, 20));

			Assert.False(File.Exists(PicDir + @"\e.png"));
		}

		[Fact]
		public void DraggingMovesTheWindowUnlessItsPositionIsFixed() {
			PetaForm form = Open(Picture("f.png", 120, 80))[0];
			Point start = form.Location;

			// Pressing at (10,10) and moving to (30,25) is expected to move the window by (20,15).
			Drag(form, new Point(10, 10), new Point(30, 25));
			Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);

			// Once the position is fixed, the same drag is expected to leave Location where the
			// first drag put it.
			Click(form, "位置を固定するToolStripMenuItem");
			Drag(form, new Point(10, 10), new Point(30, 25));
			Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);
		}

		[Fact]
		public void DraggingTheCornerResizesNeverBelow16UnlessTheSizeIsFixed() {
			PetaForm form = Open(Picture("g.png", 120, 80))[0];

			// (115,75) lies 5 pixels inside the bottom-right corner of 120x80, so the drag is
			// expected to resize: 120+20 by 80+20 gives 140x100.
			Drag(form, new Point(115, 75), new Point(135, 95));
			Assert.Equal(Cursors.SizeNWSE, form.Cursor);
			Assert.Equal(new Size(140, 100), form.Size);

			// Dragging far past the top-left would give negative sizes; 16x16 is expected as the
			// floor.
			Drag(form, new Point(135, 95), new Point(-50, -50));
			Assert.Equal(new Size(16, 16), form.Size);

			Click(form, "サイズを固定するToolStripMenuItem");
			// On a 16x16 window (12,12) is near the bottom-right corner, as (115,75) was for
			// 120x80, so only the fixed size stops a resize.
			Drag(form, new Point(12, 12), new Point(40, 40));
			Assert.Equal(new Size(16, 16), form.Size);
		}

		[Fact]
		public void ZoomPresetsSizeThePictureByTheirRateTruncated() {
			PetaForm form = Open(Picture("h.png", 120, 80))[0];

			Click(form, "toolStripMenuItem_200per");
			Assert.Equal(new Size(240, 160), form.Size);
			// Presets scale the picture's own size, not the current one: 66 percent of 120x80 is
			// 79.2x52.8, truncated to 79x52, not a share of 240x160.
			Click(form, "toolStripMenuItem_66per");
			Assert.Equal(new Size(79, 52), form.Size);
			Click(form, "toolStripMenuItem_100per");
			Assert.Equal(new Size(120, 80), form.Size);
		}

		[Fact]
		public void SizeDialogStartsAtThePictureSizeAndOnlyOkAppliesIt() {
			PetaForm form = Open(Picture("i.png", 120, 80))[0];
			Size shown = Size.Empty;
			// ShowDialog blocks until the dialog closes, so the action is hooked before the click
			// and runs inside the modal loop.
			OnDialog<SpecifySizeForm>(dialog => {
				// Read before any change: the dialog is expected to open at the window's current
				// size.
				shown = new Size(dialog.SpecifyWidth, dialog.SpecifyHeight);
				Value(dialog, "widthNumericUpDown", 150);
				Value(dialog, "heightNumericUpDown", 100);
				dialog.AcceptButton.PerformClick();
			});
			Click(form, "toolStripMenuItem_指定");
			Assert.Equal(new Size(120, 80), shown);
			Assert.Equal(new Size(150, 100), form.Size);

			// Cancel is expected to leave the size that the earlier OK set.
			OnDialog<SpecifySizeForm>(dialog => {
				Value(dialog, "widthNumericUpDown", 30);
				dialog.CancelButton.PerformClick();
			});
			Click(form, "toolStripMenuItem_指定");
			Assert.Equal(new Size(150, 100), form.Size);
		}

		[Fact]
		public void InterpolationItemIsTheOnlyOneCheckedAndDrawsWithItsMode() {
			PetaForm form = Open(Picture("j.png", 8, 8))[0];
			// Enlarged four times to 32x32, so the mode decides what is drawn between the
			// checkered pixels.
			Click(form, "toolStripMenuItem_400per");

			// Nearest neighbour copies only black and white, so no gray strictly between 0 and 255
			// is expected; bilinear blends neighbours and is expected to give some.
			Click(form, "ニアレストネイバーToolStripMenuItem");
			Assert.Equal(new[] { false, true, false }, Interpolations(form));
			Assert.DoesNotContain(Grays(form), gray => gray > 0 && gray < 255);

			Click(form, "バイリニアToolStripMenuItem");
			Assert.Equal(new[] { true, false, false }, Interpolations(form));
			Assert.Contains(Grays(form), gray => gray > 0 && gray < 255);
		}

		[Fact]
		public void TaskbarAndTopMostItemsToggleTheWindow() {
			PetaForm form = Open(Picture("k.png", 30, 20))[0];

			// One click unchecks the taskbar item and checks the top-most item, so they are
			// expected to start checked and unchecked.
			Click(form, "タスクバーに表示するToolStripMenuItem");
			Assert.False(Item(form, "タスクバーに表示するToolStripMenuItem").Checked);
			Assert.False(form.ShowInTaskbar);

			Click(form, "常に最前面に表示するToolStripMenuItem");
			Assert.True(Item(form, "常に最前面に表示するToolStripMenuItem").Checked);
			Assert.True(form.TopMost);
		}

		[Fact]
		public void TransparencyItemsSetTheKeyAndHalfOpacityAndTakeThemBack() {
			PetaForm form = Open(Picture("l.png", 30, 20))[0];

			// White is expected as the transparency key and Color.Empty once taken back; half
			// opacity toggles 0.5 and 1, compared to two decimals.
			Click(form, "背景を透過するToolStripMenuItem");
			Assert.Equal(Color.White, form.TransparencyKey);
			Click(form, "背景を透過するToolStripMenuItem");
			Assert.Equal(Color.Empty, form.TransparencyKey);

			Click(form, "半透明で表示するToolStripMenuItem");
			Assert.Equal(0.5, form.Opacity, 2);
			Click(form, "半透明で表示するToolStripMenuItem");
			Assert.Equal(1, form.Opacity, 2);
		}

		[Fact]
		public void OpacityDialogPreviewsLiveAndOnlyOkKeepsTheValue() {
			PetaForm form = Open(Picture("m.png", 30, 20))[0];
			// Half opacity first, so the dialog is expected to open at 0.5.
			Click(form, "半透明で表示するToolStripMenuItem");
			double shown = -1, preview = -1;
			OnDialog<SpecifyOpacityForm>(dialog => {
				shown = dialog.ResultOpacity;
				// Setting the value raises ValueChanged, which the dialog forwards through
				// OpacityValueChanged; the window is expected to follow at once, and Cancel to
				// bring back 0.5.
				Value(dialog, "opacityNumericUpDown", 30);
				preview = form.Opacity;
				dialog.CancelButton.PerformClick();
			});
			Click(form, "透明度指定ToolStripMenuItem");
			Assert.Equal(0.5, shown, 2);
			Assert.Equal(0.3, preview, 2);
			Assert.Equal(0.5, form.Opacity, 2);

			// OK is expected to keep the chosen 0.4.
			OnDialog<SpecifyOpacityForm>(dialog => {
				Value(dialog, "opacityNumericUpDown", 40);
				dialog.AcceptButton.PerformClick();
			});
			Click(form, "透明度指定ToolStripMenuItem");
			Assert.Equal(0.4, form.Opacity, 2);
		}

		[Fact]
		public void WindowFollowsItsRenamedPictureAndClosesWhenItIsDeleted() {
			string picture = Picture("n.png", 30, 20);
			string renamed = Path.Combine(folder, "o.png");
			PetaForm form = Open(picture)[0];
			// o.png is made as a rename would leave it, while n.png stays in place.
			File.Copy(picture, renamed);

			// Mono on Linux reports a rename as a delete and a create: the test raises the
			// watcher's Renamed event as Windows does.
			FileSystemWatcher watcher = (FileSystemWatcher)typeof(PetaForm).GetField("watcher", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
			// OnRenamed is protected; the arguments give the folder, the new name o.png and the
			// old name n.png.
			typeof(FileSystemWatcher).GetMethod("OnRenamed", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(watcher, new object[] { new RenamedEventArgs(WatcherChangeTypes.Renamed, folder, "o.png", "n.png") });
			Pump();
			// The saved state is expected to carry the new full path.
			EndSession(form);
			string saved = MetaFiles().Single();
			StartupData savedData = XmlSerializer.Deserialize<StartupData>(saved);
			// Deleted at once, since Program.Open in a later test would read and reopen any file
			// left in MetaDir.
			File.Delete(saved);
			Assert.Equal(renamed, savedData.FilePath);

			// Deleting the followed file is expected to dispose the window and remove the copy
			// named after the first picture.
			File.Delete(renamed);
			Wait(() => form.IsDisposed);
			Assert.True(form.IsDisposed);
			Assert.False(File.Exists(PicDir + @"\n.png"));
		}

		[Fact]
		public void SessionEndSavesEveryStateAndTheStartRestoresIt() {
			PetaForm form = Open(Picture("p.png", 120, 80))[0];
			// Set in code so the restored bounds can be checked.
			form.Location = new Point(40, 30);
			string[] items = {
				"位置を固定するToolStripMenuItem", "サイズを固定するToolStripMenuItem", "タスクバーに表示するToolStripMenuItem",
				"常に最前面に表示するToolStripMenuItem", "背景を透過するToolStripMenuItem", "半透明で表示するToolStripMenuItem",
				"ニアレストネイバーToolStripMenuItem", "toolStripMenuItem_200per"
			};
			// Each of the first six items toggles from its start state; the last two choose
			// nearest neighbour and 200 percent.
			foreach(string item in items)
				Click(form, item);

			EndSession(form);
			string saved = MetaFiles().Single();
			// The saved file is expected in MetaDir under eight hex digits and to start with '<',
			// so XML with no byte order mark.
			Assert.Matches("^" + Regex.Escape(PetaForm.MetaDir + @"\") + "[0-9a-f]{8}$", saved);
			Assert.Equal((byte)'<', File.ReadAllBytes(saved)[0]);
			form.Close();
			Pump();

			// Open with no paths reads the saved file and deletes it.
			PetaForm restored = Open().Single();
			Assert.Empty(MetaFiles());
			Assert.True(File.Exists(PicDir + @"\p.png"));
			// Bounds join the set location with 200 percent of 120x80.
			Assert.Equal(new Rectangle(40, 30, 240, 160), restored.Bounds);
			// Taskbar is false because its item started checked and was clicked once; the other
			// five started unchecked.
			Assert.Equal(new[] { true, true, false, true, true, true }, items.Take(6).Select(item => Item(restored, item).Checked).ToArray());
			Assert.Equal(new[] { false, true, false }, Interpolations(restored));
			Assert.False(restored.ShowInTaskbar);
			Assert.True(restored.TopMost);
			Assert.Equal(Color.White, restored.TransparencyKey);
			Assert.Equal(0.5, restored.Opacity, 2);
		}

		/// <summary>
		/// Black where x+y is even, white elsewhere, so every pair of side-by-side pixels differs
		/// and any blending shows.
		/// </summary>
		private string Picture(string name, int width, int height) {
			string path = Path.Combine(folder, name);
			using(Bitmap bitmap = new Bitmap(width, height)) {
				for(int x = 0; x < width; x++) {
					for(int y = 0; y < height; y++)
						bitmap.SetPixel(x, y, (x + y) % 2 == 0 ? Color.Black : Color.White);
				}
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}

		private PetaForm[] Open(params string[] args) {
			// The same path Main takes, without starting a message loop; the windows are kept for
			// Dispose.
			List<PetaForm> opened = Program.Open(args);
			forms.AddRange(opened);
			Pump();
			return opened.ToArray();
		}

		private static void Main(params string[] args) {
			// Main is private; the arguments go as its one string array parameter. It runs
			// Application.Run when any window opened, and then returns only after that loop ends.
			typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
		}

		private static void Pump() {
			// Ten rounds of DoEvents with a 10 ms pause, about 100 ms, let queued messages, timers
			// and Idle handlers run.
			for(int i = 0; i < 10; i++) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Up to 50 pumps, about 5 seconds, stopping early once done is true.
		/// </summary>
		private static void Wait(Func<bool> done) {
			for(int i = 0; i < 50 && !done(); i++)
				Pump();
		}

		private static ToolStripMenuItem Item(PetaForm form, string name) {
			// Searches top-level items and one level of their drop-downs; Single throws when the
			// name is missing or found twice.
			return form.ContextMenuStrip.Items.OfType<ToolStripMenuItem>()
				.SelectMany(item => item.DropDownItems.OfType<ToolStripMenuItem>().Concat(new[] { item }))
				.Single(item => item.Name == name);
		}

		private static void Click(PetaForm form, string name) {
			Item(form, name).PerformClick();
			Pump();
		}

		private static bool[] Interpolations(PetaForm form) {
			return new[] { "バイリニアToolStripMenuItem", "ニアレストネイバーToolStripMenuItem", "バイキュービックToolStripMenuItem" }
				.Select(name => Item(form, name).Checked).ToArray();
		}

		private static void Drag(PetaForm form, Point from, Point to) {
			// Controls[0] is taken as the picture box; its protected handlers are called directly
			// in press, move, release order with the left button.
			Control box = form.Controls[0];
			Mouse(box, "OnMouseDown", from);
			Mouse(box, "OnMouseMove", to);
			Mouse(box, "OnMouseUp", to);
			Pump();
		}

		/// <summary>
		/// Looked up on Control, where the protected mouse handlers are declared.
		/// </summary>
		private static void Mouse(Control box, string method, Point point) {
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
		}

		/// <summary>
		/// The red channel stands for the gray level, enough for a black and white picture.
		/// </summary>
		private static IEnumerable<int> Grays(PetaForm form) {
			Control box = form.Controls[0];
			using(Bitmap bitmap = new Bitmap(box.Width, box.Height)) {
				// Paints the box as on screen, so its interpolation mode applies.
				box.DrawToBitmap(bitmap, new Rectangle(Point.Empty, box.Size));
				List<int> grays = new List<int>();
				for(int x = 0; x < bitmap.Width; x++) {
					for(int y = 0; y < bitmap.Height; y++)
						grays.Add(bitmap.GetPixel(x, y).R);
				}
				return grays;
			}
		}

		/// <summary>
		/// Waits on Application.Idle for a visible dialog of type T, and unhooks first so the
		/// action runs once even if it lets Idle fire again.
		/// </summary>
		private static void OnDialog<T>(Action<T> act) where T : Form {
			EventHandler idle = null;
			idle = (sender, e) => {
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				// A dialog that is open but not yet visible is left for a later Idle.
				if(dialog == null || !dialog.Visible)
					return;
				Application.Idle -= idle;
				act(dialog);
			};
			Application.Idle += idle;
		}

		/// <summary>
		/// Searches all descendants; setting Value raises ValueChanged as a user change would and
		/// throws outside the control's range.
		/// </summary>
		private static void Value(Form dialog, string name, int value) {
			((NumericUpDown)dialog.Controls.Find(name, true).Single()).Value = value;
		}

		private static void EndSession(PetaForm form) {
			// Calls the window's session-ending handler with a logoff reason and no sender, so
			// state is saved without a real session end.
			typeof(PetaForm).GetMethod("SystemEvents_SessionEnding", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { null, new SessionEndingEventArgs(SessionEndReasons.Logoff) });
		}

		private static string[] MetaFiles() {
			// The same pattern and folder split Program.Open uses to find saved files.
			string pattern = PetaForm.MetaDir + @"\*";
			return Directory.GetFiles(Path.GetDirectoryName(pattern), Path.GetFileName(pattern));
		}
	}
}
