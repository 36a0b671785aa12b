/*
 * Edits the item bitmap for one animation frame, keyed by action and frame number, and draws it
 * over a hued figure bitmap for reference. ReloadImages is the hub: it loads or reworks both
 * bitmaps, places them by offsets read from the list files, builds the small preview in
 * pictureBox1 and the zoomed pixel grid in pictureBox2. Mouse handlers change pixels in bmp_item
 * and patch both views in place. WriteOffset saves the bitmap, rewrites the item list and reloads.
 * The fields px, modifier, LoadImage, ImageChanged and UndoArray steer how each reload behaves.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Ultima;

namespace AnimSharpEdit {

	public partial class Mainform : System.Windows.Forms.Form {
		/// <summary>
		/// Decides what a click in the zoomed view does; PickColor falls back to Paint after a
		/// single pick.
		/// </summary>
		public enum Workmode{
			Nothing,
			PickColor,
			Erase,
			Paint
		}
		/// <summary>
		/// Lifts both images 20 pixels above the bottom edge of the preview.
		/// </summary>
		private const Int32 OffsetY = 20;
		private Workmode Mode;
		private bool     ImageChanged;
		private Int32    cxp,cyp; //Draw-Position for Puppy
		private Int32    cxi,cyi; //Draw-Position for Item
		/// <summary>
		/// Pixels added to every border when LoadImage is false; +1 grows a 10×12 bitmap to 12×14
		/// and -1 crops one pixel per side.
		/// </summary>
		private Int32    modifier; //for increasing/decreasing Slot
		private Int32    ActionIndex;
		private Int32    ImageIndex;
		private Int32    timerIndex; //Counter for action Animation

		private Int32    MouseIndexX;
		private Int32    MouseIndexY;

		private Bitmap   bmp_puppy = new Bitmap(1, 1);
		private Bitmap   bmp_item = new Bitmap(1, 1);
		/// <summary>
		/// Zoomed item image without the red cursor marker; MouseMove restores it to wipe the old
		/// marker.
		/// </summary>
		private Bitmap   DrawingBackup; //as Bitmap in 2. Picture for mouse_move to realtime-redraw

		/// <summary>
		/// Snapshots of bmp_item; loadItem starts it with two copies and each MouseUp appends one.
		/// </summary>
		private Bitmap[] UndoArray = new Bitmap[0];
		/// <summary>
		/// Screen size of one bitmap pixel in pictureBox2; rescale keeps it at 1 or more.
		/// </summary>
		private int      px			= 6; //Size of a Displaypixel
		
		private Color    TransparentColor	= Color.FromArgb(255, 255, 255, 255); //First Pixel insert ist as "transparent-Color"
		private Color    SelectedColor	= Color.Black;

		/// <summary>
		/// Set during a timer tick so ReloadImages stops once the preview is built.
		/// </summary>
		private Boolean OnlyForAnim;//No Display-Refresh needed
		private Boolean MouseIsDown; 
		/// <summary>
		/// True reads the bitmaps from disk; false reworks the ones in memory (resize, zoom, undo).
		/// </summary>
		private Boolean LoadImage  = true; //from file or from memory or new/redraw?
		
		/// <summary>
		/// Per getOffsets, a key line "action:frame" is followed by two lines whose text after the
		/// colon is the X and Y offset.
		/// </summary>
		private ArrayList liste_female = new ArrayList();
		private ArrayList liste_male = new ArrayList();
		public ArrayList liste;
		public string itemdir = @"c:\scale_src";



		/// <summary>
		/// Index into Hues.List; the control limits it to 1..1000.
		/// </summary>
		private Int32 hueNum {
			get {
				return (Int32)udHUE.Value;
			}
			set {
				udHUE.Value = value;
			}
		}

		/// <summary>
		/// Folder of the executable plus puppy_f or puppy_m, chosen by the checkbox.
		/// </summary>
		public string puppydir {
			get {
				string PreDir = Application.ExecutablePath;
				PreDir=PreDir.Substring(0,PreDir.LastIndexOf(Path.DirectorySeparatorChar));
				PreDir = PreDir + "\\" + (cbFemale.Checked ? femaledir : maledir);
				return PreDir;
			}
		}

		private const string femaledir = "puppy_f";
		private const string maledir = "puppy_m";






		/// <summary>
		/// Clears the list first, then adds every line in order.
		/// </summary>
		private void LoadListe(ref ArrayList toListe, string filename) {
			StreamReader sr = new StreamReader(filename);
			toListe.Clear();
			while(!sr.EndOfStream) {
				string Line = sr.ReadLine();
				toListe.Add(Line);
			}
			sr.Close();
		}

		/// <summary>
		/// For action 3 and frame 2 it looks for "3:2"; a following line "CenterX:12" gives X = 12
		/// and the next gives Y. An absent key yields (-1000,-1000), which ReloadImages reports in
		/// label1.
		/// </summary>
		public Point getOffsets(ref ArrayList inListe) {
			string search = udAction.Value.ToString() + ":" + udIndex.Value.ToString();
			int j = -1;
			bool bfound = false;
			foreach (string searchline in inListe) {
				j++;
				if (searchline==search) {
					bfound=true;
					break;
				}
			}
			if (bfound) {
				string[] SearchLine = ((string)inListe[j+1]).Split(':');
				int xpos = Convert.ToInt32(SearchLine[1]);
				SearchLine = ((string)inListe[j+2]).Split(':');
				int ypos = Convert.ToInt32(SearchLine[1]);
				return new Point(xpos,ypos);
			} else {
				return new Point(-1000,-1000);
			}
		}

		public Mainform() {
			InitializeComponent();
			
			liste = new ArrayList();
			// Both figure lists are read relative to the working directory.
			LoadListe(ref liste_female, "puppy_f\\liste.txt");
			LoadListe(ref liste_male, "puppy_m\\liste.txt");
			
			FileInfo fix = new System.IO.FileInfo (itemdir+"\\liste.txt");
			if (fix.Exists) {
				LoadListe(ref liste, itemdir+"\\liste.txt");
			} else {
				// Without a list in itemdir, the user picks one; openFileDialog1_FileOk then loads
				// it and draws the frame.
				openFileDialog1.ShowDialog();
			}
			

			// The cursor file is read from the working directory as well.
			Cursor penCursor = new Cursor(".\\pencil.cur");
			pictureBox2.Cursor = penCursor;

		}


//
//  EVENTS
//

		private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Marks the click on the control's window only, not in any bitmap, so a repaint
			// removes it.
			Graphics g = Graphics.FromHwnd(pictureBox1.Handle);
			Pen     red_pen = new Pen(Color.Red);
			g.DrawLine(red_pen, e.X, e.Y, e.X + 1, e.Y);
			red_pen.Dispose();
			g.Dispose();
		}

		/// <summary>
		/// Fills one px×px cell; with px 6, pixel (2,3) becomes the rectangle at (12,18), 6 wide
		/// and 6 high.
		/// </summary>
		private void Draw(ref Bitmap bmp, Int32 x, Int32 y, Color c) {
			Graphics g  = Graphics.FromImage(bmp);
			Brush    bg = new SolidBrush(c);
			g.FillRectangle(bg, x * px, y * px, px, px);
			g.Dispose();
			bg.Dispose();
		}

		private void loadPuppy(string puppy_pic) {
			// The path actually used is built from puppydir and the current action and frame
			// values.
			puppy_pic = string.Format(@"{0}\{1}_{2}.bmp", puppydir, udAction.Value, udIndex.Value);
			System.IO.FileInfo fix = new System.IO.FileInfo (puppy_pic);

			if (fix.Exists && LoadImage) {
				System.IO.Stream s = System.IO.File.Open( puppy_pic, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
				bmp_puppy = new Bitmap(s);
				// The hue is applied first, so the hued top-left pixel is the colour made
				// transparent.
				Hues.List[hueNum].ApplyTo(bmp_puppy, false);
				bmp_puppy.MakeTransparent(bmp_puppy.GetPixel(0,0));
				s.Close();
				s.Dispose();
			} else {
				// Copies the current bitmap onto a white one larger by modifier on each side;
				// modifier 0 yields a same-size copy.
				Bitmap xbmp = new Bitmap(bmp_puppy.Width + (modifier * 2), bmp_puppy.Height + (modifier * 2));
				Graphics g  = Graphics.FromImage(xbmp);
				Brush    cb = new SolidBrush(Color.White);
				g.FillRectangle(cb,0,0,xbmp.Width, xbmp.Height);
				g.DrawImage(bmp_puppy, modifier , modifier);
				bmp_puppy = xbmp;
				g.Dispose();
				cb.Dispose();
			}
		}

		private void loadItem(string item_pic) {
			System.IO.FileInfo fix = new System.IO.FileInfo (item_pic);
			
			if (fix.Exists && LoadImage) {
				// A fresh load from disk clears the unsaved flag and restarts the undo history.
				ImageChanged = false;
				System.IO.Stream s = System.IO.File.Open( item_pic, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
				bmp_item = new Bitmap(s);
				s.Close();
				s.Dispose();
				// The item's top-left pixel sets the colour treated as empty in both views.
				TransparentColor = bmp_item.GetPixel(0,0);

				//for Undo:
				UndoArray = new Bitmap[2];
				UndoArray[0] = new Bitmap(bmp_item);
				UndoArray[1] = new Bitmap(bmp_item);

			} else {
				Bitmap xbmp = new Bitmap(bmp_item.Width + (modifier * 2), bmp_item.Height + (modifier * 2));
				Graphics g  = Graphics.FromImage(xbmp);
				Brush    cb = new SolidBrush(Color.White);
				g.FillRectangle(cb,0,0,xbmp.Width, xbmp.Height);
				g.DrawImage(bmp_item, modifier , modifier);
				bmp_item = xbmp;
				g.Dispose();
				cb.Dispose();
			}
		}

		private void ReloadImages() {
			string img       = udAction.Value.ToString() + "_" + udIndex.Value.ToString() + ".bmp";

			string puppy_pic = string.Format(@"{0}\{1}", (cbFemale.Checked ? femaledir : maledir), img);
			string item_pic  = itemdir + @"\" + img;
			ImageIndex  =(Int32)udIndex.Value;
			ActionIndex =(Int32)udAction.Value;

			// Both bitmaps must be ready before positions are computed, since those use their
			// sizes.
			loadPuppy(puppy_pic);
			loadItem (item_pic );

			Point p;
			p = cbFemale.Checked ? getOffsets(ref liste_female) : getOffsets(ref liste_male);
			cxp = p.X;
			cyp = p.Y;
			// The two Width/2 terms cancel, leaving preview width/2 minus the X offset: width 150
			// and offset 10 give 65. Height 120, bitmap height 40 and Y offset 5 give 120-40-5-20
			// = 55.
			cxp = pictureBox1.Width/2  - bmp_puppy.Width/2  + bmp_puppy.Width/2  - cxp;
			cyp = pictureBox1.Height   - bmp_puppy.Height   - cyp - OffsetY;

			p = getOffsets(ref liste);
			cxi = p.X;
			cyi = p.Y;
			cxi = pictureBox1.Width/2  - bmp_item.Width/2   + bmp_item.Width/2   - cxi;
			cyi = pictureBox1.Height   - bmp_item.Height    - cyi - OffsetY ;


			Bitmap tmpBMP;
			Graphics g;

			tmpBMP = new Bitmap(pictureBox1.Width, pictureBox1.Height);
			g      = Graphics.FromImage(tmpBMP);
			g.DrawImage(bmp_puppy,cxp,cyp);
			tmpBMP.MakeTransparent(TransparentColor);
			pictureBox1.BackgroundImage = tmpBMP;
			g.Dispose();

			tmpBMP = new Bitmap(pictureBox1.Width, pictureBox1.Height);
			g      = Graphics.FromImage(tmpBMP);
			g.DrawImage(bmp_item, cxi, cyi);
			g.Dispose();
			tmpBMP.MakeTransparent(TransparentColor);
			pictureBox1.Image = tmpBMP;
			// Animation ticks end here, skipping the label and the costly zoomed redraw.
			if (OnlyForAnim) return; //no display refresh

			// Only the item list's lookup feeds this message, since p was last set from it.
			label1.Text = (p.X!=-1000 ? "" : "Error - that Frame does not exist");

			Int32 imgW;
			Int32 imgH;
			// The zoomed view is exactly the item size times px.
			pictureBox2.Width   = bmp_item.Width * px;
			pictureBox2.Height  = bmp_item.Height * px;
			imgW = bmp_item.Width;
			imgH = bmp_item.Height;
			// cxp and cyp become the figure's position relative to the item: item at 60 and figure
			// at 65 give -5, so figure pixel 0 lands in cell 5, matching the preview.
			cxp = cxi - cxp;
			cyp = cyi - cyp;
			Color pxCol;

			tmpBMP = new Bitmap(pictureBox2.Width, pictureBox2.Height);
			for (Int32 i=0;i<imgW;i++) {
				for(Int32 j=0;j<imgH;j++) {
				pxCol = bmp_item.GetPixel(i,j);
					if (pxCol!=TransparentColor) {
						Draw(ref tmpBMP, i , j, bmp_item.GetPixel(i,j));
					}
				}
			}
			pictureBox2.Image = tmpBMP;
			// Captured before any cursor marker is drawn onto the image.
			DrawingBackup = new Bitmap(pictureBox2.Image);

			imgW = bmp_puppy.Width;
			imgH = bmp_puppy.Height;
			tmpBMP = new Bitmap(pictureBox2.Width, pictureBox2.Height);
			for (Int32 i=0;i<imgW;i++) {
				for(Int32 j=0;j<imgH;j++) {
					pxCol = bmp_puppy.GetPixel(i,j);
					if (pxCol!=TransparentColor) {
						Draw(ref tmpBMP, i-cxp , j-cyp, pxCol);
					}
				}
			}
			// The figure sits in the background so the editable item stays in Image on top.
			pictureBox2.BackgroundImage = tmpBMP;
		}

		/// <summary>
		/// Setting udIndex to 0 fires its own handler and reload; if it is already 0 no event
		/// fires, so the handler is called directly.
		/// </summary>
		private void udAction_ValueChanged(object sender, System.EventArgs e) {
			LoadImage = true;
			if (udIndex.Value != 0) {
				udIndex.Value = 0;
			} else {
				udIndex_ValueChanged(sender, e);
			}
		}

		/// <summary>
		/// Whatever file is chosen, only its folder is used; the list read is liste.txt in that
		/// folder.
		/// </summary>
		private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			System.IO.FileInfo fin = new System.IO.FileInfo (openFileDialog1.FileName);
			itemdir  = fin.DirectoryName;
			LoadListe(ref liste, itemdir+"\\liste.txt");
			LoadImage = true;
			ReloadImages();
			
		}

		/// <summary>
		/// Guards unsaved edits before the next frame loads; the controls already show the new
		/// values.
		/// </summary>
		private void udIndex_ValueChanged(object sender, System.EventArgs e) {
			if (ImageChanged && !cbdoAutosave.Checked) {
				if (MessageBox.Show("You changed but did not save.\nLoose changes?",
									"Warning", MessageBoxButtons.YesNo, 
									MessageBoxIcon.Warning) == DialogResult.Yes) {
					LoadImage = true;
				} else {
					// Handlers are detached so putting the old values back does not re-enter this
					// method.
					udAction.ValueChanged -= udAction_ValueChanged;
					udAction.Value        = ActionIndex;
					udAction.ValueChanged += udAction_ValueChanged;
					udIndex.ValueChanged  -= udIndex_ValueChanged;
					udIndex.Value         = ImageIndex;
					udIndex.ValueChanged  += udIndex_ValueChanged;
					return;
				}
			} else {
				if (ImageChanged) {
					// Automatic saving: the values have already moved on, so the edited frame is
					// saved under the ones it was loaded with before the new frame loads.
					Decimal newAction = udAction.Value, newIndex = udIndex.Value;
					udAction.ValueChanged -= udAction_ValueChanged;
					udIndex.ValueChanged  -= udIndex_ValueChanged;
					udAction.Value        = ActionIndex;
					udIndex.Value         = ImageIndex;
					WriteOffset();
					udAction.Value        = newAction;
					udIndex.Value         = newIndex;
					udAction.ValueChanged += udAction_ValueChanged;
					udIndex.ValueChanged  += udIndex_ValueChanged;
				}
				LoadImage = true;
			}
			ReloadImages();
		}

		/// <summary>
		/// Offsets follow the border change: with modifier +1, (10,5) becomes (11,4), which keeps
		/// the old pixels on the same screen position after the bitmap grew by one pixel per side.
		/// </summary>
		private void WriteOffset() {
			Point p  = getOffsets(ref liste);
			p.X = p.X + modifier;
			p.Y = p.Y - modifier;

			//filename = action_frame.bmp

			//save bmp:
			string filename = itemdir + @"\" + udAction.Value.ToString() + "_" + udIndex.Value.ToString() + ".bmp";
			// A copy is saved, not bmp_item itself.
			Bitmap tmpBMP = new Bitmap(bmp_item);
			StreamWriter w = new System.IO.StreamWriter(filename);
			tmpBMP.Save(w.BaseStream, System.Drawing.Imaging.ImageFormat.Bmp);
			w.Flush();
			w.Close();

			//rearrange liste:
			Int32 j = -1;
			// Replaces the two lines after the key; a missing key leaves the list unchanged.
			foreach (string searchline in liste) {
				j++;
				string search = udAction.Value.ToString() + ":" + udIndex.Value.ToString();
				if (searchline==search) {
					liste[j+1] = "CenterX:" + p.X;
					liste[j+2] = "CenterY:" + p.Y;
					break;
				}
			}

			// The whole list is rewritten in its current order.
			StreamWriter sw = new System.IO.StreamWriter(itemdir+@"\liste.txt");
			foreach(string str in liste) {
				sw.WriteLine(str);
			}
			sw.Flush();
			sw.Close();
			// The reload reads the saved file from disk, which also restarts the undo history.
			ImageChanged = false;
			LoadImage = true;
			ReloadImages();
		}

		/// <summary>
		/// Screen to bitmap coordinates divide by px: with px 6, X 25 is column 4.
		/// </summary>
		private void pictureBox2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {

			//Mouse-Position to item-coordinates

			if (Mode == Workmode.Nothing) return; //Nothing to do

			Color color = (Mode == Workmode.Erase ? TransparentColor : SelectedColor);
		
			if (Mode == Workmode.PickColor) {
				// Reads from bmp_item, not the screen, so the picked colour is the stored pixel
				// value.
				SelectedColor = bmp_item.GetPixel(e.X/px,e.Y/px);
				btnSelectColor.BackColor = SelectedColor;
				resetbuttons();
				btnModePaint.Checked = true;
				Mode = Workmode.Paint;
				return;
			}
			label1.Text = (e.X/px).ToString() + "," + (e.Y/px).ToString();

			// Points outside the bitmap make SetPixel throw; the catch drops such clicks.
			try {
				//Modify my Editarray:
				ImageChanged = true;
				bmp_item.SetPixel(e.X/px,e.Y/px, color);

				//Modify my work which appears in pictureBox1
				Bitmap tmpBMP = new Bitmap(pictureBox1.Image);
				// The same pixel in the preview is offset by the item's draw position, where it lies
				// inside the preview.
				if (new Rectangle(Point.Empty, tmpBMP.Size).Contains(e.X/px + cxi, e.Y/px + cyi))
					tmpBMP.SetPixel(e.X/px + cxi,e.Y/px + cyi, color);
				tmpBMP.MakeTransparent(TransparentColor);
				pictureBox1.Image = tmpBMP;
			
				//show Colored/empty Block in the pictureBox2 (Zoom-Picture):
				tmpBMP = new Bitmap(pictureBox2.Image);
				Graphics g = Graphics.FromImage(tmpBMP);
				// Snaps to the cell grid so the whole cell is repainted.
				Rectangle r = new Rectangle(e.X/px*px, e.Y/px*px, px, px);
				Brush  b = new SolidBrush(color);
				g.FillRectangle(b, r);
				tmpBMP.MakeTransparent(TransparentColor);
				pictureBox2.Image = tmpBMP;
				DrawingBackup = new Bitmap(pictureBox2.Image);
				g.Dispose();
				b.Dispose();
			} catch {
				//ignore;
			}
		}

		/// <summary>
		/// With LoadImage false and modifier 0, the bitmaps in memory are redrawn at the new scale
		/// without reading disk.
		/// </summary>
		private void rescale(int f) {
			px = Math.Max(1, px + f);
			LoadImage = false;
			ReloadImages();
		}

		/// <summary>
		/// Separators cannot be selected, so only the toolbar's buttons reach the cast.
		/// </summary>
		private void resetbuttons() {
			foreach (ToolStripItem t in toolStrip1.Items) {
				if(t.CanSelect) {
					((ToolStripButton)t).Checked = false;
				}
			}
		}

		private void btnPaintMode_click(object sender, System.EventArgs e) {
			resetbuttons();
			btnModePaint.Checked = true;
			Mode = Workmode.Paint;
		}

		private void btnModeNothing_Click(object sender, System.EventArgs e) {
			resetbuttons();
			btnModeNothing.Checked = true;
			Mode = Workmode.Nothing;
		}

		private void pictureBox2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Only Paint and Erase turn dragging into painting.
			MouseIsDown = (Mode == Workmode.Paint || Mode == Workmode.Erase);
		}

		private void pictureBox2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			MouseIsDown = false;
			// One snapshot per stroke, so undo reverts a whole drag.
			Array.Resize(ref UndoArray, UndoArray.Length+1);
			UndoArray[UndoArray.Length-1] = new Bitmap(bmp_item);
		}

		private void pictureBox2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			// The marker is drawn straight on the window every move; when the cell changes, the
			// clean backup replaces the image and wipes the previous marker.
			Int32 newX = e.X/px * px;
			Int32 newY = e.Y/px * px;
			//DrawingBackup needed to mark the mouse-position
			if (MouseIndexX != newX || MouseIndexY != newY) { 
				MouseIndexX = newX;
				MouseIndexY = newY;
				//Clear last marker-rectangle
				pictureBox2.Image = DrawingBackup;
			}
			Graphics g = Graphics.FromHwnd(pictureBox2.Handle);
			Rectangle r = new Rectangle(e.X/px*px, e.Y/px*px, px, px);
			Pen     red_pen = new Pen(Color.Red);
			g.DrawRectangle(red_pen, r);
			red_pen.Dispose();
			g.Dispose();

			// Dragging paints by reusing the click handler with the move position.
			if (MouseIsDown) pictureBox2_MouseClick(sender, e);
			
		}

		private void btnSelectColor_click(object sender, System.EventArgs e) {
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				SelectedColor = colorDialog1.Color;
				btnSelectColor.BackColor = colorDialog1.Color;
			}
		}

		private void btnEraser_click(object sender, System.EventArgs e) {
			resetbuttons();
			Mode = Workmode.Erase;
			btnModeDelete.Checked = true;
		}

		private void btnPickColor_click(object sender, System.EventArgs e) {
			resetbuttons();
			Mode = Workmode.PickColor;
			btnPickColor.Checked = true;
		}

		private void btnSave_Click(object sender, System.EventArgs e) {
			WriteOffset();
		}

		/// <summary>
		/// Resizes in memory, saves at once with the adjusted offsets, then resets modifier so
		/// later reloads do not resize again.
		/// </summary>
		private void btnSizeDown_Click(object sender, System.EventArgs e) {
			LoadImage = false;
			modifier = -1;
			ReloadImages();
			WriteOffset();
			modifier = 0;
		}

		private void btnSizeUp_Click(object sender, System.EventArgs e) {
			LoadImage = false;
			modifier = +1;
			ReloadImages();
			WriteOffset();
			modifier = 0;
		}

		private void btnZoomIn_Click(object sender, System.EventArgs e) {
			rescale(1);
		}

		private void btnZoomOut_Click(object sender, System.EventArgs e) {
			rescale(-1);
		}

		private void btnOpenanim_Click(object sender, System.EventArgs e) {
			openFileDialog1.ShowDialog();
		}

		private void btnReload_Click(object sender, System.EventArgs e) {
			ReloadImages();
		}

		private void previewImageToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				pictureBox1.BackColor = colorDialog1.Color;
			}
		}

		private void editImageToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if (colorDialog1.ShowDialog() == DialogResult.OK) {
				pictureBox2.BackColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// Each click toggles playback from frame 0; stopping redraws the current frame in full.
		/// </summary>
		private void btnStartanim_Click(object sender, System.EventArgs e) {
			btnStartAnim.Checked = !btnStartAnim.Checked;
			timerIndex = 0;
			timer1.Enabled = !timer1.Enabled;
			if (timer1.Enabled==false) ReloadImages();
		}

		/// <summary>
		/// Setting udIndex fires udIndex_ValueChanged, which reloads with OnlyForAnim set; every
		/// 250 ms it steps through frames 0..9 and wraps.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e) {
			OnlyForAnim = true;
			udIndex.Value = timerIndex;
			timerIndex++;
			OnlyForAnim = false;
			if (timerIndex > udIndex.Maximum) {
				timerIndex = 0;
			}
		}

		private void btnUndo_click(object sender, System.EventArgs e) {
			if (UndoArray.Length <= 1) return;
			// The last entry mirrors the current state, so undo takes the one before it and drops
			// the last. Length 1 or less means nothing is left to undo.
			bmp_item = UndoArray[UndoArray.Length-2];
			Array.Resize(ref UndoArray, UndoArray.Length -1);
			// Reworks the restored bitmap in memory with modifier 0, so the size and the undo
			// history stay as they are.
			LoadImage = false;
			ReloadImages();
		}

	}
}
