namespace DataFileViewer
{
	partial class MainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.statusVersion = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusGeneratedDate = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusPropertyCount = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusEOF = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusEOR = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusErrorsFound = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusRowsInGrid = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusColumns = new System.Windows.Forms.ToolStripStatusLabel();
			this.theSplitContainer = new System.Windows.Forms.SplitContainer();
			this.theGrid = new System.Windows.Forms.DataGridView();
			this.errorList = new System.Windows.Forms.ListBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CancelLoadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutDataFileViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.configureBLMFieldDefinitionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.findText = new System.Windows.Forms.ToolStripMenuItem();
			this.theBackgroundWorker = new System.ComponentModel.BackgroundWorker();
			this.errorListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.theSplitContainer)).BeginInit();
			this.theSplitContainer.Panel1.SuspendLayout();
			this.theSplitContainer.Panel2.SuspendLayout();
			this.theSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.theGrid)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorListBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.theSplitContainer);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(854, 405);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(854, 453);
			this.toolStripContainer1.TabIndex = 0;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusInfo,
            this.progressBar,
            this.statusVersion,
            this.statusGeneratedDate,
            this.statusPropertyCount,
            this.statusEOF,
            this.statusEOR,
            this.statusErrorsFound,
            this.statusRowsInGrid,
            this.statusColumns});
			this.statusStrip1.Location = new System.Drawing.Point(0, 0);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(854, 24);
			this.statusStrip1.TabIndex = 0;
			// 
			// statusInfo
			// 
			this.statusInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusInfo.Name = "statusInfo";
			this.statusInfo.Size = new System.Drawing.Size(48, 19);
			this.statusInfo.Text = "Ready...";
			this.statusInfo.Visible = false;
			// 
			// progressBar
			// 
			this.progressBar.Enabled = false;
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(100, 18);
			this.progressBar.Step = 1;
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar.Visible = false;
			// 
			// statusVersion
			// 
			this.statusVersion.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusVersion.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusVersion.Name = "statusVersion";
			this.statusVersion.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusVersion.Size = new System.Drawing.Size(56, 19);
			this.statusVersion.Text = "Version:";
			// 
			// statusGeneratedDate
			// 
			this.statusGeneratedDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusGeneratedDate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusGeneratedDate.Name = "statusGeneratedDate";
			this.statusGeneratedDate.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusGeneratedDate.Size = new System.Drawing.Size(74, 19);
			this.statusGeneratedDate.Text = "Date of file:";
			// 
			// statusPropertyCount
			// 
			this.statusPropertyCount.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusPropertyCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusPropertyCount.Name = "statusPropertyCount";
			this.statusPropertyCount.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusPropertyCount.Size = new System.Drawing.Size(107, 19);
			this.statusPropertyCount.Text = "Property Count: 0";
			// 
			// statusEOF
			// 
			this.statusEOF.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusEOF.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusEOF.Name = "statusEOF";
			this.statusEOF.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusEOF.Size = new System.Drawing.Size(90, 19);
			this.statusEOF.Text = "EOF character:";
			// 
			// statusEOR
			// 
			this.statusEOR.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusEOR.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusEOR.Name = "statusEOR";
			this.statusEOR.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusEOR.Size = new System.Drawing.Size(91, 19);
			this.statusEOR.Text = "EOR character:";
			// 
			// statusErrorsFound
			// 
			this.statusErrorsFound.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusErrorsFound.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusErrorsFound.Name = "statusErrorsFound";
			this.statusErrorsFound.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusErrorsFound.Size = new System.Drawing.Size(93, 19);
			this.statusErrorsFound.Text = "Errors Found: 0";
			// 
			// statusRowsInGrid
			// 
			this.statusRowsInGrid.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusRowsInGrid.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusRowsInGrid.Name = "statusRowsInGrid";
			this.statusRowsInGrid.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusRowsInGrid.Size = new System.Drawing.Size(92, 19);
			this.statusRowsInGrid.Text = "Rows in Grid: 0";
			// 
			// statusColumns
			// 
			this.statusColumns.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusColumns.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusColumns.Name = "statusColumns";
			this.statusColumns.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.statusColumns.Size = new System.Drawing.Size(74, 19);
			this.statusColumns.Text = "Columns: 0";
			// 
			// theSplitContainer
			// 
			this.theSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.theSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.theSplitContainer.Name = "theSplitContainer";
			this.theSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// theSplitContainer.Panel1
			// 
			this.theSplitContainer.Panel1.Controls.Add(this.theGrid);
			// 
			// theSplitContainer.Panel2
			// 
			this.theSplitContainer.Panel2.Controls.Add(this.errorList);
			this.theSplitContainer.Size = new System.Drawing.Size(854, 405);
			this.theSplitContainer.SplitterDistance = 349;
			this.theSplitContainer.TabIndex = 1;
			// 
			// theGrid
			// 
			this.theGrid.AllowUserToAddRows = false;
			this.theGrid.AllowUserToDeleteRows = false;
			this.theGrid.AllowUserToOrderColumns = true;
			this.theGrid.AllowUserToResizeRows = false;
			this.theGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.theGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.theGrid.Location = new System.Drawing.Point(0, 0);
			this.theGrid.MultiSelect = false;
			this.theGrid.Name = "theGrid";
			this.theGrid.ReadOnly = true;
			this.theGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.theGrid.ShowEditingIcon = false;
			this.theGrid.Size = new System.Drawing.Size(854, 349);
			this.theGrid.TabIndex = 0;
			this.theGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.theGrid_CellClick);
			this.theGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.theGrid_CellDoubleClick);
			this.theGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
			// 
			// errorList
			// 
			this.errorList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.errorList.FormattingEnabled = true;
			this.errorList.HorizontalScrollbar = true;
			this.errorList.Location = new System.Drawing.Point(0, 0);
			this.errorList.Name = "errorList";
			this.errorList.Size = new System.Drawing.Size(854, 52);
			this.errorList.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.configureBLMFieldDefinitionsToolStripMenuItem,
            this.findText});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(854, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileMenuItem,
            this.CancelLoadMenuItem,
            this.toolStripSeparator1});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// OpenFileMenuItem
			// 
			this.OpenFileMenuItem.Name = "OpenFileMenuItem";
			this.OpenFileMenuItem.Size = new System.Drawing.Size(174, 22);
			this.OpenFileMenuItem.Text = "Open BLM File";
			this.OpenFileMenuItem.Click += new System.EventHandler(this.OpenBLMFileMenuItem_Click);
			// 
			// CancelLoadMenuItem
			// 
			this.CancelLoadMenuItem.Name = "CancelLoadMenuItem";
			this.CancelLoadMenuItem.Size = new System.Drawing.Size(174, 22);
			this.CancelLoadMenuItem.Text = "Cancel Load of File";
			this.CancelLoadMenuItem.Click += new System.EventHandler(this.CancelLoadMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutDataFileViewerToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutDataFileViewerToolStripMenuItem
			// 
			this.aboutDataFileViewerToolStripMenuItem.Name = "aboutDataFileViewerToolStripMenuItem";
			this.aboutDataFileViewerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.aboutDataFileViewerToolStripMenuItem.Text = "About Data File Viewer";
			this.aboutDataFileViewerToolStripMenuItem.Click += new System.EventHandler(this.AboutDataFileViewerToolStripMenuItem_Click);
			// 
			// configureBLMFieldDefinitionsToolStripMenuItem
			// 
			this.configureBLMFieldDefinitionsToolStripMenuItem.Name = "configureBLMFieldDefinitionsToolStripMenuItem";
			this.configureBLMFieldDefinitionsToolStripMenuItem.Size = new System.Drawing.Size(187, 20);
			this.configureBLMFieldDefinitionsToolStripMenuItem.Text = "Configure BLM Field Definitions";
			this.configureBLMFieldDefinitionsToolStripMenuItem.Click += new System.EventHandler(this.configureBLMFieldDefinitionsToolStripMenuItem_Click);
			// 
			// findText
			// 
			this.findText.Name = "findText";
			this.findText.Size = new System.Drawing.Size(42, 20);
			this.findText.Text = "Find";
			this.findText.Click += new System.EventHandler(this.findText_Click);
			// 
			// theBackgroundWorker
			// 
			this.theBackgroundWorker.WorkerSupportsCancellation = true;
			this.theBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.theBackgroundWorker_DoWork);
			this.theBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.theBackgroundWorker_RunWorkerCompleted);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(854, 453);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "Data File Viewer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.theSplitContainer.Panel1.ResumeLayout(false);
			this.theSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.theSplitContainer)).EndInit();
			this.theSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.theGrid)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorListBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenFileMenuItem;
		private System.ComponentModel.BackgroundWorker theBackgroundWorker;
		private System.Windows.Forms.ToolStripMenuItem CancelLoadMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statusVersion;
		private System.Windows.Forms.ToolStripStatusLabel statusGeneratedDate;
		private System.Windows.Forms.ToolStripStatusLabel statusPropertyCount;
		private System.Windows.Forms.ToolStripStatusLabel statusEOF;
		private System.Windows.Forms.ToolStripStatusLabel statusEOR;
		private System.Windows.Forms.ToolStripProgressBar progressBar;
		private System.Windows.Forms.DataGridView theGrid;
		private System.Windows.Forms.ToolStripStatusLabel statusErrorsFound;
		private System.Windows.Forms.SplitContainer theSplitContainer;
		private System.Windows.Forms.ListBox errorList;
		private System.Windows.Forms.ToolStripStatusLabel statusRowsInGrid;
		private System.Windows.Forms.ToolStripStatusLabel statusInfo;
		private System.Windows.Forms.BindingSource errorListBindingSource;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutDataFileViewerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem configureBLMFieldDefinitionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statusColumns;
		private System.Windows.Forms.ToolStripMenuItem findText;
	}
}
