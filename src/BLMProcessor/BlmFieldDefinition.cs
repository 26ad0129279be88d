using System.Collections.Generic;
using System.IO;

namespace DataImport.BLMProcessor
{
	/// <summary>
	/// One field of the BLM field definitions file, with the reader and writer of that file: an
	/// Int32 count, then per field a String name, an Int32 maximum length and a Boolean mandatory.
	/// </summary>
	public class BlmFieldDefinition
	{
		public string Name { get; set; }

		/// <summary>
		/// The longest value the field may hold; 0 is no limit.
		/// </summary>
		public int MaxLength { get; set; }

		public bool Mandatory { get; set; }

		public static List<BlmFieldDefinition> ReadFile(string path)
		{
			using (var reader = new BinaryReader(File.OpenRead(path)))
			{
				int count = reader.ReadInt32();
				var fields = new List<BlmFieldDefinition>();

				for (int i = 0; i < count; i++)
				{
					fields.Add(new BlmFieldDefinition
					{
						Name = reader.ReadString(),
						MaxLength = reader.ReadInt32(),
						Mandatory = reader.ReadBoolean()
					});
				}

				return fields;
			}
		}

		public static void WriteFile(string path, ICollection<BlmFieldDefinition> fields)
		{
			using (var writer = new BinaryWriter(File.Create(path)))
			{
				writer.Write(fields.Count);

				foreach (var field in fields)
				{
					writer.Write(field.Name);
					writer.Write(field.MaxLength);
					writer.Write(field.Mandatory);
				}
			}
		}
	}
}
