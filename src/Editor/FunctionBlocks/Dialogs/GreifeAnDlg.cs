using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public class GreifeAnDlg : Form
    {
        public GreifeAnDlg(string code)
        {
        }
    }
}
