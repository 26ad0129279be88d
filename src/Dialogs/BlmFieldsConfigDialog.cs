using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DataImport.BLMProcessor;

namespace DataFileViewer.Dialogs
{
	/// <summary>
	/// Edits the field definitions that a BLM load checks, kept in the application folder's
	/// definitions file; OK saves them there and Cancel saves nothing.
	/// </summary>
	public partial class BlmFieldsConfigDialog : Form
	{
		private readonly string configFile = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory,
		                                                   "DataImport.BLMProcessor.TpConfigBin");
		private readonly BindingList<BlmFieldDefinition> fields;

		public BlmFieldsConfigDialog()
		{
			InitializeComponent();

			fields = new BindingList<BlmFieldDefinition>(File.Exists(configFile)
				? BlmFieldDefinition.ReadFile(configFile)
				: new List<BlmFieldDefinition>());
			fieldsGrid.DataSource = fields;
		}

		/// <summary>
		/// A row with an empty name is not saved.
		/// </summary>
		private void okButton_Click(object sender, EventArgs e)
		{
			fieldsGrid.EndEdit();
			BlmFieldDefinition.WriteFile(configFile, fields.Where(field => !string.IsNullOrEmpty(field.Name)).ToList());
		}
	}
}
