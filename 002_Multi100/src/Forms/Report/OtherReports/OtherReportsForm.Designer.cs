namespace Multi_100.Forms.Report.OtherReports
{
    partial class OtherReportsForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.cbN1Full = new System.Windows.Forms.CheckBox();
            this.dtpIntermediate = new System.Windows.Forms.DateTimePicker();
            this.cbIntermediate = new System.Windows.Forms.CheckBox();
            this.lblCustom = new System.Windows.Forms.Label();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.dtpCustomStart = new System.Windows.Forms.DateTimePicker();
            this.dtpCustomStop = new System.Windows.Forms.DateTimePicker();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblOtherReports = new System.Windows.Forms.Label();
            this.cbOtherReports = new System.Windows.Forms.ComboBox();
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.cbDetailOnly = new System.Windows.Forms.CheckBox();
            this.cbDetail = new System.Windows.Forms.CheckBox();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.cbPercentages = new System.Windows.Forms.CheckBox();
            this.cbNumbering = new System.Windows.Forms.CheckBox();
            this.cbEmpty = new System.Windows.Forms.CheckBox();
            this.cbN1 = new System.Windows.Forms.CheckBox();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.cbPSF = new System.Windows.Forms.CheckBox();
            this.cbPrintDate = new System.Windows.Forms.CheckBox();
            this.cbVAT = new System.Windows.Forms.CheckBox();
            this.cbRCS = new System.Windows.Forms.CheckBox();
            this.cbMatricule = new System.Windows.Forms.CheckBox();
            this.cbProvisional = new System.Windows.Forms.CheckBox();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.gbModel.SuspendLayout();
            this.gbReport.SuspendLayout();
            this.gbOption.SuspendLayout();
            this.gbBody.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.CloseImage;
            this.btnClose.Appearance = appearance1;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(309, 452);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.RunImage;
            this.btnGenerate.Appearance = appearance2;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(228, 452);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 24);
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "&Générer";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // gbModel
            // 
            this.gbModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModel.Controls.Add(this.lblModel);
            this.gbModel.Controls.Add(this.cbModel);
            this.gbModel.Location = new System.Drawing.Point(12, 12);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(372, 46);
            this.gbModel.TabIndex = 0;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Modèle";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(6, 22);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(48, 13);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "Modèle :";
            // 
            // cbModel
            // 
            this.cbModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(94, 19);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(272, 21);
            this.cbModel.TabIndex = 1;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // gbReport
            // 
            this.gbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbReport.Controls.Add(this.cbLanguage);
            this.gbReport.Controls.Add(this.cbN1Full);
            this.gbReport.Controls.Add(this.dtpIntermediate);
            this.gbReport.Controls.Add(this.cbIntermediate);
            this.gbReport.Controls.Add(this.lblCustom);
            this.gbReport.Controls.Add(this.cbCustom);
            this.gbReport.Controls.Add(this.dtpCustomStart);
            this.gbReport.Controls.Add(this.dtpCustomStop);
            this.gbReport.Controls.Add(this.cbYear);
            this.gbReport.Controls.Add(this.lblYear);
            this.gbReport.Controls.Add(this.lblOtherReports);
            this.gbReport.Controls.Add(this.cbOtherReports);
            this.gbReport.Location = new System.Drawing.Point(12, 64);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(372, 148);
            this.gbReport.TabIndex = 1;
            this.gbReport.TabStop = false;
            this.gbReport.Text = "Etat";
            // 
            // cbN1Full
            // 
            this.cbN1Full.AutoSize = true;
            this.cbN1Full.Enabled = false;
            this.cbN1Full.Location = new System.Drawing.Point(26, 125);
            this.cbN1Full.Name = "cbN1Full";
            this.cbN1Full.Size = new System.Drawing.Size(136, 17);
            this.cbN1Full.TabIndex = 11;
            this.cbN1Full.Text = "Comparatif N-1 complet";
            this.cbN1Full.UseVisualStyleBackColor = true;
            // 
            // dtpIntermediate
            // 
            this.dtpIntermediate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpIntermediate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIntermediate.Location = new System.Drawing.Point(266, 99);
            this.dtpIntermediate.Name = "dtpIntermediate";
            this.dtpIntermediate.Size = new System.Drawing.Size(100, 20);
            this.dtpIntermediate.TabIndex = 10;
            this.dtpIntermediate.Visible = false;
            // 
            // cbIntermediate
            // 
            this.cbIntermediate.AutoSize = true;
            this.cbIntermediate.Location = new System.Drawing.Point(6, 102);
            this.cbIntermediate.Name = "cbIntermediate";
            this.cbIntermediate.Size = new System.Drawing.Size(129, 17);
            this.cbIntermediate.TabIndex = 9;
            this.cbIntermediate.Text = "Situation intermédiaire";
            this.cbIntermediate.UseVisualStyleBackColor = true;
            this.cbIntermediate.CheckedChanged += new System.EventHandler(this.cbIntermediate_CheckedChanged);
            // 
            // lblCustom
            // 
            this.lblCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustom.AutoSize = true;
            this.lblCustom.Location = new System.Drawing.Point(250, 77);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(10, 13);
            this.lblCustom.TabIndex = 7;
            this.lblCustom.Text = "-";
            this.lblCustom.Visible = false;
            // 
            // cbCustom
            // 
            this.cbCustom.AutoSize = true;
            this.cbCustom.Location = new System.Drawing.Point(6, 76);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Size = new System.Drawing.Size(129, 17);
            this.cbCustom.TabIndex = 5;
            this.cbCustom.Text = "Exercice personnalisé";
            this.cbCustom.UseVisualStyleBackColor = true;
            this.cbCustom.CheckedChanged += new System.EventHandler(this.cbCustom_CheckedChanged);
            // 
            // dtpCustomStart
            // 
            this.dtpCustomStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCustomStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStart.Location = new System.Drawing.Point(144, 73);
            this.dtpCustomStart.Name = "dtpCustomStart";
            this.dtpCustomStart.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStart.TabIndex = 6;
            this.dtpCustomStart.Visible = false;
            // 
            // dtpCustomStop
            // 
            this.dtpCustomStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCustomStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStop.Location = new System.Drawing.Point(266, 73);
            this.dtpCustomStop.Name = "dtpCustomStop";
            this.dtpCustomStop.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStop.TabIndex = 8;
            this.dtpCustomStop.Visible = false;
            // 
            // cbYear
            // 
            this.cbYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(94, 46);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(272, 21);
            this.cbYear.TabIndex = 4;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(6, 49);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(54, 13);
            this.lblYear.TabIndex = 3;
            this.lblYear.Text = "Exercice :";
            // 
            // lblOtherReports
            // 
            this.lblOtherReports.AutoSize = true;
            this.lblOtherReports.Location = new System.Drawing.Point(6, 22);
            this.lblOtherReports.Name = "lblOtherReports";
            this.lblOtherReports.Size = new System.Drawing.Size(59, 13);
            this.lblOtherReports.TabIndex = 0;
            this.lblOtherReports.Text = "Autre état :";
            // 
            // cbOtherReports
            // 
            this.cbOtherReports.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOtherReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOtherReports.FormattingEnabled = true;
            this.cbOtherReports.Location = new System.Drawing.Point(94, 19);
            this.cbOtherReports.Name = "cbOtherReports";
            this.cbOtherReports.Size = new System.Drawing.Size(216, 21);
            this.cbOtherReports.TabIndex = 1;
            this.cbOtherReports.SelectedIndexChanged += new System.EventHandler(this.cbOtherReports_SelectedIndexChanged);
            // 
            // gbOption
            // 
            this.gbOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOption.Controls.Add(this.cbDetailOnly);
            this.gbOption.Controls.Add(this.cbDetail);
            this.gbOption.Controls.Add(this.gbBody);
            this.gbOption.Controls.Add(this.gbHeader);
            this.gbOption.Location = new System.Drawing.Point(12, 218);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(372, 228);
            this.gbOption.TabIndex = 2;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "Options d'impression";
            // 
            // cbDetailOnly
            // 
            this.cbDetailOnly.AutoSize = true;
            this.cbDetailOnly.Enabled = false;
            this.cbDetailOnly.Location = new System.Drawing.Point(26, 205);
            this.cbDetailOnly.Name = "cbDetailOnly";
            this.cbDetailOnly.Size = new System.Drawing.Size(174, 17);
            this.cbDetailOnly.TabIndex = 3;
            this.cbDetailOnly.Text = "Détail des comptes uniquement";
            this.cbDetailOnly.UseVisualStyleBackColor = true;
            // 
            // cbDetail
            // 
            this.cbDetail.AutoSize = true;
            this.cbDetail.Location = new System.Drawing.Point(6, 182);
            this.cbDetail.Name = "cbDetail";
            this.cbDetail.Size = new System.Drawing.Size(167, 17);
            this.cbDetail.TabIndex = 2;
            this.cbDetail.Text = "Imprimer le détail des comptes";
            this.cbDetail.UseVisualStyleBackColor = true;
            this.cbDetail.CheckedChanged += new System.EventHandler(this.cbDetail_CheckedChanged);
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.cbPercentages);
            this.gbBody.Controls.Add(this.cbNumbering);
            this.gbBody.Controls.Add(this.cbEmpty);
            this.gbBody.Controls.Add(this.cbN1);
            this.gbBody.Location = new System.Drawing.Point(189, 19);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(177, 157);
            this.gbBody.TabIndex = 1;
            this.gbBody.TabStop = false;
            this.gbBody.Text = "Corps";
            // 
            // cbPercentages
            // 
            this.cbPercentages.AutoSize = true;
            this.cbPercentages.Checked = true;
            this.cbPercentages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPercentages.Location = new System.Drawing.Point(6, 101);
            this.cbPercentages.Name = "cbPercentages";
            this.cbPercentages.Size = new System.Drawing.Size(149, 17);
            this.cbPercentages.TabIndex = 3;
            this.cbPercentages.Text = "Imprimer les pourcentages";
            this.cbPercentages.UseVisualStyleBackColor = true;
            // 
            // cbNumbering
            // 
            this.cbNumbering.AutoSize = true;
            this.cbNumbering.Checked = true;
            this.cbNumbering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNumbering.Location = new System.Drawing.Point(6, 78);
            this.cbNumbering.Name = "cbNumbering";
            this.cbNumbering.Size = new System.Drawing.Size(140, 17);
            this.cbNumbering.TabIndex = 2;
            this.cbNumbering.Text = "Imprimer la numérotation";
            this.cbNumbering.UseVisualStyleBackColor = true;
            // 
            // cbEmpty
            // 
            this.cbEmpty.Checked = true;
            this.cbEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEmpty.Location = new System.Drawing.Point(6, 42);
            this.cbEmpty.Name = "cbEmpty";
            this.cbEmpty.Size = new System.Drawing.Size(165, 30);
            this.cbEmpty.TabIndex = 1;
            this.cbEmpty.Text = "Imprimer les rubriques non mouvementées";
            this.cbEmpty.UseVisualStyleBackColor = true;
            // 
            // cbN1
            // 
            this.cbN1.AutoSize = true;
            this.cbN1.Checked = true;
            this.cbN1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbN1.Location = new System.Drawing.Point(6, 19);
            this.cbN1.Name = "cbN1";
            this.cbN1.Size = new System.Drawing.Size(148, 17);
            this.cbN1.TabIndex = 0;
            this.cbN1.Text = "Imprimer le comparatif N-1";
            this.cbN1.UseVisualStyleBackColor = true;
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.cbPSF);
            this.gbHeader.Controls.Add(this.cbPrintDate);
            this.gbHeader.Controls.Add(this.cbVAT);
            this.gbHeader.Controls.Add(this.cbRCS);
            this.gbHeader.Controls.Add(this.cbMatricule);
            this.gbHeader.Controls.Add(this.cbProvisional);
            this.gbHeader.Location = new System.Drawing.Point(6, 19);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(177, 157);
            this.gbHeader.TabIndex = 0;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Entête";
            // 
            // cbPSF
            // 
            this.cbPSF.AutoSize = true;
            this.cbPSF.Location = new System.Drawing.Point(6, 111);
            this.cbPSF.Name = "cbPSF";
            this.cbPSF.Size = new System.Drawing.Size(137, 17);
            this.cbPSF.TabIndex = 4;
            this.cbPSF.Text = "Imprimer le numéro PSF";
            this.cbPSF.UseVisualStyleBackColor = true;
            // 
            // cbPrintDate
            // 
            this.cbPrintDate.AutoSize = true;
            this.cbPrintDate.Checked = true;
            this.cbPrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintDate.Location = new System.Drawing.Point(6, 134);
            this.cbPrintDate.Name = "cbPrintDate";
            this.cbPrintDate.Size = new System.Drawing.Size(160, 17);
            this.cbPrintDate.TabIndex = 5;
            this.cbPrintDate.Text = "Imprimer la date d'impression";
            this.cbPrintDate.UseVisualStyleBackColor = true;
            // 
            // cbVAT
            // 
            this.cbVAT.AutoSize = true;
            this.cbVAT.Checked = true;
            this.cbVAT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVAT.Location = new System.Drawing.Point(6, 88);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(138, 17);
            this.cbVAT.TabIndex = 3;
            this.cbVAT.Text = "Imprimer le numéro TVA";
            this.cbVAT.UseVisualStyleBackColor = true;
            // 
            // cbRCS
            // 
            this.cbRCS.AutoSize = true;
            this.cbRCS.Checked = true;
            this.cbRCS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRCS.Location = new System.Drawing.Point(6, 65);
            this.cbRCS.Name = "cbRCS";
            this.cbRCS.Size = new System.Drawing.Size(139, 17);
            this.cbRCS.TabIndex = 2;
            this.cbRCS.Text = "Imprimer le numéro RCS";
            this.cbRCS.UseVisualStyleBackColor = true;
            // 
            // cbMatricule
            // 
            this.cbMatricule.AutoSize = true;
            this.cbMatricule.Checked = true;
            this.cbMatricule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMatricule.Location = new System.Drawing.Point(6, 42);
            this.cbMatricule.Name = "cbMatricule";
            this.cbMatricule.Size = new System.Drawing.Size(160, 17);
            this.cbMatricule.TabIndex = 1;
            this.cbMatricule.Text = "Imprimer le numéro Matricule";
            this.cbMatricule.UseVisualStyleBackColor = true;
            // 
            // cbProvisional
            // 
            this.cbProvisional.AutoSize = true;
            this.cbProvisional.Location = new System.Drawing.Point(6, 19);
            this.cbProvisional.Name = "cbProvisional";
            this.cbProvisional.Size = new System.Drawing.Size(93, 17);
            this.cbProvisional.TabIndex = 0;
            this.cbProvisional.Text = "Etat provisoire";
            this.cbProvisional.UseVisualStyleBackColor = true;
            // 
            // cbLanguage
            // 
            this.cbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(316, 19);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(50, 21);
            this.cbLanguage.TabIndex = 2;
            // 
            // OtherReportsForm
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(396, 488);
            this.Controls.Add(this.gbOption);
            this.Controls.Add(this.gbReport);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OtherReportsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etat : Autres états";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherReportsForm_FormClosing);
            this.Load += new System.EventHandler(this.OtherReportsForm_Load);
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbReport.ResumeLayout(false);
            this.gbReport.PerformLayout();
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            this.gbBody.ResumeLayout(false);
            this.gbBody.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnGenerate;
        private System.Windows.Forms.GroupBox gbModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cbModel;
        private System.Windows.Forms.GroupBox gbReport;
        private System.Windows.Forms.Label lblOtherReports;
        private System.Windows.Forms.ComboBox cbOtherReports;
        private System.Windows.Forms.ComboBox cbYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.DateTimePicker dtpCustomStart;
        private System.Windows.Forms.DateTimePicker dtpCustomStop;
        private System.Windows.Forms.CheckBox cbN1Full;
        private System.Windows.Forms.DateTimePicker dtpIntermediate;
        private System.Windows.Forms.CheckBox cbIntermediate;
        private System.Windows.Forms.Label lblCustom;
        private System.Windows.Forms.CheckBox cbCustom;
        private System.Windows.Forms.GroupBox gbOption;
        private System.Windows.Forms.GroupBox gbBody;
        private System.Windows.Forms.CheckBox cbNumbering;
        private System.Windows.Forms.CheckBox cbEmpty;
        private System.Windows.Forms.CheckBox cbN1;
        private System.Windows.Forms.GroupBox gbHeader;
        private System.Windows.Forms.CheckBox cbPrintDate;
        private System.Windows.Forms.CheckBox cbVAT;
        private System.Windows.Forms.CheckBox cbRCS;
        private System.Windows.Forms.CheckBox cbMatricule;
        private System.Windows.Forms.CheckBox cbProvisional;
        private System.Windows.Forms.CheckBox cbDetailOnly;
        private System.Windows.Forms.CheckBox cbDetail;
        private System.Windows.Forms.CheckBox cbPercentages;
        private System.Windows.Forms.CheckBox cbPSF;
        private System.Windows.Forms.ComboBox cbLanguage;
    }
}
