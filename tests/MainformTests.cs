/*
 * Drives the editor form end to end against files written into a fresh working folder. Each test
 * builds a Mainform and loads frames through toolbar clicks, control values or private handlers
 * reached by reflection. It then checks the form's images and labels, and the bitmaps and list it
 * writes back. The helpers map a zoom cell to its pixel by assuming six pixels a cell, the zoom
 * that the first load shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AnimSharpEdit.Tests {

	// Without MONO_IOMAP each path that Mainform builds with backslashes is one plain file name,
	// so the inputs are written under exactly those names in a fresh working folder.
	public class MainformTests : IDisposable {
		const string Item = @"c:\scale_src";
		static readonly Color Key = Color.FromArgb(0, 128, 128), Red = Color.FromArgb(200, 0, 0);
		static readonly Color Blue = Color.FromArgb(0, 0, 200), Green = Color.FromArgb(0, 200, 0);
		Mainform form;

		public MainformTests() {
			// A random folder made current keeps each test's files apart, and Item's backslashed
			// names resolve inside it.
			string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(work);
			Environment.CurrentDirectory = work;
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pencil.cur"), @".\pencil.cur");
			Body("puppy_m", 20);
			Body("puppy_f", 30);
			// Three entries, for action 0 pics 0 and 1 and action 1 pic 0, all centred at (2,0),
			// match the three 4 by 5 frames below.
			File.WriteAllText(Item + @"\liste.txt", "0:0\nCenterX:2\nCenterY:0\n0:1\nCenterX:2\nCenterY:0\n1:0\nCenterX:2\nCenterY:0\n");
			Frame(Item + @"\0_0.bmp", Red, 4, 5);
			Frame(Item + @"\0_1.bmp", Blue, 4, 5);
			Frame(Item + @"\1_0.bmp", Green, 4, 5);
		}

		public void Dispose() {
			// Every test assigns form in its first line, through Open or directly.
			form.Dispose();
		}

		// A grey body on white, its list read from the working folder, its frame from beside the exe's folder.
		static void Body(string dir, int height) {
			File.WriteAllText(dir + @"\liste.txt", "0:0\nCenterX:5\nCenterY:0\n");
			using (Bitmap b = new Bitmap(10, height)) {
				using (Graphics g = Graphics.FromImage(b)) {
					g.Clear(Color.White);
					g.FillRectangle(Brushes.Gray, 1, 1, 8, height - 1);
				}
				b.Save(Path.GetDirectoryName(Application.ExecutablePath) + @"\" + dir + @"\0_0.bmp", ImageFormat.Bmp);
			}
		}

		static void Frame(string path, Color c, int w, int h) {
			using (Bitmap b = new Bitmap(w, h)) {
				using (Graphics g = Graphics.FromImage(b)) {
					g.Clear(c);
				}
				// Only the corner differs from the fill, so the cells the tests probe, from (1,1)
				// on, show the frame's colour.
				b.SetPixel(0, 0, Key);
				b.Save(path, ImageFormat.Bmp);
			}
		}

		/// <summary>
		/// Reload is clicked once so that the list's first frame is loaded and shown before the
		/// test acts.
		/// </summary>
		void Open() {
			form = new Mainform();
			Click("btnReloadCurrent");
		}

		T Get<T>(string name) where T : Control {
			return (T)form.Controls.Find(name, true)[0];
		}

		ToolStripButton Button(string name) {
			return (ToolStripButton)Get<ToolStrip>("toolStrip1").Items[name];
		}

		void Click(string name) {
			Button(name).PerformClick();
		}

		object Field(string name) {
			return typeof(Mainform).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		void Call(string handler, EventArgs e) {
			// Handlers get a null sender and are called directly, so no real mouse, dialog or
			// timer event is needed.
			typeof(Mainform).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e });
		}

		void Mouse(string handler, int x, int y) {
			// At zoom 6, cell (x,y) covers pixels 6x to 6x+5, and adding 2 lands inside it: cell
			// (1,1) is pixel (8,8).
			Call(handler, new MouseEventArgs(MouseButtons.Left, 1, x * 6 + 2, y * 6 + 2, 0));
		}

		int ItemPixel(int x, int y) {
			return ((Bitmap)Field("bmp_item")).GetPixel(x, y).ToArgb();
		}

		int ZoomPixel(int x, int y) {
			// Reads the zoomed image at the same point that Mouse clicks, so both address one
			// cell.
			return ((Bitmap)Get<PictureBox>("pictureBox2").Image).GetPixel(x * 6 + 2, y * 6 + 2).ToArgb();
		}

		// The preview's point 1 left of its middle, y above the line on which the frames stand (OffsetY 20
		// above its bottom).
		Point Preview(int y) {
			PictureBox preview = Get<PictureBox>("pictureBox1");
			return new Point(preview.Width / 2 - 1, preview.Height - 20 - y);
		}

		static string[] ReadList() {
			return File.ReadAllLines(Item + @"\liste.txt");
		}

		static Size SavedSize(string path) {
			using (Bitmap b = new Bitmap(path)) {
				return b.Size;
			}
		}

		[Fact]
		public void Reload_ShowsFirstFrame() {
			Open();
			Assert.Equal("", Get<Label>("label1").Text);
			// A 4 by 5 frame at six pixels a cell gives 24 by 30.
			Assert.Equal(new Size(24, 30), Get<PictureBox>("pictureBox2").Size);
			Assert.Equal(Red.ToArgb(), ZoomPixel(1, 1));
		}

		[Fact]
		public void OpenList_ReadsTheListFromTheChosenFilesFolder() {
			form = new Mainform();
			string dir = Path.Combine(Environment.CurrentDirectory, "item");
			// As with Item, the backslashed name is one file in the working folder, with no item
			// folder created.
			File.WriteAllText(dir + @"\liste.txt", "0:0\nCenterX:1\nCenterY:0\n");
			((OpenFileDialog)Field("openFileDialog1")).FileName = Path.Combine(dir, "any.txt");
			// A first frame that has no file yet opens blank.
			Call("openFileDialog1_FileOk", new CancelEventArgs());
			// With no frame file the zoom view is a single 6 by 6 cell.
			Assert.Equal(new Size(6, 6), Get<PictureBox>("pictureBox2").Size);
			Frame(dir + @"\0_0.bmp", Green, 3, 3);
			Call("openFileDialog1_FileOk", new CancelEventArgs());
			Assert.Equal(dir, form.itemdir);
			Assert.Equal("", Get<Label>("label1").Text);
			// The 3 by 3 frame now gives 18 by 18 at six pixels a cell.
			Assert.Equal(new Size(18, 18), Get<PictureBox>("pictureBox2").Size);
			Assert.Equal(Green.ToArgb(), ZoomPixel(1, 1));
		}

		[Fact]
		public void Browse_ActionOrPicLoadsItsFrame() {
			Open();
			Get<NumericUpDown>("udIndex").Value = 1;
			Assert.Equal(Blue.ToArgb(), ZoomPixel(1, 1));
			Get<NumericUpDown>("udAction").Value = 1;
			// Changing the action resets the pic to 0, so action 1 pic 0, the green frame, is
			// shown.
			Assert.Equal(0, Get<NumericUpDown>("udIndex").Value);
			Assert.Equal(Green.ToArgb(), ZoomPixel(1, 1));
			// With automatic saving an edited frame is saved under its own name before the next loads.
			Get<CheckBox>("cbdoAutosave").Checked = true;
			Click("btnModePaint");
			Mouse("pictureBox2_MouseClick", 1, 1);
			// Leaving action 1 pic 0 writes the painted pixel to 1_0.bmp, while pic 1, which has
			// no file, gets none created.
			Get<NumericUpDown>("udIndex").Value = 1;
			using (Bitmap saved = new Bitmap(Item + @"\1_0.bmp")) {
				Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(1, 1).ToArgb());
			}
			Assert.False(File.Exists(Item + @"\1_1.bmp"));
		}

		[Fact]
		public void Body_ComesFromTheGendersFolderInTheChosenHue() {
			// CenterX 5 centres the bodies, CenterY 0 stands them on the line: 25 above it is inside
			// the female body (30 high) only.
			Open();
			// The male body is 20 high and the female 30, so the point 5 above the line lies in
			// the male body and the point 25 above lies only in the female one.
			Point female = Preview(25), male = Preview(5);
			Bitmap preview = (Bitmap)Get<PictureBox>("pictureBox1").BackgroundImage;
			Assert.Equal(0, preview.GetPixel(female.X, female.Y).A);
			Assert.Equal(255, preview.GetPixel(male.X, male.Y).A);
			Get<CheckBox>("cbFemale").Checked = true;
			Click("btnReloadCurrent");
			Color hued = ((Bitmap)Get<PictureBox>("pictureBox1").BackgroundImage).GetPixel(female.X, female.Y);
			Assert.Equal(255, hued.A);
			// A different hue number must give the same pixel a different colour, and it must stay
			// opaque.
			Get<NumericUpDown>("udHUE").Value = 500;
			Click("btnReloadCurrent");
			Color rehued = ((Bitmap)Get<PictureBox>("pictureBox1").BackgroundImage).GetPixel(female.X, female.Y);
			Assert.Equal(255, rehued.A);
			Assert.NotEqual(hued.ToArgb(), rehued.ToArgb());
		}

		[Fact]
		public void ZoomView_PaintEraseAndPickColour() {
			Open();
			// With no mode set, the click leaves the pixel red.
			Click("btnModeNothing");
			Mouse("pictureBox2_MouseClick", 1, 1);
			Assert.Equal(Red.ToArgb(), ItemPixel(1, 1));
			Click("btnModePaint");
			Mouse("pictureBox2_MouseClick", 1, 1);
			Assert.Equal(Color.Black.ToArgb(), ItemPixel(1, 1));
			Assert.Equal(Color.Black.ToArgb(), ZoomPixel(1, 1));
			Click("btnModeDelete");
			Mouse("pictureBox2_MouseClick", 2, 2);
			Assert.Equal(Key.ToArgb(), ItemPixel(2, 2));
			// Picking takes the colour under the cell and switches back to paint mode, so the next
			// click paints red over the black.
			Click("btnPickColor");
			Mouse("pictureBox2_MouseClick", 1, 2);
			Assert.Equal(Red.ToArgb(), Button("btnSelectColor").BackColor.ToArgb());
			Assert.True(Button("btnModePaint").Checked);
			Mouse("pictureBox2_MouseClick", 1, 1);
			Assert.Equal(Red.ToArgb(), ItemPixel(1, 1));
		}

		[Fact]
		public void Save_WritesTheFrameAndItsCentre() {
			// The list uses X and Y keys, and saving writes them back as CenterX and CenterY with
			// the same values.
			File.WriteAllText(Item + @"\liste.txt", "0:0\nX:2\nY:0\n");
			Open();
			Click("btnModePaint");
			Mouse("pictureBox2_MouseClick", 1, 1);
			Click("btnSave");
			using (Bitmap saved = new Bitmap(Item + @"\0_0.bmp")) {
				Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(1, 1).ToArgb());
			}
			Assert.Equal(new[] { "0:0", "CenterX:2", "CenterY:0" }, ReadList());
		}

		[Fact]
		public void Size_GrowsOrShrinksOnePixelASideAndSaves() {
			Open();
			Click("btnSizeUp");
			// Growing one pixel a side turns 4 by 5 into 6 by 7 and moves old pixel (1,1) to
			// (2,2). The centre goes from (2,0) to (3,-1), and the file is written without a save
			// click.
			Assert.Equal(new Size(6, 7), SavedSize(Item + @"\0_0.bmp"));
			Assert.Equal(Red.ToArgb(), ItemPixel(2, 2));
			Assert.Equal(new[] { "0:0", "CenterX:3", "CenterY:-1" }, ReadList().Take(3));
			Click("btnSizeDown");
			Assert.Equal(new Size(4, 5), SavedSize(Item + @"\0_0.bmp"));
			Assert.Equal(new[] { "0:0", "CenterX:2", "CenterY:0" }, ReadList().Take(3));
		}

		[Fact]
		public void Zoom_ChangesTheCellByOnePixel() {
			Open();
			Click("btnZoomIn");
			// One zoom step makes the cell 7 pixels, so 4 by 5 becomes 28 by 35.
			Assert.Equal(new Size(28, 35), Get<PictureBox>("pictureBox2").Size);
			Click("btnZoomOut");
			Assert.Equal(new Size(24, 30), Get<PictureBox>("pictureBox2").Size);
			// The cell stops at one pixel.
			for (int i = 0; i < 6; i++) Click("btnZoomOut");
			// Six steps down from 6 give 5, 4, 3, 2, 1 and 1, which leaves 4 by 5 at one pixel a
			// cell.
			Assert.Equal(new Size(4, 5), Get<PictureBox>("pictureBox2").Size);
		}

		[Fact]
		public void Animate_StepsThroughPicsAndReloadsOnStop() {
			// CenterX 2 and CenterY 0 put the item's pixel (1,1) there.
			Open();
			Point p = Preview(4);
			Click("btnStartAnim");
			Assert.True(Button("btnStartAnim").Checked);
			NumericUpDown pic = Get<NumericUpDown>("udIndex");
			Call("timer1_Tick", EventArgs.Empty);
			Call("timer1_Tick", EventArgs.Empty);
			// It takes two ticks to reach pic 1. The preview shows blue while the zoom view keeps
			// pic 0's red during the animation.
			Assert.Equal(1, pic.Value);
			Assert.Equal(Blue.ToArgb(), ((Bitmap)Get<PictureBox>("pictureBox1").Image).GetPixel(p.X, p.Y).ToArgb());
			Assert.Equal(Red.ToArgb(), ZoomPixel(1, 1));
			for (int i = 2; i < 10; i++) Call("timer1_Tick", EventArgs.Empty);
			Assert.Equal(9, pic.Value);
			// After pic 9 the next tick wraps to 0, so a cycle has ten pics even though files 0_2
			// to 0_9 do not exist.
			Call("timer1_Tick", EventArgs.Empty);
			Assert.Equal(0, pic.Value);
			Call("timer1_Tick", EventArgs.Empty);
			// Stopping disables the timer and reloads, and the extra tick left the animation on
			// pic 1, so the zoom view shows blue.
			Click("btnStartAnim");
			Assert.False(((Timer)Field("timer1")).Enabled);
			Assert.Equal(Blue.ToArgb(), ZoomPixel(1, 1));
		}

		[Fact]
		public void Undo_RevertsAStrokeEndedByMouseUp() {
			Open();
			Click("btnModePaint");
			// Stroke one is down, click and up on (1,1); stroke two is down on (2,1), moves over
			// (2,1) and (3,1), then up.
			Mouse("pictureBox2_MouseDown", 1, 1);
			Mouse("pictureBox2_MouseClick", 1, 1);
			Mouse("pictureBox2_MouseUp", 1, 1);
			Mouse("pictureBox2_MouseDown", 2, 1);
			Mouse("pictureBox2_MouseMove", 2, 1);
			Mouse("pictureBox2_MouseMove", 3, 1);
			Mouse("pictureBox2_MouseUp", 3, 1);
			Assert.Equal(Color.Black.ToArgb(), ItemPixel(3, 1));
			// Each undo reverts one whole stroke, the latest first, and undos beyond the history
			// leave the frame unchanged.
			Click("btnUndo");
			Assert.Equal(Color.Black.ToArgb(), ItemPixel(1, 1));
			Assert.Equal(Red.ToArgb(), ItemPixel(2, 1));
			Assert.Equal(Red.ToArgb(), ItemPixel(3, 1));
			Click("btnUndo");
			Assert.Equal(Red.ToArgb(), ItemPixel(1, 1));
			Click("btnUndo");
			Click("btnUndo");
			Assert.Equal(Red.ToArgb(), ItemPixel(1, 1));
		}

		[Fact]
		public void MissingFrame_ShowsErrorAndSaveKeepsTheList() {
			Open();
			string before = File.ReadAllText(Item + @"\liste.txt");
			// Action 0 has no pic 2, so the form reports the missing frame.
			Get<NumericUpDown>("udIndex").Value = 2;
			Assert.Equal("Error - that Frame does not exist", Get<Label>("label1").Text);
			// Saving still writes 0_2.bmp, but the list gains no entry and its text stays the
			// same.
			Click("btnSave");
			Assert.True(File.Exists(Item + @"\0_2.bmp"));
			Assert.Equal(before, File.ReadAllText(Item + @"\liste.txt"));
		}
	}
}
