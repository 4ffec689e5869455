/*
 * Lets the user choose a statement model, statement, language, version and fiscal year, then
 * builds a Statement from the open dossier, opens a preview and can also write eCDF files. Load
 * fills the models and picks one. From there a chain of SelectedIndexChanged handlers runs: the
 * model loads every statement settings file into _settings, the statement fills the languages, and
 * the language fills the versions. The year handler picks the statement whose period covers that
 * year for the company. _company is fixed in the constructor, while _settings is rebuilt on each
 * model change. Ticking eCDF forces and locks most print options until it is unticked.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Multi_100.Classes;
using Multi_100.Classes.Sage;
using Multi_100.Classes.Statement;
using Multi_100.Properties;
using Multi_100.XSD.eCDFDeclarations_v1_1;
using Multi_100.XSD.History.eCDF.eCDFDeclarationsAdditionalData;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.eCDF.IdentificationSettings;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using LanguageType = Multi_100.XSD.Settings.Statement.StatementSettings.LanguageType;
using Pro;
using Pro.Windows.Forms;

#endregion

namespace Multi_100.Forms.Report.Statement
{
    /// <summary>
    /// Also refreshable from outside: Refresh reloads models and years and keeps the current
    /// selections when they still exist.
    /// </summary>
    public class StatementForm : Form, IRefreshable
    {
        /// <summary>
        /// Company settings for the open accounting file; null when no file is open. Every use
        /// checks for null, and a null falls back to the first statement and the default model.
        /// </summary>
        private Company _company;
        /// <summary>
        /// Every StatementSettings read from the current model's folder, in file order. Several
        /// entries can share a Name and differ only by Language, so lookups match on both Name and
        /// Language.
        /// </summary>
        private List<StatementSettings> _settings;

        public StatementForm()
        {
            this.InitializeComponent();

            if (Program.FileIsOpen)
                _company = CompaniesSettings.FindCompany(Program.OpenFileCompta);
            else
                _company = null;
        }

        /// <summary>
        /// Order matters: models must be listed before one is selected, and that selection fires
        /// cbModel_SelectedIndexChanged, which fills the statements before the years are filled.
        /// </summary>
        private void StatementForm_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Multi100Icon;

            // Restore last form size and position
            UserSettings.LoadFormUserSettings(this);

            // Hide eCDF on Multi-100 eSuite
            if ((!Program.IsPack) && (!Program.IsPackPlus))
            {
                this.gbECDF.Enabled = false;
                this.gbECDF.Visible = false;
                // Shrinks the form by the group's height plus the 6-pixel gap; the bottom-anchored
                // buttons move up with it.
                this.Height -= this.gbECDF.Height + 6;
            }

            this.FillModel();

            if (_company != null)
                this.cbModel.SelectedItem = _company.StatementModel;

            // Assigning an item that is not in the list leaves the selection empty, so each null
            // check falls through to the next default: company model, then user model, then
            // built-in model.
            if (this.cbModel.SelectedItem == null)
                this.cbModel.SelectedItem = Settings.Default.DefaultUserStatementModel;

            if (this.cbModel.SelectedItem == null)
                this.cbModel.SelectedItem = Settings.Default.DefaultStatementModel;

            // Rebuilds _settings and the statement list for whatever model ended up selected, even
            // if the model handler already did so.
            this.FillStatement();
            // The year list comes from the dossier; selecting a year runs
            // cbYear_SelectedIndexChanged, which may replace the statement chosen above.
            this.FillYear();
        }

        private void StatementForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save last form size and position
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// Choosing index 0 fires cbStatement_SelectedIndexChanged, which cascades into the
        /// language and version lists.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillStatement();

            if (this.cbStatement.Items.Count == 0)
                this.cbStatement.SelectedIndex = -1;
            else
                this.cbStatement.SelectedIndex = 0;
        }

        /// <summary>
        /// Selecting language index 0 fires cbLanguage_SelectedIndexChanged, so the version list is
        /// rebuilt here as well.
        /// </summary>
        private void cbStatement_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillLanguage();
            this.cbLanguage.SelectedIndex = 0;

            this.btnGenerate.Enabled = (cbStatement.SelectedIndex != -1);

            if (cbStatement.SelectedIndex != -1)
            {
                string name = (string)this.cbStatement.SelectedItem;
                LanguageType language = (LanguageType)this.cbLanguage.SelectedItem;

                // The name and language both come from _settings, so at least one entry matches.
                StatementSettings statementSettings = this._settings.Where(s => s.Name == name &&
                                                                                s.Language == language).First();

                // Allow eCDF if settings allow it
                bool eCDFAllowed = ((statementSettings.eCDFSpecified) && (statementSettings.eCDF));
                // When eCDF is not allowed, unticking cbECDF before disabling the group runs
                // cbECDF_CheckedChanged. That handler re-enables the options it had locked, so
                // they are not left disabled behind a greyed-out group.
                if ((eCDFAllowed) && (!this.gbECDF.Enabled))
                    this.gbECDF.Enabled = true;
                else if (!eCDFAllowed)
                {
                    this.cbECDF.Checked = false;
                    this.gbECDF.Enabled = false;
                }
            }
            else
            {
                this.cbECDF.Checked = false;
                this.gbECDF.Enabled = false;
            }
        }

        /// <summary>
        /// FillVersion lists versions highest first, so index 0 is the newest. For example, models
        /// {1, 3, 2} give 3, 2, 1, and 3 is selected.
        /// </summary>
        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillVersion();

            if (this.cbVersion.Items.Count > 0)
            {
                // In eCDF mode the version list stays locked on index 0.
                if (!this.cbECDF.Checked)
                {
                    this.lblVersion.Enabled = true;
                    this.cbVersion.Enabled = true;
                }
                this.cbVersion.SelectedIndex = 0;
            }
            else
            {
                this.lblVersion.Enabled = false;
                this.cbVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Chooses the statement to match the year, using the company's statement type and
        /// language, when a company is known.
        /// </summary>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._company != null)
            {
                int year = 0;
                // Keeps only the text before the first '/', so "2015 / 2016" and "2015" both give
                // 2015. If the text cannot be parsed, TryParse leaves year at 0.
                int.TryParse(cbYear.SelectedItem.ToString().Split(new char[] { '/' }).First().Trim(), out year);

                StatementSettings statementSettings = null;

                // Type and language are compared by their string forms.
                List<StatementSettings> statementSettingsList = this._settings.Where(s => s.StatementType.ToString() == this._company.StatementType.ToString() &&
                                                                                      s.Language.ToString() == this._company.StatementLanguage.ToString()).ToList();

                // The first matching entry in file order wins. An entry with a Period that is null
                // or has neither bound set is never chosen. Example: From 2011 and To 2015 accept
                // years 2011 to 2015, so 2016 is skipped and 2013 is taken.
                foreach (StatementSettings statementSettingsTmp in statementSettingsList)
                {
                    if (statementSettingsTmp.Period != null)
                    {
                        if ((statementSettingsTmp.Period.FromSpecified) && (statementSettingsTmp.Period.ToSpecified))
                        {
                            if (statementSettingsTmp.Period.From.Date.Year > year)
                                continue;

                            if (year > statementSettingsTmp.Period.To.Date.Year)
                                continue;

                            statementSettings = statementSettingsTmp;
                            break;
                        }
                        else if (statementSettingsTmp.Period.FromSpecified)
                        {
                            if (statementSettingsTmp.Period.From.Date.Year > year)
                                continue;

                            statementSettings = statementSettingsTmp;
                            break;
                        }
                        else if (statementSettingsTmp.Period.ToSpecified)
                        {
                            // An entry with only an upper bound matches any year up to and
                            // including that bound.
                            if (statementSettingsTmp.Period.To.Date.Year >= year)
                            {
                                statementSettings = statementSettingsTmp;
                                break;
                            }
                        }
                    }
                }

                if (statementSettings != null)
                {
                    // The statement is set before the language, because changing the statement
                    // resets the language to index 0.
                    this.cbStatement.SelectedItem = statementSettings.Name;
                    this.cbLanguage.SelectedItem = statementSettings.Language;
                }
                else
                    this.cbStatement.SelectedIndex = (this.cbStatement.Items.Count > 0) ? 0 : -1;
            }
            else
                this.cbStatement.SelectedIndex = (this.cbStatement.Items.Count > 0) ? 0 : -1;

            // The first year in the list unchecks and disables the N-1 comparison, and any later
            // year checks and enables it. In eCDF mode cbN1 stays forced on.
            if (!this.cbECDF.Checked)
            {
                this.cbN1.Checked = (this.cbYear.SelectedIndex != 0);
                this.cbN1.Enabled = (this.cbYear.SelectedIndex != 0);
            }
        }

        /// <summary>
        /// The pickers are seeded with the selected year's dates. If cbYear's index is outside 0 to
        /// 4, FillDateStartStopN leaves them at the pickers' MinDate and MaxDate.
        /// </summary>
        private void cbCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbCustom.Checked)
            {
                DateTime start = this.dtpCustomStart.MinDate;
                DateTime stop = this.dtpCustomStop.MaxDate;

                this.FillDateStartStopN(ref start, ref stop);

                this.dtpCustomStart.Value = start;
                this.dtpCustomStop.Value = stop;
            }

            this.lblYear.Enabled = (!this.cbCustom.Checked);
            this.cbYear.Enabled = (!this.cbCustom.Checked);
            this.dtpCustomStart.Visible = this.cbCustom.Checked;
            this.lblCustom.Visible = this.cbCustom.Checked;
            this.dtpCustomStop.Visible = this.cbCustom.Checked;
        }

        /// <summary>
        /// The full N-1 option only applies with an intermediate date. Unticking clears it, so a
        /// hidden choice never reaches Statement.
        /// </summary>
        private void cbIntermediate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbIntermediate.Checked)
                this.dtpIntermediate.Value = DateTime.Today;

            this.dtpIntermediate.Visible = this.cbIntermediate.Checked;
            this.cbN1Full.Enabled = this.cbIntermediate.Checked;

            if (!this.cbIntermediate.Checked)
                this.cbN1Full.Checked = false;
        }

        private void cbDetail_CheckedChanged(object sender, EventArgs e)
        {
            // "Detail only" depends on detail printing, and clearing detail also clears it.
            this.cbDetailOnly.Enabled = this.cbDetail.Checked;

            if (!this.cbDetail.Checked)
                this.cbDetailOnly.Checked = false;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Multi_100.Classes.Statement.Statement statement = null;
            bool generated = false;

            try
            {
                Wait.GetInstance().Start();

                // These bounds are placeholders that the custom range or the FillDateStartStop
                // methods overwrite.
                DateTime startN = DateTime.MinValue;
                DateTime stopN = DateTime.MaxValue;
                DateTime startN1 = DateTime.MinValue;
                DateTime stopN1 = DateTime.MaxValue;

                DateTime? intermediate = null;

                // Determine if whether process N or N-1
                if (this.cbCustom.Checked)
                {
                    startN = this.dtpCustomStart.Value;
                    stopN = this.dtpCustomStop.Value;
                    // N-1 is the same custom range moved back one year; for example, 1 April to 31
                    // March becomes the same days a year earlier. AddYears turns 29 February into
                    // 28 February.
                    startN1 = startN.AddYears(-1);
                    stopN1 = stopN.AddYears(-1);
                }
                else
                {
                    this.FillDateStartStopN(ref startN, ref stopN);
                    this.FillDateStartStopN1(ref startN1, ref stopN1);
                }

                if (this.cbIntermediate.Checked)
                    intermediate = this.dtpIntermediate.Value;

                // Force max date til now for eCDF
                if ((this.cbECDF.Checked) && (stopN > DateTime.Today))
                    stopN = DateTime.Today;

                // Load statement parameters
                string name = (string)this.cbStatement.SelectedItem;
                LanguageType language = (LanguageType)this.cbLanguage.SelectedItem;

                // Stays 0 when no version is listed.
                int version = 0;
                if (this.cbVersion.SelectedIndex != -1)
                    version = (int)this.cbVersion.SelectedItem;

                StatementSettings statementSettings = this._settings.Where(s => s.Name == name &&
                                                                                s.Language == language).First();

                // Set the version to displayed, needed for District Agriculture Booklet Supplement
                statementSettings.SetSelectedVersion(version);

                // Copy dossier to adapt it
                P_DOSSIER dossier = (P_DOSSIER)Program.Dossier.Clone();

                // Change dossier company settings information
                if ((Settings.Default.UseCompaniesSettingsData) && (this._company != null))
                    dossier.SetPropertiesWithCompany(this._company);

                // Load statement and generate
                statement = new Multi_100.Classes.Statement.Statement(startN, stopN, startN1, stopN1, intermediate, this.cbN1Full.Checked,
                                          statementSettings,
                                          dossier, Program.Devise, Program.SageConnection);

                // Load statement options
                statement.PrintProvisional = this.cbProvisional.Checked;
                statement.PrintMatricule = this.cbMatricule.Checked;
                statement.PrintRCS = this.cbRCS.Checked;
                statement.PrintVAT = this.cbVAT.Checked;
                statement.PrintDate = this.cbPrintDate.Checked;
                statement.PrintN1 = this.cbN1.Checked;
                statement.PrintEmpty = this.cbEmpty.Checked;
                statement.PrintNumbering = this.cbNumbering.Checked;
                statement.PrintDetail = this.cbDetail.Checked;
                statement.PrintDetailOnly = this.cbDetailOnly.Checked;

                statement.Generate();
                // Set only once Generate returns, so a failed generation skips the eCDF export
                // below.
                generated = true;

                // Preview
                StatementPreviewForm statementPreviewForm = new StatementPreviewForm(statement);
                // The preview opens as a sibling MDI child of the same parent. The wait indicator
                // is stopped only after it is shown.
                statementPreviewForm.MdiParent = this.MdiParent;
                statementPreviewForm.Show();

                Wait.GetInstance().Stop();
            }
            catch(Exception ex)
            {
                Wait.GetInstance().Stop();

                Program.ShowExceptions(this, ex);
            }

            // The export runs only if generation succeeded. It has its own try, so an export
            // failure leaves the preview open.
            if (cbECDF.Checked && generated)
            {
                try
                {
                    Wait.GetInstance().Start();

                    // Generate eCDF file
                    this.GenerateECDF(statement);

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
            this.Close();
        }

        /// <summary>
        /// eCDF output forces a fixed set of options and locks them; unticking restores user
        /// control.
        /// </summary>
        private void cbECDF_CheckedChanged(object sender, EventArgs e)
        {
            if ((Program.IsDemo) && (this.cbECDF.Checked))
            {
                // Unticking from inside this handler runs it again with Checked false, which takes
                // the last branch and re-enables the options.
                this.cbECDF.Checked = false;
                MessageBox.Show(this, Resources.InformationFeatureNotAvailableDemoString,
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (this.cbECDF.Checked)
            {
                // Force N only statement
                if(this.cbVersion.Items.Count > 0)
                    this.cbVersion.SelectedIndex = 0;

                this.cbVersion.Enabled = false;
                // Unticking custom, intermediate and detail also fires their handlers. This
                // re-enables the year list and clears the full N-1 and detail-only options.
                this.cbCustom.Checked = false;
                this.cbCustom.Enabled = false;
                this.cbIntermediate.Checked = false;
                this.cbIntermediate.Enabled = false;
                this.cbProvisional.Checked = false;
                this.cbProvisional.Enabled = false;
                this.cbMatricule.Checked = true;
                this.cbMatricule.Enabled = false;
                this.cbRCS.Checked = true;
                this.cbRCS.Enabled = false;
                this.cbVAT.Checked = true;
                this.cbVAT.Enabled = false;
                this.cbPrintDate.Checked = true;
                this.cbPrintDate.Enabled = false;
                this.cbN1.Checked = true;
                this.cbN1.Enabled = false;
                this.cbEmpty.Checked = true;
                this.cbEmpty.Enabled = false;
                this.cbNumbering.Checked = true;
                this.cbNumbering.Enabled = false;
                this.cbDetail.Checked = false;
                this.cbDetail.Enabled = false;
            }
            else if (!this.cbECDF.Checked)
            {
                // Allow version selection
                this.cbVersion.Enabled = true;

                // Allow custom
                this.cbCustom.Enabled = true;

                // Allow intermediate
                this.cbIntermediate.Enabled = true;

                // Allow provisionnal flag
                this.cbProvisional.Enabled = true;

                // Allow matricule flag
                this.cbMatricule.Enabled = true;

                // Allow RCS flag
                this.cbRCS.Enabled = true;

                // Allow VAT flag
                this.cbVAT.Enabled = true;

                // Allow date flag
                this.cbPrintDate.Enabled = true;

                // Allow N-1 flag
                this.cbN1.Checked = (this.cbYear.SelectedIndex != 0);
                this.cbN1.Enabled = (this.cbYear.SelectedIndex != 0);

                // Allow empty flag
                this.cbEmpty.Enabled = true;

                // Allow numbering flag
                this.cbNumbering.Enabled = true;

                // Allow detail flag
                this.cbDetail.Enabled = true;
            }
        }

        #region Void IRefreshable.Refresh

        /// <summary>
        /// Saves the current model and year text, refills both lists, and restores each saved value
        /// if it is still listed. Otherwise it falls back to the default model or the last year. If
        /// either list has no selection, ToString throws, and the catch reports the error.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                string model = this.cbModel.SelectedItem.ToString();
                string year = this.cbYear.SelectedItem.ToString();

                this.FillModel();

                if (this.cbModel.Items.Contains(model))
                    this.cbModel.SelectedItem = model;
                else
                    this.cbModel.SelectedItem = Settings.Default.DefaultStatementModel;

                this.FillYear();

                if (this.cbYear.Items.Contains(year))
                    this.cbYear.SelectedItem = year;
                else
                    this.cbYear.SelectedIndex = this.cbYear.Items.Count - 1;
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Routines

        #region Void FillModel

        private void FillModel()
        {
            ComponentFiller.FillStatementModel(this.cbModel);
        }

        #endregion

        #region Void FillStatement

        /// <summary>
        /// Reads every *.xml file in SettingsPath\StatementFolderName\&lt;model&gt;. A file that
        /// fails to deserialize is reported and skipped, and the others still load. A missing
        /// folder makes GetFiles throw, and that is not caught here.
        /// </summary>
        private void FillStatement()
        {
            string model = this.cbModel.SelectedItem.ToString();

            String path = PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.StatementFolderName +
                                           "\\" + model);

            this.cbStatement.Items.Clear();

            _settings = new List<StatementSettings>();
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            foreach (FileInfo fileInfo in directoryInfo.GetFiles("*.xml"))
            {
                try
                {
                    _settings.Add(StatementSettings.Deserialize(model, fileInfo.Name));
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            
			// Assigned sorted settings to combobox
            foreach (StatementSettings settings in _settings.OrderBy(s => s.Name))
            {
                if (!this.cbStatement.Items.Contains(settings.Name))
                    this.cbStatement.Items.Add(settings.Name);
            }
        }

        #endregion

        #region Void FillLanguage

        /// <summary>
        /// Lists the languages available for the selected name, always in the order FR, EN, DE and
        /// each at most once, whatever the file order. Any other language value is not offered.
        /// </summary>
        private void FillLanguage()
        {
            string name = (string)this.cbStatement.SelectedItem;

            this.cbLanguage.Items.Clear();

            List<StatementSettings> statementSettingsList = this._settings.Where(s => s.Name == name).ToList();

            // French
            if (statementSettingsList.Where(s => s.Language == LanguageType.FR).Count() > 0)
                this.cbLanguage.Items.Add(statementSettingsList.Where(s => s.Language == LanguageType.FR).
                                          Select(s => s.Language).FirstOrDefault());
            // English
            if (statementSettingsList.Where(s => s.Language == LanguageType.EN).Count() > 0)
                this.cbLanguage.Items.Add(statementSettingsList.Where(s => s.Language == LanguageType.EN).
                                          Select(s => s.Language).FirstOrDefault());

            // German
            if (statementSettingsList.Where(s => s.Language == LanguageType.DE).Count() > 0)
                this.cbLanguage.Items.Add(statementSettingsList.Where(s => s.Language == LanguageType.DE).
                                          Select(s => s.Language).FirstOrDefault());
        }

        #endregion

        #region Void FillVersion

        /// <summary>
        /// Fills the distinct model numbers of the selected name and language entry, in descending
        /// order.
        /// </summary>
        private void FillVersion()
        {
            string name = (string)this.cbStatement.SelectedItem;
            LanguageType language = (LanguageType)this.cbLanguage.SelectedItem;

            this.cbVersion.Items.Clear();

            StatementSettings statementSettings = this._settings.Where(s => s.Name == name &&
                                                                            s.Language == language).FirstOrDefault();

            // Models, displayed in descending order
            foreach (int model in statementSettings.Models.OrderByDescending(m => m))
            {
                if (!this.cbVersion.Items.Contains(model))
                    this.cbVersion.Items.Add(model);
            }
        }

        #endregion

        #region Void FillYear

        private void FillYear()
        {
            ComponentFiller.FillYearPeriod(this.cbYear, Program.Dossier);
        }

        #endregion

        #region Void FillDateStartStopN

        /// <summary>
        /// Combo index 0 to 4 maps to fiscal years Exo01 to Exo05. Any other index leaves start and
        /// stop as the caller passed them.
        /// </summary>
        private void FillDateStartStopN(ref DateTime start, ref DateTime stop)
        {
            if (this.cbYear.SelectedIndex == 0)
            {
                start = Program.Dossier.D_DebutExo01.Value;
                stop = Program.Dossier.D_FinExo01.Value;
            }
            else if (this.cbYear.SelectedIndex == 1)
            {
                start = Program.Dossier.D_DebutExo02.Value;
                stop = Program.Dossier.D_FinExo02.Value;
            }
            else if (this.cbYear.SelectedIndex == 2)
            {
                start = Program.Dossier.D_DebutExo03.Value;
                stop = Program.Dossier.D_FinExo03.Value;
            }
            else if (this.cbYear.SelectedIndex == 3)
            {
                start = Program.Dossier.D_DebutExo04.Value;
                stop = Program.Dossier.D_FinExo04.Value;
            }
            else if (this.cbYear.SelectedIndex == 4)
            {
                start = Program.Dossier.D_DebutExo05.Value;
                stop = Program.Dossier.D_FinExo05.Value;
            }
        }

        #endregion

        #region Void FillDateStartStopN1

        /// <summary>
        /// The N-1 period for index k (k of 1 or more) is the previous stored fiscal year, Exo0k.
        /// </summary>
        private void FillDateStartStopN1(ref DateTime start, ref DateTime stop)
        {
            if (this.cbYear.SelectedIndex == 0)
            {
                // No earlier fiscal year is stored, so N-1 ends the day before Exo01 starts and
                // begins on 1 January of that year. If Exo01 starts on 1 April, N-1 covers 1
                // January to 31 March.
                stop = Program.Dossier.D_DebutExo01.Value.AddDays(-1);
                start = new DateTime(stop.Year, 1, 1);
            }
            else if (this.cbYear.SelectedIndex == 1)
            {
                start = Program.Dossier.D_DebutExo01.Value;
                stop = Program.Dossier.D_FinExo01.Value;
            }
            else if (this.cbYear.SelectedIndex == 2)
            {
                start = Program.Dossier.D_DebutExo02.Value;
                stop = Program.Dossier.D_FinExo02.Value;
            }
            else if (this.cbYear.SelectedIndex == 3)
            {
                start = Program.Dossier.D_DebutExo03.Value;
                stop = Program.Dossier.D_FinExo03.Value;
            }
            else if (this.cbYear.SelectedIndex == 4)
            {
                start = Program.Dossier.D_DebutExo04.Value;
                stop = Program.Dossier.D_FinExo04.Value;
            }
        }

        #endregion

        #region Void GenerateECDF

        /// <summary>
        /// Writes the eCDF output in a fixed order: build declarations from the identification
        /// settings, add the statement, write the full file, then a data-only copy named after the
        /// company, and finally a history file.
        /// </summary>
        private void GenerateECDF(Multi_100.Classes.Statement.Statement statement)
        {
            // Identification node
            IdentificationSettings identificationSettings = IdentificationSettings.Deserialize();

            // Declarations node
            eCDFDeclarations eCDFDeclarations = new eCDFDeclarations(identificationSettings);

            // Add statement data
            eCDFDeclarations.AddStatement(statement);

            // Serialize eCDF declarations
            eCDFDeclarations.Serialize(eCDFDeclarations);

            // Serialize eCDF declarations (data only) for debug
            eCDFDeclarations.Serialize(eCDFDeclarations, true, statement.CompanyName);

            // Serialize eCDF declarations addidtional data for Multi-100 history
            eCDFDeclarationsAdditionalData eCDFDeclarationsAdditionalData =
                new eCDFDeclarationsAdditionalData(statement);
            // The history file is linked to the declarations through FileReference, which is read
            // after both Serialize calls.
            eCDFDeclarationsAdditionalData.Serialize(eCDFDeclarationsAdditionalData, statement.CompanyName,
                                                     eCDFDeclarations.FileReference);
        }

        #endregion

        #endregion

        #region Members

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Void Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the controls themselves are released
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Void InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            this.lblStatement = new System.Windows.Forms.Label();
            this.cbStatement = new System.Windows.Forms.ComboBox();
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
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::Multi_100.Properties.Resources.RunImage;
            this.btnGenerate.Appearance = appearance2;
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Location = new System.Drawing.Point(228, 477);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 24);
            this.btnGenerate.TabIndex = 4;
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
            this.gbReport.Controls.Add(this.lblStatement);
            this.gbReport.Controls.Add(this.cbStatement);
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
            // lblStatement
            // 
            this.lblStatement.AutoSize = true;
            this.lblStatement.Location = new System.Drawing.Point(6, 22);
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Size = new System.Drawing.Size(27, 13);
            this.lblStatement.TabIndex = 0;
            this.lblStatement.Text = "PP :";
            // 
            // cbStatement
            // 
            this.cbStatement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStatement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatement.FormattingEnabled = true;
            this.cbStatement.Location = new System.Drawing.Point(66, 19);
            this.cbStatement.Name = "cbStatement";
            this.cbStatement.Size = new System.Drawing.Size(244, 21);
            this.cbStatement.TabIndex = 1;
            this.cbStatement.SelectedIndexChanged += new System.EventHandler(this.cbStatement_SelectedIndexChanged);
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
            // StatementForm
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
            this.Name = "StatementForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etat : Compte de profits et pertes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StatementForm_FormClosing);
            this.Load += new System.EventHandler(this.StatementForm_Load);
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

        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraButton btnGenerate;
        private GroupBox gbModel;
        private Label lblModel;
        private ComboBox cbModel;
        private GroupBox gbReport;
        private Label lblStatement;
        private ComboBox cbStatement;
        /// <summary>
        /// The selected index, not the text, decides which Exo fiscal-year dates are used.
        /// </summary>
        private ComboBox cbYear;
        private Label lblYear;
        private DateTimePicker dtpCustomStart;
        private DateTimePicker dtpCustomStop;
        /// <summary>
        /// Enabled only while cbIntermediate is ticked.
        /// </summary>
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
        /// <summary>
        /// Hidden, and the form shortened, unless running as Pack or PackPlus.
        /// </summary>
        private GroupBox gbECDF;
        private CheckBox cbECDF;
        /// <summary>
        /// Shares its location and size with cbVersion, which starts hidden.
        /// </summary>
        private ComboBox cbLanguage;
        private Label lblVersion;
        private ComboBox cbVersion;

        #endregion
    }
}
