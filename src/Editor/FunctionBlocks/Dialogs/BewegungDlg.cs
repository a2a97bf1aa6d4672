/*
 * Lets the user set how a Bewegung block turns: one of three rotation types, an option from a list
 * loaded for that type from the command XML file, and a value. The labels of the three types come
 * from the "drehung" configuration nodes. Every control change runs aktualisiere, which writes the
 * current choice straight into the block and shows the code the block then generates. Load fills
 * the controls with defaults or with the values passed in, and keeps aktualisiere silent while it
 * does. OK copies the choice into the dialog's own fields, and Cancel writes those fields back
 * into the block, undoing the live edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public partial class BewegungDlg : Form
    {
        /// <summary>
        /// Block being edited: aktualisiere writes into it on every change, and Cancel restores the
        /// three values below into it.
        /// </summary>
        private Bewegung AufrufenderFunktionsblock;
        /// <summary>
        /// While true, aktualisiere returns without touching the block. Load sets it because
        /// filling the controls fires their change handlers, which would otherwise write half-built
        /// state into the block.
        /// </summary>
        private bool keineAktualisierung;
        #region private members and property
		/// <summary>
		/// Values the dialog opened with (null for the one-argument constructor), replaced only by
		/// OK; Cancel writes them back into the block.
		/// </summary>
		private string sDrehungsart;
		private string sDrehungsoption;
		private string sDrehungswert;

        public string SDrehungsart
        {
			get { return sDrehungsart; }
			set { sDrehungsart = value; }
		}
		public string SDrehungsoption
        {
			get { return sDrehungsoption; }
			set { sDrehungsoption = value; }
		}
		public string SDrehungswert
        {
			get { return sDrehungswert; }
			set { sDrehungswert = value; }
		}
        #endregion

        #region constructor
        public BewegungDlg(Bewegung FB)
        {
            InitializeComponent();
            AufrufenderFunktionsblock = FB;
        }

		/// <summary>
		/// Keeps the given values so Load can preselect them and Cancel can write them back.
		/// </summary>
		public BewegungDlg(string art, string option, string wert, Bewegung FB)
        {
			InitializeComponent();

			sDrehungsart = art;
			sDrehungsoption = option;
			sDrehungswert = wert;

            AufrufenderFunktionsblock = FB;
		}
        #endregion

        #region  Formularänderungen
        /// <summary>
        /// Lays out the form, labels the radio buttons and fills the option list, then turns
        /// updates back on so that one aktualisiere call syncs the block and the preview.
        /// </summary>
        private void BewegungDlg_Load(object sender, EventArgs e)
        {
            #region collapse OutputWindow

            // this is for making outputwindow smaller or larger
            if (Properties.Settings.Default.ShowSourceCode == false)
            {
                // collapse outputwindow to save space
                labelCode.Visible = false;
                Quelltext.Visible = false;
                // Hiding the code box frees 75 pixels, so the controls below it move up and the
                // form shrinks by the same amount.
                labelLaufen.Top = labelLaufen.Top - 75;
                buttonCancel.Top = buttonCancel.Top - 75;
                buttonOK.Top = buttonOK.Top - 75; 
                Height = Height - 75; ;
            }

            #endregion
            // From here on, the checks, selections and text changes fire handlers that call
            // aktualisiere; the flag keeps those calls from writing to the block.
            keineAktualisierung = true;
            #region Namen der Knoten zuordnen

            // Zweite Knotenebene einlesen
            List<string> DrehungsARTEN = TortaVex.Editor.DialogFunctions.ZweiterKnotenAttributName("drehung");

            // Ersten 3 Radiobuttons aktuallisieren (dynamische Werte)
            button_drehe_in_richtung.Text = DrehungsARTEN[0];
            // The configuration must list at least three rotation types, and their order decides
            // which button gets which label. The rest of the dialog tells the types apart only by
            // these texts.
            button_drehe_um_winkel.Text = DrehungsARTEN[1];
            button_drehe_um.Text = DrehungsARTEN[2];
            #endregion

            // erste Section (Drehungsmöglichkeiten)
            
            if (sDrehungsart == null && sDrehungsoption == null && sDrehungswert == null)
            {
                // Default path, taken only when all three values are null. The first button is
                // already checked by the designer, so its options are loaded.
                List<string> test = GetXMLOptionen(button_drehe_in_richtung.Text);
                einstellung_auswahl.Enabled = true;


                // optionen für Drehung im Kontext Markierung ausblenden
                int move_kontext = AufrufenderFunktionsblock.Kontext;
                // Outside the Markierung context, options whose ID is "Markierung" are left out.
                // test and optionsContext are paired by position, so optionsContext must list the
                // IDs in the same order as test and have at least as many entries.
                if (move_kontext != (int)ProgramSettings.xmlContext.CONTEXT_MARKIERUNG_GETROFFEN)
                {
                    List<string> optionsContext = DialogFunctions.VierterKnotenAttributID("drehung", button_drehe_in_richtung.Text, "optionen");
                    for (int i = 0; i < test.Count; i++)
                    {
                        if (optionsContext[i] != "Markierung")
                        {
                            einstellung_auswahl.Items.Add(test[i]);
                            
                        }
                    }
                }
                else
                {
                    foreach (string inhalt in test)
                    {
                        einstellung_auswahl.Items.Add(inhalt);
                    }

                }

                // Selecting index 0 fires comboBox1_SelectedIndexChanged, which for the first type
                // disables and clears the value box. An empty option list makes this assignment
                // throw.
                einstellung_auswahl.SelectedIndex = 0;
                label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_in_richtung.Text);
            }
            else 
            {
                // Preset path: the stored type is matched against the button labels. If it matches
                // none, no button is checked here and no options are loaded.
                if (sDrehungsart == button_drehe_in_richtung.Text)
                { 
                	// This button is already checked by the designer, so no handler fires and the
                	// list is still empty; that is why no Clear comes before the adds.
                	button_drehe_in_richtung.Checked = true;   
                    List<string> test_01 = GetXMLOptionen(button_drehe_in_richtung.Text);
                    einstellung_auswahl.Enabled = true;
                    // optionen für Drehung außerhalb des Kontexts Markierung ausblenden
                    List<string> optionsContext_01 = DialogFunctions.VierterKnotenAttributID("drehung", button_drehe_in_richtung.Text, "optionen");
                    for (int i = 0; i < test_01.Count; i++)
                    {
                        if (optionsContext_01[i] != "Markierung" || AufrufenderFunktionsblock.Kontext == (int)ProgramSettings.xmlContext.CONTEXT_MARKIERUNG_GETROFFEN)
                        {
                            einstellung_auswahl.Items.Add(test_01[i]);
                        }
                    }
                    // The value is written after the selection because the selection handler
                    // resets the value box.
                    einstellung_auswahl.SelectedItem = sDrehungsoption; 
				    einstellung_wert.Text = sDrehungswert;
                    label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_in_richtung.Text);
                }

                if (sDrehungsart == button_drehe_um_winkel.Text)
                {
                    // Checking this button fires its CheckedChanged handler, which has already
                    // filled and selected the list, so Clear keeps the entries from appearing
                    // twice.
                    button_drehe_um_winkel.Checked = true;
                    einstellung_auswahl.Items.Clear();
                    List<string> test_02 = GetXMLOptionen(button_drehe_um_winkel.Text);
                    einstellung_auswahl.Enabled = true;

                    foreach (string inhalt in test_02)
                    {
                        einstellung_auswahl.Items.Add(inhalt);
                    }
  
                    // Written after the selection, which has just reset the value box to 90.
                    einstellung_auswahl.SelectedItem = sDrehungsoption; 
				    einstellung_wert.Text = sDrehungswert;
                    label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_um_winkel.Text);
                }

                if (sDrehungsart == button_drehe_um.Text)
                {
                    // As above, the handler has already filled the list and emptied the value box,
                    // so the list is rebuilt and the stored value is put back below.
                    button_drehe_um.Checked = true;
                    einstellung_auswahl.Items.Clear();
                    List<string> test_03 = GetXMLOptionen(button_drehe_um.Text);
                    // The single option of this type is fixed, so the list stays locked.
                    einstellung_auswahl.Enabled = false;

                    foreach (string inhalt in test_03)
                    {
                        einstellung_auswahl.Items.Add(inhalt);
                    }
  
                    einstellung_auswahl.SelectedItem = sDrehungsoption;
                    einstellung_wert.Text = sDrehungswert;
                    label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_um.Text);
                }
                // With no stored value, the value box is disabled whatever the handlers left.
                if (sDrehungswert == null)
                {
                    einstellung_wert.Enabled = false;
                }
            }
            keineAktualisierung = false;
            aktualisiere();

        }

        /// <summary>
        /// Fits the value box to the new option. For the first type, index 0 disables and clears
        /// the box and index 1 enables it with 90; index 2 disables and clears it only in the
        /// Markierung context, and other indexes leave it unchanged. For the angle type every
        /// selection resets the box to 90, and for the third type the box is locked. Changing the
        /// text also runs aktualisiere through TextChanged.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.button_drehe_in_richtung.Checked)
            {
                if (this.einstellung_auswahl.SelectedIndex == 0)
                {
                    this.einstellung_wert.Enabled = false;
                    einstellung_wert.Text = "";
                }
                if (this.einstellung_auswahl.SelectedIndex == 1)
                {
                    this.einstellung_wert.Enabled = true;
                    einstellung_wert.Text = "90";
                }
                int kontext = AufrufenderFunktionsblock.Kontext;
            	if (kontext == (int)ProgramSettings.xmlContext.CONTEXT_MARKIERUNG_GETROFFEN && 
            		this.einstellung_auswahl.SelectedIndex == 2 )
                    {
                    this.einstellung_wert.Enabled = false;
                    einstellung_wert.Text = "";
                    }
            }
            if (this.button_drehe_um_winkel.Checked)
            {
                this.einstellung_wert.Enabled = true;
                einstellung_wert.Text = "90";
            }

            if (this.button_drehe_um.Checked)
            {
                this.einstellung_wert.Enabled = false;
            }

            aktualisiere();
        }

        /// <summary>
        /// Runs on both checking and unchecking. It rebuilds the first type's options: the full
        /// list in the Markierung context or when the button is unchecked, otherwise the list
        /// without "Markierung" IDs. Selecting index 0 then lets comboBox1_SelectedIndexChanged
        /// adjust the value box.
        /// </summary>
        private void button_drehe_in_richtung_CheckedChanged(object sender, EventArgs e)
        {
        	
        	int kontext = AufrufenderFunktionsblock.Kontext;
            
            einstellung_auswahl.Enabled = true;
            einstellung_auswahl.Items.Clear();
            List<string> test = GetXMLOptionen(button_drehe_in_richtung.Text);
            einstellung_auswahl.Enabled=true;
            Console.WriteLine("kontext: " + kontext);
            
            // optionen für Drehung im Kontext Markierung ausblenden
            if (kontext == (int)ProgramSettings.xmlContext.CONTEXT_MARKIERUNG_GETROFFEN)
            {
                Console.WriteLine("Riecht Freund");
            	foreach (string inhalt in test)
            	{
            		einstellung_auswahl.Items.Add(inhalt);
            	}
                einstellung_auswahl.SelectedIndex = 0;
                label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_in_richtung.Text);
            }
            else if (button_drehe_in_richtung.Checked)
            {
                List<string> optionsContext = DialogFunctions.VierterKnotenAttributID("drehung", button_drehe_in_richtung.Text, "optionen");
                // add only "allowed" turning in context other that "Markierung"
                for (int i = 0; i < test.Count; i++)
                {
                    // Same positional pairing as in Load: optionsContext[i] is the ID of test[i].
                    if (optionsContext[i] != "Markierung")
                    {
                        einstellung_auswahl.Items.Add(test[i]);
                    }
                }
                einstellung_auswahl.SelectedIndex = 0;
                label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_in_richtung.Text);
             }
            else
            {
               	foreach (string inhalt in test)
            	{
            		einstellung_auswahl.Items.Add(inhalt);
            	}
                einstellung_auswahl.SelectedIndex = 0;
            	label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_in_richtung.Text);
            
            }            
           
            aktualisiere();
        }

        /// <summary>
        /// Each edit of the value text writes it into the block and regenerates the preview.
        /// </summary>
        private void einstellung_wert_TextChanged(object sender, EventArgs e)
        {
            aktualisiere();
        }

        /// <summary>
        /// Loads the angle type's options and selects the first one; the selection handler then
        /// enables the value box with 90. This handler also runs when the button is unchecked.
        /// </summary>
        private void button_drehe_um_winkel_CheckedChanged(object sender, EventArgs e)
        {
            einstellung_auswahl.Enabled = true;
            einstellung_auswahl.Items.Clear();
            List<string> test = GetXMLOptionen(button_drehe_um_winkel.Text);
            einstellung_auswahl.Enabled = true;

            foreach (string inhalt in test)
            {
                einstellung_auswahl.Items.Add(inhalt);
            }

            einstellung_auswahl.SelectedIndex = 0;
            label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_um_winkel.Text);
            aktualisiere();
        }

        /// <summary>
        /// Loads the third type's options, selects the first, then locks the list and empties the
        /// value box. For this type aktualisiere writes 180 into the block instead of the box text.
        /// </summary>
        private void button_drehe_um_CheckedChanged(object sender, EventArgs e)
        {

            einstellung_auswahl.Items.Clear();
            List<string> test = GetXMLOptionen(button_drehe_um.Text);
            einstellung_auswahl.Enabled = true;

            foreach (string inhalt in test)
            {
                einstellung_auswahl.Items.Add(inhalt);
            }
            
            einstellung_auswahl.SelectedIndex = 0;
            einstellung_auswahl.Enabled = false;
            einstellung_wert.Text = "";
            label_erklaerung.Text = DialogFunctions.GetStandardDescription("drehung", button_drehe_um.Text);
            aktualisiere();
        }

        /// <summary>
        /// Cancel writes the opening values, or those from an earlier OK, back into the block,
        /// undoing the live updates from aktualisiere. With the one-argument constructor and no OK,
        /// all three are null.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
		    AufrufenderFunktionsblock.SDrehungsart = sDrehungsart;
		    AufrufenderFunktionsblock.SDrehungsoption = sDrehungsoption;
		    AufrufenderFunktionsblock.SDrehungswert = sDrehungswert;
        }

        /// <summary>
        /// OK copies the checked type's label, the selected option and the value text into the
        /// fields; aktualisiere has already updated the block. For the third type the field gets
        /// the box text, while the block keeps the 180 written by aktualisiere.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

		    if (button_drehe_in_richtung.Checked)
        	    sDrehungsart = button_drehe_in_richtung.Text;
		    if (button_drehe_um_winkel.Checked)
        	    sDrehungsart = button_drehe_um_winkel.Text;
		    if (button_drehe_um.Checked)
        	    sDrehungsart = button_drehe_um.Text;

		    // This is null when no option is selected.
		    sDrehungsoption = (string)einstellung_auswahl.SelectedItem;
		    sDrehungswert = einstellung_wert.Text;
        System.Console.WriteLine("schreibe Wert:" + sDrehungswert);
        }

        #endregion
        
        #region Configwerte aus XML Lesen
        /// <summary>
        /// Get options from Config defined in GenerateXMLOptionen
        /// </summary>
        /// <param name="Drehungsart">the name of the option as defined in XMl File</param>
        /// <returns>list of options</returns>
        public static List<string> GetXMLOptionen(string Drehungsart)
        {
            // Reads the command file again on each call. It collects, in document order, the name
            // attribute of every child of the optionen nodes under the entry named Drehungsart
            // inside any drehung node. Callers pair this list with ID lists by position, so the
            // order matters. For example, an entry named "T" with two option children named "A"
            // and "B" gives [A, B]; no matching entry gives an empty list.
            string BEFEHLS_NODENAME = "drehung";
            string OPTION_NODENAME = "optionen";
            List<string> drehungsoption = new List<string>();

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            xmldoc.XmlResolver = null;
            xmldoc.Load(TortaVex.Global.ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);
            XmlElement xmlroot = xmldoc.DocumentElement; //  Stammelement des Dokuments

            foreach (XmlNode zweiterKnoten in xmlroot)
            {
                if (zweiterKnoten.LocalName == BEFEHLS_NODENAME)
                {
                    foreach (XmlNode btnKnoten in zweiterKnoten)
                    {
                        // Every child of a drehung node must carry a name attribute: a missing
                        // attribute, or a comment node, makes this line throw. The same holds for
                        // the children of optionen below.
                        if (btnKnoten.Attributes["name"].InnerText == Drehungsart)
                        {
                            foreach (XmlNode dritterKnoten in btnKnoten)
                            {
                                if (dritterKnoten.LocalName == OPTION_NODENAME)
                                {
                                    foreach (XmlNode o in dritterKnoten)
                                    {
                                        drehungsoption.Add(o.Attributes["name"].InnerText);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return drehungsoption;
        }
        #endregion

    	
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Writes the selected option, the value text and the checked button's label into the
        /// block, then shows the line that generateAction(0) builds, with all tab characters
        /// stripped. Every change handler calls it, so the block changes live while the dialog is
        /// open.
        /// </summary>
        private void aktualisiere()
        {
            if (!keineAktualisierung)
            {
                AufrufenderFunktionsblock.SDrehungsoption = (string)einstellung_auswahl.SelectedItem;
                AufrufenderFunktionsblock.SDrehungswert = einstellung_wert.Text;
                if (button_drehe_in_richtung.Checked)
                    AufrufenderFunktionsblock.SDrehungsart = button_drehe_in_richtung.Text;
                if (button_drehe_um_winkel.Checked)
                    AufrufenderFunktionsblock.SDrehungsart = button_drehe_um_winkel.Text;
                if (button_drehe_um.Checked)
                {
                    AufrufenderFunktionsblock.SDrehungsart = button_drehe_um.Text;
                    // The fixed turn is by 180 degrees; the dialog field keeps the block's value
                    // from before, which Cancel writes back.
                    AufrufenderFunktionsblock.SDrehungswert = "180";
                }

                string HilfsCode = AufrufenderFunktionsblock.generateAction(0);

                HilfsCode = HilfsCode.Replace("\t", "");
                Quelltext.Text = HilfsCode;
            }
        }
    }
}
