/*
 * Lets the user edit a SprueheMarkierung block's target index and range. The constructor copies
 * the block's values and fills the target list from the XML command file, Load puts them into the
 * controls, and OK copies them back. Each change of range or target also writes both values
 * straight into the block and shows its generated code.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Windows.Forms;

using TortaVex.Global;

namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public partial class SprueheMarkierungDlg : Form
    {
        private int information;
        private int reichweite=50;

        private SprueheMarkierung aufrufenderFB;

        public SprueheMarkierungDlg(SprueheMarkierung fb)
        {
            InitializeComponent();

            aufrufenderFB = fb;
            Information = fb.Information;
            Reichweite = fb.Reichweite;

            XmlDocument doc = new XmlDocument();
            // The setting is appended with no separator, so its value must start with one.
            doc.Load(ElvoriaGlobalTools.ApplicationPath + ProgramSettings.XMLCommandFileCSharp);

            XmlNodeList list = doc.SelectNodes("/xml/spruehemarkierung/ziele/ziel");

            foreach(XmlElement node in list)
            {
                // Items keep the order of the ziel nodes, so Information is a position in that
                // order; a ziel without a name child makes this line throw.
                cboMarkierungZiel.Items.Add(node.SelectSingleNode("name").InnerText);
            }

            labelErklaerung.Text = doc.SelectSingleNode("/xml/spruehemarkierung/beschreibung").InnerText;
        }
        public int Reichweite
        {
            get { return reichweite; }
            set { reichweite = value; }
        }

        public int Information
        {
            get { return information; }
            set { information = value; }
        }

        private void SprueheMarkierungDlg_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ShowSourceCode == false)
            {
                labelCode.Visible = false;
                textBoxQuelltext.Visible = false;

                buttonOK.Top = buttonOK.Top - 94;
                buttonCancel.Top = buttonCancel.Top - 94;

                this.Height -= 94;
            }

            // Setting the index fires GenerateCode while the range box still holds its default 50;
            // with a block range of 120, the next line fires it again and restores 120.
            cboMarkierungZiel.SelectedIndex = information;
            edtGroesse.Value = reichweite;

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Information = cboMarkierungZiel.SelectedIndex;
            Reichweite = Convert.ToInt32(edtGroesse.Value);
        }

        private void GenerateCode()
        {
            aufrufenderFB.Reichweite = Convert.ToInt32(edtGroesse.Value);
            aufrufenderFB.Information = cboMarkierungZiel.SelectedIndex;
            textBoxQuelltext.Text = aufrufenderFB.GenerateCode(0).Replace("\t","");
        }

        private void edtGroesse_ValueChanged(object sender, EventArgs e)
        {
           GenerateCode();
        }

        private void cboMarkierungZiel_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateCode();
        }

        private void edtGroesse_Validating(object sender, CancelEventArgs e)
        {
        }
    }
}
