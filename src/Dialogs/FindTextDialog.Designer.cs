namespace DataFileViewer.Dialogs
{
	partial class FindTextDialog
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textToLookFor = new System.Windows.Forms.TextBox();
			this.caseSensitiveCheckBox = new System.Windows.Forms.CheckBox();
			this.findButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textToLookFor
			// 
			this.textToLookFor.Location = new System.Drawing.Point(12, 12);
			this.textToLookFor.Name = "textToLookFor";
			this.textToLookFor.Size = new System.Drawing.Size(260, 20);
			this.textToLookFor.TabIndex = 0;
			// 
			// caseSensitiveCheckBox
			// 
			this.caseSensitiveCheckBox.AutoSize = true;
			this.caseSensitiveCheckBox.Location = new System.Drawing.Point(12, 42);
			this.caseSensitiveCheckBox.Name = "caseSensitiveCheckBox";
			this.caseSensitiveCheckBox.TabIndex = 1;
			this.caseSensitiveCheckBox.Text = "Case sensitive";
			// 
			// findButton
			// 
			this.findButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.findButton.Location = new System.Drawing.Point(116, 70);
			this.findButton.Name = "findButton";
			this.findButton.Size = new System.Drawing.Size(75, 23);
			this.findButton.TabIndex = 2;
			this.findButton.Text = "Find";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(197, 70);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "Cancel";
			// 
			// FindTextDialog
			// 
			this.AcceptButton = this.findButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(284, 105);
			this.Controls.Add(this.textToLookFor);
			this.Controls.Add(this.caseSensitiveCheckBox);
			this.Controls.Add(this.findButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindTextDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Find";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox textToLookFor;
		private System.Windows.Forms.CheckBox caseSensitiveCheckBox;
		private System.Windows.Forms.Button findButton;
		private System.Windows.Forms.Button cancelButton;
	}
}
