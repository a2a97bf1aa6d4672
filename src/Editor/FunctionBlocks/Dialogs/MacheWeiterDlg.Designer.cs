namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    partial class MacheWeiterDlg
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
            this.labelCode = new System.Windows.Forms.Label();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.labelHinweis = new System.Windows.Forms.Label();
            this.groupBoxErklaerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(19, 139);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(69, 13);
            this.labelCode.TabIndex = 11;
            this.labelCode.Text = "ElvoRia Code:";
            // 
            // groupBoxErklaerung
            // 
            this.groupBoxErklaerung.Controls.Add(this.labelErklaerung);
            this.groupBoxErklaerung.Location = new System.Drawing.Point(20, 47);
            this.groupBoxErklaerung.Name = "groupBoxErklaerung";
            this.groupBoxErklaerung.Size = new System.Drawing.Size(260, 86);
            this.groupBoxErklaerung.TabIndex = 10;
            this.groupBoxErklaerung.TabStop = false;
            this.groupBoxErklaerung.Text = "Erklärung";
            // 
            // labelErklaerung
            // 
            this.labelErklaerung.AutoSize = true;
            this.labelErklaerung.Location = new System.Drawing.Point(10, 19);
            this.labelErklaerung.Name = "labelErklaerung";
            this.labelErklaerung.Size = new System.Drawing.Size(245, 39);
            this.labelErklaerung.TabIndex = 0;
            this.labelErklaerung.Text = "Die Ameise bleibt stehen und vergisst ihr aktuelles \r\nZiel. In der nächsten Runde wird das Ereignis \r\nWartet() aufgerufen werden.";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(131, 202);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(150, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "NOT USED DLG";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // textBoxQuelltext
            // 
            this.textBoxQuelltext.Location = new System.Drawing.Point(22, 155);
            this.textBoxQuelltext.Multiline = true;
            this.textBoxQuelltext.Name = "textBoxQuelltext";
            this.textBoxQuelltext.ReadOnly = true;
            this.textBoxQuelltext.Size = new System.Drawing.Size(259, 41);
            this.textBoxQuelltext.TabIndex = 8;
            this.textBoxQuelltext.Text = "Hier sollte der Quelltext stehen.";
            // 
            // labelHinweis
            // 
            this.labelHinweis.AutoSize = true;
            this.labelHinweis.Location = new System.Drawing.Point(17, 9);
            this.labelHinweis.Name = "labelHinweis";
            this.labelHinweis.Size = new System.Drawing.Size(263, 26);
            this.labelHinweis.TabIndex = 7;
            this.labelHinweis.Text = "Hinweis: Für diesen Block können keine Einstellungen\r\nvorgenommen werden.";
            // 
            // MacheWeiterDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 233);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxQuelltext);
            this.Controls.Add(this.labelHinweis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MacheWeiterDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mache Weiter: Eigenschaften";
            this.Load += new System.EventHandler(this.MacheWeiterDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        private System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Label labelHinweis;
    }
}
