namespace Multi_100.Forms.Report.VAT
{
    public class PreparatoryReportByGeneralAccountForm : System.Windows.Forms.Form
    {
        #region Variables déclarées

        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraButton btnClose;
        
        private Infragistics.Win.Misc.UltraButton btnGenerate;
        
        private System.Windows.Forms.GroupBox gbParameters;

        private System.Windows.Forms.Label lblPeriod;
        
        private System.Windows.Forms.Label lblPeriodSeparator;   
        
        private System.Windows.Forms.DateTimePicker dtpPeriodStart;

        private System.Windows.Forms.DateTimePicker dtpPeriodStop;

        private System.Windows.Forms.CheckBox cbTaxCodeDetail;

        private Multi_100.XSD.Settings.CompaniesSettings.Company _company;

        private System.Windows.Forms.GroupBox gbData;

        private System.Windows.Forms.CheckBox cbSituation;

        private System.Windows.Forms.CheckBox cbGeneral;

        #endregion

        #region Constructeur

        public PreparatoryReportByGeneralAccountForm()
        {
            InitializeComponent();

            if (Program.FileIsOpen)
                _company = Multi_100.XSD.Settings.CompaniesSettings.CompaniesSettings.FindCompany(Program.OpenFileCompta);
            else
                _company = null;
        }

        #endregion

        #region Méthodes des évènements

        private void PreparatoryReportByGeneralAccountForm_Load(object sender, System.EventArgs e)
        {
            this.Icon = Multi_100.Properties.Resources.Multi100Icon;

            Classes.UserSettings.LoadFormUserSettings(this);

            this.dtpPeriodStart.Value = Pro.Globalization.DateUtils.GetStartOfCurrentMonth();
            this.dtpPeriodStop.Value  = Pro.Globalization.DateUtils.GetEndOfCurrentMonth();
        }

        private void PreparatoryReportByGeneralAccountForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Classes.UserSettings.SaveFormUserSettings(this);
        }

        private void btnGenerate_Click(object sender, System.EventArgs e)
        {
            Pro.Windows.Forms.Wait.GetInstance().Start();

            try
            {
                Multi_100.Classes.Sage.P_DOSSIER dossier = (Multi_100.Classes.Sage.P_DOSSIER)Program.Dossier.Clone();

                if (Multi_100.Properties.Settings.Default.UseCompaniesSettingsData && _company != null)
                    dossier.SetPropertiesWithCompany(_company);

                Multi_100.Classes.VAT.PreparatoryReportByGeneralAccount report = new Classes.VAT.PreparatoryReportByGeneralAccount(this.dtpPeriodStart.Value, this.dtpPeriodStop.Value, dossier, Program.SageConnection);
                report.PrintTaxCodeDetail = this.cbTaxCodeDetail.Checked;
                report.IncludeGeneral = this.cbGeneral.Checked;
                report.IncludeSituation = this.cbSituation.Checked;
                report.Generate(Program.GeneralAccounts, Program.TaxCodes);

                new PreparatoryReportPreviewForm(report) { MdiParent = this.MdiParent }.Show();

                Pro.Windows.Forms.Wait.GetInstance().Stop();
            }
            catch (System.Exception exception)
            {
                Pro.Windows.Forms.Wait.GetInstance().Stop();
                Program.ShowExceptions(this, exception);
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Méthodes privées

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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this.gbParameters = new System.Windows.Forms.GroupBox();
            this.cbTaxCodeDetail = new System.Windows.Forms.CheckBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblPeriodSeparator = new System.Windows.Forms.Label();
            this.dtpPeriodStart = new System.Windows.Forms.DateTimePicker();
            this.dtpPeriodStop = new System.Windows.Forms.DateTimePicker();
            this.gbData = new System.Windows.Forms.GroupBox();
            this.cbSituation = new System.Windows.Forms.CheckBox();
            this.cbGeneral = new System.Windows.Forms.CheckBox();
            this.gbParameters.SuspendLayout();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.CloseImage;
            this.btnClose.Appearance = appearance1;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(277, 157);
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
            this.btnGenerate.Location = new System.Drawing.Point(196, 157);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 24);
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "&Générer";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // gbParameters
            // 
            this.gbParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbParameters.Controls.Add(this.cbTaxCodeDetail);
            this.gbParameters.Controls.Add(this.lblPeriod);
            this.gbParameters.Controls.Add(this.lblPeriodSeparator);
            this.gbParameters.Controls.Add(this.dtpPeriodStart);
            this.gbParameters.Controls.Add(this.dtpPeriodStop);
            this.gbParameters.Location = new System.Drawing.Point(12, 12);
            this.gbParameters.Name = "gbParameters";
            this.gbParameters.Size = new System.Drawing.Size(340, 68);
            this.gbParameters.TabIndex = 0;
            this.gbParameters.TabStop = false;
            this.gbParameters.Text = "Paramètres";
            // 
            // cbTaxCodeDetail
            // 
            this.cbTaxCodeDetail.AutoSize = true;
            this.cbTaxCodeDetail.Checked = true;
            this.cbTaxCodeDetail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTaxCodeDetail.Location = new System.Drawing.Point(6, 45);
            this.cbTaxCodeDetail.Name = "cbTaxCodeDetail";
            this.cbTaxCodeDetail.Size = new System.Drawing.Size(184, 17);
            this.cbTaxCodeDetail.TabIndex = 4;
            this.cbTaxCodeDetail.Text = "Imprimer le détail des codes taxes";
            this.cbTaxCodeDetail.UseVisualStyleBackColor = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(6, 25);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(49, 13);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "Période :";
            // 
            // lblPeriodSeparator
            // 
            this.lblPeriodSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriodSeparator.AutoSize = true;
            this.lblPeriodSeparator.Location = new System.Drawing.Point(218, 25);
            this.lblPeriodSeparator.Name = "lblPeriodSeparator";
            this.lblPeriodSeparator.Size = new System.Drawing.Size(10, 13);
            this.lblPeriodSeparator.TabIndex = 2;
            this.lblPeriodSeparator.Text = "-";
            // 
            // dtpPeriodStart
            // 
            this.dtpPeriodStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPeriodStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodStart.Location = new System.Drawing.Point(112, 19);
            this.dtpPeriodStart.Name = "dtpPeriodStart";
            this.dtpPeriodStart.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodStart.TabIndex = 1;
            // 
            // dtpPeriodStop
            // 
            this.dtpPeriodStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPeriodStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPeriodStop.Location = new System.Drawing.Point(234, 19);
            this.dtpPeriodStop.Name = "dtpPeriodStop";
            this.dtpPeriodStop.Size = new System.Drawing.Size(100, 20);
            this.dtpPeriodStop.TabIndex = 3;
            // 
            // gbData
            // 
            this.gbData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbData.Controls.Add(this.cbSituation);
            this.gbData.Controls.Add(this.cbGeneral);
            this.gbData.Location = new System.Drawing.Point(12, 86);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(340, 65);
            this.gbData.TabIndex = 1;
            this.gbData.TabStop = false;
            this.gbData.Text = "Données";
            // 
            // cbSituation
            // 
            this.cbSituation.AutoSize = true;
            this.cbSituation.Location = new System.Drawing.Point(6, 42);
            this.cbSituation.Name = "cbSituation";
            this.cbSituation.Size = new System.Drawing.Size(174, 17);
            this.cbSituation.TabIndex = 1;
            this.cbSituation.Text = "Inclure les journaux de situation";
            this.cbSituation.UseVisualStyleBackColor = true;
            // 
            // cbGeneral
            // 
            this.cbGeneral.AutoSize = true;
            this.cbGeneral.Location = new System.Drawing.Point(6, 19);
            this.cbGeneral.Name = "cbGeneral";
            this.cbGeneral.Size = new System.Drawing.Size(193, 17);
            this.cbGeneral.TabIndex = 0;
            this.cbGeneral.Text = "Inclure les journaux de type général";
            this.cbGeneral.UseVisualStyleBackColor = true;
            // 
            // PreparatoryReportByGeneralAccountForm
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(364, 193);
            this.Controls.Add(this.gbData);
            this.Controls.Add(this.gbParameters);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PreparatoryReportByGeneralAccountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etat préparatoire par compte général";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreparatoryReportByGeneralAccountForm_FormClosing);
            this.Load += new System.EventHandler(this.PreparatoryReportByGeneralAccountForm_Load);
            this.gbParameters.ResumeLayout(false);
            this.gbParameters.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
