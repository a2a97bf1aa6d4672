using System.Windows.Forms;

namespace TortaVex
{
    /// <summary>
    /// Name und Version des Programms.
    /// </summary>
    public class InfoDlg : Form
    {
    }
}
