using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    /// <summary>
    /// Die Bedingung eines If-Blocks.
    /// </summary>
    public class IfDlg : Form
    {
        private string sErsterVergleichswert;
        private string sOperator;
        private string sZweiterVergleichswert;
        private IfBedingung aufrufenderFB;

        public IfDlg(IfBedingung fb)
        {
            aufrufenderFB = fb;
        }

        public IfDlg(string erster, string vglOperator, string zweiter, IfBedingung fb)
            : this(fb)
        {
            sErsterVergleichswert = erster;
            sOperator = vglOperator;
            sZweiterVergleichswert = zweiter;
        }

        public string SErsterVergleichswert
        {
            get { return sErsterVergleichswert; }
        }

        public string SOperator
        {
            get { return sOperator; }
        }

        public string SZweiterVergleichswert
        {
            get { return sZweiterVergleichswert; }
        }
    }
}
