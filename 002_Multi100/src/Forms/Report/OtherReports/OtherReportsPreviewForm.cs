/*
 * Shows a print preview of an other-reports object in a ReportViewer. The constructor stores the
 * object. On Load the form fills the title placeholders, applies saved window settings and calls
 * GenerateReport. GenerateReport picks an embedded report definition from the object's flags and
 * language, binds three named data sources and a Demo parameter, and restores the last display and
 * zoom settings. Closing writes those viewer settings back to Properties.Settings for the next
 * preview, then disposes the local report and the viewer; Escape also closes the form.
 */
using Microsoft.Reporting.WinForms;
using Multi_100.Properties;
using Multi_100.Classes;
using Multi_100.Classes.OtherReports;
using Multi_100.Forms.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Multi_100.Forms.Report.OtherReports
{
    public partial class OtherReportsPreviewForm : UnMaximizableForm
    {
        // ------------------------------------------------------------------
        private Classes.OtherReports.OtherReports _otherReports;

        // ------------------------------------------------------------------
        public OtherReportsPreviewForm
            (Classes.OtherReports.OtherReports otherReports)
        {
            InitializeComponent();
            // The object is only stored here and is first read on Load, so it must be fully set up
            // before the form is shown.
            _otherReports = otherReports;
        }
        // ------------------------------------------------------------------
        private void OtherReportsPreviewForm_Load(object sender,
            System.EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            // Text still holds the designer's format string with {0} and {1}; GetTitle fills them,
            // so it has to run once and before GenerateReport, which trims the fixed prefix off
            // the finished title.
            Text = GetTitle();

            UserSettings.LoadFormUserSettings(this);
            GenerateReport();
        }
        // ------------------------------------------------------------------
        private void OtherReportsPreviewForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
            // These keys are the same ones the statement preview writes, so the last layout and
            // zoom carry over to whichever preview opens next; GenerateReport reads them back.
            Properties.Settings.Default.LastDisplayMode
                = otherReportsReportViewer.DisplayMode;
            Properties.Settings.Default.LastZoomMode
                = otherReportsReportViewer.ZoomMode;
            Properties.Settings.Default.LastZoomPercent
                = otherReportsReportViewer.ZoomPercent;
        }
        // ------------------------------------------------------------------
        private void OtherReportsPreviewForm_FormClosed(object sender,
            FormClosedEventArgs e)
        {
            // The local report is disposed before the viewer that holds it.
            otherReportsReportViewer.LocalReport.Dispose();
            otherReportsReportViewer.Dispose();
        }
        // ------------------------------------------------------------------
        private void OtherReportsPreviewForm_KeyDown(object sender,
            KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the viewer
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        // ------------------------------------------------------------------
        private string GetTitle()
        {
            XSD.Settings.OtherReports.OtherReportsSettings.OtherReportsSettings
                otherReportsSettings = _otherReports.GetOtherReportsSettings();
            string yearsPeriod;

            // A period whose start and stop fall in different years passes both years to
            // PeriodYearsFormat; a period inside one year uses just that year's number.
            if (_otherReports.StartN.Year != _otherReports.StopN.Year)
            {
                yearsPeriod = String.Format(Resources.PeriodYearsFormat,
                    _otherReports.StartN.Year, _otherReports.StopN.Year);
            }
            else
            {
                yearsPeriod = _otherReports.StartN.Year.ToString();
            }

            // The settings object goes into {0} through its string form; Text must still be the
            // unformatted designer string at this point.
            return String.Format(Text, otherReportsSettings, yearsPeriod);
        }
        // ------------------------------------------------------------------
        private void GenerateReport()
        {
            // Wrapping the single object in the binding source lets the report read it as a
            // one-item data set; each Name below must match a data set name in the report
            // definition.
            otherReportsBindingSource.DataSource = _otherReports;
            ReportDataSource otherReports = new ReportDataSource();
            otherReports.Name = "OtherReports";
            otherReports.Value = otherReportsBindingSource;

            ReportDataSource lines = new ReportDataSource();
            lines.Name = "Lines";
            lines.Value = _otherReports.Lines;

            ReportDataSource details = new ReportDataSource();
            details.Name = "Details";
            details.Value = _otherReports.LineDetails;

            // Two flags choose among four definitions, each format filled with the settings
            // language: neither flag gives the N format, PrintN1 alone gives N1, PrintPercentages
            // alone gives PercentageN, and both give PercentageN1.
            if (!_otherReports.PrintPercentages)
            {
                if (!_otherReports.PrintN1)
                {
                    otherReportsReportViewer.LocalReport.ReportEmbeddedResource
                        = String.Format(Resources.ReportOtherReportsNFormat,
                        _otherReports.GetOtherReportsSettings().Language);
                }
                else
                {
                    otherReportsReportViewer.LocalReport.ReportEmbeddedResource
                        = String.Format(Resources.ReportOtherReportsN1Format,
                        _otherReports.GetOtherReportsSettings().Language);
                }
            }
            else
            {
                if (!_otherReports.PrintN1)
                {
                    otherReportsReportViewer.LocalReport.ReportEmbeddedResource
                        = String.Format(Resources.ReportOtherReportsPercentageNFormat,
                        _otherReports.GetOtherReportsSettings().Language);
                }
                else
                {
                    otherReportsReportViewer.LocalReport.ReportEmbeddedResource
                        = String.Format(Resources.ReportOtherReportsPercentageN1Format,
                        _otherReports.GetOtherReportsSettings().Language);
                }
            }

            otherReportsReportViewer.LocalReport.DataSources.Add(otherReports);
            otherReportsReportViewer.LocalReport.DataSources.Add(lines);
            otherReportsReportViewer.LocalReport.DataSources.Add(details);


            // This is set after ReportEmbeddedResource, so the chosen definition is the one that
            // must declare Demo; bool.ToString passes True or False.
            otherReportsReportViewer.LocalReport.SetParameters
                (new ReportParameter("Demo", Program.IsDemo.ToString()));
            // The prefix is nine characters long, so Substring(9) keeps the rest of the title as
            // the report's display name.
            otherReportsReportViewer.LocalReport.DisplayName
                = Text.Substring(9); // Enlever 'Aperçu : ' du début.

            otherReportsReportViewer.SetDisplayMode
                (Properties.Settings.Default.LastDisplayMode);
            otherReportsReportViewer.ZoomMode
                = Properties.Settings.Default.LastZoomMode;
            otherReportsReportViewer.ZoomPercent
                = Properties.Settings.Default.LastZoomPercent;
            // Rendering starts only here, once the definition, data, parameter and view settings
            // are all in place.
            otherReportsReportViewer.RefreshReport();
        }
        // ------------------------------------------------------------------
    }
}
