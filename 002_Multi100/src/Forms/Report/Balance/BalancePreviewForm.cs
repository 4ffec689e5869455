/*
 * Shows a balance sheet in a ReportViewer. On Load it builds the window title from the designer's
 * format text, restores window settings and then builds the report. Building the report means
 * choosing an embedded report definition from the balance's flags and language, loading it,
 * binding five named data sources and a Demo parameter, and restoring the last display and zoom
 * settings. On closing it saves window settings and the viewer's display mode and zoom into
 * Settings so the next preview reuses them. After closing it disposes the LocalReport and the
 * viewer, and Escape closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Settings = Multi_100.Properties.Settings;

namespace Multi_100.Forms.Report.Balance
{
	public class BalancePreviewForm : UnMaximizableForm
	{
		#region Components

		private System.ComponentModel.IContainer components;
		private ReportViewer balanceReportViewer;
		private BindingSource balanceBindingSource;

		#endregion

		#region Fields

		/// <summary>
		/// Supplied by the caller; its settings, period, flags and collections drive the title, the
		/// choice of report definition and every data source.
		/// </summary>
		private readonly Classes.Balance.Balance _balance;

		#endregion

		#region Constructor

		public BalancePreviewForm(Classes.Balance.Balance balance)
		{
			// Initialize Designer's components
			InitializeComponent();

			// Initialize fields
			_balance = balance;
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
			this.balanceReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
			this.balanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.balanceBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// balanceReportViewer
			// 
			this.balanceReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.balanceReportViewer.Location = new System.Drawing.Point(0, 0);
			this.balanceReportViewer.Name = "balanceReportViewer";
			this.balanceReportViewer.Size = new System.Drawing.Size(534, 612);
			this.balanceReportViewer.TabIndex = 0;
			this.balanceReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
			// 
			// BalancePreviewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 612);
			this.Controls.Add(this.balanceReportViewer);
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(250, 100);
			this.Name = "BalancePreviewForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aperçu : Bilan - {0} - {1}";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalancePreviewForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BalancePreviewForm_FormClosed);
			this.Load += new System.EventHandler(this.BalancePreviewForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BalancePreviewForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.balanceBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region Events

		private void BalancePreviewForm_Load(object sender, EventArgs e)
		{
			// System
			Icon = Resources.Multi100Icon;

			// Title
			Text = GetTitle();

			// Window settings are loaded only after Text has been replaced, because GetTitle reads
			// the designer's format string from Text.
			UserSettings.LoadFormUserSettings(this);

			// Runs after the title is set, since FillLocalReport derives the report's DisplayName
			// from Text.
			GenerateReport();
		}

		private void BalancePreviewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The values stored below are read back by GenerateReport, so the next preview opens
			// with the same display mode and zoom.
			UserSettings.SaveFormUserSettings(this);

			// Save last user settings
			Settings.Default.LastDisplayMode = balanceReportViewer.DisplayMode;
			Settings.Default.LastZoomMode = balanceReportViewer.ZoomMode;
			Settings.Default.LastZoomPercent = balanceReportViewer.ZoomPercent;
		}

		private void BalancePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Clean ReportViewer, LocalReport
			balanceReportViewer.LocalReport.Dispose();
			// The LocalReport is disposed first, then the viewer that owns it.
			balanceReportViewer.Dispose();
		}

		private void BalancePreviewForm_KeyDown(object sender, KeyEventArgs e)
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
		/// Get title Form
		/// </summary>
		private string GetTitle()
		{
			// balance settings
			var balanceSettings = _balance.GetBalanceSettings();

			// Init period in years
			string yearsPeriod;
			// When the period spans two calendar years, both years go through PeriodYearsFormat;
			// otherwise only the single year is shown.
			if (_balance.StartN.Year != _balance.StopN.Year) 
				yearsPeriod = string.Format(Resources.PeriodYearsFormat, _balance.StartN.Year, _balance.StopN.Year);
			else
				yearsPeriod = _balance.StartN.Year.ToString();

			// Text still holds the designer's format with {0} and {1} here; once Load assigns the
			// result to Text, the placeholders are gone, so this works as intended only once.
			return string.Format(Text, balanceSettings, yearsPeriod);
		}

		/// <summary>
		/// Generate report
		/// </summary>
		private void GenerateReport()
		{
			// ResetReport
			balanceReportViewer.Reset();
			// The viewer is reset and its previous LocalReport disposed before a new definition is
			// loaded into it.
			balanceReportViewer.LocalReport.Dispose();

			using (StringReader stringReader = GenerateReportDefinition())
			{
				// The definition is read from the reader here, and the using block closes the
				// reader once it has been read.
				balanceReportViewer.LocalReport.LoadReportDefinition(stringReader);
			}

			// Data sources and the Demo parameter are set after the definition is loaded, because
			// parameters are checked against the loaded definition.
			FillLocalReport(balanceReportViewer.LocalReport);

			// Set last user settings
			balanceReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
			// Restores the values saved by FormClosing, applied before RefreshReport renders.
			balanceReportViewer.ZoomMode = Settings.Default.LastZoomMode;
			balanceReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

			// Refresh
			balanceReportViewer.RefreshReport();
		}

		/// <summary>
		/// Generate a string report
		/// </summary>
		private StringReader GenerateReportDefinition()
		{
			// Resource name
			string resourceName;
			// Detail-only printing ignores CanBePrintedInOnePage and picks the N or N1 layout;
			// otherwise the one-page variants are used when the balance fits on one page. Every
			// format is filled with the balance settings' language.
			if (_balance.PrintDetailOnly)
			{
				if (!_balance.PrintN1)
					resourceName = string.Format(Resources.ReportBalanceNFormat,
						_balance.GetBalanceSettings().Language);
				else
					resourceName = string.Format(Resources.ReportBalanceN1Format,
						_balance.GetBalanceSettings().Language);
			}
			else if (!_balance.PrintN1)
			{
				if (!_balance.CanBePrintedInOnePage)
					resourceName = string.Format(Resources.ReportBalanceNFormat,
						_balance.GetBalanceSettings().Language);
				else
					resourceName = string.Format(Resources.ReportBalanceOnePageNFormat,
						_balance.GetBalanceSettings().Language);
			}
			else if (!_balance.CanBePrintedInOnePage)
			{
				resourceName = string.Format(Resources.ReportBalanceN1Format,
					_balance.GetBalanceSettings().Language);
			}
			else
			{
				resourceName = string.Format(Resources.ReportBalanceOnePageN1Format,
					_balance.GetBalanceSettings().Language);
			}

			// Get report's resource
			Stream resourceStream = GetType().Assembly.GetManifestResourceStream(resourceName);
			XmlDocument reportXML = new XmlDocument();
			// With no resolver, loading does not fetch any external resources referenced by the
			// XML.
			reportXML.XmlResolver = null;
			reportXML.Load(resourceStream);

			// Only the root element's markup is passed on, which drops the XML declaration.
			return new StringReader(reportXML.DocumentElement.OuterXml);
		}

		/// <summary>
		/// Fill local report with
		/// </summary>
		private void FillLocalReport(LocalReport localReport)
		{
			// Use the BindingSource to assign a data source for the 
			// local report
			balanceBindingSource.DataSource = _balance;

			// DataSources
			var balanceDataSource = new ReportDataSource {Name = "Balance", Value = balanceBindingSource};
			// Each Name must match a dataset name in the loaded report definition, or that dataset
			// gets no data.
			var assetsDataSource = new ReportDataSource {Name = "Assets", Value = _balance.Assets};
			var liabilitiesDataSource = new ReportDataSource {Name = "Liabilities", Value = _balance.Liabilities};
			var assetDetailsDataSource = new ReportDataSource {Name = "AssetDetails", Value = _balance.AssetDetails};
			var liabilityDetailsDataSource = new ReportDataSource {Name = "LiabilityDetails", Value = _balance.LiabilityDetails};

			localReport.DataSources.Add(balanceDataSource);
			localReport.DataSources.Add(assetsDataSource);
			localReport.DataSources.Add(liabilitiesDataSource);
			localReport.DataSources.Add(assetDetailsDataSource);
			localReport.DataSources.Add(liabilityDetailsDataSource);

			// Parameters
			localReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
			// Drops the first nine characters of the title, which are the "Aperçu : " prefix.
			localReport.DisplayName = Text.Substring(9);
			// Both are cleared so the viewer keeps the definition already loaded from the stream.
			localReport.ReportPath = null;
			localReport.ReportEmbeddedResource = null;
		}

		#endregion
	}
}
