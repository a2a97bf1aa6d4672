/*
 * Defines a function block with an empty command, plus a dialog that shows only the block's
 * description. IgnoriereDlg has no command text box and no Load handler, so the ShowSourceCode
 * setting does not change it. ShowConfigDlg opens the dialog modally and then disposes it.
 */
using System;
using System.Windows.Forms;
using TortaVex.Editor.FunctionBlocks.Dialogs;


namespace TortaVex.Editor.FunctionBlocks
{
    [Serializable()]
    public class IgnoriereBlock : SimpleCommand.SimpleCommand
    {
        public IgnoriereBlock() : base()
        {
            this.preferedImage = "Ignoriere.png";
            this.data.Beschreibung = Language.Ignoriere_Description;
            // The command text is empty. The dialog never reads Befehl and only displays
            // Beschreibung.
            this.data.Befehl = "";
            loadImage();
            this.locked = true;
        }

        public override void ShowConfigDlg()
        {
            IgnoriereDlg dlg = new IgnoriereDlg(this.data);
            if (dlg.ShowDialog() == DialogResult.OK)
            {

            }
            dlg.Dispose();
        }
    }
}




namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public class IgnoriereDlg : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelHinweis;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        private System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.Button buttonOK;

        public IgnoriereDlg(FunctionBlocks.SimpleCommand.SimpleCommandData data)
        {
            // The label exists only after InitializeComponent. Assigning it afterwards overrides
            // the text from the resources.
            InitializeComponent();
            labelErklaerung.Text = data.Beschreibung;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IgnoriereDlg));
            this.labelHinweis = new System.Windows.Forms.Label();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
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
            // IgnoriereDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.labelHinweis);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IgnoriereDlg";
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
