namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    partial class IfDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxBedingung = new System.Windows.Forms.GroupBox();
            this.labelErster = new System.Windows.Forms.Label();
            this.comboBoxErster = new System.Windows.Forms.ComboBox();
            this.labelOperator = new System.Windows.Forms.Label();
            this.comboBoxOperator = new System.Windows.Forms.ComboBox();
            this.labelZweiter = new System.Windows.Forms.Label();
            this.comboBoxZweiter = new System.Windows.Forms.ComboBox();
            this.labelHinweis = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxBedingung.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBedingung
            // 
            this.groupBoxBedingung.Controls.Add(this.labelErster);
            this.groupBoxBedingung.Controls.Add(this.comboBoxErster);
            this.groupBoxBedingung.Controls.Add(this.labelOperator);
            this.groupBoxBedingung.Controls.Add(this.comboBoxOperator);
            this.groupBoxBedingung.Controls.Add(this.labelZweiter);
            this.groupBoxBedingung.Controls.Add(this.comboBoxZweiter);
            this.groupBoxBedingung.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBedingung.Name = "groupBoxBedingung";
            this.groupBoxBedingung.Size = new System.Drawing.Size(386, 110);
            this.groupBoxBedingung.TabIndex = 0;
            this.groupBoxBedingung.TabStop = false;
            this.groupBoxBedingung.Text = "Bedingung";
            // 
            // labelErster
            // 
            this.labelErster.AutoSize = true;
            this.labelErster.Location = new System.Drawing.Point(10, 24);
            this.labelErster.Name = "labelErster";
            this.labelErster.TabIndex = 0;
            this.labelErster.Text = "Erster Vergleichswert:";
            // 
            // comboBoxErster
            // 
            this.comboBoxErster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxErster.Location = new System.Drawing.Point(160, 21);
            this.comboBoxErster.Name = "comboBoxErster";
            this.comboBoxErster.Size = new System.Drawing.Size(214, 21);
            this.comboBoxErster.TabIndex = 1;
            this.comboBoxErster.SelectedIndexChanged += new System.EventHandler(this.comboBoxErster_SelectedIndexChanged);
            // 
            // labelOperator
            // 
            this.labelOperator.AutoSize = true;
            this.labelOperator.Location = new System.Drawing.Point(10, 52);
            this.labelOperator.Name = "labelOperator";
            this.labelOperator.TabIndex = 2;
            this.labelOperator.Text = "Operator:";
            // 
            // comboBoxOperator
            // 
            this.comboBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator.Location = new System.Drawing.Point(160, 49);
            this.comboBoxOperator.Name = "comboBoxOperator";
            this.comboBoxOperator.Size = new System.Drawing.Size(214, 21);
            this.comboBoxOperator.TabIndex = 3;
            this.comboBoxOperator.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelZweiter
            // 
            this.labelZweiter.AutoSize = true;
            this.labelZweiter.Location = new System.Drawing.Point(10, 80);
            this.labelZweiter.Name = "labelZweiter";
            this.labelZweiter.TabIndex = 4;
            this.labelZweiter.Text = "Zweiter Vergleichswert:";
            // 
            // comboBoxZweiter
            // 
            this.comboBoxZweiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZweiter.Location = new System.Drawing.Point(160, 77);
            this.comboBoxZweiter.Name = "comboBoxZweiter";
            this.comboBoxZweiter.Size = new System.Drawing.Size(214, 21);
            this.comboBoxZweiter.TabIndex = 5;
            this.comboBoxZweiter.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelHinweis
            // 
            this.labelHinweis.Location = new System.Drawing.Point(12, 128);
            this.labelHinweis.Name = "labelHinweis";
            this.labelHinweis.Size = new System.Drawing.Size(386, 32);
            this.labelHinweis.TabIndex = 1;
            this.labelHinweis.Text = "Ist die Bedingung erfüllt, geht es am oberen Ausgang des Blocks weiter, sonst am unteren.";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(12, 168);
            this.labelCode.Name = "labelCode";
            this.labelCode.TabIndex = 4;
            this.labelCode.Text = "ElvoRia Code:";
            // 
            // textBoxQuelltext
            // 
            this.textBoxQuelltext.Location = new System.Drawing.Point(12, 184);
            this.textBoxQuelltext.Multiline = true;
            this.textBoxQuelltext.Name = "textBoxQuelltext";
            this.textBoxQuelltext.ReadOnly = true;
            this.textBoxQuelltext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxQuelltext.Size = new System.Drawing.Size(386, 40);
            this.textBoxQuelltext.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(242, 232);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(323, 232);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // IfDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 263);
            this.Controls.Add(this.groupBoxBedingung);
            this.Controls.Add(this.labelHinweis);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textBoxQuelltext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IfDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bedingung: Eigenschaften";
            this.Load += new System.EventHandler(this.IfDlg_Load);
            this.groupBoxBedingung.ResumeLayout(false);
            this.groupBoxBedingung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxBedingung;
        private System.Windows.Forms.Label labelErster;
        private System.Windows.Forms.ComboBox comboBoxErster;
        private System.Windows.Forms.Label labelOperator;
        private System.Windows.Forms.ComboBox comboBoxOperator;
        private System.Windows.Forms.Label labelZweiter;
        private System.Windows.Forms.ComboBox comboBoxZweiter;
        private System.Windows.Forms.Label labelHinweis;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
