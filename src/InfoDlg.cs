/*
 * Shows the product name from the assembly's AssemblyProductAttribute as the window title and in a
 * label, and the assembly version in a second label.
 */
using System.Reflection;
using System.Windows.Forms;

namespace TortaVex
{
    /// <summary>
    /// Zeigt Name und Version des Programms aus der Assembly.
    /// </summary>
    public partial class InfoDlg : Form
    {
        public InfoDlg()
        {
            InitializeComponent();
            Assembly asm = typeof(InfoDlg).Assembly;
            // Needs an AssemblyProductAttribute on the assembly; without one the returned array is
            // empty and indexing it throws.
            AssemblyProductAttribute product = (AssemblyProductAttribute)asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
            this.labelName.Text = product.Product;
            this.labelVersion.Text = "Version " + asm.GetName().Version.ToString();
            this.Text = product.Product;
        }
    }
}
