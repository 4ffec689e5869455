namespace Multi_100.Forms.Report.VAT
{
    partial class VATSettingsDetailVATMonthlyQuarterly2010Dialog
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.gbBox0102 = new System.Windows.Forms.GroupBox();
            this.rbBox02 = new System.Windows.Forms.RadioButton();
            this.rbBox01 = new System.Windows.Forms.RadioButton();
            this.gbBox84 = new System.Windows.Forms.GroupBox();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.tbBox84 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox84 = new System.Windows.Forms.Label();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.gbBox2930 = new System.Windows.Forms.GroupBox();
            this.tbBox30 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox30 = new System.Windows.Forms.Label();
            this.tbBox29 = new Multi_100.UserControls.NumericTextBox();
            this.lblBox29 = new System.Windows.Forms.Label();
            this.gbBox0102.SuspendLayout();
            this.gbBox84.SuspendLayout();
            this.gbBox2930.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance.Image = global::Multi_100.Properties.Resources.CancelImage;
            this.btnCancel.Appearance = appearance;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(230, 211);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Annuler";
            // 
            // gbBox0102
            // 
            this.gbBox0102.Controls.Add(this.rbBox02);
            this.gbBox0102.Controls.Add(this.rbBox01);
            this.gbBox0102.Location = new System.Drawing.Point(12, 12);
            this.gbBox0102.Name = "gbBox0102";
            this.gbBox0102.Size = new System.Drawing.Size(293, 65);
            this.gbBox0102.TabIndex = 0;
            this.gbBox0102.TabStop = false;
            this.gbBox0102.Text = "1. Chiffre d\'affaires global";
            // 
            // rbBox02
            // 
            this.rbBox02.AutoSize = true;
            this.rbBox02.Location = new System.Drawing.Point(6, 42);
            this.rbBox02.Name = "rbBox02";
            this.rbBox02.Size = new System.Drawing.Size(116, 17);
            this.rbBox02.TabIndex = 1;
            this.rbBox02.Text = "Recettes (Case 02)";
            this.rbBox02.UseVisualStyleBackColor = true;
            // 
            // rbBox01
            // 
            this.rbBox01.AutoSize = true;
            this.rbBox01.Checked = true;
            this.rbBox01.Location = new System.Drawing.Point(6, 19);
            this.rbBox01.Name = "rbBox01";
            this.rbBox01.Size = new System.Drawing.Size(106, 17);
            this.rbBox01.TabIndex = 0;
            this.rbBox01.TabStop = true;
            this.rbBox01.Text = "Ventes (Case 01)";
            this.rbBox01.UseVisualStyleBackColor = true;
            // 
            // gbBox84
            // 
            this.gbBox84.Controls.Add(this.lblPercentage);
            this.gbBox84.Controls.Add(this.tbBox84);
            this.gbBox84.Controls.Add(this.lblBox84);
            this.gbBox84.Location = new System.Drawing.Point(12, 83);
            this.gbBox84.Name = "gbBox84";
            this.gbBox84.Size = new System.Drawing.Size(293, 45);
            this.gbBox84.TabIndex = 1;
            this.gbBox84.TabStop = false;
            this.gbBox84.Text = "3. Chiffre d\'affaires imposable (hors TVA)";
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(170, 22);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(15, 13);
            this.lblPercentage.TabIndex = 2;
            this.lblPercentage.Text = "%";
            // 
            // tbBox84
            // 
            this.tbBox84.Location = new System.Drawing.Point(64, 19);
            this.tbBox84.MaxLength = 6;
            this.tbBox84.Name = "tbBox84";
            this.tbBox84.Size = new System.Drawing.Size(100, 20);
            this.tbBox84.TabIndex = 1;
            // 
            // lblBox84
            // 
            this.lblBox84.AutoSize = true;
            this.lblBox84.Location = new System.Drawing.Point(6, 22);
            this.lblBox84.Name = "lblBox84";
            this.lblBox84.Size = new System.Drawing.Size(52, 13);
            this.lblBox84.TabIndex = 0;
            this.lblBox84.Text = "Case 84 :";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.OKImage;
            this.btnOK.Appearance = appearance2;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(149, 211);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbBox2930
            // 
            this.gbBox2930.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbBox2930.Controls.Add(this.tbBox30);
            this.gbBox2930.Controls.Add(this.lblBox30);
            this.gbBox2930.Controls.Add(this.tbBox29);
            this.gbBox2930.Controls.Add(this.lblBox29);
            this.gbBox2930.Location = new System.Drawing.Point(12, 134);
            this.gbBox2930.Name = "gbBox2930";
            this.gbBox2930.Size = new System.Drawing.Size(293, 71);
            this.gbBox2930.TabIndex = 2;
            this.gbBox2930.TabStop = false;
            this.gbBox2930.Text = "10. Taxe en amont non déductible";
            // 
            // tbBox30
            // 
            this.tbBox30.Location = new System.Drawing.Point(64, 45);
            this.tbBox30.Name = "tbBox30";
            this.tbBox30.Size = new System.Drawing.Size(100, 20);
            this.tbBox30.TabIndex = 3;
            // 
            // lblBox30
            // 
            this.lblBox30.AutoSize = true;
            this.lblBox30.Location = new System.Drawing.Point(6, 48);
            this.lblBox30.Name = "lblBox30";
            this.lblBox30.Size = new System.Drawing.Size(52, 13);
            this.lblBox30.TabIndex = 2;
            this.lblBox30.Text = "Case 30 :";
            // 
            // tbBox29
            // 
            this.tbBox29.Location = new System.Drawing.Point(64, 19);
            this.tbBox29.Name = "tbBox29";
            this.tbBox29.Size = new System.Drawing.Size(100, 20);
            this.tbBox29.TabIndex = 1;
            // 
            // lblBox29
            // 
            this.lblBox29.AutoSize = true;
            this.lblBox29.Location = new System.Drawing.Point(6, 22);
            this.lblBox29.Name = "lblBox29";
            this.lblBox29.Size = new System.Drawing.Size(52, 13);
            this.lblBox29.TabIndex = 0;
            this.lblBox29.Text = "Case 29 :";
            // 
            // VATSettingsDetailVATMonthlyQuarterly2010Dialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(317, 247);
            this.Controls.Add(this.gbBox2930);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBox84);
            this.Controls.Add(this.gbBox0102);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VATSettingsDetailVATMonthlyQuarterly2010Dialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Paramétrage : {0} - {1} {2}";
            this.Load += new System.EventHandler(this.VATSettingsVATMonthlyQuarterly2010Dialog_Load);
            this.gbBox0102.ResumeLayout(false);
            this.gbBox0102.PerformLayout();
            this.gbBox84.ResumeLayout(false);
            this.gbBox84.PerformLayout();
            this.gbBox2930.ResumeLayout(false);
            this.gbBox2930.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.GroupBox gbBox0102;
        private System.Windows.Forms.RadioButton rbBox02;
        private System.Windows.Forms.RadioButton rbBox01;
        private System.Windows.Forms.GroupBox gbBox84;
        private System.Windows.Forms.Label lblBox84;
        private UserControls.NumericTextBox tbBox84;
        private System.Windows.Forms.Label lblPercentage;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.GroupBox gbBox2930;
        private UserControls.NumericTextBox tbBox30;
        private System.Windows.Forms.Label lblBox30;
        private UserControls.NumericTextBox tbBox29;
        private System.Windows.Forms.Label lblBox29;
    }
}
