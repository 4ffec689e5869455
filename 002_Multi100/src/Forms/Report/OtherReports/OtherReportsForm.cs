/*
 * Lets the user pick a model, a report defined by XML settings files in that model's folder, a
 * language, a fiscal period and print options, then builds the report and opens its preview.
 * Changing the model reloads every settings file from disk into _settings and rebuilds the report
 * list. Changing the report rebuilds the language list and then the percentage option, in that
 * order. Generating first works out the N and N-1 date ranges. It then finds the settings entry
 * that matches both the report name and the language, clones the dossier, builds and generates the
 * report, and shows it in a child window of the same MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Multi_100.Classes;
using Multi_100.Classes.OtherReports;
using Multi_100.Classes.Sage;
using Multi_100.Properties;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.OtherReports;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;
using LanguageType = Multi_100.XSD.Settings.OtherReports.OtherReportsSettings.LanguageType;
using Pro;
using Pro.Windows.Forms;

namespace Multi_100.Forms.Report.OtherReports
{
    public partial class OtherReportsForm : Form, IRefreshable
    {
        #region Attributes

        /// <summary>
        /// Company settings for the accounting file that was open when the form was built, or null
        /// if none was open; Refresh does not look it up again.
        /// </summary>
        private Company _company;
        /// <summary>
        /// All settings read for the current model, replaced on each FillOtherReports; several
        /// entries may share a name, one per language.
        /// </summary>
        private List<OtherReportsSettings> _settings;

        #endregion

        #region Constructors

        public OtherReportsForm()
        {
            InitializeComponent();

            if (Program.FileIsOpen) { _company = CompaniesSettings.FindCompany(Program.OpenFileCompta); }
            else { _company = null; }
        }

        #endregion

        #region Events

        private void OtherReportsForm_Load(object sender, EventArgs e)
        {
            #region Initialize

            Icon = Resources.Multi100Icon;
            UserSettings.LoadFormUserSettings(this);

            // A model must be selected before FillOtherReports runs, since it reads
            // cbModel.SelectedItem. The user's default is tried first; if the list does not
            // contain it, SelectedItem stays null and the general default is used.
            FillModel();
            cbModel.SelectedItem = Settings.Default.DefaultUserOtherReportsModel;
            if (cbModel.SelectedItem == null) { cbModel.SelectedItem = Settings.Default.DefaultOtherReportsModel; }
            FillYear();

            FillOtherReports();
            // Selecting the first report raises cbOtherReports_SelectedIndexChanged, which fills
            // the languages and enables Generate; with no reports, Generate keeps its disabled
            // start state.
            if (cbOtherReports.Items.Count > 0) { cbOtherReports.SelectedIndex = 0; }

            #endregion
        }

        private void OtherReportsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region Save

            UserSettings.SaveFormUserSettings(this);

            #endregion
        }

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Report

            FillOtherReports();
            if (cbOtherReports.Items.Count == 0) { cbOtherReports.SelectedIndex = -1; }
            else { cbOtherReports.SelectedIndex = 0; }
            // An index already at -1 raises no event, so the state is set here as well.
            btnGenerate.Enabled = cbOtherReports.SelectedIndex != -1;

            #endregion

            #region Parameters

            FillParameters();

            #endregion
        }

        /// <summary>
        /// FillParameters reads cbLanguage.SelectedItem, so the language must be chosen before it
        /// runs; the default is the first one listed, in FR, EN, DE order.
        /// </summary>
        private void cbOtherReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillLanguage();
            cbLanguage.SelectedIndex = 0;
            btnGenerate.Enabled = cbOtherReports.SelectedIndex != -1;

            FillParameters();
        }

        /// <summary>
        /// Index 0 clears and disables the N-1 comparison; any other index checks and enables it,
        /// overwriting the user's choice on each change.
        /// </summary>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Comparatif N-1

            cbN1.Checked = cbYear.SelectedIndex != 0;
            cbN1.Enabled = cbYear.SelectedIndex != 0;

            #endregion
        }

        /// <summary>
        /// When checked, the pickers start from the selected period's dates; if the index is
        /// outside 0 to 4 they keep MinDate and MaxDate, because FillDateStartStopN leaves its
        /// arguments alone.
        /// </summary>
        private void cbCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCustom.Checked)
            {
                var start = dtpCustomStart.MinDate;
                var stop = dtpCustomStop.MaxDate;
                FillDateStartStopN(ref start, ref stop);
                dtpCustomStart.Value = start;
                dtpCustomStop.Value = stop;
            }
            lblYear.Enabled = !cbCustom.Checked;
            cbYear.Enabled = !cbCustom.Checked;
            dtpCustomStart.Visible = cbCustom.Checked;
            lblCustom.Visible = cbCustom.Checked;
            dtpCustomStop.Visible = cbCustom.Checked;
        }

        /// <summary>
        /// The intermediate date resets to today on each check. The full N-1 comparison can only be
        /// set while an intermediate situation is on, and it is cleared when that is turned off.
        /// </summary>
        private void cbIntermediate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIntermediate.Checked) { dtpIntermediate.Value = DateTime.Today; }
            dtpIntermediate.Visible = cbIntermediate.Checked;
            cbN1Full.Enabled = cbIntermediate.Checked;
            if (!cbIntermediate.Checked) { cbN1Full.Checked = false; }
        }

        /// <summary>
        /// "Detail only" depends on "detail" and is cleared with it, so PrintDetailOnly is never
        /// true while PrintDetail is false.
        /// </summary>
        private void cbDetail_CheckedChanged(object sender, EventArgs e)
        {
            cbDetailOnly.Enabled = cbDetail.Checked;
            if (!cbDetail.Checked) { cbDetailOnly.Checked = false; }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Wait.GetInstance().Start();

            try
            {
                // These extremes stay in place only if the period index matches none of the cases
                // in the fill methods.
                var dateStartN = DateTime.MinValue;
                var dateStopN = DateTime.MaxValue;
                var dateStartN1 = DateTime.MinValue;
                var dateStopN1 = DateTime.MaxValue;
                DateTime? dateIntermediate = null;

                if (cbCustom.Checked)
                {
                    dateStartN = dtpCustomStart.Value;
                    dateStopN = dtpCustomStop.Value;
                    // A custom N-1 is the same range moved back one year; a range ending on 29
                    // February ends on 28 February a year earlier, as AddYears does.
                    dateStartN1 = dateStartN.AddYears(-1);
                    dateStopN1 = dateStopN.AddYears(-1);
                }
                else
                {
                    FillDateStartStopN(ref dateStartN, ref dateStopN);
                    FillDateStartStopN1(ref dateStartN1, ref dateStopN1);
                }
                if (cbIntermediate.Checked) { dateIntermediate = dtpIntermediate.Value; }

                var reportName = (string)cbOtherReports.SelectedItem;
                var language = (LanguageType)cbLanguage.SelectedItem;
                // First throws when no entry matches both name and language; the catch below stops
                // the wait indicator and shows the error.
                var settings = _settings.Where(s => s.Name == reportName && s.Language == language).First();

                // The clone takes any company overrides, so Program.Dossier itself is left
                // unchanged for other forms.
                var dossier = (P_DOSSIER)Program.Dossier.Clone();
                if (Settings.Default.UseCompaniesSettingsData && _company != null) { dossier.SetPropertiesWithCompany(_company); }

                var otherReports = new Classes.OtherReports.OtherReports
                (
                    dateStartN, dateStopN, dateStartN1, dateStopN1, dateIntermediate, cbN1Full.Checked,
                    settings, dossier, Program.Devise, Program.SageConnection
                )
                {
                    PrintProvisional = cbProvisional.Checked,
                    PrintMatricule = cbMatricule.Checked,
                    PrintRCS = cbRCS.Checked,
                    PrintVAT = cbVAT.Checked,
                    PrintPSF = cbPSF.Checked,
                    PrintDate = cbPrintDate.Checked,
                    PrintN1 = cbN1.Checked,
                    PrintEmpty = cbEmpty.Checked,
                    PrintNumbering = cbNumbering.Checked,
                    PrintPercentages = cbPercentages.Checked,
                    PrintDetail = cbDetail.Checked,
                    PrintDetailOnly = cbDetailOnly.Checked
                };
                // Generate must run before the preview form is built from the object.
                otherReports.Generate();

                new OtherReportsPreviewForm(otherReports) { MdiParent = MdiParent }.Show();

                // The wait indicator is stopped on both the success and the error path, because
                // there is no finally block.
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                Wait.GetInstance().Stop();
                Program.ShowExceptions(this, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Keeps the current model and period if they are still listed after refilling. Otherwise
        /// it falls back to the default model and the last period. Reading SelectedItem needs both
        /// boxes to have a selection, or the catch shows the error.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                string model = cbModel.SelectedItem.ToString();
                string year = cbYear.SelectedItem.ToString();

                FillModel();
                if (cbModel.Items.Contains(model)) { cbModel.SelectedItem = model; }
                else { cbModel.SelectedItem = Settings.Default.DefaultOtherReportsModel; }
                FillYear();
                if (cbYear.Items.Contains(year)) { cbYear.SelectedItem = year; }
                else { cbYear.SelectedIndex = cbYear.Items.Count - 1; }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #region Parameters

        private void FillModel()
        {
            ComponentFiller.FillOtherReportsModel(cbModel);
        }

        /// <summary>
        /// Reads every *.xml file in the model's folder under the settings path. A file that fails
        /// to deserialize is reported and skipped, and the rest still load. Names are added sorted,
        /// and a report that exists in several languages appears only once.
        /// </summary>
        private void FillOtherReports()
        {
            string model = cbModel.SelectedItem.ToString();
            string dir = PathUtils.GetFullPath(Settings.Default.SettingsPath + @"\" + Settings.Default.OtherReportsFolderName + @"\" + model);

            cbOtherReports.Items.Clear();
            _settings = new List<OtherReportsSettings>();
            foreach (var fileInfo in new System.IO.DirectoryInfo(dir).GetFiles("*.xml"))
            {
                try
                {
                    _settings.Add(OtherReportsSettings.Deserialize(model, fileInfo.Name));
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            foreach (var settings in 
                _settings.OrderBy(s => s.Name))
            {
                if (!cbOtherReports.Items.Contains(settings.Name)) cbOtherReports.Items.Add(settings.Name);
            }
        }

        /// <summary>
        /// Lists each of FR, EN and DE at most once, in that fixed order, and only when the
        /// selected report has a settings entry in that language; languages outside these three are
        /// never offered.
        /// </summary>
        private void FillLanguage()
        {
            string reportName = (string)cbOtherReports.SelectedItem;

            cbLanguage.Items.Clear();
            var settings = _settings.Where(s => s.Name == reportName).ToList();
            if (settings.Where(s => s.Language == LanguageType.FR).Count() > 0)
            {
                cbLanguage.Items.Add(
                    settings.Where(s => s.Language == LanguageType.FR).Select(s => s.Language).FirstOrDefault());
            }
            if (settings.Where(s => s.Language == LanguageType.EN).Count() > 0)
            {
                cbLanguage.Items.Add(
                    settings.Where(s => s.Language == LanguageType.EN).Select(s => s.Language).FirstOrDefault());
            }
            if (settings.Where(s => s.Language == LanguageType.DE).Count() > 0)
            {
                cbLanguage.Items.Add(
                    settings.Where(s => s.Language == LanguageType.DE).Select(s => s.Language).FirstOrDefault());
            }
        }

        private void FillYear()
        {
            ComponentFiller.FillYearPeriod(cbYear, Program.Dossier);
        }

        /// <summary>
        /// Percentages are checked and enabled only when exactly one section has Percentage
        /// specified and set to true. With zero or two such sections, both are false, which
        /// overrides the user's choice. With no selected report the box is left untouched.
        /// </summary>
        private void FillParameters()
        {
            try
            {
                if (cbOtherReports.SelectedItem != null)
                {
                    string reportName = (string)cbOtherReports.SelectedItem;
                    var language = (LanguageType)cbLanguage.SelectedItem;
                    var settings = _settings.Where(s => s.Name == reportName && s.Language == language).First();

                    if (settings != null && settings.Sections != null)
                    {
                        cbPercentages.Checked = settings.Sections.
                            Where(s => s.PercentageSpecified && s.Percentage).
                            Count() == 1;
                        cbPercentages.Enabled = settings.Sections.
                            Where(s => s.PercentageSpecified && s.Percentage).
                            Count() == 1;
                    }
                    else
                    {
                        cbPercentages.Checked = false;
                        cbPercentages.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        /// Indices 0 to 4 map to dossier periods 01 to 05. Any other index leaves start and stop
        /// unchanged. Reading Value fails if that period's date is not set.
        /// </summary>
        private void FillDateStartStopN(ref DateTime start, ref DateTime stop)
        {
            if (cbYear.SelectedIndex == 0)
            {
                start = Program.Dossier.D_DebutExo01.Value;
                stop = Program.Dossier.D_FinExo01.Value;
            }
            else if (cbYear.SelectedIndex == 1)
            {
                start = Program.Dossier.D_DebutExo02.Value;
                stop = Program.Dossier.D_FinExo02.Value;
            }
            else if (cbYear.SelectedIndex == 2)
            {
                start = Program.Dossier.D_DebutExo03.Value;
                stop = Program.Dossier.D_FinExo03.Value;
            }
            else if (cbYear.SelectedIndex == 3)
            {
                start = Program.Dossier.D_DebutExo04.Value;
                stop = Program.Dossier.D_FinExo04.Value;
            }
            else if (cbYear.SelectedIndex == 4)
            {
                start = Program.Dossier.D_DebutExo05.Value;
                stop = Program.Dossier.D_FinExo05.Value;
            }
        }

        /// <summary>
        /// Index k takes the period just before it, so index 1 uses period 01. For index 0 the
        /// dossier has no earlier period, so N-1 ends the day before period 01 starts and begins on
        /// 1 January of that year. For example, if period 01 starts on 1 July, N-1 runs from 1
        /// January to 30 June of the same year, six months rather than twelve.
        /// </summary>
        private void FillDateStartStopN1(ref DateTime start, ref DateTime stop)
        {

            if (cbYear.SelectedIndex == 0)
            {
                stop = Program.Dossier.D_DebutExo01.Value.AddDays(-1);
                start = new DateTime(stop.Year, 1, 1);
            }
            else if (cbYear.SelectedIndex == 1)
            {
                start = Program.Dossier.D_DebutExo01.Value;
                stop = Program.Dossier.D_FinExo01.Value;
            }
            else if (cbYear.SelectedIndex == 2)
            {
                start = Program.Dossier.D_DebutExo02.Value;
                stop = Program.Dossier.D_FinExo02.Value;
            }
            else if (cbYear.SelectedIndex == 3)
            {
                start = Program.Dossier.D_DebutExo03.Value;
                stop = Program.Dossier.D_FinExo03.Value;
            }
            else if (cbYear.SelectedIndex == 4)
            {
                start = Program.Dossier.D_DebutExo04.Value;
                stop = Program.Dossier.D_FinExo04.Value;
            }
        }

        #endregion

        #endregion
    }
}
