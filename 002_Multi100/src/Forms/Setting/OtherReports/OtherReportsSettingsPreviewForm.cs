/*
 * Shows a print preview of one set of "other reports" settings in a ReportViewer. On Load the
 * title is filled with the settings' model and name, the window's saved user settings are applied,
 * and GenerateReport binds the settings object and its printable sections to the embedded report,
 * passes the demo flag and restores the last display mode and zoom. On closing, the window
 * settings are saved and the viewer's display mode and zoom are written back to Settings.Default,
 * so the next preview starts with them. Once the form is closed, the local report and the viewer
 * are disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Classes.OtherReports;
using Multi_100.Forms.Utils;
using Multi_100.Properties;

namespace Multi_100.Forms.Setting.OtherReports
{
    public class OtherReportsSettingsPreviewForm : UnMaximizableForm
    {
        private PrintableOtherReportsSettings _otherReportsSettings;
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer otherReportsSettingsReportViewer;

        /// <summary>
        /// The settings are only kept here; they are first read in the Load handler.
        /// </summary>
        public OtherReportsSettingsPreviewForm(PrintableOtherReportsSettings otherReportsSettings)
        {
            InitializeComponent();
            _otherReportsSettings = otherReportsSettings;
        }

        private void OtherReportsSettingsPreviewForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            // Text is the designer's "Aperçu : {0} - Autres états - {1}", so the model fills {0}
            // and the name fills {1}. This must happen before GenerateReport, which derives the
            // report display name from Text.
            Text = string.Format(Text, _otherReportsSettings.Model, _otherReportsSettings.Name);

            UserSettings.LoadFormUserSettings(this);

            GenerateReport();
        }

        private void OtherReportsSettingsPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
            Settings.Default.LastDisplayMode = otherReportsSettingsReportViewer.DisplayMode;
            Settings.Default.LastZoomMode = otherReportsSettingsReportViewer.ZoomMode;
            Settings.Default.LastZoomPercent = otherReportsSettingsReportViewer.ZoomPercent;
        }

        private void OtherReportsSettingsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The local report is disposed before the viewer that holds it.
            otherReportsSettingsReportViewer.LocalReport.Dispose();
            otherReportsSettingsReportViewer.Dispose();
        }

        private void OtherReportsSettingsPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GenerateReport()
        {
            // The single settings object is wrapped in a BindingSource so that it can be given to
            // the report as a data source; each ReportDataSource name must match a dataset name in
            // the embedded report definition.
            var bindingSource = new BindingSource {DataSource = _otherReportsSettings };
            var reportDataSource = new ReportDataSource { Name = "OtherReportsSettings", Value = bindingSource };

            var reportDataSource2 = new ReportDataSource { Name = "Sections", Value = _otherReportsSettings.PrintableSections };

            otherReportsSettingsReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportOtherReportsSettingsString;
            otherReportsSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource);
            otherReportsSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource2);
            // The flag reaches the report as the string "True" or "False".
            otherReportsSettingsReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
            // This drops the 9-character "Aperçu : " prefix of the formatted title, so "Aperçu : M
            // - Autres états - N" becomes "M - Autres états - N".
            otherReportsSettingsReportViewer.LocalReport.DisplayName = Text.Substring(9);
            // These values are the ones stored in the FormClosing handler by the previous preview.
            otherReportsSettingsReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
            otherReportsSettingsReportViewer.ZoomMode = Settings.Default.LastZoomMode;
            otherReportsSettingsReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

            otherReportsSettingsReportViewer.RefreshReport();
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
            this.otherReportsSettingsReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // otherReportsSettingsReportViewer
            // 
            this.otherReportsSettingsReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otherReportsSettingsReportViewer.Location = new System.Drawing.Point(0, 0);
            this.otherReportsSettingsReportViewer.Name = "otherReportsSettingsReportViewer";
            this.otherReportsSettingsReportViewer.Size = new System.Drawing.Size(534, 612);
            this.otherReportsSettingsReportViewer.TabIndex = 0;
            this.otherReportsSettingsReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            // 
            // OtherReportsSettingsPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.otherReportsSettingsReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "OtherReportsSettingsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : {0} - Autres états - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherReportsSettingsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OtherReportsSettingsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.OtherReportsSettingsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OtherReportsSettingsPreviewForm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
