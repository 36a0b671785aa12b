namespace AnimSharpEdit
{
    partial class Mainform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeBackgroundcolorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previewImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cbFemale = new System.Windows.Forms.CheckBox();
            this.udIndex = new System.Windows.Forms.NumericUpDown();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbdoAutosave = new System.Windows.Forms.CheckBox();
            this.udAction = new System.Windows.Forms.NumericUpDown();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpenanim = new System.Windows.Forms.ToolStripButton();
            this.btnReloadCurrent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnModeNothing = new System.Windows.Forms.ToolStripButton();
            this.btnModePaint = new System.Windows.Forms.ToolStripButton();
            this.btnModeDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPickColor = new System.Windows.Forms.ToolStripButton();
            this.btnSelectColor = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSizeUp = new System.Windows.Forms.ToolStripButton();
            this.btnSizeDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnZoomIn = new System.Windows.Forms.ToolStripButton();
            this.btnZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnStartAnim = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.udHUE = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAction)).BeginInit();
            this.panel4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHUE)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 120);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeBackgroundcolorToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(205, 26);
            // 
            // changeBackgroundcolorToolStripMenuItem
            // 
            this.changeBackgroundcolorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewImageToolStripMenuItem,
            this.editImageToolStripMenuItem});
            this.changeBackgroundcolorToolStripMenuItem.Name = "changeBackgroundcolorToolStripMenuItem";
            this.changeBackgroundcolorToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.changeBackgroundcolorToolStripMenuItem.Text = "Change Backgroundcolor";
            // 
            // previewImageToolStripMenuItem
            // 
            this.previewImageToolStripMenuItem.Name = "previewImageToolStripMenuItem";
            this.previewImageToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.previewImageToolStripMenuItem.Text = "Preview Image";
            this.previewImageToolStripMenuItem.Click += new System.EventHandler(this.previewImageToolStripMenuItem_Click);
            // 
            // editImageToolStripMenuItem
            // 
            this.editImageToolStripMenuItem.Name = "editImageToolStripMenuItem";
            this.editImageToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.editImageToolStripMenuItem.Text = "Edit Image";
            this.editImageToolStripMenuItem.Click += new System.EventHandler(this.editImageToolStripMenuItem_Click);
            // 
            // cbFemale
            // 
            this.cbFemale.AutoSize = true;
            this.cbFemale.Location = new System.Drawing.Point(178, 49);
            this.cbFemale.Name = "cbFemale";
            this.cbFemale.Size = new System.Drawing.Size(84, 17);
            this.cbFemale.TabIndex = 2;
            this.cbFemale.Text = "it\'s a Female";
            this.cbFemale.UseVisualStyleBackColor = true;
            // 
            // udIndex
            // 
            this.udIndex.Location = new System.Drawing.Point(59, 48);
            this.udIndex.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.udIndex.Name = "udIndex";
            this.udIndex.Size = new System.Drawing.Size(29, 20);
            this.udIndex.TabIndex = 4;
            this.udIndex.ValueChanged += new System.EventHandler(this.udIndex_ValueChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Liste.txt|liste.txt|TextFiles|*.txt|Any File|*.*";
            this.openFileDialog1.Title = "Open Liste.txt";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "label1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.PanSW;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(165, 80);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(236, 227);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseDown);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 392);
            this.panel1.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbdoAutosave);
            this.panel2.Controls.Add(this.udAction);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.udHUE);
            this.panel2.Controls.Add(this.cbFemale);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.udIndex);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(481, 74);
            this.panel2.TabIndex = 15;
            // 
            // cbdoAutosave
            // 
            this.cbdoAutosave.AutoSize = true;
            this.cbdoAutosave.Location = new System.Drawing.Point(268, 48);
            this.cbdoAutosave.Name = "cbdoAutosave";
            this.cbdoAutosave.Size = new System.Drawing.Size(121, 17);
            this.cbdoAutosave.TabIndex = 22;
            this.cbdoAutosave.Text = "do automatic saving";
            this.cbdoAutosave.UseVisualStyleBackColor = true;
            this.cbdoAutosave.Visible = false;
            // 
            // udAction
            // 
            this.udAction.Location = new System.Drawing.Point(3, 48);
            this.udAction.Maximum = new decimal(new int[] {
            174,
            0,
            0,
            0});
            this.udAction.Name = "udAction";
            this.udAction.Size = new System.Drawing.Size(45, 20);
            this.udAction.TabIndex = 21;
            this.udAction.ValueChanged += new System.EventHandler(this.udAction_ValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.toolStrip1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(481, 25);
            this.panel4.TabIndex = 20;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpenanim,
            this.btnReloadCurrent,
            this.toolStripSeparator3,
            this.btnModeNothing,
            this.btnModePaint,
            this.btnModeDelete,
            this.btnPickColor,
            this.btnSelectColor,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnSizeUp,
            this.btnSizeDown,
            this.toolStripSeparator2,
            this.btnZoomIn,
            this.btnZoomOut,
            this.toolStripSeparator4,
            this.btnStartAnim,
            this.toolStripSeparator5,
            this.btnUndo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(481, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOpenanim
            // 
            this.btnOpenanim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenanim.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenanim.Image")));
            this.btnOpenanim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpenanim.Name = "btnOpenanim";
            this.btnOpenanim.Size = new System.Drawing.Size(23, 22);
            this.btnOpenanim.Text = "Open Anim";
            this.btnOpenanim.Click += new System.EventHandler(this.btnOpenanim_Click);
            // 
            // btnReloadCurrent
            // 
            this.btnReloadCurrent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnReloadCurrent.Image = ((System.Drawing.Image)(resources.GetObject("btnReloadCurrent.Image")));
            this.btnReloadCurrent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReloadCurrent.Name = "btnReloadCurrent";
            this.btnReloadCurrent.Size = new System.Drawing.Size(23, 22);
            this.btnReloadCurrent.Text = "Reload current Frame";
            this.btnReloadCurrent.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnModeNothing
            // 
            this.btnModeNothing.Checked = true;
            this.btnModeNothing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnModeNothing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModeNothing.Image = ((System.Drawing.Image)(resources.GetObject("btnModeNothing.Image")));
            this.btnModeNothing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModeNothing.Name = "btnModeNothing";
            this.btnModeNothing.Size = new System.Drawing.Size(23, 22);
            this.btnModeNothing.Text = "Cursormode";
            this.btnModeNothing.Click += new System.EventHandler(this.btnModeNothing_Click);
            // 
            // btnModePaint
            // 
            this.btnModePaint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModePaint.Image = ((System.Drawing.Image)(resources.GetObject("btnModePaint.Image")));
            this.btnModePaint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModePaint.Name = "btnModePaint";
            this.btnModePaint.Size = new System.Drawing.Size(23, 22);
            this.btnModePaint.Text = "Paint";
            this.btnModePaint.Click += new System.EventHandler(this.btnPaintMode_click);
            // 
            // btnModeDelete
            // 
            this.btnModeDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnModeDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnModeDelete.Image")));
            this.btnModeDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnModeDelete.Name = "btnModeDelete";
            this.btnModeDelete.Size = new System.Drawing.Size(23, 22);
            this.btnModeDelete.Text = "Eraser";
            this.btnModeDelete.Click += new System.EventHandler(this.btnEraser_click);
            // 
            // btnPickColor
            // 
            this.btnPickColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPickColor.Image = ((System.Drawing.Image)(resources.GetObject("btnPickColor.Image")));
            this.btnPickColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPickColor.Name = "btnPickColor";
            this.btnPickColor.Size = new System.Drawing.Size(23, 22);
            this.btnPickColor.Text = "Pickcolor";
            this.btnPickColor.Click += new System.EventHandler(this.btnPickColor_click);
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.BackColor = System.Drawing.Color.Black;
            this.btnSelectColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSelectColor.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectColor.Image")));
            this.btnSelectColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(23, 22);
            this.btnSelectColor.Text = "select Color";
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "Save Frame";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSizeUp
            // 
            this.btnSizeUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSizeUp.Image = ((System.Drawing.Image)(resources.GetObject("btnSizeUp.Image")));
            this.btnSizeUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSizeUp.Name = "btnSizeUp";
            this.btnSizeUp.Size = new System.Drawing.Size(23, 22);
            this.btnSizeUp.Text = "Increase Size";
            this.btnSizeUp.Click += new System.EventHandler(this.btnSizeUp_Click);
            // 
            // btnSizeDown
            // 
            this.btnSizeDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSizeDown.Image = ((System.Drawing.Image)(resources.GetObject("btnSizeDown.Image")));
            this.btnSizeDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSizeDown.Name = "btnSizeDown";
            this.btnSizeDown.Size = new System.Drawing.Size(23, 22);
            this.btnSizeDown.Text = "Decrease Size";
            this.btnSizeDown.Click += new System.EventHandler(this.btnSizeDown_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Image")));
            this.btnZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(23, 22);
            this.btnZoomIn.Text = "Zoom In";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Image")));
            this.btnZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(23, 22);
            this.btnZoomOut.Text = "Zoom Out";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnStartAnim
            // 
            this.btnStartAnim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStartAnim.Image = ((System.Drawing.Image)(resources.GetObject("btnStartAnim.Image")));
            this.btnStartAnim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStartAnim.Name = "btnStartAnim";
            this.btnStartAnim.Size = new System.Drawing.Size(23, 22);
            this.btnStartAnim.Text = "Animate Action";
            this.btnStartAnim.Click += new System.EventHandler(this.btnStartanim_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnUndo
            // 
            this.btnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnUndo.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.Image")));
            this.btnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(23, 22);
            this.btnUndo.Text = "Undo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(56, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Pic#";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Action";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Puppy-HUE";
            // 
            // udHUE
            // 
            this.udHUE.Location = new System.Drawing.Point(101, 48);
            this.udHUE.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.udHUE.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udHUE.Name = "udHUE";
            this.udHUE.Size = new System.Drawing.Size(52, 20);
            this.udHUE.TabIndex = 14;
            this.udHUE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udHUE.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 74);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(159, 318);
            this.panel3.TabIndex = 16;
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 392);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "Mainform";
            this.Text = "Mainform";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAction)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHUE)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox cbFemale;
        private System.Windows.Forms.NumericUpDown udIndex;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.NumericUpDown udHUE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnModePaint;
        private System.Windows.Forms.ToolStripButton btnModeNothing;
        private System.Windows.Forms.ToolStripButton btnSelectColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton btnModeDelete;
        private System.Windows.Forms.ToolStripButton btnPickColor;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnSizeUp;
        private System.Windows.Forms.ToolStripButton btnSizeDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnZoomIn;
        private System.Windows.Forms.ToolStripButton btnZoomOut;
        private System.Windows.Forms.ToolStripButton btnOpenanim;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnReloadCurrent;
        private System.Windows.Forms.NumericUpDown udAction;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changeBackgroundcolorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previewImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btnStartAnim;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.CheckBox cbdoAutosave;
        private System.Windows.Forms.ToolStripButton btnUndo;
    }
}
