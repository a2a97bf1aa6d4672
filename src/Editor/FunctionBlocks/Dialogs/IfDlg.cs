using System;
using System.Windows.Forms;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    /// <summary>
    /// Die <see cref="IfDlg"/>-Klasse stellt den Dialog zur Bedingung eines
    /// <see cref="IfBedingung"/>-Blocks dar. Der erste Vergleichswert kommt aus den Einträgen
    /// "attribute" der Befehlsdatei, Operator und zweiter Vergleichswert aus den "operatoren"
    /// und "assoziationen" des gewählten ersten Vergleichswerts.
    /// </summary>
    public partial class IfDlg : Form
    {
        private string sErsterVergleichswert;
        private string sOperator;
        private string sZweiterVergleichswert;
        private IfBedingung aufrufenderFB;

        /// <summary>
        /// Konstruktor für eine noch nicht eingestellte Bedingung; der Dialog beginnt leer.
        /// </summary>
        /// <param name="fb">Der aufrufende Block.</param>
        public IfDlg(IfBedingung fb)
        {
            InitializeComponent();
            aufrufenderFB = fb;
        }

        /// <summary>
        /// Konstruktor für eine eingestellte Bedingung; der Dialog beginnt mit diesen Werten.
        /// </summary>
        /// <param name="erster">Erster Vergleichswert.</param>
        /// <param name="vglOperator">Vergleichsoperator.</param>
        /// <param name="zweiter">Zweiter Vergleichswert.</param>
        /// <param name="fb">Der aufrufende Block.</param>
        public IfDlg(string erster, string vglOperator, string zweiter, IfBedingung fb)
            : this(fb)
        {
            sErsterVergleichswert = erster;
            sOperator = vglOperator;
            sZweiterVergleichswert = zweiter;
        }

        /// <summary>Der gewählte erste Vergleichswert (nach OK).</summary>
        public string SErsterVergleichswert
        {
            get { return sErsterVergleichswert; }
        }

        /// <summary>Der gewählte Vergleichsoperator (nach OK).</summary>
        public string SOperator
        {
            get { return sOperator; }
        }

        /// <summary>Der gewählte zweite Vergleichswert (nach OK).</summary>
        public string SZweiterVergleichswert
        {
            get { return sZweiterVergleichswert; }
        }

        /// <summary> Methode, die zur Ausführung kommt, wenn der Dialog geladen wird.
        /// Füllt die Liste der ersten Vergleichswerte und wählt die übergebenen Werte aus.
        /// (vgl.: <see cref="System.Windows.Forms.Form.Load"/>)
        /// </summary>
        private void IfDlg_Load(object sender, EventArgs e)
        {
            // Die 64 Pixel sind Label und Quelltextfeld samt Abstand (vgl. Designer).
            if (!TortaVex.Properties.Settings.Default.ShowSourceCode)
            {
                labelCode.Visible = false;
                textBoxQuelltext.Visible = false;
                buttonOK.Top = buttonOK.Top - 64;
                buttonCancel.Top = buttonCancel.Top - 64;
                this.Height = this.Height - 64;
            }

            foreach (string attribut in DialogFunctions.ZweiterKnotenAttributName("attribute"))
                comboBoxErster.Items.Add(attribut);

            // Wählt der erste Vergleichswert, füllt comboBoxErster_SelectedIndexChanged die
            // beiden anderen Listen; danach werden Operator und zweiter Wert ausgewählt.
            comboBoxErster.SelectedItem = sErsterVergleichswert;
            comboBoxOperator.SelectedItem = sOperator;
            comboBoxZweiter.SelectedItem = sZweiterVergleichswert;
            aktualisiere();
        }

        /// <summary>
        /// Die Listen für Operator und zweiten Vergleichswert folgen dem ersten Vergleichswert;
        /// jeweils der erste Eintrag wird vorgewählt.
        /// </summary>
        private void comboBoxErster_SelectedIndexChanged(object sender, EventArgs e)
        {
            string erster = (string)comboBoxErster.SelectedItem;
            comboBoxOperator.Items.Clear();
            comboBoxZweiter.Items.Clear();
            foreach (string op in DialogFunctions.GetXMLOperatoren(erster))
                comboBoxOperator.Items.Add(op);
            foreach (string zweiter in DialogFunctions.GetXMLAssociations(erster))
                comboBoxZweiter.Items.Add(zweiter);
            if (comboBoxOperator.Items.Count > 0)
                comboBoxOperator.SelectedIndex = 0;
            if (comboBoxZweiter.Items.Count > 0)
                comboBoxZweiter.SelectedIndex = 0;
            aktualisiere();
        }

        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            aktualisiere();
        }

        /// <summary>
        /// Zeigt den Quelltext der gewählten Bedingung. Der Block erzeugt ihn aus seinen Werten;
        /// sie werden dafür nur kurz gesetzt und gleich wieder hergestellt, so dass der Block
        /// erst durch OK (in <see cref="IfBedingung.ShowConfigDlg"/>) geändert wird.
        /// </summary>
        private void aktualisiere()
        {
            string erster = aufrufenderFB.ErsterVergleichswert;
            string op = aufrufenderFB.VglOperator;
            string zweiter = aufrufenderFB.ZweiterVergleichswert;
            aufrufenderFB.ErsterVergleichswert = (string)comboBoxErster.SelectedItem;
            aufrufenderFB.VglOperator = (string)comboBoxOperator.SelectedItem;
            aufrufenderFB.ZweiterVergleichswert = (string)comboBoxZweiter.SelectedItem;
            textBoxQuelltext.Text = aufrufenderFB.generateAction(0);
            aufrufenderFB.ErsterVergleichswert = erster;
            aufrufenderFB.VglOperator = op;
            aufrufenderFB.ZweiterVergleichswert = zweiter;
        }

        /// <summary>
        /// OK übernimmt die Auswahl in die Eigenschaften; Abbrechen lässt sie unverändert.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            sErsterVergleichswert = (string)comboBoxErster.SelectedItem;
            sOperator = (string)comboBoxOperator.SelectedItem;
            sZweiterVergleichswert = (string)comboBoxZweiter.SelectedItem;
        }
    }
}
