using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;

namespace DataImport.BLMProcessor
{
	/// <summary>
	/// Reads a BLM feed: the #HEADER# lines ("Name : value"), the field names of #DEFINITION# and
	/// the records of #DATA#, each record checked against the field definitions file.
	/// </summary>
	public class BLMProcessor
	{
		private readonly string file;
		private Dictionary<string, BlmFieldDefinition> definitions;

		public BLMProcessor(string file)
		{
			this.file = file;
			EndOfField = '^';
			EndOfRecord = '~';
			DataSource = new DataTable();
			Errors = new List<string>();
		}

		/// <summary>
		/// When set, a #DEFINITION# field that the field definitions file doesn't hold is an error.
		/// </summary>
		public bool StrictMode { get; set; }

		public string FileVersion { get; private set; }

		public string DateGenerated { get; private set; }

		public int PropertyCount { get; private set; }

		public char EndOfField { get; private set; }

		public char EndOfRecord { get; private set; }

		public int ColumnHeaders { get; private set; }

		public DataTable DataSource { get; private set; }

		public List<string> Errors { get; private set; }

		/// <summary>
		/// Reads the field definitions; false where the file is missing or unreadable.
		/// </summary>
		public bool LoadTpConfigFile(string path)
		{
			try
			{
				definitions = new Dictionary<string, BlmFieldDefinition>();

				foreach (var field in BlmFieldDefinition.ReadFile(path))
				{
					definitions[field.Name] = field;
				}

				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Parses the file and returns the number of errors; no more records are read once the
		/// worker is asked to cancel.
		/// </summary>
		public int LoadFileInTheBackground(BackgroundWorker worker, string file)
		{
			string text = File.ReadAllText(file);

			int definitionStart = text.IndexOf("#DEFINITION#", StringComparison.Ordinal);
			int dataStart = text.IndexOf("#DATA#", StringComparison.Ordinal);

			if (definitionStart < 0 || dataStart < definitionStart)
			{
				Errors.Add(definitionStart < 0 ? "The file has no #DEFINITION# section" : "The file has no #DATA# section");
				return Errors.Count;
			}

			ReadHeader(text.Substring(0, definitionStart));

			definitionStart += "#DEFINITION#".Length;
			string[] fields = SplitRecord(text.Substring(definitionStart, dataStart - definitionStart).Split(EndOfRecord)[0]);
			ColumnHeaders = fields.Length;

			foreach (string name in fields)
			{
				DataSource.Columns.Add(name);

				if (StrictMode && !definitions.ContainsKey(name))
				{
					Errors.Add(string.Format("Field {0} is not in the field definitions file", name));
				}
			}

			dataStart += "#DATA#".Length;
			int dataEnd = text.IndexOf("#END#", dataStart, StringComparison.Ordinal);
			string[] records = text.Substring(dataStart, (dataEnd < 0 ? text.Length : dataEnd) - dataStart).Split(EndOfRecord);

			for (int i = 0; i < records.Length && !worker.CancellationPending; i++)
			{
				if (records[i].Trim('\r', '\n').Length > 0)
				{
					AddRecord(DataSource.Rows.Count + 1, SplitRecord(records[i]), fields);
				}
			}

			return Errors.Count;
		}

		private void ReadHeader(string header)
		{
			foreach (string line in header.Split('\n'))
			{
				int colon = line.IndexOf(':');

				if (colon < 0)
				{
					continue;
				}

				string value = line.Substring(colon + 1).Trim();

				switch (line.Substring(0, colon).Trim())
				{
					case "Version":
						FileVersion = value;
						break;
					case "EOF":
						EndOfField = value.Trim('\'')[0];
						break;
					case "EOR":
						EndOfRecord = value.Trim('\'')[0];
						break;
					case "Property Count":
						int count;
						PropertyCount = int.TryParse(value, out count) ? count : 0;
						break;
					case "Generated Date":
						DateGenerated = value;
						break;
				}
			}
		}

		/// <summary>
		/// Every field ends with the EOF character, so the empty part after the last one is dropped.
		/// </summary>
		private string[] SplitRecord(string record)
		{
			record = record.Trim('\r', '\n');

			if (record.Length > 0 && record[record.Length - 1] == EndOfField)
			{
				record = record.Substring(0, record.Length - 1);
			}

			return record.Split(EndOfField);
		}

		private void AddRecord(int number, string[] values, string[] fields)
		{
			var problems = new List<string>();

			if (values.Length != fields.Length)
			{
				problems.Add(string.Format("has {0} fields, the definition has {1}", values.Length, fields.Length));
			}

			DataRow row = DataSource.NewRow();

			for (int i = 0; i < fields.Length; i++)
			{
				string value = i < values.Length ? values[i] : string.Empty;
				row[i] = value;

				BlmFieldDefinition definition;

				if (!definitions.TryGetValue(fields[i], out definition))
				{
					continue;
				}

				if (definition.Mandatory && value.Length == 0)
				{
					problems.Add(string.Format("mandatory field {0} is empty", fields[i]));
				}
				else if (definition.MaxLength > 0 && value.Length > definition.MaxLength)
				{
					problems.Add(string.Format("field {0} is {1} characters long, more than its maximum of {2}",
						fields[i], value.Length, definition.MaxLength));
				}
			}

			foreach (string problem in problems)
			{
				Errors.Add(string.Format("Record {0}: {1}", number, problem));
			}

			row.RowError = string.Join("; ", problems);
			DataSource.Rows.Add(row);
		}
	}
}
