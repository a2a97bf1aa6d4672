using System;
using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    /// <summary>
    /// Die <see cref="GreifeAnDlg"/>-Klasse stellt einen Dialog dar,
    /// der Informationen zu dem Block <see cref="GreifeAn"/> anzeigt;
    /// den Gegner gibt das Ereignis vor. Einstellungen gibt es keine.
    /// </summary>
    public partial class GreifeAnDlg : Form
    {
        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="code">Der Quelltext des Blocks, wie er erzeugt wird.</param>
        public GreifeAnDlg(string code)
        {
            InitializeComponent();
            // Die Tabulatoren der Einrückung werden wie in den anderen Dialogen entfernt.
            this.textBoxQuelltext.Text = code.Replace("\t", "");
        }

        /// <summary> Methode, die zur Ausführung kommt, wenn der Dialog geladen wird.
        /// (vgl.: <see cref="System.Windows.Forms.Form.Load"/>)
        /// </summary>
        private void GreifeAnDlg_Load(object sender, EventArgs e)
        {
            // Die 64 Pixel sind Label und Quelltextfeld samt Abstand (vgl. Designer).
            if (!TortaVex.Properties.Settings.Default.ShowSourceCode)
            {
                this.labelCode.Visible = false;
                this.textBoxQuelltext.Visible = false;
                this.buttonOK.Top = this.buttonOK.Top - 64;
                this.Height = this.Height - 64;
            }
        }
    }
}
