/*
 * Loads a BLM or SBF data file, picked in a dialog or passed as the first command-line argument,
 * on one BackgroundWorker and shows it in a read-only grid with its error messages below. The
 * worker carries two DoWork handlers and two completion handlers. Each DoWork handler checks the
 * file extension and returns unless the file is its kind, so exactly one of them does the work.
 * The one that runs stores its processor in its field and nulls the other field, and each
 * completion handler returns early when its own field is null. Grid clicks, double-clicks and the
 * Find menu then work on whatever the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DataFileViewer.Dialogs;

using DataImport.BLMProcessor;
using Thinkproperty.PropertyImport.SBF;

using Thinkproperty.Applications.Common;

namespace DataFileViewer
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// BLM processor of the last load; it is non-null only when the last file lacked a .sbf
		/// extension, and the BLM completion handler depends on that.
		/// </summary>
		private BLMProcessor proc;
		/// <summary>
		/// SBF counterpart of proc, set and cleared the same way by the SBF handlers.
		/// </summary>
		private SBFProcessor sbfProc;
		/// <summary>
		/// A new list built from the processor's errors and bound through errorListBindingSource,
		/// so clearing or adding on the binding source changes this list.
		/// </summary>
		List<string> rowErrors;
		string fileNamePath;

		/// <summary>
		/// The designer handlers were attached inside InitializeComponent, so the BLM pair runs
		/// before the SBF pair attached here.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			theBackgroundWorker.DoWork += theBackgroundWorkerSBFWork;
			theBackgroundWorker.RunWorkerCompleted += theBackgroundWorker_SBFComplete;
		}

		private void OpenBLMFileMenuItem_Click(object sender, EventArgs e)
		{
			using (var theFileDialog = new OpenFileDialog())
			{
				theFileDialog.Filter = "Rightmove BLM (*.blm)|*.blm|Superbase (*.sbf)|*.sbf";

				if (DialogResult.OK == theFileDialog.ShowDialog(this))
				{
					LoadFile(theFileDialog.FileName);
				}
			}
		}

		/// <summary>
		/// Open stays disabled until a completion handler re-enables it, which stops a second
		/// RunWorkerAsync while the worker is busy; BackgroundWorker throws if that happens.
		/// </summary>
		private void LoadFile(string file)
		{
			this.fileNamePath = file;
			CancelLoadMenuItem.Enabled = true;
			OpenFileMenuItem.Enabled = false;

			progressBar.Visible = true;
			progressBar.Enabled = true;

			statusInfo.Text = "Loading...";
			statusInfo.Visible = true;
			statusInfo.Enabled = true;
			Text = string.Format("Data File Viewer: {0}", fileNamePath);
			theBackgroundWorker.RunWorkerAsync(this.fileNamePath);
		}

		private void theBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var worker = sender as BackgroundWorker;
			string theFile = e.Argument as string;

			// Every file but one with a .sbf extension, in any letter case, is read as a BLM file
			// here; a .sbf file returns at once and leaves the SBF handler to do the work.
			var extension = Path.GetExtension(theFile).ToLower();

			if (extension == ".sbf")
			{
				return;
			}

			// Nulling sbfProc makes the SBF completion handler skip this load.
			proc = new BLMProcessor(theFile);
			this.sbfProc = null;

			proc.StrictMode = false;

			// The base directory and the file name are joined with no separator added between
			// them.
			string useTheConfigFile = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
			                                        "DataImport.BLMProcessor.TpConfigBin");

			if (proc.LoadTpConfigFile(useTheConfigFile))
			{
				// The processor gets the worker itself, and its return value becomes e.Result,
				// which the completion handler reads as an error count when it is an int.
				e.Result = proc.LoadFileInTheBackground(worker, theFile);
			}
			else
			{
				// DoWork runs off the UI thread, so the message box is raised through Invoke to be
				// shown on the form's thread.
				Invoke((MethodInvoker)delegate { MessageBox.Show(this, string.Format("Failed to load BLM field definition file: {0}", theFile), "Error"); });
			}

			// Cancellation is checked only after the load call returns; setting e.Cancel makes the
			// completion handler see Cancelled instead of reading the result.
			if (worker.CancellationPending)
			{
				e.Cancel = true;
			}
		}

		private void theBackgroundWorkerSBFWork(object sender, DoWorkEventArgs e)
		{
			var worker = sender as BackgroundWorker;
			string theFile = e.Argument as string;

			var extension = Path.GetExtension(theFile).ToLower();
				
			if (extension != ".sbf")
			{
				return;
			}

			// Nulling proc makes the BLM completion handler return early for this load.
			this.sbfProc = new SBFProcessor();
			this.proc = null;

			e.Result = this.sbfProc.LoadFileInTheBackground(worker, theFile);

			if (worker.CancellationPending)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs for every load; the null check hands SBF loads to theBackgroundWorker_SBFComplete.
		/// </summary>
		private void theBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.proc == null)
				return;


			CancelLoadMenuItem.Enabled = false;
			OpenFileMenuItem.Enabled = true;

			if(e.Cancelled)
			{
				MessageBox.Show("File load was cancelled");
			}
			else if(e.Error != null)
			{
				string theMessage = string.Format("An error occurred loading file: {0}", e.Error.Message);
				MessageBox.Show(theMessage);
			}
			else
			{
				Text = string.Format("Data File Viewer - {0}", fileNamePath);

				statusVersion.Text = string.Format("Version: {0}", proc.FileVersion);
				statusGeneratedDate.Text = string.Format("Date of file: {0}", proc.DateGenerated);
				statusPropertyCount.Text = string.Format("Property Count: {0}", proc.PropertyCount.ToString("#,##0"));
				statusEOF.Text = string.Format("EOF Character: {0}", proc.EndOfField);
				statusEOR.Text = string.Format("EOR Character: {0}", proc.EndOfRecord);
				// ColumnHeaders is formatted as a grouped number, so 1234 shows as "Columns:
				// 1,234".
				statusColumns.Text = string.Format("Columns: {0}", proc.ColumnHeaders.ToString("#,##0"));

				// The result is the error count returned by the BLM processor, and it is empty
				// when the field definitions failed to load.
				if (e.Result is int && (int)e.Result > 0)
				{
					statusErrorsFound.BackColor = Color.LightCoral;
					statusErrorsFound.Text = string.Format("Errors Found: {0}", e.Result);
				}
				else
				{
					statusErrorsFound.BackColor = Color.Gray;

					statusErrorsFound.Text = "Errors Found: 0";
				}

				theGrid.DataSource = proc.DataSource;
				this.rowErrors = new List<string>(proc.Errors);
				this.errorListBindingSource.DataSource = this.rowErrors;
				errorList.DataSource = this.errorListBindingSource;

				statusRowsInGrid.Text = string.Format("Rows in Grid: {0}", proc.DataSource.Rows.Count);
			}
			// These run on every path, cancelled and failed loads included, so the marquee never
			// stays visible.
			progressBar.Visible = false;
			statusInfo.Visible = false;
		}

		/// <summary>
		/// Unlike the BLM handler, this one fills no version, date, count or separator labels, so
		/// those keep whatever the last BLM load wrote.
		/// </summary>
		private void theBackgroundWorker_SBFComplete(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.sbfProc == null)
				return;

			CancelLoadMenuItem.Enabled = false;
			OpenFileMenuItem.Enabled = true;

			if(e.Cancelled)
			{
				MessageBox.Show("File load was cancelled");
			}
			else if(e.Error != null)
			{
				string theMessage = string.Format("An error occurred loading file: {0}", e.Error.Message);
				MessageBox.Show(theMessage);
			}
			else
			{
				Text = string.Format("Data File Viewer - {0}", fileNamePath);

				theGrid.DataSource = this.sbfProc.DataSource;
				this.rowErrors = new List<string>(this.sbfProc.Errors);
				this.errorListBindingSource.DataSource = this.rowErrors;
				errorList.DataSource = this.errorListBindingSource;

				statusRowsInGrid.Text = string.Format("Rows in Grid: {0}", this.sbfProc.DataSource.Rows.Count);
			}
			progressBar.Visible = false;
			statusInfo.Visible = false;
		}

		/// <summary>
		/// CancelAsync only sets CancellationPending; the DoWork handlers read it and mark the
		/// result as cancelled.
		/// </summary>
		private void CancelLoadMenuItem_Click(object sender, EventArgs e)
		{
			theBackgroundWorker.CancelAsync();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// The arguments hold the exe path at index 0 and, when a file was given, its path at
			// index 1, with or without white space in it.
			string[] paths = Environment.GetCommandLineArgs();

			//trap for the file being dragged onto the .exe
			if(paths.Length > 1)
			{
				if(!string.IsNullOrEmpty(paths[1]))
				{
					LoadFile(paths[1]);
				}
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			TraceIt.Singleton.Shutdown();
		}

		/// <summary>
		/// A header click has row index -1 and is ignored; otherwise the error list is reduced to
		/// the clicked row's RowError alone.
		/// </summary>
		private void theGrid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if(e.RowIndex == -1)
			{
				return;
			}

			DataTable theData = theGrid.DataSource as DataTable;

			if(theData != null)
			{
				// The grid is bound to a DataTable, so each bound item is a DataRowView whose Row
				// carries the row error.
				DataRow theRow = ((DataRowView)theGrid.Rows[e.RowIndex].DataBoundItem).Row;

				if(theRow != null)
				{
					this.errorListBindingSource.Clear();

					this.errorListBindingSource.Add(theRow.RowError);
				}
			}


		}

		private void KeyDownHandler(object sender, KeyEventArgs e)
		{
		}

		private void AboutDataFileViewerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var theAbout = new AboutBox())
			{
				theAbout.ShowDialog(this);
			}
		}

		private void configureBLMFieldDefinitionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (var theDialog = new BlmFieldsConfigDialog())
			{
				theDialog.ShowDialog(this);
			}
		}

		/// <summary>
		/// Header cells have index -1 on one axis and are skipped; the dialog opens modeless, so
		/// several can stay open.
		/// </summary>
		private void theGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if(e.RowIndex < 0 || e.ColumnIndex < 0)
			{
				return;
			}

			//note the off by one for humans
			CellDataDialog theDialog = new CellDataDialog();

			DataGridViewCell theCell = this.theGrid[e.ColumnIndex, e.RowIndex];

			theDialog.CellData = theCell.Value.ToString();

			// Indexes are shown one-based, so row index 0 and column index 2 read as "row 1 column
			// 3".
			theDialog.Text = string.Format("Cell data from row {0} column {1} - Length {2}",
				(1 + e.RowIndex).ToString("#,##0"),
				(1 + e.ColumnIndex).ToString("#,##0"),
				theDialog.CellData.Length.ToString("#,##0"));

			theDialog.Show(this);
		}

		private void findText_Click(object sender, EventArgs e)
		{
			using(FindTextDialog theDialog = new FindTextDialog())
			{
				if(DialogResult.OK == theDialog.ShowDialog(this))
				{
					var text = theDialog.GetTextToLookFor();

					if(string.IsNullOrEmpty(text))
					{
						MessageBox.Show(this, "No text was input?");
					}
					else
					{
						this.LookForText(text, theDialog.CaseSensitive());
					}
				}
			}
		}

		/// <summary>
		/// Every cell is visited and a non-match is reset to white, so highlights from an earlier
		/// search are cleared. A case-sensitive match is coloured Bisque and a case-insensitive one
		/// AliceBlue. For example, "Flat" matches the cell "flat 2" only when the search ignores
		/// case.
		/// </summary>
		private void LookForText(string text, bool caseSensitive)
		{
			int theRows = this.theGrid.Rows.Count;
			int theCols = this.theGrid.Columns.Count;

			int theMatches = 0;

			for(int rowsI = 0; rowsI < theRows; rowsI++)
			{
				for(int colsI = 0; colsI < theCols; colsI++)
				{
					var theData = this.theGrid[colsI, rowsI].Value.ToString();

					if(caseSensitive)
					{
						if(theData.Contains(text))
						{
							this.theGrid[colsI, rowsI].Style.BackColor = Color.Bisque;
							theMatches++;
						}
						else
						{
							this.theGrid[colsI, rowsI].Style.BackColor = Color.White;
						}
					}
					else
					{
						if(theData.ToLower().Contains(text.ToLower()))
						{
							this.theGrid[colsI, rowsI].Style.BackColor = Color.AliceBlue;
							theMatches++;
						}
						else
						{
							this.theGrid[colsI, rowsI].Style.BackColor = Color.White;
						}
					}
				}
			}

			if(theMatches > 0)
			{
				MessageBox.Show(this, string.Format("{0} matches found.",
					theMatches.ToString("#,##0")));
			}
			else
			{
				MessageBox.Show(this, "No matches found.");
			}
		}
	}
}
