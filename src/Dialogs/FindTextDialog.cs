using System.Windows.Forms;

namespace DataFileViewer.Dialogs
{
	/// <summary>
	/// Asks for the text to look for in the grid and whether the case must match.
	/// </summary>
	public partial class FindTextDialog : Form
	{
		public FindTextDialog()
		{
			InitializeComponent();
		}

		public string GetTextToLookFor()
		{
			return textToLookFor.Text;
		}

		public bool CaseSensitive()
		{
			return caseSensitiveCheckBox.Checked;
		}
	}
}
