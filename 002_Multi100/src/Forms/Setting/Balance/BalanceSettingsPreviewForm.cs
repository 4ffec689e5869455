/*
 * A window that shows a balance's printable settings as a local report, titled with its model and
 * name. The constructor only stores the settings; Load then formats the title, restores the saved
 * window settings and builds the report. Closing saves the viewer's display mode and zoom for the
 * next preview, and once closed the report and viewer are disposed. Escape closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Classes.Balance;
using Multi_100.Forms.Utils;
using Multi_100.Properties;

namespace Multi_100.Forms.Setting.Balance
{
    public class BalanceSettingsPreviewForm : UnMaximizableForm
    {
        private PrintableBalanceSettings _balanceSettings;
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer balanceSettingsReportViewer;

        public BalanceSettingsPreviewForm(PrintableBalanceSettings balanceSettings)
        {
            InitializeComponent();
            _balanceSettings = balanceSettings;
        }

        private void BalanceSettingsPreviewForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            // Fills the title template, so model A and name B give "Aperçu : A - Bilan - B".
            Text = string.Format(Text, _balanceSettings.Model, _balanceSettings.Name);

            UserSettings.LoadFormUserSettings(this);

            GenerateReport();
        }

        private void BalanceSettingsPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
            Settings.Default.LastDisplayMode = balanceSettingsReportViewer.DisplayMode;
            Settings.Default.LastZoomMode = balanceSettingsReportViewer.ZoomMode;
            Settings.Default.LastZoomPercent = balanceSettingsReportViewer.ZoomPercent;
        }

        private void BalanceSettingsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            balanceSettingsReportViewer.LocalReport.Dispose();
            balanceSettingsReportViewer.Dispose();
        }

        private void BalanceSettingsPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Reaches the form even when the viewer has focus, because KeyPreview is set to true.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GenerateReport()
        {
            var bindingSource = new BindingSource {DataSource = _balanceSettings };
            // Each data source name must match a dataset name in the embedded report definition,
            // or that data is not shown.
            var reportDataSource = new ReportDataSource { Name = "BalanceSettings", Value = bindingSource };

            var reportDataSource2 = new ReportDataSource { Name = "Sections", Value = _balanceSettings.PrintableSections };

            balanceSettingsReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportBalanceSettingsString;
            balanceSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource);
            balanceSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource2);
            // The flag goes to the report as the text "True" or "False".
            balanceSettingsReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
            // Drops the nine-character "Aperçu : " prefix, so "Aperçu : A - Bilan - B" becomes "A
            // - Bilan - B". This depends on Load formatting Text before it calls this method.
            balanceSettingsReportViewer.LocalReport.DisplayName = Text.Substring(9);
            // Restores the display mode and zoom that FormClosing saved last time.
            balanceSettingsReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
            balanceSettingsReportViewer.ZoomMode = Settings.Default.LastZoomMode;
            balanceSettingsReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

            balanceSettingsReportViewer.RefreshReport();
        }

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
            this.balanceSettingsReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // balanceSettingsReportViewer
            // 
            this.balanceSettingsReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.balanceSettingsReportViewer.Location = new System.Drawing.Point(0, 0);
            this.balanceSettingsReportViewer.Name = "balanceSettingsReportViewer";
            this.balanceSettingsReportViewer.Size = new System.Drawing.Size(534, 612);
            this.balanceSettingsReportViewer.TabIndex = 0;
            this.balanceSettingsReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            // 
            // BalanceSettingsPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.balanceSettingsReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "BalanceSettingsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : {0} - Bilan - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalanceSettingsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BalanceSettingsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.BalanceSettingsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BalanceSettingsPreviewForm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
