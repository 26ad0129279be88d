using System.Reflection;
using System.Windows.Forms;

namespace DataFileViewer.Dialogs
{
	/// <summary>
	/// Shows the program's name, version and copyright, read from the assembly.
	/// </summary>
	public partial class AboutBox : Form
	{
		public AboutBox()
		{
			InitializeComponent();

			Assembly theAssembly = Assembly.GetExecutingAssembly();
			string theProduct = theAssembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

			Text = string.Format("About {0}", theProduct);
			labelProductName.Text = theProduct;
			labelVersion.Text = string.Format("Version {0}", theAssembly.GetName().Version);
			labelCopyright.Text = theAssembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
		}
	}
}
