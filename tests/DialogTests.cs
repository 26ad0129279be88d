/*
 * Checks two dialogs reached from MainForm. One is the cell viewer opened by double clicking a
 * loaded grid. The other is the About box, which a timer finds, reads and closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DataFileViewer.Dialogs;
using Xunit;

namespace DataFileViewer.Tests
{
	public class DialogTests
	{
		[Fact]
		public void DoubleClickingACellShowsItsWholeText()
		{
			using (MainForm form = MainFormDriver.Load(BlmTests.WriteBlm("AGENT_REF^ADDRESS_1", "A1^1 High Street", "A2^2 Low\nRoad")))
			{
				// The event args mean column 1, row 1, while the title counts from 1. Length 10
				// counts the embedded newline as one character.
				MainFormDriver.Call(form, "theGrid_CellDoubleClick", form, new DataGridViewCellEventArgs(1, 1));

				CellDataDialog dialog = form.OwnedForms.OfType<CellDataDialog>().Single();
				Assert.Equal("Cell data from row 2 column 2 - Length 10", dialog.Text);
				Assert.Equal("2 Low\nRoad", dialog.CellData);
			}
		}

		[Fact]
		public void HelpAboutShowsTheNameVersionAndCopyright()
		{
			using (var form = new MainForm())
			using (var timer = new Timer { Interval = 50 })
			{
				string[] shown = null;
				timer.Tick += (sender, e) =>
				{
					AboutBox about = Application.OpenForms.OfType<AboutBox>().FirstOrDefault();

					if (about != null)
					{
						timer.Stop();
						// The expected texts follow the order in which InitializeComponent adds
						// the controls.
						shown = about.Controls.Cast<Control>().Select(control => control.Text).ToArray();
						about.Close();
					}
				};
				timer.Start();

				MainFormDriver.Call(form, "AboutDataFileViewerToolStripMenuItem_Click", form, EventArgs.Empty);

				Assert.Equal(new[] { "Data File Viewer", "Version 1.0.0.0", "Copyright © 2026", "OK" }, shown);
			}
		}
	}
}
