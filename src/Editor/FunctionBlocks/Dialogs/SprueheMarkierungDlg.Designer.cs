namespace TortaVex.Editor.FunctionBlocks.Dialogs
{
    public partial class SprueheMarkierungDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMarkierungGroesse;
        private System.Windows.Forms.Label labelMarkierungZiel;
        private System.Windows.Forms.ComboBox cboMarkierungZiel;
        private System.Windows.Forms.GroupBox groupBoxErklaerung;
        private System.Windows.Forms.Label labelErklaerung;
        private System.Windows.Forms.TextBox textBoxQuelltext;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.NumericUpDown edtGroesse;
        private System.Windows.Forms.Label labelCode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SprueheMarkierungDlg));
            this.labelMarkierungGroesse = new System.Windows.Forms.Label();
            this.labelMarkierungZiel = new System.Windows.Forms.Label();
            this.cboMarkierungZiel = new System.Windows.Forms.ComboBox();
            this.groupBoxErklaerung = new System.Windows.Forms.GroupBox();
            this.labelErklaerung = new System.Windows.Forms.Label();
            this.textBoxQuelltext = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.edtGroesse = new System.Windows.Forms.NumericUpDown();
            this.labelCode = new System.Windows.Forms.Label();
            this.groupBoxErklaerung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGroesse)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMarkierungGroesse
            // 
            this.labelMarkierungGroesse.AccessibleDescription = null;
            this.labelMarkierungGroesse.AccessibleName = null;
            resources.ApplyResources(this.labelMarkierungGroesse, "labelMarkierungGroesse");
            this.labelMarkierungGroesse.Font = null;
            this.labelMarkierungGroesse.Name = "labelMarkierungGroesse";
            // 
            // labelMarkierungZiel
            // 
            this.labelMarkierungZiel.AccessibleDescription = null;
            this.labelMarkierungZiel.AccessibleName = null;
            resources.ApplyResources(this.labelMarkierungZiel, "labelMarkierungZiel");
            this.labelMarkierungZiel.Font = null;
            this.labelMarkierungZiel.Name = "labelMarkierungZiel";
            // 
            // cboMarkierungZiel
            // 
            this.cboMarkierungZiel.AccessibleDescription = null;
            this.cboMarkierungZiel.AccessibleName = null;
            resources.ApplyResources(this.cboMarkierungZiel, "cboMarkierungZiel");
            this.cboMarkierungZiel.BackgroundImage = null;
            this.cboMarkierungZiel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarkierungZiel.Font = null;
            this.cboMarkierungZiel.FormattingEnabled = true;
            this.cboMarkierungZiel.Name = "cboMarkierungZiel";
            this.cboMarkierungZiel.SelectedIndexChanged += new System.EventHandler(this.cboMarkierungZiel_SelectedIndexChanged);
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
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // edtGroesse
            // 
            this.edtGroesse.AccessibleDescription = null;
            this.edtGroesse.AccessibleName = null;
            resources.ApplyResources(this.edtGroesse, "edtGroesse");
            this.edtGroesse.Font = null;
            this.edtGroesse.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edtGroesse.Name = "edtGroesse";
            this.edtGroesse.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.edtGroesse.ValueChanged += new System.EventHandler(this.edtGroesse_ValueChanged);
            this.edtGroesse.Validating += new System.ComponentModel.CancelEventHandler(this.edtGroesse_Validating);
            // 
            // labelCode
            // 
            this.labelCode.AccessibleDescription = null;
            this.labelCode.AccessibleName = null;
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Font = null;
            this.labelCode.Name = "labelCode";
            // 
            // SprueheMarkierungDlg
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.edtGroesse);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.textBoxQuelltext);
            this.Controls.Add(this.groupBoxErklaerung);
            this.Controls.Add(this.cboMarkierungZiel);
            this.Controls.Add(this.labelMarkierungZiel);
            this.Controls.Add(this.labelMarkierungGroesse);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SprueheMarkierungDlg";
            this.Load += new System.EventHandler(this.SprueheMarkierungDlg_Load);
            this.groupBoxErklaerung.ResumeLayout(false);
            this.groupBoxErklaerung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtGroesse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
