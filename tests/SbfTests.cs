/*
 * Builds small SBF files in memory and checks how they load, either through the main form's grid
 * or directly through SBFProcessor. Each file has a 24-byte header block holding the record count,
 * block count and block size, followed by blocks that each start with a 4-byte next pointer
 * carrying First and Deleted flag bits, then NUL-separated ASCII fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Thinkproperty.PropertyImport.SBF;
using Xunit;

namespace DataFileViewer.Tests
{
	public class SbfTests
	{
		private const int BlockSize = 24;
		private const uint First = 0x80000000;
		private const uint Deleted = 0x40000000;

		/// <summary>
		/// A header block giving the record count, then a block for each (next pointer, text) pair.
		/// </summary>
		private static string WriteSbf(int recordCount, params object[] blocks)
		{
			// One header block plus one block per pointer/text pair, so four pairs give 5 blocks,
			// or 120 bytes.
			var data = new byte[BlockSize * (1 + blocks.Length / 2)];
			BitConverter.GetBytes(recordCount).CopyTo(data, 12);
			// The block count includes the header block.
			BitConverter.GetBytes(data.Length / BlockSize).CopyTo(data, 16);
			BitConverter.GetBytes((ushort)BlockSize).CopyTo(data, 20);

			for (int i = 0; i < blocks.Length; i += 2)
			{
				int offset = BlockSize * (1 + i / 2);
				BitConverter.GetBytes((uint)blocks[i]).CopyTo(data, offset);
				// The text must fit in the 20 bytes after the pointer, or CopyTo throws.
				Encoding.ASCII.GetBytes((string)blocks[i + 1]).CopyTo(data, offset + 4);
			}

			return MainFormDriver.WriteTemp(".sbf", data);
		}

		private static SBFProcessor Load(string file)
		{
			var proc = new SBFProcessor();
			// The returned error count must match the processor's Errors list.
			int errors = proc.LoadFileInTheBackground(new BackgroundWorker(), file);
			Assert.Equal(proc.Errors.Count, errors);
			return proc;
		}

		[Fact]
		public void OpeningAnSbfFileFillsTheGridWithItsRecords()
		{
			// Record 2 continues in block 4, which adds "en", and a pointer of 0 ends its chain.
			// Block 3 is flagged Deleted and yields no row.
			string file = WriteSbf(2,
				First, "R1\0Smith\0York",
				First | 4, "R2\0Jones with a gard",
				First | Deleted, "R3\0Gone",
				0u, "en\0Leeds");

			using (MainForm form = MainFormDriver.Load(file))
			{
				var table = (DataTable)MainFormDriver.Field<DataGridView>(form, "theGrid").DataSource;

				Assert.Equal(new[] { "Field 1", "Field 2", "Field 3" }, table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
				Assert.Equal(new object[] { "R1", "Smith", "York" }, table.Rows[0].ItemArray);
				Assert.Equal(new object[] { "R2", "Jones with a garden", "Leeds" }, table.Rows[1].ItemArray);
				Assert.Equal("Rows in Grid: 2", MainFormDriver.Field<ToolStripStatusLabel>(form, "statusRowsInGrid").Text);
				Assert.Empty(MainFormDriver.Field<BindingSource>(form, "errorListBindingSource"));
			}
		}

		[Fact]
		public void BrokenChainsAreErrorsOnTheirRows()
		{
			// With 6 blocks, pointer 9 leaves the file, and block 4 is a First block. Blocks 5 and
			// 6 point at each other, yet their text is still joined.
			SBFProcessor proc = Load(WriteSbf(4,
				First | 9, "R1\0Out",
				First | 4, "R2\0Del",
				First | Deleted, "",
				First | 5, "R3\0Loops and loops a",
				6u, "gain",
				5u, ""));

			Assert.Equal(new[]
			{
				"Record 1: the chain is broken, the next pointer of block 1 leaves the file",
				"Record 2: the chain is broken, the next pointer of block 2 points at a first block",
				"Record 3: the chain is broken, the next pointer of block 6 loops",
				"The header gives 4 records, 3 were read"
			}, proc.Errors);
			Assert.Equal(new object[] { "R3", "Loops and loops again" }, proc.DataSource.Rows[2].ItemArray);
			// Only the three chain errors land on rows; the record-count error has no row.
			Assert.Equal(proc.Errors.Take(3), proc.DataSource.Rows.Cast<DataRow>().Select(row => row.RowError));
		}

		[Fact]
		public void AFileTooShortForItsHeaderIsAnError()
		{
			Assert.Equal(new[] { "The file is too short for its header" }, Load(MainFormDriver.WriteTemp(".sbf", new byte[10])).Errors);
		}
	}
}
