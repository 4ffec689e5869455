/*
 * Shows a print preview of one statement's settings in a report viewer. On Load the designer title
 * is filled with the model and name, saved form settings are restored, and the report is built.
 * GenerateReport supplies the settings object and its sections as two data sources, plus a demo
 * flag, a display name cut from the title, and the viewer's last display and zoom settings. On
 * closing, those viewer settings are written back for the next preview. After close, the report
 * and the viewer are disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Multi_100.Classes;
using Multi_100.Classes.Statement;
using Multi_100.Forms.Utils;
using Multi_100.Properties;

namespace Multi_100.Forms.Setting.Statement
{
    /// <summary>
    /// Preview of the sections and clauses of one statement of one model, opened from the
    /// statement settings window.
    /// </summary>
    public class StatementSettingsPreviewForm : UnMaximizableForm
    {
        /// <summary>
        /// Given to the constructor and read twice: in Load for the title, and in GenerateReport
        /// for both report data sources.
        /// </summary>
        private PrintableStatementSettings _statementSettings;
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer statementSettingsReportViewer;

        public StatementSettingsPreviewForm(PrintableStatementSettings statementSettings)
        {
            InitializeComponent();
            _statementSettings = statementSettings;
        }

        private void StatementSettingsPreviewForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            // The designer title holds {0} and {1}, which become Model and Name. This must happen
            // before GenerateReport, because the report's display name is cut from this text.
            Text = string.Format(Text, _statementSettings.Model, _statementSettings.Name);

            // Paired with SaveFormUserSettings in FormClosing.
            UserSettings.LoadFormUserSettings(this);

            GenerateReport();
        }

        private void StatementSettingsPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
            // These three values are read back by GenerateReport, so the next preview opens with
            // the same display and zoom.
            Settings.Default.LastDisplayMode = statementSettingsReportViewer.DisplayMode;
            Settings.Default.LastZoomMode = statementSettingsReportViewer.ZoomMode;
            Settings.Default.LastZoomPercent = statementSettingsReportViewer.ZoomPercent;
        }

        private void StatementSettingsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The local report is disposed first, then the viewer that holds it.
            statementSettingsReportViewer.LocalReport.Dispose();
            statementSettingsReportViewer.Dispose();
        }

        private void StatementSettingsPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even while the
            // viewer has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GenerateReport()
        {
            // The single settings object is wrapped in a BindingSource so the report can read it
            // as a data set named "StatementSettings". The sections list is passed as is under
            // "Sections". Both names must match the data sets in the embedded report.
            var bindingSource = new BindingSource { DataSource = _statementSettings };
            var reportDataSource = new ReportDataSource { Name = "StatementSettings", Value = bindingSource };

            var reportDataSource2 = new ReportDataSource { Name = "Sections", Value = _statementSettings.PrintableSections };

            statementSettingsReportViewer.LocalReport.ReportEmbeddedResource = Resources.ReportStatementSettingsString;
            statementSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource);
            statementSettingsReportViewer.LocalReport.DataSources.Add(reportDataSource2);
            // The parameter is the text of a bool, "True" or "False".
            statementSettingsReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", Program.IsDemo.ToString()));
            // This drops the 9-character "Aperçu : " prefix of the formatted title.
            statementSettingsReportViewer.LocalReport.DisplayName = Text.Substring(9);
            // Restores the values saved in FormClosing.
            statementSettingsReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
            statementSettingsReportViewer.ZoomMode = Settings.Default.LastZoomMode;
            statementSettingsReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

            // Renders only after the definition, sources, parameter and view settings are all in
            // place.
            statementSettingsReportViewer.RefreshReport();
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
            this.statementSettingsReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // statementSettingsReportViewer
            // 
            this.statementSettingsReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statementSettingsReportViewer.Location = new System.Drawing.Point(0, 0);
            this.statementSettingsReportViewer.Name = "statementSettingsReportViewer";
            this.statementSettingsReportViewer.Size = new System.Drawing.Size(534, 612);
            this.statementSettingsReportViewer.TabIndex = 0;
            this.statementSettingsReportViewer.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            // 
            // StatementSettingsPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 612);
            this.Controls.Add(this.statementSettingsReportViewer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "StatementSettingsPreviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aperçu : {0} - Compte de profits et pertes - {1}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementSettingsPreviewForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StatementSettingsPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.StatementSettingsPreviewForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StatementSettingsPreviewForm_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
