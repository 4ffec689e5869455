/*
 * Shows a VAT declaration as a local report in a ReportViewer. The embedded report definition and
 * its named data sources are chosen from the declaration's exact runtime type and its Language. On
 * Load the window title is built from the declaration's category, period and year, saved window
 * settings are applied, and GenerateReport wires the data: the declaration always goes in as the
 * "VAT" data source through vatBindingSource, and type-specific helpers add tables and parameters.
 * For fixed-asset declarations holding both tables, the combined report gets its subreport data
 * through the SubreportProcessing handler, and the viewer's display and zoom choices are saved on
 * closing and restored on the next generation.
 */
using System;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Enums;
using Microsoft.Reporting.WinForms;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    public partial class DeclarationsPreviewForm : Forms.Utils.UnMaximizableForm
    {
        #region Properties
        /// <summary>
        /// Déclaration à transmettre pour prévisualisation
        /// </summary>
        private VATDeclaration _vat;

        /// <summary>
        /// Chooses which single table of a fixed-asset declaration is previewed when it lacks one
        /// of its two tables; the one-argument constructor leaves it at the enum's default value.
        /// </summary>
        private ImmobilizationType _immoType;

        /// <summary>
        /// Sent to the report as the "FileName" parameter when the report is generated during Load,
        /// so it must be set before the form is shown.
        /// </summary>
        private string _fileName;

        #endregion

        #region Constructor

        /// <summary>
        /// Fiche de prévisualisation des déclarations
        /// </summary>
        /// <param name="vat">Déclaration à exporter</param>
        public DeclarationsPreviewForm(VATDeclaration vat)
        {
            InitializeComponent();

            _vat = vat;
        }

        /// <summary>
        /// Used for fixed-asset declarations, where immoType decides both the title suffix and
        /// which single-table report is shown when the declaration does not hold both tables.
        /// </summary>
        public DeclarationsPreviewForm(VATDeclaration vat, ImmobilizationType immoType)
        {
            InitializeComponent();

            _vat = vat;
            _immoType = immoType;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Setting this after Load does not change the displayed report, since GenerateReport reads
        /// the backing field only at that time.
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        #endregion

        #region Events
        /// <summary>
        /// The title is computed before GenerateReport because the report's display name is cut out
        /// of the finished Text.
        /// </summary>
        private void DeclarationsPreviewForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            Text = GetTitle();

            UserSettings.LoadFormUserSettings(this);

            GenerateReport();
        }

        /// <summary>
        /// Stores the viewer's current display mode, zoom mode and zoom percent so that
        /// GenerateReport can open the next preview with the same view.
        /// </summary>
        private void DeclarationsPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);

            Settings.Default.LastDisplayMode = vatReportViewer.DisplayMode;
            Settings.Default.LastZoomMode = vatReportViewer.ZoomMode;
            Settings.Default.LastZoomPercent = vatReportViewer.ZoomPercent;
        }

        private void DeclarationsPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The local report is disposed first, then the viewer that owns it, once the form has
            // closed.
            vatReportViewer.LocalReport.Dispose();
            vatReportViewer.Dispose();
        }

        /// <summary>
        /// Escape reaches this handler even while the report viewer has focus, because the designer
        /// sets KeyPreview and the form sees key presses first.
        /// </summary>
        private void DeclarationsPreviewForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Only GenerateVATImmobilization2010 subscribes this handler, and only when both tables
        /// exist; it runs once for each subreport the combined report renders. Fixed-asset
        /// subreports are recognised by comparing their path with the same language-formatted
        /// resource names the single-table reports use.
        /// </summary>
        private void vatReportViewer_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // The declaration is added as "VAT" to every subreport, whatever its path.
            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "VAT",
                                           Value = vatBindingSource
                                       };

            e.DataSources.Add(reportDataSource);

            // This is an exact type comparison, so a subclass of VATImmobilization2010 would get
            // only the "VAT" source.
            if (_vat.GetType() == (typeof(VATImmobilization2010)))
            {
                // A matching subreport receives the table wrapped in a BindingSource as
                // "AcquisitionTable" plus its lines as "AcquisitionLines", the same names the
                // standalone acquisition report gets.
                if (e.ReportPath == string.Format(Resources.ReportVATImmobilizationAcquisitionTable2010Format, _vat.Language))
                {
                    var immobilizationAcquisitionBindingSource = new BindingSource {DataSource = ((VATImmobilization2010)_vat).AcquisitionTable};
                    var immobilizationReportDataSource = new ReportDataSource
                                                             {
                                                                 Name = "AcquisitionTable",
                                                                 Value = immobilizationAcquisitionBindingSource
                                                             };
                    var immobilizationLinesReportDataSource = new ReportDataSource
                                                                  {
                                                                      Name = "AcquisitionLines",
                                                                      Value = ((VATImmobilization2010)_vat).AcquisitionTable.ImmobilizationLines
                                                                  };

                    e.DataSources.Add(immobilizationReportDataSource);
                    e.DataSources.Add(immobilizationLinesReportDataSource);
                }
                else if (e.ReportPath == string.Format(Resources.ReportVATImmobilizationAmortizationTable2010Format, _vat.Language))
                {
                    // This branch mirrors the acquisition branch for the amortization subreport,
                    // using the "AmortizationTable" and "AmortizationLines" names.
                    var immobilizationAmortizationBindingSource = new BindingSource { DataSource = ((VATImmobilization2010)_vat).AmortizationTable };
                    var immobilizationReportDataSource = new ReportDataSource
                    {
                        Name = "AmortizationTable",
                        Value = immobilizationAmortizationBindingSource
                    };
                    var immobilizationLinesReportDataSource = new ReportDataSource
                    {
                        Name = "AmortizationLines",
                        Value = ((VATImmobilization2010)_vat).AmortizationTable.ImmobilizationLines
                    };

                    e.DataSources.Add(immobilizationReportDataSource);
                    e.DataSources.Add(immobilizationLinesReportDataSource);
                }
            }
        }

        #endregion

        #region Header
        /// <summary>
        /// Obtention du titre de la fenêtre
        /// </summary>
        /// <remarks>Texte généré avant la traduction de la déclaration</remarks>
        private string GetTitle()
        {
            // The title is built as category, then an optional period or table suffix, then the
            // year, and is formatted into the designer's "Aperçu : {0}". For a quarterly
            // VATMonthlyQuarterly2012 the result is "Aperçu : " + category title + " " + quarter
            // title + " " + VATYear.
            var title = new DeclarationsSettings.DeclarationCategoryString(_vat.DeclarationCategory).Title;
            // Each branch compares exact runtime types, so only the listed classes get a period,
            // while annual declarations go straight to the year. The period comes from Month or
            // Quarter according to DeclarationType, and any other DeclarationType adds nothing.
            if (_vat.GetType() == (typeof(VATMonthlyQuarterly2010)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2010)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2010)_vat).Quarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == (typeof(VATMonthlyQuarterly2010v2)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2010v2)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2010v2)_vat).Quarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == (typeof(VATMonthlyQuarterly2012)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2012)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2012)_vat).Quarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == (typeof(VATMonthlyQuarterly2013)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2013)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((VATMonthlyQuarterly2013)_vat).Quarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == (typeof(SummaryDelivery2010)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((SummaryDelivery2010)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((SummaryDelivery2010)_vat).Quarter).Title;
                        break;

                    // Only the delivery summary handles a shortened quarter; the other branches
                    // add nothing for that declaration type.
                    case DeclarationsSettings.DeclarationType.ShortenedQuarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((SummaryDelivery2010)_vat).ShortenedQuarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == (typeof(SummaryProvision2010)))
            {
                switch (_vat.DeclarationType)
                {
                    case DeclarationsSettings.DeclarationType.Monthly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((SummaryProvision2010)_vat).Month).Title;
                        break;

                    case DeclarationsSettings.DeclarationType.Quarterly:
                        title += " " + new DeclarationsSettings.DeclarationPeriodString(((SummaryProvision2010)_vat).Quarter).Title;
                        break;
                }
            }
            else if (_vat.GetType() == typeof(VATImmobilization2010))
            {
                // The suffix is added only when at least one table is missing, the case where
                // GenerateVATImmobilization2010 shows just the table picked by _immoType; with
                // both tables the title carries no suffix.
                if (!((VATImmobilization2010) _vat).HasAcquisitionTable || !((VATImmobilization2010) _vat).HasAmortizationTable)
                {
                    switch (_immoType)
                    {
                        case ImmobilizationType.Acquisition:
                            title += " - " + Resources.ImmobilizationAcquisitionString;
                            break;

                        case ImmobilizationType.Amortization:
                            title += " - " + Resources.ImmobilizationAmortizationString;
                            break;
                    }
                }
            }

            // The year is appended for every declaration type, after any period or table suffix.
            title += " " + _vat.VATYear;

            // This relies on Text still holding the designer's "{0}" format. Once Load stores the
            // result, a second call would return the previous title unchanged, since that text has
            // no placeholder.
            return string.Format(Text, title);
        }
        #endregion

        #region File actions
        /// <summary>
        /// Génération du rapport de la déclaration
        /// </summary>
        private void GenerateReport()
        {
            // Binding the declaration object to the form's binding source exposes its properties
            // as the single row of the "VAT" dataset.
            vatBindingSource.DataSource = _vat;

            // The "VAT" source is built here but added only after the type-specific helper has set
            // ReportEmbeddedResource and added its own sources.
            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "VAT",
                                           Value = vatBindingSource
                                       };

            // Dispatch uses the exact runtime type. Each helper picks the embedded report
            // definition by formatting its resource name with the declaration's Language, and some
            // also add named data sources or parameters.
            if (_vat.GetType() == typeof(VATMonthlyQuarterly2010))
                GenerateVATMonthlyQuarterly2010();
            else if (_vat.GetType() == typeof(VATMonthlyQuarterly2010v2))
                GenerateVATMonthlyQuarterly2010v2();
            else if (_vat.GetType() == typeof(VATMonthlyQuarterly2012))
                GenerateVATMonthlyQuarterly2012();
            else if (_vat.GetType() == typeof(VATMonthlyQuarterly2013))
                GenerateVATMonthlyQuarterly2013();
            else if (_vat.GetType() == typeof(VATAnnual2010))
                GenerateVATAnnual2010();
            else if (_vat.GetType() == typeof(VATAnnual2011))
                GenerateVATAnnual2011();
            else if (_vat.GetType() == typeof(VATAnnual2012))
                GenerateVATAnnual2012();
            else if (_vat.GetType() == typeof(VATAnnual2013))
                GenerateVATAnnual2013();
            else if (_vat.GetType() == typeof(SummaryDelivery2010))
                GenerateSummaryDelivery2010();
            else if (_vat.GetType() == typeof(SummaryProvision2010))
                GenerateSummaryProvision2010();
            else if (_vat.GetType() == typeof(VATImmobilization2010))
                GenerateVATImmobilization2010();

            // Every report, whichever branch ran, receives the declaration under the name "VAT".
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource);

            // The demo flag is passed as the text "True" or "False", which is what bool.ToString
            // returns.
            vatReportViewer.LocalReport.SetParameters(new ReportParameter("Demo", (Program.IsDemo).ToString()));
            // This is null when FileName was never set.
            vatReportViewer.LocalReport.SetParameters(new ReportParameter("FileName", _fileName));
            // Skips the nine characters of the "Aperçu : " prefix (A, p, e, r, ç, u, space, colon,
            // space) that GetTitle's format added, so the report's display name holds only the
            // declaration title.
            vatReportViewer.LocalReport.DisplayName = Text.Substring(9);

            // Restores the view saved in FormClosing, which replaces the FullPage zoom set in the
            // designer.
            vatReportViewer.SetDisplayMode(Settings.Default.LastDisplayMode);
            vatReportViewer.ZoomMode = Settings.Default.LastZoomMode;
            vatReportViewer.ZoomPercent = Settings.Default.LastZoomPercent;

            // Renders the report from the definition, data sources and parameters assembled above.
            vatReportViewer.RefreshReport();
        }

        /// <summary>
        /// Monthly and quarterly declarations need only their report definition, because all their
        /// values come from the "VAT" dataset.
        /// </summary>
        private void GenerateVATMonthlyQuarterly2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                    string.Format(Resources.ReportVATMonthlyQuarterly2010Format, _vat.Language);
        }

        private void GenerateVATMonthlyQuarterly2010v2()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATMonthlyQuarterly2010v2Format, _vat.Language);
        }

        private void GenerateVATMonthlyQuarterly2012()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATMonthlyQuarterly2012Format, _vat.Language);
        }

        private void GenerateVATMonthlyQuarterly2013()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATMonthlyQuarterly2013Format, _vat.Language);
        }

        /// <summary>
        /// Annual reports add their overhead schedule as a second dataset named
        /// "ScheduleOfOverheads"; the 2011, 2012 and 2013 helpers repeat this with their own report
        /// and class.
        /// </summary>
        private void GenerateVATAnnual2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATAnnual2010Format, _vat.Language);

            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "ScheduleOfOverheads",
                                           Value = ((VATAnnual2010)_vat).ScheduleOfOverheads
                                       };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource);
        }

        private void GenerateVATAnnual2011()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATAnnual2011Format, _vat.Language);

            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "ScheduleOfOverheads",
                                           Value = ((VATAnnual2011)_vat).ScheduleOfOverheads
                                       };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource);
        }

        private void GenerateVATAnnual2012()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATAnnual2012Format, _vat.Language);

            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "ScheduleOfOverheads",
                                           Value = ((VATAnnual2012)_vat).ScheduleOfOverheads
                                       };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource);
        }

        private void GenerateVATAnnual2013()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATAnnual2013Format, _vat.Language);

            var reportDataSource = new ReportDataSource
                                       {
                                           Name = "ScheduleOfOverheads", 
                                           Value = ((VATAnnual2013) _vat).ScheduleOfOverheads
                                       };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource);
        }

        /// <summary>
        /// Adds six datasets, each named after the table or annex it carries, so the names must
        /// match the datasets the delivery summary report definition declares.
        /// </summary>
        private void GenerateSummaryDelivery2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportSummaryDelivery2010Format, _vat.Language);

            var reportDataSource1 = new ReportDataSource
                                        {
                                            Name = "TableI",
                                            Value = ((SummaryDelivery2010)_vat).TableI
                                        };

            var reportDataSource2 = new ReportDataSource
                                        {
                                            Name = "TableII",
                                            Value = ((SummaryDelivery2010) _vat).TableII
                                        };

            var reportDataSource3 = new ReportDataSource
                                        {
                                            Name = "TableIII",
                                            Value = ((SummaryDelivery2010) _vat).TableIII
                                        };

            var reportDataSource4 = new ReportDataSource
                                        {
                                            Name = "AnnexeI",
                                            Value = ((SummaryDelivery2010)_vat).AnnexeI
                                        };

            var reportDataSource5 = new ReportDataSource
                                        {
                                            Name = "AnnexeII", 
                                            Value = ((SummaryDelivery2010) _vat).AnnexeII
                                        };

            var reportDataSource6 = new ReportDataSource
                                        {
                                            Name = "AnnexeIII",
                                            Value = ((SummaryDelivery2010)_vat).AnnexeIII
                                        };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource1);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource2);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource3);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource4);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource5);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource6);
        }

        /// <summary>
        /// Same pattern as the delivery summary, but with two tables and two annexes, so four
        /// datasets.
        /// </summary>
        private void GenerateSummaryProvision2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportSummaryProvision2010Format, _vat.Language);

            var reportDataSource1 = new ReportDataSource
                                        {
                                            Name = "TableI",
                                            Value = ((SummaryProvision2010) _vat).TableI
                                        };

            var reportDataSource2 = new ReportDataSource
                                        {
                                            Name = "TableII",
                                            Value = ((SummaryProvision2010) _vat).TableII
                                        };

            var reportDataSource3 = new ReportDataSource
                                        {
                                            Name = "AnnexeI",
                                            Value = ((SummaryProvision2010)_vat).AnnexeI
                                        };

            var reportDataSource4 = new ReportDataSource
                                        {
                                            Name = "AnnexeII",
                                            Value = ((SummaryProvision2010)_vat).AnnexeII
                                        };

            vatReportViewer.LocalReport.DataSources.Add(reportDataSource1);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource2);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource3);
            vatReportViewer.LocalReport.DataSources.Add(reportDataSource4);
        }

        /// <summary>
        /// When the declaration holds both tables, one combined report is shown and its subreports
        /// get their data from vatReportViewer_SubreportProcessing. Otherwise only the table named
        /// by _immoType is shown as a standalone report.
        /// </summary>
        private void GenerateVATImmobilization2010()
        {
            if (((VATImmobilization2010)_vat).HasAcquisitionTable && ((VATImmobilization2010)_vat).HasAmortizationTable)
            {
                // GenerateReport is called only from Load here, so this handler is attached once
                // per form.
                vatReportViewer.LocalReport.SubreportProcessing += vatReportViewer_SubreportProcessing;

                // The parameters below are set after this assignment because they are resolved
                // against the chosen report definition. The acquisition and amortization limits
                // get distinct names because one report receives both.
                vatReportViewer.LocalReport.ReportEmbeddedResource =
                    string.Format(Resources.ReportVATImmobilization2010Format, _vat.Language);

                // Acquisition
                vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineFirstPageAcquisition", AcquisitionTable2010.MaxLineFirstPage.ToString()));
                // The page line limits come from static members of the table classes and are
                // passed as text, as ReportParameter values are strings.
                vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineOtherPageAcquisition", AcquisitionTable2010.MaxLineOtherPage.ToString()));

                // Amortization
                vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineFirstPageAmortization", AmortizationTable2010.MaxLineFirstPage.ToString()));
                vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineOtherPageAmortization", AmortizationTable2010.MaxLineOtherPage.ToString()));
            }
            else
            {
                // An _immoType that matches neither case leaves the report definition unset.
                switch (_immoType)
                {
                    case ImmobilizationType.Acquisition:
                        GenerateVATImmobilizationAcquisitionTable2010();
                        break;

                    case ImmobilizationType.Amortization:
                        GenerateVATImmobilizationAmortizationTable2010();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a standalone report from the acquisition table alone, with the same dataset names
        /// its subreport form receives in the combined report.
        /// </summary>
        private void GenerateVATImmobilizationAcquisitionTable2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATImmobilizationAcquisitionTable2010Format, _vat.Language);

            // The table is wrapped in a BindingSource so that the "AcquisitionTable" dataset sees
            // it as a one-item list; its ImmobilizationLines go in directly as the
            // "AcquisitionLines" dataset.
            var immobilizationAcquisitionBindingSource = new BindingSource {DataSource = ((VATImmobilization2010) _vat).AcquisitionTable};
            
            var immobilizationReportDataSource = new ReportDataSource
                                                     {
                                                         Name = "AcquisitionTable",
                                                         Value = immobilizationAcquisitionBindingSource
                                                     };

            var immobilizationLinesReportDataSource = new ReportDataSource
                                                          {
                                                              Name = "AcquisitionLines", 
                                                              Value = ((VATImmobilization2010) _vat).AcquisitionTable.ImmobilizationLines
                                                          };

            vatReportViewer.LocalReport.DataSources.Add(immobilizationReportDataSource);
            vatReportViewer.LocalReport.DataSources.Add(immobilizationLinesReportDataSource);

            // The standalone report takes unsuffixed parameter names, unlike the combined report,
            // which receives both tables' limits under separate names.
            vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineFirstPage", AcquisitionTable2010.MaxLineFirstPage.ToString()));
            vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineOtherPage", AcquisitionTable2010.MaxLineOtherPage.ToString()));
        }

        /// <summary>
        /// Follows the same construction as the acquisition table, using the amortization resource,
        /// dataset names and limits.
        /// </summary>
        private void GenerateVATImmobilizationAmortizationTable2010()
        {
            vatReportViewer.LocalReport.ReportEmbeddedResource =
                string.Format(Resources.ReportVATImmobilizationAmortizationTable2010Format, _vat.Language);

            var immobilizationAmortizationBindingSource = new BindingSource { DataSource = ((VATImmobilization2010)_vat).AmortizationTable };

            var immobilizationReportDataSource = new ReportDataSource
            {
                Name = "AmortizationTable",
                Value = immobilizationAmortizationBindingSource
            };

            var immobilizationLinesReportDataSource = new ReportDataSource
            {
                Name = "AmortizationLines",
                Value = ((VATImmobilization2010)_vat).AmortizationTable.ImmobilizationLines
            };

            vatReportViewer.LocalReport.DataSources.Add(immobilizationReportDataSource);
            vatReportViewer.LocalReport.DataSources.Add(immobilizationLinesReportDataSource);

            vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineFirstPage", AmortizationTable2010.MaxLineFirstPage.ToString()));
            vatReportViewer.LocalReport.SetParameters(new ReportParameter("MaxLineOtherPage", AmortizationTable2010.MaxLineOtherPage.ToString()));
        }
        #endregion
    }
}
