using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public class BewegungMitZielDlg : Form
    {
        public BewegungMitZielDlg(string code)
        {
        }
    }
}
