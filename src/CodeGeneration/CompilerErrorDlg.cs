/*
 * Dialog that shows compiler error text; callers fill the public read-only textError box, and its
 * OK button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace TortaVex.CodeGeneration
{
    /// <summary>
    /// Anzeige des Fehlertextes.
    /// (<see cref="Form"/>)
    /// </summary>
    public partial class CompilerErrorDlg : System.Windows.Forms.Form
    {
        public CompilerErrorDlg()
        {
            // Creates textError and the other controls, so callers can only set textError after
            // construction.
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires label1.Click to this handler, so removing it also means removing that
        /// subscription.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }



    }
}
