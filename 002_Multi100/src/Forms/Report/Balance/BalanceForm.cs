/*
 * Lets the user pick a balance-sheet layout, a fiscal year and print options, then builds a
 * Balance, opens a preview of it and can also write eCDF declaration files. Choosing a model reads
 * every XML layout in that model's folder into _settings. Choosing a layout name refills the
 * language list, and choosing a language refills the version list. Each of these handlers selects
 * the first entry, so each change passes down the chain. The year handler, the eCDF box and
 * Generate all look entries up in _settings by name and language, so that list must be filled
 * before they run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.eCDF.IdentificationSettings;
using Pro;
using Pro.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Balance;
using Multi_100.Classes.Sage;
using Multi_100.Properties;
using LanguageType = Multi_100.XSD.Settings.Balance.BalanceSettings.LanguageType;
using Company = Multi_100.XSD.Settings.CompaniesSettings.Company;

namespace Multi_100.Forms.Report.Balance
{
    public class BalanceForm : Form, IRefreshable
    {
        /// <summary>
        /// Settings entry of the company for the open accounting file, or null when no file is
        /// open. It supplies the default model and the type and language used to pick a layout by
        /// year, and can override the dossier fields used for generation.
        /// </summary>
        private Company _company;
        /// <summary>
        /// All layouts read from the current model's folder, rebuilt by FillBalance. Several
        /// entries can share one Name, one per LanguageType, so lookups filter on both.
        /// </summary>
        private List<BalanceSettings> _settings;
        private IContainer components;
        private UltraButton btnClose;
        private UltraButton btnGenerate;
        private GroupBox gbModel;
        private Label lblModel;
        private ComboBox cbModel;
        private GroupBox gbReport;
        private Label lblBalance;
        private ComboBox cbBalance;
        private ComboBox cbYear;
        private Label lblYear;
        private DateTimePicker dtpCustomStart;
        private DateTimePicker dtpCustomStop;
        private CheckBox cbN1Full;
        private DateTimePicker dtpIntermediate;
        private CheckBox cbIntermediate;
        private Label lblCustom;
        private CheckBox cbCustom;
        private GroupBox gbOption;
        private GroupBox gbBody;
        private CheckBox cbNumbering;
        private CheckBox cbEmpty;
        private CheckBox cbN1;
        private GroupBox gbHeader;
        private CheckBox cbPrintDate;
        private CheckBox cbVAT;
        private CheckBox cbRCS;
        private CheckBox cbMatricule;
        private CheckBox cbProvisional;
        private CheckBox cbDetailOnly;
        private CheckBox cbDetail;
        private GroupBox gbECDF;
        private CheckBox cbECDF;
        private ComboBox cbLanguage;
        private Label lblVersion;
        private ComboBox cbVersion;

        public BalanceForm()
        {
            // The company is looked up once here, so a file opened after the form is built is not
            // seen until a new form is created.
            this.InitializeComponent();

            if (Program.FileIsOpen)
                this._company = CompaniesSettings.FindCompany(Program.OpenFileCompta);
            else
                this._company = null;
        }

        private void BalanceForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Multi100Icon;

            UserSettings.LoadFormUserSettings(this);

            // Without either pack edition the eCDF group is hidden and the form shrinks by its
            // height plus 6 pixels of spacing, so 42 + 6 = 48 pixels with the designer size.
            if (!Program.IsPack && !Program.IsPackPlus)
            {
                gbECDF.Enabled = false;
                gbECDF.Visible = false;
                Height = Height - (gbECDF.Height + 6);
            }

            FillModel();

            // Model fallback chain: the company's model, then the user default, then the global
            // default. Each null check lets the next choice apply when the previous one matched no
            // item.
            if (_company != null)
                cbModel.SelectedItem = _company.BalanceModel;

            if (cbModel.SelectedItem == null)
                cbModel.SelectedItem = Settings.Default.DefaultUserBalanceModel;

            if (cbModel.SelectedItem == null)
                cbModel.SelectedItem = Settings.Default.DefaultBalanceModel;

            // FillBalance runs here even if a model assignment above already triggered it through
            // cbModel_SelectedIndexChanged.
            FillBalance();
            FillYear();
        }

        private void BalanceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// Reloads the layouts for the new model. Selecting index 0 fires
        /// cbBalance_SelectedIndexChanged, which refreshes languages, versions, the eCDF group and
        /// the Generate button.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillBalance();

            if (cbBalance.Items.Count == 0)
                cbBalance.SelectedIndex = -1;
            else
                cbBalance.SelectedIndex = 0;
        }

        private void cbBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the first language fires cbLanguage_SelectedIndexChanged, which refills
            // the versions.
            FillLanguage();

            if (cbLanguage.Items.Count > 0)
                cbLanguage.SelectedIndex = 0;

            // Generate can only run with a layout selected, because btnGenerate_Click casts and
            // looks up the selected name.
            btnGenerate.Enabled = cbBalance.SelectedIndex != -1;

            if (cbBalance.SelectedIndex != -1)
            {
                string name = (string)cbBalance.SelectedItem;
                LanguageType language = (LanguageType)cbLanguage.SelectedItem;

                // First throws when nothing matches. cbLanguage is filled from entries with this
                // name, so a selected language always has a match.
                BalanceSettings settings = _settings.Where(s => s.Name == name && s.Language == language).First();

                // eCDF is offered only when the layout both specifies the flag and sets it to
                // true.
                bool eCDFSupport = settings.eCDFSpecified && settings.eCDF;

                // Only a change to disabled unchecks eCDF. Moving between two eCDF-capable layouts
                // keeps the user's choice.
                if (eCDFSupport && !gbECDF.Enabled)
                {
                    gbECDF.Enabled = true;
                }
                else if (!eCDFSupport)
                {
                    cbECDF.Checked = false;
                    gbECDF.Enabled = false;
                }
            }
            else
            {
                cbECDF.Checked = false;
                gbECDF.Enabled = false;
            }
        }

        /// <summary>
        /// Versions are sorted newest first, so index 0 is the highest. When eCDF is checked the
        /// combo stays disabled but is still reset to the newest version.
        /// </summary>
        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillVersion();

            if (cbVersion.Items.Count > 0)
            {
                if (!cbECDF.Checked)
                {
                    lblVersion.Enabled = true;
                    cbVersion.Enabled = true;
                }
                cbVersion.SelectedIndex = 0;
            }
            else
            {
                lblVersion.Enabled = false;
                cbVersion.Enabled = false;
            }
        }

        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_company != null)
            {
                int year = 0;
                // The year is the text before the first '/', trimmed, so "2015 / 2016" gives 2015.
                // If parsing fails, year stays 0.
                int.TryParse(cbYear.SelectedItem.ToString().Split('/').First().Trim(), out year);

                BalanceSettings balance = null;

                // Only layouts matching the company's balance type and language are candidates.
                // The types are compared by their string forms.
                List<BalanceSettings> settings = _settings.Where(s => s.BalanceType.ToString() == _company.BalanceType.ToString() && s.Language.ToString() == _company.BalanceLanguage.ToString()).ToList();

                // The first candidate in list order whose Period covers the year wins. With From
                // and To, From.Year <= year <= To.Year is needed, so From 2011 and To 2015 rejects
                // 2016. With only From, From.Year <= year. With only To, year <= To.Year. A
                // candidate with no Period, or with neither bound, is never chosen.
                foreach (var b in settings)
                {
                    if (b.Period != null)
                    {
                        if (b.Period.FromSpecified && b.Period.ToSpecified)
                        {
                            if (b.Period.From.Date.Year > year)
                                continue;

                            if (year > b.Period.To.Date.Year)
                                continue;

                            balance = b;

                            break;
                        }
                        else if (b.Period.FromSpecified)
                        {
                            if (b.Period.From.Date.Year > year)
                                continue;

                            balance = b;

                            break;
                        }
                        else if (b.Period.ToSpecified)
                        {
                            if (b.Period.To.Date.Year >= year)
                            {
                                balance = b;

                                break;
                            }
                        }
                    }
                }

                if (balance != null)
                {
                    // Setting the name first fires cbBalance_SelectedIndexChanged, which resets
                    // the language to the first entry. The language must therefore be set
                    // afterwards to stick.
                    cbBalance.SelectedItem = balance.Name;
                    cbLanguage.SelectedItem = balance.Language;
                }
                else
                {
                    cbBalance.SelectedIndex = (cbBalance.Items.Count > 0) ? 0 : -1;
                }
            }
            else
            {
                cbBalance.SelectedIndex = (cbBalance.Items.Count > 0) ? 0 : -1;
            }

            // N-1 comparison is forced on and enabled for every year except the first in the list
            // (index 0), but only outside eCDF mode, which pins these boxes.
            if (!cbECDF.Checked)
                cbN1.Checked = cbN1.Enabled = cbYear.SelectedIndex != 0;
        }

        private void cbCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCustom.Checked)
            {
                // The picker limits are the fallback bounds. FillDateStartStopN leaves them
                // unchanged when the year index is outside 0..4.
                DateTime start = dtpCustomStart.MinDate;
                DateTime stop = dtpCustomStop.MaxDate;

                FillDateStartStopN(ref start, ref stop);

                dtpCustomStart.Value = start;
                dtpCustomStop.Value = stop;
            }

            lblYear.Enabled = cbYear.Enabled = !cbCustom.Checked;

            dtpCustomStart.Visible = cbCustom.Checked;
            lblCustom.Visible = cbCustom.Checked;
            dtpCustomStop.Visible = cbCustom.Checked;
        }

        private void cbIntermediate_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIntermediate.Checked)
                dtpIntermediate.Value = DateTime.Today;

            dtpIntermediate.Visible = cbIntermediate.Checked;

            // Full N-1 only applies to an intermediate position, so clearing that box also clears
            // full N-1.
            cbN1Full.Enabled = cbIntermediate.Checked;

            if (!cbIntermediate.Checked)
                cbN1Full.Checked = false;
        }

        private void cbDetail_CheckedChanged(object sender, EventArgs e)
        {
            // Detail-only depends on detail being printed, and is cleared when detail is turned
            // off.
            cbDetailOnly.Enabled = cbDetail.Checked;
            if (!cbDetail.Checked) cbDetailOnly.Checked = false;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Classes.Balance.Balance balance = null;
            bool generated = false;

            try
            {
                Wait.GetInstance().Start();

                // These extremes stay in place when the year index is outside 0..4, since the fill
                // methods then change nothing.
                DateTime start = DateTime.MinValue;
                DateTime stop = DateTime.MaxValue;
                DateTime start1 = DateTime.MinValue;
                DateTime stop1 = DateTime.MaxValue;
                DateTime? inter = null;

                if (cbCustom.Checked)
                {
                    start = dtpCustomStart.Value;
                    stop = dtpCustomStop.Value;
                    // A custom period's comparison range is the same span one year earlier:
                    // 01/04/2020–31/03/2021 gives 01/04/2019–31/03/2020.
                    start1 = start.AddYears(-1);
                    stop1 = stop.AddYears(-1);
                }
                else
                {
                    FillDateStartStopN(ref start, ref stop);
                    FillDateStartStopN1(ref start1, ref stop1);
                }

                if (cbIntermediate.Checked)
                    inter = dtpIntermediate.Value;

                // An eCDF file never covers dates after today. A year ending 31/12 generated on
                // 15/06 stops at 15/06.
                if (cbECDF.Checked && stop > DateTime.Today)
                    stop = DateTime.Today;

                string name = (string)cbBalance.SelectedItem;
                LanguageType language = (LanguageType)cbLanguage.SelectedItem;
                int version = 0;
                // Version 0 is passed when the layout offers no versions.
                if (cbVersion.SelectedIndex != -1) version = (int)cbVersion.SelectedItem;

                BalanceSettings settings = _settings.Where(s => s.Name == name && s.Language == language).First();
                // The selected version is set on the instance held in _settings, not on a copy.
                settings.SetSelectedVersion(version);

                // Company data is applied to the object returned by Clone, not to Program.Dossier
                // itself.
                P_DOSSIER dossier = (P_DOSSIER) Program.Dossier.Clone();

                if (Settings.Default.UseCompaniesSettingsData && _company != null)
                    dossier.SetPropertiesWithCompany(_company);

                balance = new Classes.Balance.Balance(start, stop, start1, stop1, inter, cbN1Full.Checked, settings, dossier, Program.Devise, Program.SageConnection);

                balance.PrintProvisional = cbProvisional.Checked;
                balance.PrintMatricule = cbMatricule.Checked;
                balance.PrintRCS = cbRCS.Checked;
                balance.PrintVAT = cbVAT.Checked;
                balance.PrintDate = cbPrintDate.Checked;
                balance.PrintN1 = cbN1.Checked;
                balance.PrintEmpty = cbEmpty.Checked;
                balance.PrintNumbering = cbNumbering.Checked;
                balance.PrintDetail = cbDetail.Checked;
                balance.PrintDetailOnly = cbDetailOnly.Checked;

                balance.Generate();
                // Set only once Generate returns without an exception, so eCDF output is never
                // written for a failed balance.
                generated = true;

                new BalancePreviewForm(balance) {MdiParent = this.MdiParent}.Show();

                // Wait is stopped on both the success and the error path, so the indicator does
                // not stay up after a failure.
                Wait.GetInstance().Stop();
            }
            catch (Exception ex)
            {
                Wait.GetInstance().Stop();
                Program.ShowExceptions(this, ex);
            }

            // eCDF runs only when the balance was generated. Its errors are reported apart from
            // those of the preview.
            if (cbECDF.Checked && generated)
            {
                try
                {
                    Wait.GetInstance().Start();

                    GenerateECDF(balance);

                    Wait.GetInstance().Stop();
                }
                catch (Exception ex)
                {
                    Wait.GetInstance().Stop();

                    Program.ShowExceptions(this, ex);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbECDF_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked to false here raises this handler again. That inner call runs the
            // unchecked branch and re-enables the options before the message is shown.
            if (Program.IsDemo && cbECDF.Checked)
            {
                cbECDF.Checked = false;

                MessageBox.Show(this, Resources.InformationFeatureNotAvailableDemoString, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            // eCDF mode pins the layout: identification numbers, print date, N-1, empty headings
            // and numbering on; custom period, intermediate position, provisional and detail off.
            // Clearing cbCustom and cbDetail also runs their handlers, which restore the year
            // picker and disable detail-only.
            if (cbECDF.Checked)
            {
                if (cbVersion.Items.Count > 0) cbVersion.SelectedIndex = 0;
                cbVersion.Enabled = false;
                cbCustom.Checked = false;
                cbCustom.Enabled = false;
                cbIntermediate.Checked = false;
                cbIntermediate.Enabled = false;
                cbProvisional.Checked = false;
                cbProvisional.Enabled = false;
                cbMatricule.Checked = true;
                cbMatricule.Enabled = false;
                cbRCS.Checked = true;
                cbRCS.Enabled = false;
                cbVAT.Checked = true;
                cbVAT.Enabled = false;
                cbPrintDate.Checked = true;
                cbPrintDate.Enabled = false;
                cbN1.Checked = true;
                cbN1.Enabled = false;
                cbEmpty.Checked = true;
                cbEmpty.Enabled = false;
                cbNumbering.Checked = true;
                cbNumbering.Enabled = false;
                cbDetail.Checked = false;
                cbDetail.Enabled = false;
            }
            else if (!cbECDF.Checked)
            {
                cbVersion.Enabled = true;
                cbCustom.Enabled = true;
                cbIntermediate.Enabled = true;
                cbProvisional.Enabled = true;
                cbMatricule.Enabled = true;
                cbRCS.Enabled = true;
                cbVAT.Enabled = true;
                cbPrintDate.Enabled = true;
                cbN1.Checked = cbYear.SelectedIndex != 0;
                cbN1.Enabled = cbYear.SelectedIndex != 0;
                cbEmpty.Enabled = true;
                cbNumbering.Enabled = true;
                cbDetail.Enabled = true;
            }
        }

        #region IRefreshable

        /// <summary>
        /// Remembers the model and year by their text and refills both lists. It restores them when
        /// they still exist, otherwise it falls back to the default model and the last year. Any
        /// failure, including a missing selection, is reported instead of propagating.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                string model = cbModel.SelectedItem.ToString();
                string year = cbYear.SelectedItem.ToString();

                FillModel();

                if (cbModel.Items.Contains(model))
                    cbModel.SelectedItem = model;
                else
                    cbModel.SelectedItem = Settings.Default.DefaultBalanceModel;

                FillYear();

                if (cbYear.Items.Contains(year))
                    cbYear.SelectedItem = year;
                else
                    cbYear.SelectedIndex = cbYear.Items.Count - 1;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        private void FillModel()
        {
            ComponentFiller.FillBalanceModel(cbModel);
        }

        private void FillBalance()
        {
            // The folder path is the settings path, the balance folder name and the model name,
            // joined with backslashes.
            string model = cbModel.SelectedItem.ToString();

            string path = PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.BalanceFolderName + "\\" + model);

            cbBalance.Items.Clear();

            _settings = new List<BalanceSettings>();

            DirectoryInfo info = new DirectoryInfo(path);

            // A file that fails to deserialize is reported and skipped, so the other layouts still
            // load.
            foreach (var file in info.GetFiles("*.xml"))
            {
                try
                {
                    _settings.Add(BalanceSettings.Deserialize(model, file.Name));
                }
                catch (Exception e)
                {
                    Program.ShowExceptions(this, e);
                }
            }

            // Names are sorted and listed once each, even when several language files share a
            // name.
            foreach (var setting in _settings.OrderBy(s => s.Name))
                if (!cbBalance.Items.Contains(setting.Name))
                    cbBalance.Items.Add(setting.Name);
        }

        private void FillLanguage()
        {
            string name = (string)cbBalance.SelectedItem;

            cbLanguage.Items.Clear();

            List<BalanceSettings> settings = _settings.Where(s => s.Name == name).ToList();

            // Languages are offered in the fixed order FR, EN, DE, each at most once. Index 0 is
            // FR when the layout has it.
            if (settings.Where(s => s.Language == LanguageType.FR).Count() > 0)
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.FR).Select(s => s.Language).FirstOrDefault());

            if (settings.Where(s => s.Language == LanguageType.EN).Count() > 0)
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.EN).Select(s => s.Language).FirstOrDefault());

            if (settings.Where(s => s.Language == LanguageType.DE).Count() > 0)
                cbLanguage.Items.Add(settings.Where(s => s.Language == LanguageType.DE).Select(s => s.Language).FirstOrDefault());
        }

        private void FillVersion()
        {
            string name = (string)cbBalance.SelectedItem;
            LanguageType language = (LanguageType)cbLanguage.SelectedItem;

            cbVersion.Items.Clear();

            // FirstOrDefault yields null when no entry matches the name and language.
            BalanceSettings settings = _settings.Where(s => s.Name == name && s.Language == language).FirstOrDefault();

            // Descending order with duplicates removed: Models {1, 3, 2, 3} gives 3, 2, 1, so
            // index 0 is the newest.
            foreach (int model in settings.Models.OrderByDescending(m => m))
                if (!cbVersion.Items.Contains(model))
                    cbVersion.Items.Add(model);
        }

        private void FillYear()
        {
            ComponentFiller.FillYearPeriod(cbYear, Program.Dossier);
        }

        /// <summary>
        /// Year indexes 0..4 map to the dossier's fiscal years 01..05. Any other index, including
        /// -1, leaves both arguments unchanged.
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

        private void FillDateStartStopN1(ref DateTime start, ref DateTime stop)
        {
            // Index k uses the bounds of fiscal year k-1. Index 0 has no earlier year, so the
            // comparison ends the day before year 01 starts and begins on 1 January of that end
            // date's year. A start of 01/07/2015 gives 01/01/2015–30/06/2015.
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

        private void GenerateECDF(Classes.Balance.Balance balance)
        {
            // One declaration set is built from the identification settings and this single
            // balance.
            IdentificationSettings identification = IdentificationSettings.Deserialize();

            eCDFDeclarations declarations = new eCDFDeclarations(identification);

            declarations.AddBalance(balance);

            // Serialized twice: once with the default arguments and once with the flag and the
            // company name.
            eCDFDeclarations.Serialize(declarations);
            eCDFDeclarations.Serialize(declarations, true, balance.CompanyName);

            // The additional data is saved under the company name and the declaration set's
            // FileReference, which is read after both serializations.
            eCDFDeclarationsAdditionalData additionalData = new eCDFDeclarationsAdditionalData(balance);

            Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData.eCDFDeclarationsAdditionalData.Serialize(
                additionalData, balance.CompanyName, declarations.FileReference);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">True si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
            this.gbModel = new System.Windows.Forms.GroupBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.cbModel = new System.Windows.Forms.ComboBox();
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.cbVersion = new System.Windows.Forms.ComboBox();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.cbN1Full = new System.Windows.Forms.CheckBox();
            this.dtpIntermediate = new System.Windows.Forms.DateTimePicker();
            this.cbIntermediate = new System.Windows.Forms.CheckBox();
            this.lblCustom = new System.Windows.Forms.Label();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.dtpCustomStart = new System.Windows.Forms.DateTimePicker();
            this.dtpCustomStop = new System.Windows.Forms.DateTimePicker();
            this.cbYear = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.cbBalance = new System.Windows.Forms.ComboBox();
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.cbDetailOnly = new System.Windows.Forms.CheckBox();
            this.cbDetail = new System.Windows.Forms.CheckBox();
            this.gbBody = new System.Windows.Forms.GroupBox();
            this.cbNumbering = new System.Windows.Forms.CheckBox();
            this.cbEmpty = new System.Windows.Forms.CheckBox();
            this.cbN1 = new System.Windows.Forms.CheckBox();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.cbPrintDate = new System.Windows.Forms.CheckBox();
            this.cbVAT = new System.Windows.Forms.CheckBox();
            this.cbRCS = new System.Windows.Forms.CheckBox();
            this.cbMatricule = new System.Windows.Forms.CheckBox();
            this.cbProvisional = new System.Windows.Forms.CheckBox();
            this.gbECDF = new System.Windows.Forms.GroupBox();
            this.cbECDF = new System.Windows.Forms.CheckBox();
            this.gbModel.SuspendLayout();
            this.gbReport.SuspendLayout();
            this.gbOption.SuspendLayout();
            this.gbBody.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.gbECDF.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::Multi_100.Properties.Resources.CloseImage;
            this.btnClose.Appearance = appearance1;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(309, 477);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::Multi_100.Properties.Resources.RunImage;
            this.btnGenerate.Appearance = appearance3;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(228, 477);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 24);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Générer";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // gbModel
            // 
            this.gbModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModel.Controls.Add(this.lblModel);
            this.gbModel.Controls.Add(this.cbModel);
            this.gbModel.Location = new System.Drawing.Point(12, 12);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new System.Drawing.Size(372, 46);
            this.gbModel.TabIndex = 0;
            this.gbModel.TabStop = false;
            this.gbModel.Text = "Modèle";
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(6, 22);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(48, 13);
            this.lblModel.TabIndex = 0;
            this.lblModel.Text = "Modèle :";
            // 
            // cbModel
            // 
            this.cbModel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModel.FormattingEnabled = true;
            this.cbModel.Location = new System.Drawing.Point(66, 19);
            this.cbModel.Name = "cbModel";
            this.cbModel.Size = new System.Drawing.Size(300, 21);
            this.cbModel.TabIndex = 1;
            this.cbModel.SelectedIndexChanged += new System.EventHandler(this.cbModel_SelectedIndexChanged);
            // 
            // gbReport
            // 
            this.gbReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbReport.Controls.Add(this.lblVersion);
            this.gbReport.Controls.Add(this.cbVersion);
            this.gbReport.Controls.Add(this.cbLanguage);
            this.gbReport.Controls.Add(this.cbN1Full);
            this.gbReport.Controls.Add(this.dtpIntermediate);
            this.gbReport.Controls.Add(this.cbIntermediate);
            this.gbReport.Controls.Add(this.lblCustom);
            this.gbReport.Controls.Add(this.cbCustom);
            this.gbReport.Controls.Add(this.dtpCustomStart);
            this.gbReport.Controls.Add(this.dtpCustomStop);
            this.gbReport.Controls.Add(this.cbYear);
            this.gbReport.Controls.Add(this.lblYear);
            this.gbReport.Controls.Add(this.lblBalance);
            this.gbReport.Controls.Add(this.cbBalance);
            this.gbReport.Location = new System.Drawing.Point(12, 64);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(372, 148);
            this.gbReport.TabIndex = 1;
            this.gbReport.TabStop = false;
            this.gbReport.Text = "Etat";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(262, 22);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(48, 13);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Version :";
            this.lblVersion.Visible = false;
            // 
            // cbVersion
            // 
            this.cbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVersion.FormattingEnabled = true;
            this.cbVersion.Location = new System.Drawing.Point(316, 19);
            this.cbVersion.Name = "cbVersion";
            this.cbVersion.Size = new System.Drawing.Size(50, 21);
            this.cbVersion.TabIndex = 4;
            this.cbVersion.Visible = false;
            // 
            // cbLanguage
            // 
            this.cbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(316, 19);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(50, 21);
            this.cbLanguage.TabIndex = 2;
            this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
            // 
            // cbN1Full
            // 
            this.cbN1Full.AutoSize = true;
            this.cbN1Full.Enabled = false;
            this.cbN1Full.Location = new System.Drawing.Point(26, 125);
            this.cbN1Full.Name = "cbN1Full";
            this.cbN1Full.Size = new System.Drawing.Size(136, 17);
            this.cbN1Full.TabIndex = 13;
            this.cbN1Full.Text = "Comparatif N-1 complet";
            this.cbN1Full.UseVisualStyleBackColor = true;
            // 
            // dtpIntermediate
            // 
            this.dtpIntermediate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpIntermediate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIntermediate.Location = new System.Drawing.Point(266, 99);
            this.dtpIntermediate.Name = "dtpIntermediate";
            this.dtpIntermediate.Size = new System.Drawing.Size(100, 20);
            this.dtpIntermediate.TabIndex = 12;
            this.dtpIntermediate.Visible = false;
            // 
            // cbIntermediate
            // 
            this.cbIntermediate.AutoSize = true;
            this.cbIntermediate.Location = new System.Drawing.Point(6, 102);
            this.cbIntermediate.Name = "cbIntermediate";
            this.cbIntermediate.Size = new System.Drawing.Size(129, 17);
            this.cbIntermediate.TabIndex = 11;
            this.cbIntermediate.Text = "Situation intermédiaire";
            this.cbIntermediate.UseVisualStyleBackColor = true;
            this.cbIntermediate.CheckedChanged += new System.EventHandler(this.cbIntermediate_CheckedChanged);
            // 
            // lblCustom
            // 
            this.lblCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustom.AutoSize = true;
            this.lblCustom.Location = new System.Drawing.Point(250, 77);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Size = new System.Drawing.Size(10, 13);
            this.lblCustom.TabIndex = 9;
            this.lblCustom.Text = "-";
            this.lblCustom.Visible = false;
            // 
            // cbCustom
            // 
            this.cbCustom.AutoSize = true;
            this.cbCustom.Location = new System.Drawing.Point(6, 76);
            this.cbCustom.Name = "cbCustom";
            this.cbCustom.Size = new System.Drawing.Size(129, 17);
            this.cbCustom.TabIndex = 7;
            this.cbCustom.Text = "Exercice personnalisé";
            this.cbCustom.UseVisualStyleBackColor = true;
            this.cbCustom.CheckedChanged += new System.EventHandler(this.cbCustom_CheckedChanged);
            // 
            // dtpCustomStart
            // 
            this.dtpCustomStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCustomStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStart.Location = new System.Drawing.Point(144, 73);
            this.dtpCustomStart.Name = "dtpCustomStart";
            this.dtpCustomStart.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStart.TabIndex = 8;
            this.dtpCustomStart.Visible = false;
            // 
            // dtpCustomStop
            // 
            this.dtpCustomStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCustomStop.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCustomStop.Location = new System.Drawing.Point(266, 73);
            this.dtpCustomStop.Name = "dtpCustomStop";
            this.dtpCustomStop.Size = new System.Drawing.Size(100, 20);
            this.dtpCustomStop.TabIndex = 10;
            this.dtpCustomStop.Visible = false;
            // 
            // cbYear
            // 
            this.cbYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYear.FormattingEnabled = true;
            this.cbYear.Location = new System.Drawing.Point(66, 46);
            this.cbYear.Name = "cbYear";
            this.cbYear.Size = new System.Drawing.Size(300, 21);
            this.cbYear.TabIndex = 6;
            this.cbYear.SelectedIndexChanged += new System.EventHandler(this.cbYear_SelectedIndexChanged);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(6, 49);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(54, 13);
            this.lblYear.TabIndex = 5;
            this.lblYear.Text = "Exercice :";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Location = new System.Drawing.Point(6, 22);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(36, 13);
            this.lblBalance.TabIndex = 0;
            this.lblBalance.Text = "Bilan :";
            // 
            // cbBalance
            // 
            this.cbBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBalance.FormattingEnabled = true;
            this.cbBalance.Location = new System.Drawing.Point(66, 19);
            this.cbBalance.Name = "cbBalance";
            this.cbBalance.Size = new System.Drawing.Size(244, 21);
            this.cbBalance.TabIndex = 1;
            this.cbBalance.SelectedIndexChanged += new System.EventHandler(this.cbBalance_SelectedIndexChanged);
            // 
            // gbOption
            // 
            this.gbOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOption.Controls.Add(this.cbDetailOnly);
            this.gbOption.Controls.Add(this.cbDetail);
            this.gbOption.Controls.Add(this.gbBody);
            this.gbOption.Controls.Add(this.gbHeader);
            this.gbOption.Location = new System.Drawing.Point(12, 218);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(372, 205);
            this.gbOption.TabIndex = 2;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "Options d\'impression";
            // 
            // cbDetailOnly
            // 
            this.cbDetailOnly.AutoSize = true;
            this.cbDetailOnly.Enabled = false;
            this.cbDetailOnly.Location = new System.Drawing.Point(26, 182);
            this.cbDetailOnly.Name = "cbDetailOnly";
            this.cbDetailOnly.Size = new System.Drawing.Size(174, 17);
            this.cbDetailOnly.TabIndex = 3;
            this.cbDetailOnly.Text = "Détail des comptes uniquement";
            this.cbDetailOnly.UseVisualStyleBackColor = true;
            // 
            // cbDetail
            // 
            this.cbDetail.AutoSize = true;
            this.cbDetail.Location = new System.Drawing.Point(6, 159);
            this.cbDetail.Name = "cbDetail";
            this.cbDetail.Size = new System.Drawing.Size(167, 17);
            this.cbDetail.TabIndex = 2;
            this.cbDetail.Text = "Imprimer le détail des comptes";
            this.cbDetail.UseVisualStyleBackColor = true;
            this.cbDetail.CheckedChanged += new System.EventHandler(this.cbDetail_CheckedChanged);
            // 
            // gbBody
            // 
            this.gbBody.Controls.Add(this.cbNumbering);
            this.gbBody.Controls.Add(this.cbEmpty);
            this.gbBody.Controls.Add(this.cbN1);
            this.gbBody.Location = new System.Drawing.Point(189, 19);
            this.gbBody.Name = "gbBody";
            this.gbBody.Size = new System.Drawing.Size(177, 134);
            this.gbBody.TabIndex = 1;
            this.gbBody.TabStop = false;
            this.gbBody.Text = "Corps";
            // 
            // cbNumbering
            // 
            this.cbNumbering.AutoSize = true;
            this.cbNumbering.Checked = true;
            this.cbNumbering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNumbering.Location = new System.Drawing.Point(6, 78);
            this.cbNumbering.Name = "cbNumbering";
            this.cbNumbering.Size = new System.Drawing.Size(140, 17);
            this.cbNumbering.TabIndex = 2;
            this.cbNumbering.Text = "Imprimer la numérotation";
            this.cbNumbering.UseVisualStyleBackColor = true;
            // 
            // cbEmpty
            // 
            this.cbEmpty.Checked = true;
            this.cbEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEmpty.Location = new System.Drawing.Point(6, 42);
            this.cbEmpty.Name = "cbEmpty";
            this.cbEmpty.Size = new System.Drawing.Size(165, 30);
            this.cbEmpty.TabIndex = 1;
            this.cbEmpty.Text = "Imprimer les rubriques non mouvementées";
            this.cbEmpty.UseVisualStyleBackColor = true;
            // 
            // cbN1
            // 
            this.cbN1.AutoSize = true;
            this.cbN1.Checked = true;
            this.cbN1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbN1.Location = new System.Drawing.Point(6, 19);
            this.cbN1.Name = "cbN1";
            this.cbN1.Size = new System.Drawing.Size(148, 17);
            this.cbN1.TabIndex = 0;
            this.cbN1.Text = "Imprimer le comparatif N-1";
            this.cbN1.UseVisualStyleBackColor = true;
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.cbPrintDate);
            this.gbHeader.Controls.Add(this.cbVAT);
            this.gbHeader.Controls.Add(this.cbRCS);
            this.gbHeader.Controls.Add(this.cbMatricule);
            this.gbHeader.Controls.Add(this.cbProvisional);
            this.gbHeader.Location = new System.Drawing.Point(6, 19);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(177, 134);
            this.gbHeader.TabIndex = 0;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Entête";
            // 
            // cbPrintDate
            // 
            this.cbPrintDate.AutoSize = true;
            this.cbPrintDate.Checked = true;
            this.cbPrintDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPrintDate.Location = new System.Drawing.Point(6, 111);
            this.cbPrintDate.Name = "cbPrintDate";
            this.cbPrintDate.Size = new System.Drawing.Size(160, 17);
            this.cbPrintDate.TabIndex = 4;
            this.cbPrintDate.Text = "Imprimer la date d\'impression";
            this.cbPrintDate.UseVisualStyleBackColor = true;
            // 
            // cbVAT
            // 
            this.cbVAT.AutoSize = true;
            this.cbVAT.Checked = true;
            this.cbVAT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVAT.Location = new System.Drawing.Point(6, 88);
            this.cbVAT.Name = "cbVAT";
            this.cbVAT.Size = new System.Drawing.Size(138, 17);
            this.cbVAT.TabIndex = 3;
            this.cbVAT.Text = "Imprimer le numéro TVA";
            this.cbVAT.UseVisualStyleBackColor = true;
            // 
            // cbRCS
            // 
            this.cbRCS.AutoSize = true;
            this.cbRCS.Checked = true;
            this.cbRCS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRCS.Location = new System.Drawing.Point(6, 65);
            this.cbRCS.Name = "cbRCS";
            this.cbRCS.Size = new System.Drawing.Size(139, 17);
            this.cbRCS.TabIndex = 2;
            this.cbRCS.Text = "Imprimer le numéro RCS";
            this.cbRCS.UseVisualStyleBackColor = true;
            // 
            // cbMatricule
            // 
            this.cbMatricule.AutoSize = true;
            this.cbMatricule.Checked = true;
            this.cbMatricule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMatricule.Location = new System.Drawing.Point(6, 42);
            this.cbMatricule.Name = "cbMatricule";
            this.cbMatricule.Size = new System.Drawing.Size(160, 17);
            this.cbMatricule.TabIndex = 1;
            this.cbMatricule.Text = "Imprimer le numéro Matricule";
            this.cbMatricule.UseVisualStyleBackColor = true;
            // 
            // cbProvisional
            // 
            this.cbProvisional.AutoSize = true;
            this.cbProvisional.Location = new System.Drawing.Point(6, 19);
            this.cbProvisional.Name = "cbProvisional";
            this.cbProvisional.Size = new System.Drawing.Size(93, 17);
            this.cbProvisional.TabIndex = 0;
            this.cbProvisional.Text = "Etat provisoire";
            this.cbProvisional.UseVisualStyleBackColor = true;
            // 
            // gbECDF
            // 
            this.gbECDF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbECDF.Controls.Add(this.cbECDF);
            this.gbECDF.Location = new System.Drawing.Point(12, 429);
            this.gbECDF.Name = "gbECDF";
            this.gbECDF.Size = new System.Drawing.Size(372, 42);
            this.gbECDF.TabIndex = 3;
            this.gbECDF.TabStop = false;
            this.gbECDF.Text = "eCDF";
            // 
            // cbECDF
            // 
            this.cbECDF.AutoSize = true;
            this.cbECDF.Location = new System.Drawing.Point(6, 19);
            this.cbECDF.Name = "cbECDF";
            this.cbECDF.Size = new System.Drawing.Size(136, 17);
            this.cbECDF.TabIndex = 0;
            this.cbECDF.Text = "Générer le fichier eCDF";
            this.cbECDF.UseVisualStyleBackColor = true;
            this.cbECDF.CheckedChanged += new System.EventHandler(this.cbECDF_CheckedChanged);
            // 
            // BalanceForm
            // 
            this.AcceptButton = this.btnGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(396, 513);
            this.Controls.Add(this.gbECDF);
            this.Controls.Add(this.gbOption);
            this.Controls.Add(this.gbReport);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BalanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etat : Bilan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BalanceForm_FormClosing);
            this.Load += new System.EventHandler(this.BalanceForm_Load);
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbReport.ResumeLayout(false);
            this.gbReport.PerformLayout();
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            this.gbBody.ResumeLayout(false);
            this.gbBody.PerformLayout();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.gbECDF.ResumeLayout(false);
            this.gbECDF.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
