/*
 * Defines a function block whose command sets the target to Position.Nahrung with the Gehen
 * action, plus a read-only dialog showing its description and command. The constructor fills the
 * data object. ShowConfigDlg passes that object to LasseNahrungFallenDlg, which copies both
 * strings into its controls. When Properties.Settings.Default.ShowSourceCode is false, the Load
 * handler hides the command box and compacts the form.
 */
using System;
using System.Windows.Forms;
using TortaVex.Editor.FunctionBlocks.Dialogs;
using Drawing = System.Drawing;

namespace TortaVex.Editor.FunctionBlocks
{
    [Serializable()]
    public class LasseNahrungFallenBlock : SimpleCommand.SimpleCommand
    {
        public LasseNahrungFallenBlock()
        {
            this.preferedImage = "LasseNahrungFallen.png";
            this.data.Beschreibung =
          Language.LasseNahrungFallen_Description;
            // Three CRLF-separated statements: target Position.Nahrung, action
            // Punkt.Aktionen.Gehen, then assign punkt to this.Ameise.Punkt.
            this.data.Befehl = "punkt.Ziel = Position.Nahrung;\r\npunkt.Aktion = " +
              "Punkt.Aktionen.Gehen;\r\nthis.Ameise.Punkt = punkt;";
            loadImage();
            this.locked = true;
        }

        public override void ShowConfigDlg()
        {
            LasseNahrungFallenDlg dlg = new LasseNahrungFallenDlg(this.data);
            // The result of ShowDialog changes nothing, because the dialog has no editable fields.
            // Dispose is required since a modal form stays undisposed after closing.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
            dlg.Dispose();
        }
    }

}


namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public class LasseNahrungFallenDlg  : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LasseNahrungFallenDlg));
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
            // LasseNahrungFallenDlg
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
            this.Name = "LasseNahrungFallenDlg";
            this.Load += new System.EventHandler(this.LasseNahrungFallenDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LasseNahrungFallenDlg(FunctionBlocks.SimpleCommand.SimpleCommandData data)
        {
            // Controls are created in InitializeComponent, so it must run before the two Text
            // assignments. Those assignments then win over the resource texts.
            InitializeComponent();
            textBoxQuelltext.Text = data.Befehl;
            labelErklaerung.Text = data.Beschreibung;
        }

        private void LasseNahrungFallenDlg_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.ShowSourceCode)
            {
                labelCode.Visible = false;
                textBoxQuelltext.Visible = false;
                // Hiding labelCode and the text box frees their space. The OK button moves up 64
                // px and the height drops by 56 + 8 = 64 px to match.
                buttonOK.Top = buttonOK.Top - 64;
                this.Height -= 56 + 8;
            }
        }
    }

}
