namespace DataFileViewer.Dialogs
{
	partial class CellDataDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cellDataText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cellDataText
			// 
			this.cellDataText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cellDataText.Multiline = true;
			this.cellDataText.Name = "cellDataText";
			this.cellDataText.ReadOnly = true;
			this.cellDataText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.cellDataText.TabIndex = 0;
			// 
			// CellDataDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(484, 261);
			this.Controls.Add(this.cellDataText);
			this.Name = "CellDataDialog";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox cellDataText;
	}
}
