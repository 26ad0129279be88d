using System.Windows.Forms;

namespace DataFileViewer.Dialogs
{
	/// <summary>
	/// Shows the whole text of one grid cell.
	/// </summary>
	public partial class CellDataDialog : Form
	{
		public CellDataDialog()
		{
			InitializeComponent();
		}

		public string CellData
		{
			get { return cellDataText.Text; }
			set { cellDataText.Text = value; }
		}
	}
}
