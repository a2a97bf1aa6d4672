/*
 * Shows a given code string in a docked, scrollable, multiline Courier New text box, with nothing
 * selected.
 */
using System.Windows.Forms;

namespace TortaVex.CodeGeneration
{
    public partial class CodeForm : Form
    {
        public CodeForm()
        {
            InitializeComponent();
        }

        public CodeForm(string code)
        {
            InitializeComponent();
            this.code.Text = code;
            this.code.DeselectAll();
        }
    }
}
