using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace MovieThumb
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnGo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuQuit;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugBoxToolStripMenuItem;
        private System.Windows.Forms.Label lblFilesFound;
        private System.Windows.Forms.ComboBox combFiles;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenVideoFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtResizeWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtResizeHeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenDirectory;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ToolStripMenuItem mnuSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem onlyVideoFilesWithoutPictureToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox combSaveDirectory;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuPopcornHour;
        private System.Windows.Forms.ToolStripMenuItem mnuSafeOff;
        private ToolStripProgressBar progressBar1;
        private TextBox txtUrl;
        private Button btnDebug;
        private FlowLayoutPanel pnlPics;
        private ComboBox combSize;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnGo = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenVideoFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugBoxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyVideoFilesWithoutPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSafeOff = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPopcornHour = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFilesFound = new System.Windows.Forms.Label();
            this.combFiles = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtResizeWidth = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtResizeHeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lblColor = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.combSaveDirectory = new System.Windows.Forms.ComboBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.btnDebug = new System.Windows.Forms.Button();
            this.pnlPics = new System.Windows.Forms.FlowLayoutPanel();
            this.combSize = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Google Images Query:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(129, 27);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(483, 20);
            this.txtSearch.TabIndex = 2;
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(734, 25);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(33, 23);
            this.btnGo.TabIndex = 3;
            this.btnGo.Text = "GO";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolStripMenuItem1,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenVideoFile,
            this.mnuOpenDirectory,
            this.mnuSave,
            this.toolStripSeparator1,
            this.mnuQuit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // mnuOpenVideoFile
            // 
            this.mnuOpenVideoFile.Name = "mnuOpenVideoFile";
            this.mnuOpenVideoFile.Size = new System.Drawing.Size(166, 22);
            this.mnuOpenVideoFile.Text = "Open Video File...";
            this.mnuOpenVideoFile.Click += new System.EventHandler(this.mnuOpenVideoFile_Click);
            // 
            // mnuOpenDirectory
            // 
            this.mnuOpenDirectory.Name = "mnuOpenDirectory";
            this.mnuOpenDirectory.Size = new System.Drawing.Size(166, 22);
            this.mnuOpenDirectory.Text = "Open Directory...";
            this.mnuOpenDirectory.Click += new System.EventHandler(this.mnuOpenDirectory_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.mnuSave.Size = new System.Drawing.Size(166, 22);
            this.mnuSave.Text = "Save";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // mnuQuit
            // 
            this.mnuQuit.Name = "mnuQuit";
            this.mnuQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control)));
            this.mnuQuit.Size = new System.Drawing.Size(166, 22);
            this.mnuQuit.Text = "Quit";
            this.mnuQuit.Click += new System.EventHandler(this.mnuQuit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugBoxToolStripMenuItem,
            this.onlyVideoFilesWithoutPictureToolStripMenuItem,
            this.mnuSafeOff});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // debugBoxToolStripMenuItem
            // 
            this.debugBoxToolStripMenuItem.CheckOnClick = true;
            this.debugBoxToolStripMenuItem.Name = "debugBoxToolStripMenuItem";
            this.debugBoxToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.debugBoxToolStripMenuItem.Text = "Debug Box";
            this.debugBoxToolStripMenuItem.Visible = false;
            this.debugBoxToolStripMenuItem.Click += new System.EventHandler(this.debugBoxToolStripMenuItem_Click);
            // 
            // onlyVideoFilesWithoutPictureToolStripMenuItem
            // 
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.Checked = true;
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.CheckOnClick = true;
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.Name = "onlyVideoFilesWithoutPictureToolStripMenuItem";
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.Text = "Only Video Files Without Picture";
            this.onlyVideoFilesWithoutPictureToolStripMenuItem.Click += new System.EventHandler(this.onlyVideoFilesWithoutPictureToolStripMenuItem_Click);
            // 
            // mnuSafeOff
            // 
            this.mnuSafeOff.CheckOnClick = true;
            this.mnuSafeOff.Name = "mnuSafeOff";
            this.mnuSafeOff.Size = new System.Drawing.Size(244, 22);
            this.mnuSafeOff.Text = "Include Adult Images (Safe OFF)";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPopcornHour});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.toolStripMenuItem1.Text = "NMT";
            this.toolStripMenuItem1.Visible = false;
            // 
            // mnuPopcornHour
            // 
            this.mnuPopcornHour.Name = "mnuPopcornHour";
            this.mnuPopcornHour.Size = new System.Drawing.Size(158, 22);
            this.mnuPopcornHour.Text = "Popcorn Hour...";
            this.mnuPopcornHour.Click += new System.EventHandler(this.mnuPopcornHour_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(116, 22);
            this.mnuAbout.Text = "About...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // lblFilesFound
            // 
            this.lblFilesFound.AutoSize = true;
            this.lblFilesFound.Location = new System.Drawing.Point(12, 56);
            this.lblFilesFound.Name = "lblFilesFound";
            this.lblFilesFound.Size = new System.Drawing.Size(88, 13);
            this.lblFilesFound.TabIndex = 7;
            this.lblFilesFound.Text = "Video files found:";
            // 
            // combFiles
            // 
            this.combFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combFiles.FormattingEnabled = true;
            this.combFiles.Location = new System.Drawing.Point(129, 53);
            this.combFiles.Name = "combFiles";
            this.combFiles.Size = new System.Drawing.Size(247, 21);
            this.combFiles.TabIndex = 8;
            this.combFiles.SelectedIndexChanged += new System.EventHandler(this.combFiles_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(704, 468);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(126, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Resize:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(167, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Width:";
            // 
            // txtResizeWidth
            // 
            this.txtResizeWidth.Location = new System.Drawing.Point(211, 85);
            this.txtResizeWidth.Name = "txtResizeWidth";
            this.txtResizeWidth.Size = new System.Drawing.Size(43, 20);
            this.txtResizeWidth.TabIndex = 12;
            this.txtResizeWidth.Text = "120";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "px";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(374, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "px";
            // 
            // txtResizeHeight
            // 
            this.txtResizeHeight.Location = new System.Drawing.Point(325, 85);
            this.txtResizeHeight.Name = "txtResizeHeight";
            this.txtResizeHeight.Size = new System.Drawing.Size(43, 20);
            this.txtResizeHeight.TabIndex = 15;
            this.txtResizeHeight.Text = "180";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(281, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Height:";
            // 
            // lblColor
            // 
            this.lblColor.BackColor = System.Drawing.Color.White;
            this.lblColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblColor.Location = new System.Drawing.Point(508, 82);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(26, 23);
            this.lblColor.TabIndex = 17;
            this.lblColor.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.progressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 494);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(675, 17);
            this.statusLabel.Spring = true;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(382, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Save Directory:";
            // 
            // combSaveDirectory
            // 
            this.combSaveDirectory.FormattingEnabled = true;
            this.combSaveDirectory.Location = new System.Drawing.Point(468, 53);
            this.combSaveDirectory.Name = "combSaveDirectory";
            this.combSaveDirectory.Size = new System.Drawing.Size(260, 21);
            this.combSaveDirectory.TabIndex = 21;
            this.combSaveDirectory.SelectedIndexChanged += new System.EventHandler(this.combSaveDirectory_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(408, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Background color:";
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.Image = global::MovieThumb.Properties.Resources.folder;
            this.btnBrowseFolder.Location = new System.Drawing.Point(734, 51);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(33, 23);
            this.btnBrowseFolder.TabIndex = 22;
            this.btnBrowseFolder.UseVisualStyleBackColor = true;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // txtUrl
            // 
            this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUrl.Location = new System.Drawing.Point(12, 471);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(600, 20);
            this.txtUrl.TabIndex = 24;
            this.txtUrl.Text = "http://ajax.googleapis.com/ajax/services/search/images?v=1.0&key=YOUR_API_KEY&q={0}&start=" +
                "{1}&imgsz={2}";
            this.txtUrl.Visible = false;
            this.txtUrl.Enter += new System.EventHandler(this.txtUrl_Enter);
            // 
            // btnDebug
            // 
            this.btnDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDebug.Location = new System.Drawing.Point(618, 468);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(75, 23);
            this.btnDebug.TabIndex = 25;
            this.btnDebug.Text = "Debug";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Visible = false;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // pnlPics
            // 
            this.pnlPics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPics.AutoScroll = true;
            this.pnlPics.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPics.Location = new System.Drawing.Point(12, 111);
            this.pnlPics.Name = "pnlPics";
            this.pnlPics.Size = new System.Drawing.Size(767, 347);
            this.pnlPics.TabIndex = 26;
            // 
            // combSize
            // 
            this.combSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combSize.FormattingEnabled = true;
            this.combSize.Items.AddRange(new object[] {
            "ALL",
            "huge",
            "xxlarge",
            "large",
            "medium",
            "small"});
            this.combSize.Location = new System.Drawing.Point(618, 26);
            this.combSize.Name = "combSize";
            this.combSize.Size = new System.Drawing.Size(110, 21);
            this.combSize.TabIndex = 27;
            this.combSize.SelectedIndexChanged += new System.EventHandler(this.combSize_SelectedIndexChanged);
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnGo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 516);
            this.Controls.Add(this.combSize);
            this.Controls.Add(this.pnlPics);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnBrowseFolder);
            this.Controls.Add(this.combSaveDirectory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtResizeHeight);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtResizeWidth);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.combFiles);
            this.Controls.Add(this.lblFilesFound);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(800, 550);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MovieThumb";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
