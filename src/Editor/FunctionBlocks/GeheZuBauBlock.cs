/*
 * Defines a function block whose command targets Position.Bau with the Gehen action, plus a
 * read-only dialog for its data. The constructor stores the description and the command text.
 * ShowConfigDlg passes this data to GeheZuBauDlg. That dialog copies both values into its controls
 * and, when the ShowSourceCode setting is false, hides the command area on Load.
 */
using System;
using System.Windows.Forms;
using TortaVex.Editor.FunctionBlocks.Dialogs;


namespace TortaVex.Editor.FunctionBlocks
{
    [Serializable()]
    public class GeheZuBauBlock : SimpleCommand.SimpleCommand
    {
        public GeheZuBauBlock()
        {
            this.preferedImage = "GeheZuBau.png";
            this.data.Beschreibung = Language.GeheZuBau_Description;
            // The command is three CRLF-separated statements: target Position.Bau, action
            // Punkt.Aktionen.Gehen, then assign punkt to this.Ameise.Punkt.
            this.data.Befehl = "punkt.Ziel = Position.Bau;\r\npunkt.Aktion = "
              + "Punkt.Aktionen.Gehen;\r\nthis.Ameise.Punkt = punkt;";
            loadImage();
            this.locked = true;
        }

        public override void ShowConfigDlg()
        {
            // The dialog only displays the data and writes nothing back. The form is disposed by
            // hand because ShowDialog leaves it undisposed.
            GeheZuBauDlg dlg = new GeheZuBauDlg(this.data);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
            dlg.Dispose();
        }
    }
}


namespace TortaVex.Editor.FunctionBlocks.Dialogs{
    public class GeheZuBauDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelHinweis;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        private System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelCode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeheZuBauDlg));
            this.labelHinweis = new System.Windows.Forms.Label();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelCode = new System.Windows.Forms.Label();
            this.groupBoxErklaerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHinweis
            // 
            this.labelHinweis.AccessibleDescription = null;
            this.labelHinweis.AccessibleName = null;
            resources.ApplyResources(this.labelHinweis, "labelHinweis");
            this.labelHinweis.Font = null;
            this.labelHinweis.Name = "labelHinweis";
            // 
            // groupBoxErklaerung
            // 
            this.groupBoxErklaerung.AccessibleDescription = null;
            this.groupBoxErklaerung.AccessibleName = null;
            resources.ApplyResources(this.groupBoxErklaerung, "groupBoxErklaerung");
            this.groupBoxErklaerung.BackgroundImage = null;
            this.groupBoxErklaerung.Controls.Add(this.labelErklaerung);
            this.groupBoxErklaerung.Font = null;
            this.groupBoxErklaerung.Name = "groupBoxErklaerung";
            this.groupBoxErklaerung.TabStop = false;
            // 
            // labelErklaerung
            // 
            this.labelErklaerung.AccessibleDescription = null;
            this.labelErklaerung.AccessibleName = null;
            resources.ApplyResources(this.labelErklaerung, "labelErklaerung");
            this.labelErklaerung.Font = null;
            this.labelErklaerung.Name = "labelErklaerung";
            // 
            // textBoxQuelltext
            // 
            this.textBoxQuelltext.AccessibleDescription = null;
            this.textBoxQuelltext.AccessibleName = null;
            resources.ApplyResources(this.textBoxQuelltext, "textBoxQuelltext");
            this.textBoxQuelltext.BackgroundImage = null;
            this.textBoxQuelltext.Font = null;
            this.textBoxQuelltext.Name = "textBoxQuelltext";
            this.textBoxQuelltext.ReadOnly = true;
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Font = null;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // labelCode
            // 
            this.labelCode.AccessibleDescription = null;
            this.labelCode.AccessibleName = null;
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Font = null;
            this.labelCode.Name = "labelCode";
            // 
            // GeheZuBauDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxQuelltext);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.labelHinweis);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeheZuBauDlg";
            this.Load += new System.EventHandler(this.GeheZuBauDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public GeheZuBauDlg(FunctionBlocks.SimpleCommand.SimpleCommandData data)
        {
            // InitializeComponent must come first, since it creates the label and text box
            // assigned below.
            InitializeComponent();
            labelErklaerung.Text = data.Beschreibung;
            textBoxQuelltext.Text = data.Befehl;
            // Clears any selection in the read-only box so the command text starts unhighlighted.
            textBoxQuelltext.DeselectAll();
        }

        private void GeheZuBauDlg_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.ShowSourceCode)
            {
                labelCode.Visible = false;
                textBoxQuelltext.Visible = false;
                // The settings value is read on each Load, so a changed setting shows the next
                // time the dialog opens. Here the button moves up 60 px and the form shrinks by 56
                // + 7 = 63 px.
                buttonOK.Top = buttonOK.Top - 60;
                this.Height -= 56 + 7;
            }
        }
    }
}
