namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    partial class BewegungDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BewegungDlg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_drehe_in_richtung = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.einstellung_wert = new System.Windows.Forms.TextBox();
            this.einstellung_auswahl = new System.Windows.Forms.ComboBox();
            this.button_drehe_um = new System.Windows.Forms.RadioButton();
            this.button_drehe_um_winkel = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_erklaerung = new System.Windows.Forms.Label();
            this.labelLaufen = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.Quelltext = new System.Windows.Forms.TextBox();
            this.labelCode = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.button_drehe_in_richtung);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.button_drehe_um);
            this.groupBox1.Controls.Add(this.button_drehe_um_winkel);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // button_drehe_in_richtung
            // 
            this.button_drehe_in_richtung.AccessibleDescription = null;
            this.button_drehe_in_richtung.AccessibleName = null;
            resources.ApplyResources(this.button_drehe_in_richtung, "button_drehe_in_richtung");
            this.button_drehe_in_richtung.BackgroundImage = null;
            this.button_drehe_in_richtung.Checked = true;
            this.button_drehe_in_richtung.Font = null;
            this.button_drehe_in_richtung.Name = "button_drehe_in_richtung";
            this.button_drehe_in_richtung.TabStop = true;
            this.button_drehe_in_richtung.UseVisualStyleBackColor = true;
            this.button_drehe_in_richtung.CheckedChanged += new System.EventHandler(this.button_drehe_in_richtung_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = null;
            this.groupBox2.AccessibleName = null;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.BackgroundImage = null;
            this.groupBox2.Controls.Add(this.einstellung_wert);
            this.groupBox2.Controls.Add(this.einstellung_auswahl);
            this.groupBox2.Font = null;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // einstellung_wert
            // 
            this.einstellung_wert.AccessibleDescription = null;
            this.einstellung_wert.AccessibleName = null;
            resources.ApplyResources(this.einstellung_wert, "einstellung_wert");
            this.einstellung_wert.BackgroundImage = null;
            this.einstellung_wert.Font = null;
            this.einstellung_wert.Name = "einstellung_wert";
            this.einstellung_wert.TextChanged += new System.EventHandler(this.einstellung_wert_TextChanged);
            // 
            // einstellung_auswahl
            // 
            this.einstellung_auswahl.AccessibleDescription = null;
            this.einstellung_auswahl.AccessibleName = null;
            resources.ApplyResources(this.einstellung_auswahl, "einstellung_auswahl");
            this.einstellung_auswahl.BackgroundImage = null;
            this.einstellung_auswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.einstellung_auswahl.Font = null;
            this.einstellung_auswahl.FormattingEnabled = true;
            this.einstellung_auswahl.Name = "einstellung_auswahl";
            this.einstellung_auswahl.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button_drehe_um
            // 
            this.button_drehe_um.AccessibleDescription = null;
            this.button_drehe_um.AccessibleName = null;
            resources.ApplyResources(this.button_drehe_um, "button_drehe_um");
            this.button_drehe_um.BackgroundImage = null;
            this.button_drehe_um.Font = null;
            this.button_drehe_um.Name = "button_drehe_um";
            this.button_drehe_um.UseVisualStyleBackColor = true;
            this.button_drehe_um.CheckedChanged += new System.EventHandler(this.button_drehe_um_CheckedChanged);
            // 
            // button_drehe_um_winkel
            // 
            this.button_drehe_um_winkel.AccessibleDescription = null;
            this.button_drehe_um_winkel.AccessibleName = null;
            resources.ApplyResources(this.button_drehe_um_winkel, "button_drehe_um_winkel");
            this.button_drehe_um_winkel.BackgroundImage = null;
            this.button_drehe_um_winkel.Font = null;
            this.button_drehe_um_winkel.Name = "button_drehe_um_winkel";
            this.button_drehe_um_winkel.UseVisualStyleBackColor = true;
            this.button_drehe_um_winkel.CheckedChanged += new System.EventHandler(this.button_drehe_um_winkel_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = null;
            this.groupBox3.AccessibleName = null;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackgroundImage = null;
            this.groupBox3.Controls.Add(this.label_erklaerung);
            this.groupBox3.Font = null;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label_erklaerung
            // 
            this.label_erklaerung.AccessibleDescription = null;
            this.label_erklaerung.AccessibleName = null;
            resources.ApplyResources(this.label_erklaerung, "label_erklaerung");
            this.label_erklaerung.Font = null;
            this.label_erklaerung.Name = "label_erklaerung";
            // 
            // labelLaufen
            // 
            this.labelLaufen.AccessibleDescription = null;
            this.labelLaufen.AccessibleName = null;
            resources.ApplyResources(this.labelLaufen, "labelLaufen");
            this.labelLaufen.Name = "labelLaufen";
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
            this.buttonOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // Quelltext
            // 
            this.Quelltext.AccessibleDescription = null;
            this.Quelltext.AccessibleName = null;
            resources.ApplyResources(this.Quelltext, "Quelltext");
            this.Quelltext.BackgroundImage = null;
            this.Quelltext.Font = null;
            this.Quelltext.Name = "Quelltext";
            this.Quelltext.ReadOnly = true;
            // 
            // labelCode
            // 
            this.labelCode.AccessibleDescription = null;
            this.labelCode.AccessibleName = null;
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Font = null;
            this.labelCode.Name = "labelCode";
            this.labelCode.Click += new System.EventHandler(this.label2_Click);
            // 
            // BewegungDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.Quelltext);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelLaufen);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BewegungDlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.BewegungDlg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton button_drehe_in_richtung;
        private System.Windows.Forms.RadioButton button_drehe_um;
        private System.Windows.Forms.RadioButton button_drehe_um_winkel;
        private System.Windows.Forms.TextBox einstellung_wert;
        private System.Windows.Forms.ComboBox einstellung_auswahl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelLaufen;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label_erklaerung;
        private System.Windows.Forms.TextBox Quelltext;
        private System.Windows.Forms.Label labelCode;
    }
}
