/*
 * Shows a print preview of a profit and loss statement in a ReportViewer. On Load the form fills
 * the title placeholders, applies saved window settings and calls GenerateReport. GenerateReport
 * resets the viewer and loads a definition that GenerateReportDefinition reads from an embedded
 * resource. FillLocalReport then binds five named data sources, the Demo parameter and the display
 * name. The last display mode, zoom mode and zoom percent are restored before rendering and
 * written back on closing, under the same keys the other-reports preview uses; Escape closes the
 * form, after which the local report and viewer are disposed.
 */
using Microsoft.Reporting.WinForms;
using Multi_100.Properties;
using Multi_100.Classes;
using Multi_100.Classes.Statement;
using Multi_100.Forms.Utils;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Multi_100.Forms.Report.Statement
{
    public partial class StatementPreviewForm : UnMaximizableForm
    {
        // ------------------------------------------------------------------
        private Classes.Statement.Statement _statement;
        // ------------------------------------------------------------------
        public StatementPreviewForm(Classes.Statement.Statement statement)
        {
            InitializeComponent();
            // The statement is only stored here and is first read on Load, so it must be complete
            // before the form is shown.
            _statement = statement;
        }
        // ------------------------------------------------------------------
        private void StatementPreviewForm_Load(object sender,
            System.EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            // Text still holds the designer's format string; GetTitle fills {0} and {1}, and
            // FillLocalReport later trims the prefix from the result, so this must run first and
            // only once.
            Text = GetTitle();

            UserSettings.LoadFormUserSettings(this);
            GenerateReport();
        }
        // ------------------------------------------------------------------
        private void StatementPreviewForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
            // These keys are shared with the other-reports preview, so the last layout and zoom
            // carry over between the two previews.
            Properties.Settings.Default.LastDisplayMode
                = statementReportViewer.DisplayMode;
            Properties.Settings.Default.LastZoomMode
                = statementReportViewer.ZoomMode;
            Properties.Settings.Default.LastZoomPercent
                = statementReportViewer.ZoomPercent;
        }
        // ------------------------------------------------------------------
        private void StatementPreviewForm_FormClosed(object sender,
            FormClosedEventArgs e)
        {
            statementReportViewer.LocalReport.Dispose();
            statementReportViewer.Dispose();
        }
        // ------------------------------------------------------------------
        private void StatementPreviewForm_KeyDown(object sender,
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
            XSD.Settings.Statement.StatementSettings.StatementSettings
                statementSettings = _statement.GetStatementSettings();
            string yearsPeriod;

            // A period that spans two years passes both years to PeriodYearsFormat; a period
            // inside one year uses just that year's number.
            if (_statement.StartN.Year != _statement.StopN.Year)
            {
                yearsPeriod = String.Format(Resources.PeriodYearsFormat,
                    _statement.StartN.Year, _statement.StopN.Year);
            }
            else
            {
                yearsPeriod = _statement.StartN.Year.ToString();
            }

            // The settings object goes into {0} through its string form.
            return String.Format(Text, statementSettings, yearsPeriod);
        }
        // ------------------------------------------------------------------
        private void GenerateReport()
        {
            // Reset clears the viewer's earlier report state before the new definition is loaded;
            // the using block disposes the reader once LoadReportDefinition has read it.
            statementReportViewer.Reset();
            statementReportViewer.LocalReport.Dispose();
            using (StringReader stringReader = GenerateReportDefinition())
            {
                statementReportViewer.LocalReport.LoadReportDefinition
                    (stringReader);
            }
            // Data sources and the Demo parameter are added only after the definition is loaded,
            // since the parameter has to exist in it.
            FillLocalReport(statementReportViewer.LocalReport);
            statementReportViewer.SetDisplayMode
                (Properties.Settings.Default.LastDisplayMode);
            statementReportViewer.ZoomMode
                = Properties.Settings.Default.LastZoomMode;
            statementReportViewer.ZoomPercent
                = Properties.Settings.Default.LastZoomPercent;
            statementReportViewer.RefreshReport();
        }
        // ------------------------------------------------------------------
        private StringReader GenerateReportDefinition()
        {
            string resourceName;

            // PrintDetailOnly forces the multi-page layouts whatever CanBePrintedInOnePage says;
            // otherwise the one-page variants are used when the statement fits. For example,
            // PrintDetailOnly false, PrintN1 true and CanBePrintedInOnePage true select
            // ReportStatementOnePageN1Format, filled with the settings language.
            if (_statement.PrintDetailOnly)
            {
                if (!_statement.PrintN1)
                {
                    resourceName = String.Format
                        (Resources.ReportStatementNFormat,
                        _statement.GetStatementSettings().Language);
                }
                else
                {
                    resourceName = String.Format
                        (Resources.ReportStatementN1Format,
                        _statement.GetStatementSettings().Language);
                }
            }
            else
            {
                if (!_statement.PrintN1)
                {
                    if (!_statement.CanBePrintedInOnePage)
                    {
                        resourceName = String.Format
                            (Resources.ReportStatementNFormat,
                            _statement.GetStatementSettings().Language);
                    }
                    else
                    {
                        resourceName = String.Format
                            (Resources.ReportStatementOnePageNFormat,
                            _statement.GetStatementSettings().Language);
                    }
                }
                else
                {
                    if (!_statement.CanBePrintedInOnePage)
                    {
                        resourceName = String.Format
                            (Resources.ReportStatementN1Format,
                            _statement.GetStatementSettings().Language);
                    }
                    else
                    {
                        resourceName = String.Format
                            (Resources.ReportStatementOnePageN1Format,
                            _statement.GetStatementSettings().Language);
                    }
                }
            }

            // The name is looked up in this form's own assembly, and GetManifestResourceStream
            // returns null when no resource has that exact name, so every format and language
            // pairing must match an embedded resource.
            Stream stream = GetType().Assembly.GetManifestResourceStream(resourceName);
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the definition are not
            // fetched while loading.
            xmlDocument.XmlResolver = null;
            xmlDocument.Load(stream);

            // Only the root element's markup is returned, so any XML declaration in front of it is
            // left out of the text given to LoadReportDefinition.
            return new StringReader(xmlDocument.DocumentElement.OuterXml);
        }
        // ------------------------------------------------------------------
        private void FillLocalReport(LocalReport localReport)
        {
            // The binding source presents the single statement as a one-item data set; all five
            // Name values must match data set names in the loaded definition.
            statementBindingSource.DataSource = _statement;
            ReportDataSource statement = new ReportDataSource();
            statement.Name = "Statement";
            statement.Value = statementBindingSource;

            ReportDataSource charges = new ReportDataSource();
            charges.Name = "Charges";
            charges.Value = _statement.Charges;

            ReportDataSource incomes = new ReportDataSource();
            incomes.Name = "Incomes";
            incomes.Value = _statement.Incomes;

            ReportDataSource chargeDetails = new ReportDataSource();
            chargeDetails.Name = "ChargeDetails";
            chargeDetails.Value = _statement.ChargeDetails;

            ReportDataSource incomeDetails = new ReportDataSource();
            incomeDetails.Name = "IncomeDetails";
            incomeDetails.Value = _statement.IncomeDetails;

            localReport.DataSources.Add(statement);
            localReport.DataSources.Add(charges);
            localReport.DataSources.Add(incomes);
            localReport.DataSources.Add(chargeDetails);
            localReport.DataSources.Add(incomeDetails);

            // Demo receives True or False from bool.ToString.
            localReport.SetParameters(new ReportParameter("Demo",
                Program.IsDemo.ToString()));
            // Substring(9) drops the nine-character 'Aperçu : ' prefix, which relies on GetTitle
            // having already formatted Text during Load.
            localReport.DisplayName = Text.Substring(9); // Enlever 'Aperçu : ' du début.
            // Both are left null because the definition was supplied through LoadReportDefinition
            // rather than by a path or a resource name.
            localReport.ReportPath = null;
            localReport.ReportEmbeddedResource = null;
        }
        // ------------------------------------------------------------------
    }
}
