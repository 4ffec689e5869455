using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Settings = Multi_100.Properties.Settings;

namespace Multi_100.Forms.Report.VAT
{
	/// <summary>
	/// Preview of a VAT preparatory report, by tax code or by general account.
	/// </summary>
	public class PreparatoryReportPreviewForm : UnMaximizableForm
	{
		#region Components

		private System.ComponentModel.IContainer components;
		private ReportViewer preparatoryReportViewer;
		private BindingSource preparatoryReportBindingSource;

		#endregion

		#region Fields

		/// <summary>
		/// Null when the preview shows a report by general account.
		/// </summary>
		private readonly PreparatoryReportByTaxCode _reportByTaxCode;

		/// <summary>
		/// Null when the preview shows a report by tax code.
		/// </summary>
		private readonly PreparatoryReportByGeneralAccount _reportByGeneralAccount;

		#endregion

		#region Constructors

		public PreparatoryReportPreviewForm(PreparatoryReportByTaxCode report)
		{
			// Initialize Designer's components
			InitializeComponent();

			// Initialize fields
			_reportByTaxCode = report;
		}

		public PreparatoryReportPreviewForm(PreparatoryReportByGeneralAccount report)
		{
			// Initialize Designer's components
			InitializeComponent();

			// Initialize fields
			_reportByGeneralAccount = report;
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
			this.components = new System.ComponentModel.Container();
			this.preparatoryReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
			this.preparatoryReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.preparatoryReportBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// preparatoryReportViewer
			// 
			this.preparatoryReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.preparatoryReportViewer.Location = new System.Drawing.Point(0, 0);
			this.preparatoryReportViewer.Name = "preparatoryReportViewer";
			this.preparatoryReportViewer.Size = new System.Drawing.Size(534, 612);
			this.preparatoryReportViewer.TabIndex = 0;
			this.preparatoryReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
			// 
			// PreparatoryReportPreviewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 612);
			this.Controls.Add(this.preparatoryReportViewer);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(250, 100);
			this.Name = "PreparatoryReportPreviewForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aperçu : {0} - {1}";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PreparatoryReportPreviewForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PreparatoryReportPreviewForm_FormClosed);
			this.Load += new System.EventHandler(this.PreparatoryReportPreviewForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PreparatoryReportPreviewForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.preparatoryReportBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Events

		private void PreparatoryReportPreviewForm_Load(object sender, EventArgs e)
		{
			// System
			Icon = Resources.Multi100Icon;

			// Title, before GenerateReport, which builds the display name from Text
			Text = GetTitle();

			UserSettings.LoadFormUserSettings(this);

			GenerateReport();
		}

		private void PreparatoryReportPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			UserSettings.SaveFormUserSettings(this);

			// Save last user settings
			Settings.Default.LastDisplayMode = preparatoryReportViewer.DisplayMode;
			Settings.Default.LastZoomMode = preparatoryReportViewer.ZoomMode;
			Settings.Default.LastZoomPercent = preparatoryReportViewer.ZoomPercent;
		}

		private void PreparatoryReportPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clean ReportViewer, LocalReport
			preparatoryReportViewer.LocalReport.Dispose();
			preparatoryReportViewer.Dispose();
		}

		private void PreparatoryReportPreviewForm_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Close();
					break;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Get title Form: the report's name and its period.
		/// </summary>
		private string GetTitle()
		{
			string reportName;
			string period;
			if (_reportByTaxCode != null)
			{
				reportName = Resources.PreparatoryReportByTaxCodeString;
				period = string.Format(Resources.PeriodDatesFormat, _reportByTaxCode.Start.ToShortDateString(), _reportByTaxCode.Stop.ToShortDateString());
			}
			else
			{
				reportName = Resources.PreparatoryReportByGeneralAccountString;
				period = string.Format(Resources.PeriodDatesFormat, _reportByGeneralAccount.Start.ToShortDateString(), _reportByGeneralAccount.Stop.ToShortDateString());
			}

			// Text still holds the designer pattern with {0} and {1} here, so this runs once.
			return string.Format(Text, reportName, period);
		}

		/// <summary>
		/// Generate report
		/// </summary>
		private void GenerateReport()
		{
			// The report object itself and its lines, under the dataset names of the definitions.
			ReportDataSource lines = new ReportDataSource();
			lines.Name = "Lines";
			if (_reportByTaxCode != null)
			{
				preparatoryReportBindingSource.DataSource = _reportByTaxCode;
				lines.Value = _reportByTaxCode.Lines;
				preparatoryReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportPreparatoryReportByTaxCodeString;
			}
			else
			{
				preparatoryReportBindingSource.DataSource = _reportByGeneralAccount;
				lines.Value = _reportByGeneralAccount.Lines;
				preparatoryReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportPreparatoryReportByGeneralAccountString;
			}

			ReportDataSource preparatoryReport = new ReportDataSource();
			preparatoryReport.Name = "PreparatoryReport";
			preparatoryReport.Value = preparatoryReportBindingSource;

			preparatoryReportViewer.LocalReport.DataSources.Add(preparatoryReport);
			preparatoryReportViewer.LocalReport.DataSources.Add(lines);

			// Parameters
			preparatoryReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
			// Drops the 9 characters of the "Aperçu : " prefix.
			preparatoryReportViewer.LocalReport.DisplayName = Text.Substring(9);

			// Set last user settings
			preparatoryReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
			preparatoryReportViewer.ZoomMode = Settings.Default.LastZoomMode;
			preparatoryReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

			// Refresh
			preparatoryReportViewer.RefreshReport();
		}

		#endregion
	}
}
