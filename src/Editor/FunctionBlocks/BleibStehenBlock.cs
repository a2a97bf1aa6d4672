/*
 * Defines a function block whose command sets the target to the current position with the Gehen
 * action, plus the read-only dialog that shows the block's data. The constructor fills the shared
 * data object. ShowConfigDlg then hands that object to the dialog. The dialog copies the
 * description and command into its controls, and on Load hides the command when the ShowSourceCode
 * setting is off.
 */
using System;
using System.Windows.Forms;
using TortaVex.Editor.FunctionBlocks.Dialogs;

namespace TortaVex.Editor.FunctionBlocks
{
    [Serializable()]
    public class BleibStehenBlock : SimpleCommand.SimpleCommand
    {
        public BleibStehenBlock()
        {
            this.preferedImage = "BleibStehen.png";
            this.data.Beschreibung = Language.BleibStehen_Description;
            // Three statements joined by CRLF: set punkt.Ziel to Position.Aktuell, set the action
            // to Punkt.Aktionen.Gehen, then assign punkt to this.Ameise.Punkt.
            this.data.Befehl = "punkt.Ziel = Position.Aktuell;\r\npunkt.Aktion = " +
              "Punkt.Aktionen.Gehen;\r\nthis.Ameise.Punkt = punkt;";
            loadImage();
            this.locked = true;
        }

        public override void ShowConfigDlg()
        {
            BleibStehenDlg dlg = new BleibStehenDlg(this.data);
            // ShowDialog blocks until the OK button, whose DialogResult is OK, closes the form. A
            // modal form is not disposed on close, so Dispose follows.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
            dlg.Dispose();
        }

    }
}



namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public class BleibStehenDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        private System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.Label labelHinweis;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BleibStehenDlg));
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.labelHinweis = new System.Windows.Forms.Label();
            this.groupBoxErklaerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxQuelltext
            // 
            resources.ApplyResources(this.textBoxQuelltext, "textBoxQuelltext");
            this.textBoxQuelltext.Name = "textBoxQuelltext";
            this.textBoxQuelltext.ReadOnly = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // groupBoxErklaerung
            // 
            this.groupBoxErklaerung.Controls.Add(this.labelErklaerung);
            resources.ApplyResources(this.groupBoxErklaerung, "groupBoxErklaerung");
            this.groupBoxErklaerung.Name = "groupBoxErklaerung";
            this.groupBoxErklaerung.TabStop = false;
            // 
            // labelErklaerung
            // 
            resources.ApplyResources(this.labelErklaerung, "labelErklaerung");
            this.labelErklaerung.Name = "labelErklaerung";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // labelHinweis
            // 
            resources.ApplyResources(this.labelHinweis, "labelHinweis");
            this.labelHinweis.Name = "labelHinweis";
            // 
            // BleibStehenDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHinweis);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxQuelltext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BleibStehenDlg";
            this.Load += new System.EventHandler(this.BleibStehenDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public BleibStehenDlg(FunctionBlocks.SimpleCommand.SimpleCommandData data)
        {
            // The controls exist only after InitializeComponent. The texts assigned afterwards
            // replace whatever the resources applied.
            InitializeComponent();
            labelErklaerung.Text = data.Beschreibung;
            textBoxQuelltext.Text = data.Befehl;
        }

        private void BleibStehenDlg_Load(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.ShowSourceCode)
            {
                labelCode.Visible = false;
                textBoxQuelltext.Visible = false;
                // With the code area hidden, the OK button moves up 64 pixels and the form shrinks
                // by 56 + 8 = 64, so no empty strip is left.
                buttonOK.Top = buttonOK.Top - 64;
                this.Height -= 56 + 8;
            }
        }
    }
}
