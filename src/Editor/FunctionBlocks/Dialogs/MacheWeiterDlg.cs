using System;
using System.Windows.Forms;
using TortaVex.Global;
using System.Xml.XPath;
using TortaVex.Editor.FunctionBlocks.SimpleCommand;
using TortaVex.Properties;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    /// <summary>
    /// Die <see cref="MacheWeiterDlg"/>-Klasse stellt einen Dialog dar, 
    /// der Informationen zu der Klasse 
    /// <see cref="MacheWeiter"/> anzeigt.
    /// </summary>
    public partial class MacheWeiterDlg : Form
    {
        /// <summary>
        /// Konstruktor der Klasse.
        /// Hier werden alle Daten zu dem einfachen Befehl aus <see cref="SimpleCommandXml"/> übernommen.
        /// </summary>
        /// <param name="data">Die Daten des einfachen Befehls.</param>
        public MacheWeiterDlg(SimpleCommandData data)
        {
            InitializeComponent();
            // Both texts come from the command file, and Befehl includes its trailing line break.
            this.labelErklaerung.Text = data.Beschreibung;
            this.textBoxQuelltext.Text = data.Befehl;
        }

        /// <summary> Methode, die zur Ausführung kommt, wenn der Dialog geladen wird.
        /// (vgl.: <see cref="System.Windows.Forms.Form.Load"/>)
        /// </summary>
        private void MacheWeiterDlg_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the designer has sized the form. The 64 pixels removed must
            // match the space of the hidden label and box, or the button overlaps or leaves a gap.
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
