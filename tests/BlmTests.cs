/*
 * Tests the BLM load end to end. WriteBlm puts a feed in a temp file, with '^' ending each field
 * and '~' ending each record. Load runs BLMProcessor directly against the definitions file in the
 * application folder. The other tests go through MainFormDriver and check what the main form
 * shows. The expected messages assume what that shared file holds: POSTCODE1 with a maximum of 4
 * and ADDRESS_1 mandatory. Tests that change or delete the file restore its saved bytes in
 * finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DataFileViewer.Dialogs;
using DataImport.BLMProcessor;
using Xunit;

namespace DataFileViewer.Tests
{
	public class BlmTests
	{
		/// <summary>
		/// This is the same path BlmFieldsConfigDialog reads and writes, so a dialog OK in a test
		/// changes what later loads check.
		/// </summary>
		private static readonly string ConfigFile = AppDomain.CurrentDomain.BaseDirectory + "DataImport.BLMProcessor.TpConfigBin";

		/// <summary>
		/// Each record gets "^~\n" appended. SplitRecord drops the empty part after the final '^',
		/// and LoadFileInTheBackground skips the "\n" piece left after the last '~'.
		/// </summary>
		internal static string WriteBlm(string definition, params string[] records)
		{
			// EOF and EOR are quoted, and ReadHeader trims the quotes. The blank line before
			// #DEFINITION# has no colon, so it is ignored.
			string text = "#HEADER#\nVersion : 3\nEOF : '^'\nEOR : '~'\nProperty Count : 2\nGenerated Date : 13-Dec-2026 09:30\n\n" +
				"#DEFINITION#\n" + definition + "^~\n\n#DATA#\n" + string.Join("", records.Select(record => record + "^~\n")) + "#END#\n";
			return MainFormDriver.WriteTemp(".blm", Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// Loads the file as MainForm's worker does, with the shipped definitions file.
		/// </summary>
		private static BLMProcessor Load(string file, bool strict = false, bool cancel = false)
		{
			// CancelAsync needs WorkerSupportsCancellation. Calling it before the load sets
			// CancellationPending, so the record loop runs zero times while the header and columns
			// are still read.
			var worker = new BackgroundWorker { WorkerSupportsCancellation = true };

			if (cancel)
			{
				worker.CancelAsync();
			}

			var proc = new BLMProcessor(file) { StrictMode = strict };
			// LoadFileInTheBackground reads the definitions dictionary, so the definitions must
			// load first.
			Assert.True(proc.LoadTpConfigFile(ConfigFile));
			int errors = proc.LoadFileInTheBackground(worker, file);
			Assert.Equal(proc.Errors.Count, errors);
			return proc;
		}

		[Fact]
		public void OpeningABlmFileFillsTheGridAndTheStatusStrip()
		{
			string file = WriteBlm("AGENT_REF^ADDRESS_1^POSTCODE1^PRICE", "A1^1 High Street^AB1^250000", "A2^2 Low\nRoad^CD2^180000");

			using (MainForm form = MainFormDriver.Load(file))
			{
				var grid = MainFormDriver.Field<DataGridView>(form, "theGrid");
				var table = (DataTable)grid.DataSource;

				Assert.Equal("Data File Viewer - " + file, form.Text);
				// Row 1 is the second record. Its newline survives because records split on '~'
				// and SplitRecord trims '\r' and '\n' only at the ends.
				Assert.Equal(new object[] { "A2", "2 Low\nRoad", "CD2", "180000" }, table.Rows[1].ItemArray);
				Assert.Equal("Version: 3", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusVersion").Text);
				Assert.Equal("Date of file: 13-Dec-2026 09:30", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusGeneratedDate").Text);
				Assert.Equal("Property Count: 2", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusPropertyCount").Text);
				Assert.Equal("EOF Character: ^", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusEOF").Text);
				Assert.Equal("EOR Character: ~", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusEOR").Text);
				Assert.Equal("Columns: 4", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusColumns").Text);
				Assert.Equal("Rows in Grid: 2", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusRowsInGrid").Text);
				Assert.Equal("Errors Found: 0", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusErrorsFound").Text);
			}
		}

		[Fact]
		public void ClickingARowOfASortedGridShowsThatRowsErrors()
		{
			string file = WriteBlm("AGENT_REF^POSTCODE1", "A1^AB123", "A2^CD2");

			using (MainForm form = MainFormDriver.Load(file))
			{
				var grid = MainFormDriver.Field<DataGridView>(form, "theGrid");
				var errors = MainFormDriver.Field<BindingSource>(form, "errorListBindingSource");
				// AB123 is 5 characters against a maximum of 4, so only record 1 fails.
				Assert.Equal(new[] { "Record 1: field POSTCODE1 is 5 characters long, more than its maximum of 4" }, errors.Cast<string>());

				// Sorting descending puts A1, the first record, at grid row 1. The error list must
				// then show that row's RowError, without the "Record n:" prefix.
				grid.Sort(grid.Columns[0], ListSortDirection.Descending);
				MainFormDriver.Call(form, "theGrid_CellClick", grid, new DataGridViewCellEventArgs(0, 1));

				Assert.Equal(new[] { "field POSTCODE1 is 5 characters long, more than its maximum of 4" }, errors.Cast<string>());
			}
		}

		[Fact]
		public void EachBrokenRuleIsAnErrorAndARowError()
		{
			BLMProcessor proc = Load(WriteBlm("AGENT_REF^ADDRESS_1^POSTCODE1",
				"A1^1 High Street^AB123", "A2^^CD2", "A3^3 Road", "A4^4 Road^EF4"));

			// Record 3 has two values, so POSTCODE1 gets an empty string and a mandatory error
			// after the count error. The length check sits in the else branch, so an empty field
			// gets only the mandatory error.
			Assert.Equal(new[]
			{
				"Record 1: field POSTCODE1 is 5 characters long, more than its maximum of 4",
				"Record 2: mandatory field ADDRESS_1 is empty",
				"Record 3: has 2 fields, the definition has 3",
				"Record 3: mandatory field POSTCODE1 is empty"
			}, proc.Errors);
			// RowError joins a record's problems with "; " and is empty when there are none.
			Assert.Equal(new[]
			{
				"field POSTCODE1 is 5 characters long, more than its maximum of 4",
				"mandatory field ADDRESS_1 is empty",
				"has 2 fields, the definition has 3; mandatory field POSTCODE1 is empty",
				""
			}, proc.DataSource.Rows.Cast<DataRow>().Select(row => row.RowError));
		}

		[Fact]
		public void MissingSectionsAreErrors()
		{
			// dataStart is -1 here, below definitionStart, so the load stops before reading the
			// header.
			string file = MainFormDriver.WriteTemp(".blm", Encoding.UTF8.GetBytes("#HEADER#\nVersion : 3\n#DEFINITION#\nAGENT_REF^~\n"));

			Assert.Equal(new[] { "The file has no #DATA# section" }, Load(file).Errors);
		}

		[Fact]
		public void StrictModeRejectsFieldsTheDefinitionsFileLacks()
		{
			string file = WriteBlm("AGENT_REF^COLOUR", "A1^Red");

			// Without StrictMode an unknown column goes unchecked. With it, each unknown column
			// adds one error, however many records there are.
			Assert.Empty(Load(file).Errors);
			Assert.Equal(new[] { "Field COLOUR is not in the field definitions file" }, Load(file, strict: true).Errors);
		}

		[Fact]
		public void AMissingDefinitionsFileDoesNotLoad()
		{
			// A fresh GUID name doesn't exist, so ReadFile throws and LoadTpConfigFile catches it
			// and returns false.
			Assert.False(new BLMProcessor("feed.blm").LoadTpConfigFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())));
		}

		[Fact]
		public void AFileOfAnotherTypeIsReadAsBlmAndTheOpenMenuComesBack()
		{
			// A .txt file lacks the #DEFINITION# marker and fails the first section check. The
			// test also expects the Open menu item to be enabled once the load ends.
			using (MainForm form = MainFormDriver.Load(MainFormDriver.WriteTemp(".txt", Encoding.UTF8.GetBytes("Some notes\n"))))
			{
				Assert.True(MainFormDriver.Field<ToolStripMenuItem>(form, "OpenFileMenuItem").Enabled);
				Assert.Equal(new[] { "The file has no #DEFINITION# section" }, MainFormDriver.Field<BindingSource>(form, "errorListBindingSource").Cast<string>());
			}
		}

		[Fact]
		public void AFailedDefinitionsLoadIsToldOnTheFormsThread()
		{
			byte[] shipped = File.ReadAllBytes(ConfigFile);
			File.Delete(ConfigFile);
			// With this on, a control reached from another thread throws
			// InvalidOperationException.
			Control.CheckForIllegalCrossThreadCalls = true;

			try
			{
				// The timer ticks while MainFormDriver pumps messages. Windows already open, and
				// MainForm, are left alone.
				using (var timer = new Timer { Interval = 50 })
				{
					Form[] before = Application.OpenForms.Cast<Form>().ToArray();
					string shown = null;
					timer.Tick += (sender, e) =>
					{
						foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => !(form is MainForm)).Except(before).ToArray())
						{
							// Titles are appended, so a second new window would turn "Error" into
							// a longer string.
							shown += box.Text;
							box.Close();
						}
					};
					timer.Start();

					MainFormDriver.Load(WriteBlm("AGENT_REF", "A1")).Dispose();
					Assert.Equal("Error", shown);
				}
			}
			finally
			{
				Control.CheckForIllegalCrossThreadCalls = false;
				File.WriteAllBytes(ConfigFile, shipped);
			}
		}

		[Fact]
		public void ACancelledLoadReadsNoRecords()
		{
			Assert.Equal(0, Load(WriteBlm("AGENT_REF", "A1"), cancel: true).DataSource.Rows.Count);
		}

		[Fact]
		public void TheNextLoadChecksTheDefinitionsTheDialogSaved()
		{
			byte[] shipped = File.ReadAllBytes(ConfigFile);
			// "A1^" becomes ["A1", ""], leaving ADDRESS_3 empty.
			string file = WriteBlm("AGENT_REF^ADDRESS_3", "A1^");

			try
			{
				using (var dialog = new BlmFieldsConfigDialog())
				{
					// PerformClick does nothing on a button that can't be selected, so the dialog
					// must be shown first.
					dialog.Show();
					var grid = MainFormDriver.Field<DataGridView>(dialog, "fieldsGrid");
					// The test expects grid row 3 to hold the ADDRESS_3 definition. The OK click
					// runs EndEdit and writes the file that Load reads next.
					grid["Mandatory", 3].Value = true;
					MainFormDriver.Field<Button>(dialog, "okButton").PerformClick();
				}

				Assert.Equal(new[] { "Record 1: mandatory field ADDRESS_3 is empty" }, Load(file).Errors);
			}
			finally
			{
				File.WriteAllBytes(ConfigFile, shipped);
			}
		}
	}
}
