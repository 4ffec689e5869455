/*
 * Dialog that collects a period, detail options and journal-type inclusions for the preparatory
 * VAT report by tax code. On Generate it clones the program's dossier, overrides it with the open
 * file's company settings when enabled, generates the report from the global accounts and tax
 * codes, and opens the preview as a sibling MDI child. The period is reset to the current month on
 * each load.
 */
using System;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Pro.Globalization;
using Pro.Windows.Forms;
using Settings = Multi_100.Properties.Settings;

namespace Multi_100.Forms.Report.VAT
{
	public class PreparatoryReportByTaxCodeForm : Form
	{
		#region Components

		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraButton btnClose;
		private Infragistics.Win.Misc.UltraButton btnGenerate;
		private System.Windows.Forms.GroupBox gbParameters;
		private System.Windows.Forms.Label lblPeriod;
		private System.Windows.Forms.Label lblPeriodSeparator;
		private System.Windows.Forms.DateTimePicker dtpPeriodStart;
		private System.Windows.Forms.DateTimePicker dtpPeriodStop;
		private System.Windows.Forms.CheckBox cbPeriodDetail;
		private System.Windows.Forms.CheckBox cbAccountDetail;
		private System.Windows.Forms.GroupBox gbData;
		private System.Windows.Forms.CheckBox cbSituation;
		private System.Windows.Forms.CheckBox cbGeneral;

		#endregion

		/// <summary>
		/// Null when no file is open or no company matches it; the cloned dossier is then used
		/// unchanged.
		/// </summary>
		private Company _company;

		#region Constructor

		public PreparatoryReportByTaxCodeForm()
		{
			InitializeComponent();

			// Get company settings
			_company = Program.FileIsOpen ? CompaniesSettings.FindCompany(Program.OpenFileCompta) : null;
		}

		#endregion

		#region Overrides

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance btnCloseAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance btnGenerateAppearance = new Infragistics.Win.Appearance();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
			this.gbParameters = new System.Windows.Forms.GroupBox();
			this.cbPeriodDetail = new System.Windows.Forms.CheckBox();
			this.cbAccountDetail = new System.Windows.Forms.CheckBox();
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
			btnCloseAppearance.Image = global::Multi_100.Properties.Resources.CloseImage;
			this.btnClose.Appearance = btnCloseAppearance;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(277, 180);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 24);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "&Fermer";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnGenerate
			// 
			this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnGenerateAppearance.Image = global::Multi_100.Properties.Resources.RunImage;
			this.btnGenerate.Appearance = btnGenerateAppearance;
			this.btnGenerate.Location = new System.Drawing.Point(196, 180);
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
			this.gbParameters.Controls.Add(this.cbPeriodDetail);
			this.gbParameters.Controls.Add(this.cbAccountDetail);
			this.gbParameters.Controls.Add(this.lblPeriod);
			this.gbParameters.Controls.Add(this.lblPeriodSeparator);
			this.gbParameters.Controls.Add(this.dtpPeriodStart);
			this.gbParameters.Controls.Add(this.dtpPeriodStop);
			this.gbParameters.Location = new System.Drawing.Point(12, 12);
			this.gbParameters.Name = "gbParameters";
			this.gbParameters.Size = new System.Drawing.Size(340, 91);
			this.gbParameters.TabIndex = 0;
			this.gbParameters.TabStop = false;
			this.gbParameters.Text = "Paramètres";
			// 
			// cbPeriodDetail
			// 
			this.cbPeriodDetail.AutoSize = true;
			this.cbPeriodDetail.Checked = true;
			this.cbPeriodDetail.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbPeriodDetail.Location = new System.Drawing.Point(6, 68);
			this.cbPeriodDetail.Name = "cbPeriodDetail";
			this.cbPeriodDetail.Size = new System.Drawing.Size(168, 17);
			this.cbPeriodDetail.TabIndex = 5;
			this.cbPeriodDetail.Text = "Imprimer le détail de la période";
			this.cbPeriodDetail.UseVisualStyleBackColor = true;
			// 
			// cbAccountDetail
			// 
			this.cbAccountDetail.AutoSize = true;
			this.cbAccountDetail.Checked = true;
			this.cbAccountDetail.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAccountDetail.Location = new System.Drawing.Point(6, 45);
			this.cbAccountDetail.Name = "cbAccountDetail";
			this.cbAccountDetail.Size = new System.Drawing.Size(167, 17);
			this.cbAccountDetail.TabIndex = 4;
			this.cbAccountDetail.Text = "Imprimer le détail des comptes";
			this.cbAccountDetail.UseVisualStyleBackColor = true;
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
			this.gbData.Location = new System.Drawing.Point(12, 109);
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
			// PreparatoryReportByTaxCodeForm
			// 
			this.AcceptButton = this.btnGenerate;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(364, 216);
			this.Controls.Add(this.gbData);
			this.Controls.Add(this.gbParameters);
			this.Controls.Add(this.btnGenerate);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "PreparatoryReportByTaxCodeForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Etat préparatoire par code taxe";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreparatoryReportByTaxCodeForm_FormClosing);
			this.Load += new System.EventHandler(this.PreparatoryReportByTaxCodeForm_Load);
			this.gbParameters.ResumeLayout(false);
			this.gbParameters.PerformLayout();
			this.gbData.ResumeLayout(false);
			this.gbData.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		#region Events

		private void PreparatoryReportByTaxCodeForm_Load(object sender, EventArgs e)
		{
			// System
			Icon = Resources.Multi100Icon;

			// User settings
			UserSettings.LoadFormUserSettings(this);

			// Period
			dtpPeriodStart.Value = DateUtils.GetStartOfCurrentMonth();
			// Set after the user settings load, so the current month always becomes the default
			// period.
			dtpPeriodStop.Value = DateUtils.GetEndOfCurrentMonth();
		}

		private void PreparatoryReportByTaxCodeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			UserSettings.SaveFormUserSettings(this);
		}

		private void btnGenerate_Click(object sender, EventArgs e)
		{
			Wait.GetInstance().Start();

			// The wait indicator is stopped on both the success path and the failure path.
			try
			{
				// Init dossier
				P_DOSSIER dossier = (P_DOSSIER) Program.Dossier.Clone();

				// Init dossier settings
				if (Settings.Default.UseCompaniesSettingsData && _company != null)
					dossier.SetPropertiesWithCompany(_company);

				// Init new PreparatoryReportByTaxCode
				PreparatoryReportByTaxCode prepareReport = new PreparatoryReportByTaxCode(dtpPeriodStart.Value, dtpPeriodStop.Value, dossier, Program.SageConnection);
				// The options must be set before Generate, which reads them.
				prepareReport.PrintAccountDetail = cbAccountDetail.Checked;
				prepareReport.PrintPeriodDetail = cbPeriodDetail.Checked;
				prepareReport.IncludeGeneral = cbGeneral.Checked;
				prepareReport.IncludeSituation = cbSituation.Checked;

				// Init prepareReport
				prepareReport.Generate(Program.GeneralAccounts, Program.TaxCodes);

				// Init new PreparatoryReportByTaxCodePreview
				PreparatoryReportPreviewForm preview = new PreparatoryReportPreviewForm(prepareReport);
				// The preview gets this dialog's MDI parent, and the dialog itself stays open for
				// another run.
				preview.MdiParent = this.MdiParent;

				// Init preview
				preview.Show();

				Wait.GetInstance().Stop();
			}
			catch (Exception ex)
			{
				Wait.GetInstance().Stop();
				// On failure the error is shown and the dialog stays open with its current inputs.
				Program.ShowExceptions(this, ex);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// The button is also the form's CancelButton, so Escape closes the dialog too.
			Close();
		}

		#endregion
	}
}
