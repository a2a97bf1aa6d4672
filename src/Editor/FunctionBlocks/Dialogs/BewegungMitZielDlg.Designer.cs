namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    partial class BewegungMitZielDlg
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
            this.labelHinweis = new System.Windows.Forms.Label();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.labelCode = new System.Windows.Forms.Label();
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBoxErklaerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHinweis
            // 
            this.labelHinweis.AutoSize = true;
            this.labelHinweis.Location = new System.Drawing.Point(12, 9);
            this.labelHinweis.Name = "labelHinweis";
            this.labelHinweis.TabIndex = 0;
            this.labelHinweis.Text = "Hinweis: Für diesen Block können keine Einstellungen\r\nvorgenommen werden.";
            // 
            // groupBoxErklaerung
            // 
            this.groupBoxErklaerung.Controls.Add(this.labelErklaerung);
            this.groupBoxErklaerung.Location = new System.Drawing.Point(12, 44);
            this.groupBoxErklaerung.Name = "groupBoxErklaerung";
            this.groupBoxErklaerung.Size = new System.Drawing.Size(336, 90);
            this.groupBoxErklaerung.TabIndex = 1;
            this.groupBoxErklaerung.TabStop = false;
            this.groupBoxErklaerung.Text = "Erklärung";
            // 
            // labelErklaerung
            // 
            this.labelErklaerung.Location = new System.Drawing.Point(10, 19);
            this.labelErklaerung.Name = "labelErklaerung";
            this.labelErklaerung.Size = new System.Drawing.Size(316, 62);
            this.labelErklaerung.TabIndex = 0;
            this.labelErklaerung.Text = "Der Block gilt dem Ziel, das das Ereignis meldet (z. B. dem gesehenen Zucker, dem Obst, der Markierung, der Ameise oder der Wanze). Deshalb wird das Ziel hier nicht eingestellt.";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Location = new System.Drawing.Point(12, 142);
            this.labelCode.Name = "labelCode";
            this.labelCode.TabIndex = 3;
            this.labelCode.Text = "ElvoRia Code:";
            // 
            // textBoxQuelltext
            // 
            this.textBoxQuelltext.Location = new System.Drawing.Point(12, 158);
            this.textBoxQuelltext.Multiline = true;
            this.textBoxQuelltext.Name = "textBoxQuelltext";
            this.textBoxQuelltext.ReadOnly = true;
            this.textBoxQuelltext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxQuelltext.Size = new System.Drawing.Size(336, 40);
            this.textBoxQuelltext.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(273, 206);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // BewegungMitZielDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 237);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxQuelltext);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.labelHinweis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BewegungMitZielDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bewegung mit Ziel: Eigenschaften";
            this.Load += new System.EventHandler(this.BewegungMitZielDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHinweis;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        protected System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.Label labelCode;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Button buttonOK;
    }
}
