using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Thinkproperty.PropertyImport.SBF
{
	/// <summary>
	/// Reads a Superbase data file: a header block, then blocks that each start with a 4-byte
	/// next pointer whose top two bits mark a record's first block and a deleted block. A record
	/// is the rest of each block of its chain, its fields separated by NUL bytes.
	/// </summary>
	public class SBFProcessor
	{
		private const uint FirstBlock = 0x80000000;
		private const uint DeletedBlock = 0x40000000;

		public SBFProcessor()
		{
			DataSource = new DataTable();
			Errors = new List<string>();
		}

		public DataTable DataSource { get; private set; }

		public List<string> Errors { get; private set; }

		/// <summary>
		/// Reads the records and returns the number of errors; no more records are read once the
		/// worker is asked to cancel.
		/// </summary>
		public int LoadFileInTheBackground(BackgroundWorker worker, string file)
		{
			byte[] data = File.ReadAllBytes(file);
			int blockSize = data.Length < 22 ? 0 : BitConverter.ToUInt16(data, 20);

			if (blockSize <= 4 || data.Length < blockSize)
			{
				Errors.Add("The file is too short for its header");
				return Errors.Count;
			}

			int blocks = data.Length / blockSize;
			var records = new List<string[]>();
			var recordErrors = new List<string>();

			for (int block = 1; block < blocks && !worker.CancellationPending; block++)
			{
				if ((Pointer(data, block, blockSize) & (FirstBlock | DeletedBlock)) != FirstBlock)
				{
					continue;
				}

				string error = null;
				var text = new MemoryStream();
				var chain = new HashSet<long>();
				long next;

				for (long current = block; ; current = next)
				{
					chain.Add(current);
					text.Write(data, (int)current * blockSize + 4, blockSize - 4);
					next = Pointer(data, current, blockSize) & ~(FirstBlock | DeletedBlock);

					if (next == 0)
					{
						break;
					}

					error = next >= blocks ? "leaves the file"
						: (Pointer(data, next, blockSize) & FirstBlock) != 0 ? "points at a first block"
						: (Pointer(data, next, blockSize) & DeletedBlock) != 0 ? "points at a deleted block"
						: chain.Contains(next) ? "loops" : null;

					if (error != null)
					{
						error = string.Format("Record {0}: the chain is broken, the next pointer of block {1} {2}",
							records.Count + 1, current, error);
						Errors.Add(error);
						break;
					}
				}

				records.Add(Encoding.GetEncoding(1252).GetString(text.ToArray()).TrimEnd('\0').Split('\0'));
				recordErrors.Add(error);
			}

			int columns = records.Select(fields => fields.Length).DefaultIfEmpty().Max();

			for (int i = 0; i < columns; i++)
			{
				DataSource.Columns.Add(string.Format("Field {0}", i + 1));
			}

			for (int i = 0; i < records.Count; i++)
			{
				DataRow row = DataSource.Rows.Add(records[i]);
				row.RowError = recordErrors[i];
			}

			int count = BitConverter.ToInt32(data, 12);

			if (count != records.Count)
			{
				Errors.Add(string.Format("The header gives {0} records, {1} were read", count, records.Count));
			}

			return Errors.Count;
		}

		private static uint Pointer(byte[] data, long block, int blockSize)
		{
			return BitConverter.ToUInt32(data, (int)(block * blockSize));
		}
	}
}
