/*
 * Edits one company's list of electronic declaration settings, where each entry pairs a category,
 * type, exercise, language, version and model with an XML template file. Load reads the company's
 * dossier and fills the combo boxes; every combo change refills the lists that depend on it and
 * re-checks whether a template exists, which decides whether Add is enabled. Add rejects
 * duplicates, attaches a detail object, opens the matching detail dialog and appends the entry to
 * a working list bound to the grid. OK writes that working list into
 * ECDFCompaniesSettings.Settings and asks the MDI parent to refresh its forms. The parent's shared
 * Delete toolbar button is hooked on Activated and unhooked on Deactivate, so only the active form
 * answers it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;



using Pro;
using Pro.Globalization;
using Pro.Sage;
using Pro.Sage.Data;

using Multi_100.Classes;
using Multi_100.Classes.eCDF;
using Multi_100.Enums;
using Multi_100.Forms.Dialogs;

using Multi_100.Classes.Sage;
using SageSettings = Multi_100.Properties.Settings;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.Statement.StatementSettings;

using Multi_100.XSD.Settings.COA.COASettings;
using Multi_100.XSD.Settings.CompaniesSettings;

using Pro.Sage.Data;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.Classes.eCDF;
using Multi_100.Forms.Dialogs.eCDF.COA;
using Multi_100.Properties;
using Multi_100.Classes.Balance;
using BalanceType = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType;
using StatementType = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType;
using LanguageType = Multi_100.XSD.Settings.Balance.BalanceSettings.LanguageType;

namespace Multi_100.Forms.Process.eCDF
{
    public partial class ECDFProcessCompanyForm : Form, IRefreshable
    {
        #region _private members_

        /// <summary>
        /// Set once in the constructor. Its Designation fills the title, its file path and login
        /// choose where the dossier is read from, and it is the key under which OK stores the list.
        /// </summary>
        private Company _company;

        /// <summary>
        /// Working list bound to the grid. It stays null until the first RefreshGrid, and OK stores
        /// nothing while it is null.
        /// </summary>
        List<ECDFSettings> _settings;

        /// <summary>
        /// Turns an exercise number into an exercise start date for FillVersion, FillSettingsFile
        /// and OpenECDFSettingsDetailForm. It stays null if the first LoadDossier fails, and every
        /// call through it then throws.
        /// </summary>
        P_DOSSIER _dossier;

        /// <summary>
        /// The MDI parent's Delete button, shared with other child forms. It is fetched at the end
        /// of Load and subscribed to only while this form is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        #endregion

        #region constructors

        /// <summary>
        /// Only stores the company. All loading happens in Load, which reads MdiParent and
        /// therefore needs the form to be a child of MainForm.
        /// </summary>
        public ECDFProcessCompanyForm(Company company)
        {
            InitializeComponent();

            _company = company;
        }

        #endregion

        #region public members

        /// <summary>
        /// Read-only access to the company this form edits.
        /// </summary>
        public Company Company
        {
            get { return _company; }
        }

        #endregion

        #region private events

        /// <summary>
        /// The order of steps matters. The dossier must be loaded before the year list is built
        /// from it. Years and languages must exist before a category is selected, because the
        /// category handler preselects them and FillVersion reads the selected year.
        /// </summary>
        private void ECDFProcessCompanyForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            // The designer title holds a {0} placeholder, which is replaced here by the company
            // designation.
            Text = string.Format(Text, _company.Designation);

            UserSettings.LoadFormUserSettings(this);

            LoadDossier();

            FillYear();

            FillLanguage();

            FillCategory();

            // Selecting the first category, the balance one, raises
            // cbCategory_SelectedIndexChanged, which fills the type, model and version lists for
            // it.
            cbCategory.SelectedIndex = 0;

            RefreshGrid();

            // The cast fails unless the MDI parent is a MainForm.
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;
        }

        /// <summary>
        /// Saves the form's user settings however it closes, whether through OK, Cancel or the
        /// window's close box.
        /// </summary>
        private void ECDFProcessCompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        /// <summary>
        /// Subscribing on each activation and unsubscribing on each deactivation keeps exactly one
        /// handler attached while active. Without the pair, a click could delete rows in a form
        /// that is not in front.
        /// </summary>
        private void ECDFProcessCompanyForm_Activated(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click += deleteToolStripButton_Click;

            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Disabling the button here leaves it off until the next active form sets its own state.
        /// </summary>
        private void ECDFProcessCompanyForm_Deactivate(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= deleteToolStripButton_Click;
            _deleteToolStripButton.Enabled = false;
        }

        /// <summary>
        /// A new category changes which types, models and versions apply, so all three lists are
        /// rebuilt.
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCategory.Items.Count > 0)
            {
                string category = cbCategory.SelectedItem.ToString();

                FillType(category);
                FillModel(category);
                FillVersion(category);
            }
        }

        /// <summary>
        /// The version list is rebuilt whenever the type, year or language changes. Add is then
        /// re-evaluated, because the template lookup depends on these values.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCategory.Items.Count > 0)
            {
                string category = cbCategory.SelectedItem.ToString();

                FillVersion(category);
            }

            RefreshAddButton();
        }

        /// <summary>
        /// The version choices depend on the selected exercise's start year, so a year change must
        /// refill them.
        /// </summary>
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCategory.Items.Count > 0)
            {
                string category = cbCategory.SelectedItem.ToString();

                FillVersion(category);
            }

            RefreshAddButton();
        }

        /// <summary>
        /// Templates are matched on their language, so a language change can make Add available or
        /// unavailable.
        /// </summary>
        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCategory.Items.Count > 0)
            {
                string category = cbCategory.SelectedItem.ToString();

                FillVersion(category);
            }

            RefreshAddButton();
        }

        /// <summary>
        /// The model names the template subfolder searched for balance and statement templates.
        /// </summary>
        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAddButton();
        }

        /// <summary>
        /// Builds an ECDFSettings from the combos, in the same way RefreshAddButton does. Any
        /// exception, including the duplicate check, is shown through Program.ShowExceptions, and
        /// nothing is added.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string category = cbCategory.SelectedItem.ToString();

            string type = string.Empty;
            // The period is always 1 for entries created here.
            int period = 1;

            string year = string.Empty;
            int exercise = 0;

            string language = string.Empty;
            int version = 0;

            string model = string.Empty;
            if (category == Resources.DeclarationCategoryBalanceString
                || category == Resources.DeclarationCategoryStatementString)
            {
                type = cbType.SelectedItem.ToString();

                year = cbYear.SelectedItem.ToString();
                // The exercise is the 1-based position in the year list. For example, the third
                // item gives exercise 3, which the dossier turns into that exercise's start date.
                exercise = cbYear.SelectedIndex + 1;

                language = cbLanguage.SelectedItem.ToString();
                version = (int)cbVersion.SelectedItem;

                // For the COA category the type and model keep their empty defaults.
                model = cbModel.SelectedItem.ToString();
            }
            else if (category == Resources.DeclarationCategoryCOAString)
            {
                year = cbYear.SelectedItem.ToString();
                exercise = cbYear.SelectedIndex + 1;

                language = cbLanguage.SelectedItem.ToString();
                version = (int)cbVersion.SelectedItem;
            }

            // The constructor's argument order is model, category, type, period, year, exercise,
            // language and version.
            var settings = new ECDFSettings(model, category, type, period, year, exercise, language, version);

            try
            {
                // Only category, type, period and year are compared. A second entry for the same
                // exercise that differs only in language, version or model is rejected.
                int count = _settings.Where(s => s.Category == settings.Category
                    && s.Type == settings.Type
                    && s.Period == settings.Period
                    && s.Year == settings.Year).Count();
                if (count > 0)
                {
                    throw new Exception(Resources.ExceptionSettingsAlreadyExistString);
                }

                // Looks up the template file for this entry. Add is enabled only when
                // RefreshAddButton found such a file for the same choices.
                FillSettingsFile(settings);

                if (settings.Category == Resources.DeclarationCategoryBalanceString
                    || settings.Category == Resources.DeclarationCategoryStatementString)
                {
                    // The detail type follows the category: references details for balance and
                    // statement, COA2011 details for the chart of accounts.
                    settings.Detail = new ECDFSettingsDetailReferences();
                }
                if (settings.Category == Resources.DeclarationCategoryCOAString)
                {
                    settings.Detail = new ECDFSettingsDetailCOA2011();
                }

                // The dialog's result is ignored, so the entry is added even if the dialog is
                // cancelled. It is also added when no dialog opens, such as a balance for an
                // exercise before 2012.
                OpenECDFSettingsDetailForm(settings);

                // Guards against adding the same object twice.
                if (!(_settings.Contains(settings)))
                {
                    _settings.Add(settings);
                }

                // Rebinds so the new row appears in the grid.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        /// <summary>
        /// Each selection change re-evaluates which delete and report commands are available.
        /// </summary>
        private void ugECDFSettings_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            ActiveDeactiveToolStrip();
        }

        /// <summary>
        /// Only data rows bound to an ECDFSettings open the detail dialog; any other kind of row,
        /// such as a group-by row, is ignored.
        /// </summary>
        private void ugECDFSettings_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow
                && e.Row.ListObject is ECDFSettings)
            {
                OpenECDFSettingsDetailForm((ECDFSettings)e.Row.ListObject);
            }
        }

        /// <summary>
        /// Opens the detail dialog for the last selected row by simulating a double-click on it.
        /// ActiveDeactiveToolStrip enables this item only when that row exists and is a data row,
        /// so the index is at least 0.
        /// </summary>
        private void setReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int last = ugECDFSettings.Selected.Rows.Count - 1;
            ugECDFSettings_DoubleClickRow(sender, new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(ugECDFSettings.Selected.Rows[last], Infragistics.Win.UltraWinGrid.RowArea.Cell));
        }

        /// <summary>
        /// Shares the confirmation prompt with the toolbar button.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        /// <summary>
        /// Runs only while this form is active, because the handler is attached in Activated and
        /// removed in Deactivate.
        /// </summary>
        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        /// <summary>
        /// Replaces or adds the company's entry in the shared dictionary, so a company never has
        /// two entries. RefreshForms with ECDFSettings then lets other open forms pick up the
        /// change.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_settings != null)
            {
                if (ECDFCompaniesSettings.Settings.ContainsKey(_company))
                {
                    ECDFCompaniesSettings.Settings[_company] = _settings;
                }
                else
                {
                    ECDFCompaniesSettings.Settings.Add(_company, _settings);
                }
            }

            ((MainForm)MdiParent).RefreshForms(RefreshType.ECDFSettings);

            // Close raises FormClosing, which saves the form's user settings.
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region private methodes

        #region void Refresh()

        /// <summary>
        /// Rereads the dossier, because its exercises may have changed, then rebuilds the year and
        /// model lists while trying to keep the current selections. The version list and Add button
        /// are not refilled directly here.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                LoadDossier();

                // Throws when no category is selected. The catch below then shows the error and
                // leaves the lists unchanged.
                string category = cbCategory.SelectedItem.ToString();

                // Year items are the strings of FillYearPeriod ("2012", or a period), so Contains and
                // SelectedItem find an equal year after the list is refilled.
                object year = cbYear.SelectedItem;

                // The model is captured as text before FillModel replaces the items.
                string model = cbModel.SelectedItem != null ? cbModel.SelectedItem.ToString() : string.Empty;

                FillYear();
                if (cbYear.Items.Contains(year))
                {
                    cbYear.SelectedItem = year;
                }
                else
                {
                    // Falls back to the last year in the list. On an empty list this sets -1,
                    // which clears the selection.
                    cbYear.SelectedIndex = cbYear.Items.Count - 1;
                }

                FillModel(category);
                // Keeps the previous model if it is still listed. Otherwise balance and statement
                // fall back to the application's default model, and COA keeps its empty, disabled
                // list.
                if (cbModel.Items.Contains(model))
                {
                    cbModel.SelectedItem = model;
                }
                else if (category == Resources.DeclarationCategoryBalanceString)
                {
                    cbModel.SelectedItem = SageSettings.Default.DefaultBalanceModel;
                }
                else if (category == Resources.DeclarationCategoryStatementString)
                {
                    cbModel.SelectedItem = SageSettings.Default.DefaultStatementModel;
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }
        #endregion

        #region void OpenECDFSettingsDetailForm(ECDFSettings settings)

        /// <summary>
        /// Chooses the detail dialog from the category and shows it modally. Balance and statement
        /// get a dialog only for exercises starting in 2014 or later, or in 2012–2013 with version
        /// 2. For example, an exercise starting in 2013 with version 1 opens nothing. COA always
        /// gets the COA2011 dialog.
        /// </summary>
        private void OpenECDFSettingsDetailForm(ECDFSettings settings)
        {
            Form form = null;

            try
            {
                if (settings.Category == Resources.DeclarationCategoryBalanceString
                    || settings.Category == Resources.DeclarationCategoryStatementString)
                {
                    // Only the calendar year of the exercise start date is used.
                    int year = _dossier.GetD_DebutExoFromExercise(settings.Exercise).Year;
                    if ((year >= 2012 && year <= 2013 && settings.Version == 2)
                        || year >= 2014)
                    {
                        form = new ECDFSettingsDetailReferencesDialog(settings);
                    }
                }
                if (settings.Category == Resources.DeclarationCategoryCOAString)
                {
                    form = new ECDFSettingsDetailCOA2011Dialog(settings);
                }

                if (form
                    != null)
                {
                    // The dialog result is not read. Whatever the dialog changes in the settings
                    // object stays there.
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
            finally
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here, even after an exception.
                if (form != null
                    && !form.IsDisposed)
                {
                    form.Dispose();
                }
            }
        }

        #endregion

        #region void DeleteLines()

        /// <summary>
        /// Asks for confirmation first, with No as the default button.
        /// </summary>
        private void DeleteLines()
        {
            if (MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                // The false argument suppresses the grid's own prompt, because the user has
                // already confirmed above.
                ugECDFSettings.DeleteSelectedRows(false);
            }
        }

        #endregion

        #region void ActiveDeactiveToolStrip()

        /// <summary>
        /// Delete is enabled when at least one row is selected. Set-report is enabled only when the
        /// last selected row is a data row bound to ECDFSettings. When nothing is selected, last is
        /// -1, but the count test short-circuits before any indexing.
        /// </summary>
        private void ActiveDeactiveToolStrip()
        {
            int last = ugECDFSettings.Selected.Rows.Count - 1;

            bool enabled = ugECDFSettings.Selected.Rows.Count > 0;

            _deleteToolStripButton.Enabled = enabled;
            // The context menu item always mirrors the toolbar button.
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;

            setReportToolStripMenuItem.Enabled = ugECDFSettings.Selected.Rows.Count > 0
                && ugECDFSettings.Selected.Rows[last].IsDataRow
                && ugECDFSettings.Selected.Rows[last].ListObject is ECDFSettings;
        }

        #endregion

        #region void RefreshGrid()

        /// <summary>
        /// Creates the working list only on the first call; later calls just rebind it so the grid
        /// shows additions and removals.
        /// </summary>
        private void RefreshGrid()
        {
            if (_settings == null)
            {
                if (ECDFCompaniesSettings.Settings.ContainsKey(_company))
                {
                    // This is a copy of the list held in ECDFCompaniesSettings, so additions
                    // and deletions made here reach the shared dictionary only on OK.
                    _settings = new List<ECDFSettings>(ECDFCompaniesSettings.Settings[_company]);
                }
                else
                {
                    _settings = new List<ECDFSettings>();
                }
            }

            // Reassigning the data source, then DataBind and Refresh, forces the grid to re-read
            // the list after it changes in place.
            eCDFSettingsBindingSource.DataSource = _settings;
            ugECDFSettings.DataBind();
            ugECDFSettings.Refresh();
        }

        #endregion

        #region void RefreshAddButton()

        /// <summary>
        /// Enables Add only when the required combos have selections and a template file exists for
        /// them. It builds a throwaway ECDFSettings exactly as btnAdd_Click does and runs
        /// FillSettingsFile, so each combo change reads and deserializes the template files.
        /// </summary>
        private void RefreshAddButton()
        {
            bool enabled = false;

            try
            {
                if (cbCategory.SelectedItem != null)
                {
                    string category = cbCategory.SelectedItem.ToString();
                    bool isBalance = category == Resources.DeclarationCategoryBalanceString
                        || category == Resources.DeclarationCategoryStatementString;
                    bool isCOA = category == Resources.DeclarationCategoryCOAString;

                    // Balance and statement need a type, year, language and model; COA needs only
                    // a year and a language. The version is not checked here: unboxing a null
                    // version throws, and the catch then disables Add.
                    if ((isBalance
                        && cbType.SelectedItem != null
                        && cbYear.SelectedItem != null
                        && cbLanguage.SelectedItem != null
                        && cbModel.SelectedItem != null)
                        || (isCOA
                        && cbYear.SelectedItem != null
                        && cbLanguage.SelectedItem != null))
                    {
                        string type = string.Empty;
                        int period = 1;

                        string year = string.Empty;
                        int exercise = 0;

                        string language = string.Empty;
                        int version = 0;

                        string model = string.Empty;
                        if (isBalance)
                        {
                            type = cbType.SelectedItem.ToString();

                            year = cbYear.SelectedItem.ToString();
                            exercise = cbYear.SelectedIndex + 1;

                            language = cbLanguage.SelectedItem.ToString();
                            version = (int)cbVersion.SelectedItem;

                            model = cbModel.SelectedItem.ToString();
                        }
                        else if (isCOA)
                        {
                            year = cbYear.SelectedItem.ToString();
                            exercise = cbYear.SelectedIndex + 1;

                            language = cbLanguage.SelectedItem.ToString();
                            version = (int)cbVersion.SelectedItem;
                        }

                        // This object is never stored; only whether a file name was found matters.
                        var settings = new ECDFSettings(model, category, type, period, year, exercise, language, version);
                        FillSettingsFile(settings);
                        // An empty or null file name means no template matched, so Add stays
                        // disabled.
                        if (!string.IsNullOrEmpty(settings.SettingsFile))
                        {
                            enabled = true;
                        }
                        else
                        {
                            enabled = false;
                        }
                    }
                    else
                    {
                        enabled = false;
                    }
                }
                else
                {
                    enabled = false;
                }
            }
            catch (Exception ex)
            {
                // A missing template folder, an unreadable XML file or a failed cast all end here.
                // Add is disabled and the error is shown.
                enabled = false;
                Program.ShowExceptions(this, ex);
            }
            finally
            {
                // Applies the computed state on every path.
                btnAdd.Enabled = enabled;
            }
        }

        #endregion

        #region void LoadDossier()

        /// <summary>
        /// Reads the company's dossier parameters. The close flag ensures only a connection opened
        /// here is closed, never the program's shared one.
        /// </summary>
        void LoadDossier()
        {
            SageConnection con = null;
            bool close = false;
            try
            {

                // When the company's file is the one the program already has open, its connection
                // and dossier are reused. The dossier is cloned so this form does not hold the
                // program's own object.
                if ((Program.FileIsOpen)
                    && Program.OpenFileCompta == _company.FilePath)
                {
                    con = Program.SageConnection;
                    _dossier = (P_DOSSIER)Program.Dossier.Clone();
                }
                else
                {
                    close = true;
                    // Opens a temporary connection with the company's login and decrypted
                    // password, using the configured Sage version.
                    con = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, _company.FilePath, _company.Login, PasswordEncryptor.Decrypt(_company.Password), true, SageSettings.Default.SageVersion);
                    // Takes the first dossier record. An empty collection throws, which the catch
                    // reports.
                    _dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(con)[0];
                }

                // Closes only the temporary connection, as soon as the dossier has been read.
                if (close
                    && con != null
                    && con.State == ConnectionState.Open)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
            catch (Exception ex)
            {
                // The same cleanup on failure. _dossier then keeps its previous value, which is
                // null on the first load.
                if (close
                    && con != null
                    && con.State == ConnectionState.Open)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }

                Program.ShowExceptions(this, ex);
            }
        }
        #endregion

        #region void FillCategory()

        /// <summary>
        /// Fixed order of balance, statement and COA. Load selects index 0, so the form starts on
        /// the balance category.
        /// </summary>
        void FillCategory()
        {
            cbCategory.Items.Clear();

            cbCategory.Items.Add(Resources.DeclarationCategoryBalanceString);
            cbCategory.Items.Add(Resources.DeclarationCategoryStatementString);
            cbCategory.Items.Add(Resources.DeclarationCategoryCOAString);
        }

        #endregion

        #region void FillType(string category)

        /// <summary>
        /// Balance and statement get three types each and preselect the company's type, year and
        /// language for that category. COA disables the type combo and leaves its list empty, which
        /// RefreshAddButton allows for COA.
        /// </summary>
        private void FillType(string category)
        {
            cbType.Items.Clear();
            if (category == Resources.DeclarationCategoryBalanceString)
            {
                lblType.Enabled = true;
                cbType.Enabled = true;

                cbType.Items.Add(Resources.BalanceDeclarationTypeFullString);
                cbType.Items.Add(Resources.BalanceDeclarationTypeShortString);
                cbType.Items.Add(Resources.BalanceDeclarationTypeSPFString);

                // The company's type enum is turned into its display title, which should equal one
                // of the three items just added.
                cbType.SelectedItem = new BalanceTypeString(_company.BalanceType).Title;

                cbYear.SelectedItem = DateUtils.GetStartOfLastYear().Year;
                cbLanguage.SelectedItem = _company.BalanceLanguage.ToString();
            }
            else if (category == Resources.DeclarationCategoryStatementString)
            {
                lblType.Enabled = true;
                cbType.Enabled = true;

                cbType.Items.Add(Resources.StatementDeclarationTypeFullString);
                cbType.Items.Add(Resources.StatementDeclarationTypeShortString);
                cbType.Items.Add(Resources.StatementDeclarationTypeSPFString);

                cbType.SelectedItem = new StatementTypeString(_company.StatementType).Title;

                cbYear.SelectedItem = DateUtils.GetStartOfLastYear().Year;
                cbLanguage.SelectedItem = _company.StatementLanguage.ToString();
            }
            else if (category == Resources.DeclarationCategoryCOAString)
            {
                // The type label and combo are disabled for COA, and no type is stored for it.
                lblType.Enabled = false;
                cbType.Enabled = false;

                cbYear.SelectedItem = DateUtils.GetStartOfLastYear().Year;
            }
        }

        #endregion

        #region void FillYear()

        /// <summary>
        /// The position of each item becomes the exercise number, as SelectedIndex + 1, wherever a
        /// year is read.
        /// </summary>
        void FillYear()
        {
            ComponentFiller.FillYearPeriod(cbYear, _dossier);
        }

        #endregion

        #region void FillLanguage()

        /// <summary>
        /// The enum names stored here are compared with each template's Language.ToString() in
        /// FillSettingsFile.
        /// </summary>
        void FillLanguage()
        {
            cbLanguage.Items.Clear();

            cbLanguage.Items.Add(LanguageType.FR.ToString());
            cbLanguage.Items.Add(LanguageType.DE.ToString());
            cbLanguage.Items.Add(LanguageType.EN.ToString());
        }

        #endregion

        #region void FillVersion()

        /// <summary>
        /// Version choices depend on the selected exercise's start year. For balance or statement,
        /// a start in 2012 or 2013 gives the items 2 and 1 with 2 selected, and any other year
        /// gives only 1. COA always gets only 1.
        /// </summary>
        private void FillVersion(string category)
        {
            cbVersion.Items.Clear();

            // Uses the same exercise numbering as Add: year index 0 is exercise 1.
            int exerciseStartYear = _dossier.GetD_DebutExoFromExercise(cbYear.SelectedIndex + 1).Year;

            if (category == Resources.DeclarationCategoryBalanceString
                || category == Resources.DeclarationCategoryStatementString)
            {
                if (exerciseStartYear >= 2012 && exerciseStartYear <= 2013) cbVersion.Items.Add(2);
                cbVersion.Items.Add(1);

                // Selecting the first item makes version 2 the default in 2012–2013.
                // OpenECDFSettingsDetailForm needs version 2 to show the references dialog for
                // those years.
                cbVersion.SelectedIndex = 0;
            }
            else if (category == Resources.DeclarationCategoryCOAString)
            {
                cbVersion.Items.Add(1);

                cbVersion.SelectedIndex = 0;
            }
        }

        #endregion

        #region void FillModel(string category)

        /// <summary>
        /// Balance and statement fill their own model lists and prefer the company's model, falling
        /// back to the application default. COA clears and disables the list, so its selection is
        /// null.
        /// </summary>
        private void FillModel(string category)
        {
            if (category == Resources.DeclarationCategoryBalanceString)
            {
                lblModel.Enabled = true;
                cbModel.Enabled = true;

                ComponentFiller.FillBalanceModel(cbModel);

                // The company's model is used only if it is still listed.
                if (cbModel.Items.Contains(_company.BalanceModel))
                {
                    cbModel.SelectedItem = _company.BalanceModel;
                }
                else
                {
                    cbModel.SelectedItem = SageSettings.Default.DefaultBalanceModel;
                }
            }
            else if (category == Resources.DeclarationCategoryStatementString)
            {
                lblModel.Enabled = true;
                cbModel.Enabled = true;

                ComponentFiller.FillStatementModel(cbModel);

                if (cbModel.Items.Contains(_company.StatementModel))
                {
                    cbModel.SelectedItem = _company.StatementModel;
                }
                else
                {
                    cbModel.SelectedItem = SageSettings.Default.DefaultStatementModel;
                }
            }
            else if (category == Resources.DeclarationCategoryCOAString)
            {
                cbModel.Items.Clear();

                lblModel.Enabled = false;
                cbModel.Enabled = false;
            }
        }

        #endregion

        #region void FillSettingsFile(ECDFSettings settings)

        /// <summary>
        /// Finds the first XML template, in the order GetFiles returns them, whose type, language
        /// and period fit the entry and whose Official and eCDF flags are both specified and true.
        /// It then sets SettingsFile to that file's name and leaves SettingsFile unchanged when
        /// nothing matches. A template without a period, or with neither bound set, never matches.
        /// </summary>
        void FillSettingsFile(ECDFSettings settings)
        {
            // The start date of the selected exercise. A template matches when its period
            // contains that date. For example, an exercise starting on 1 January 2014 matches
            // From 2014-01-01 with To 2014-12-31, and also matches a From-only period starting in
            // 2012.
            DateTime exerciseStart = _dossier.GetD_DebutExoFromExercise(settings.Exercise);
            // Any type text other than the full and short titles, including an empty one, maps to
            // SPF.
            if (settings.Category == Resources.DeclarationCategoryBalanceString)
            {
                BalanceType type;
                if (settings.Type == Resources.BalanceDeclarationTypeFullString)
                {
                    type = BalanceType.Full;
                }
                else if (settings.Type == Resources.BalanceDeclarationTypeShortString)
                {
                    type = BalanceType.Short;
                }
                else
                {
                    type = BalanceType.SPF;
                }

                // Templates live under SettingsPath, then the balance folder, then a subfolder
                // named after the model. A missing folder makes GetFiles throw, which the callers
                // catch.
                string path = PathUtils.GetFullPath(SageSettings.Default.SettingsPath + "\\" + SageSettings.Default.BalanceFolderName + "\\" + settings.Model);
                DirectoryInfo folder = new DirectoryInfo(path);
                foreach (FileInfo file in folder.GetFiles("*.xml"))
                {
                    BalanceSettings balanceSettings = BalanceSettings.Deserialize(file.FullName);

                    // The types are compared by enum name, and the language by the text stored in
                    // the entry.
                    if (balanceSettings.BalanceType.ToString() == type.ToString()
                        && balanceSettings.OfficialSpecified && balanceSettings.Official
                        && balanceSettings.eCDFSpecified && balanceSettings.eCDF
                        && balanceSettings.Language.ToString() == settings.Language
                        && balanceSettings.Period != null)
                    {
                        // With both bounds set, the start date must lie in the inclusive range.
                        if (balanceSettings.Period.FromSpecified
                            && balanceSettings.Period.ToSpecified)
                        {
                            if (balanceSettings.Period.From.Date <= exerciseStart
                                && exerciseStart <= balanceSettings.Period.To.Date)
                            {
                                settings.SettingsFile = file.Name;

                                break;
                            }
                        }
                        else
                        {
                            // With only From set, any exercise starting on or after it matches.
                            if (balanceSettings.Period.FromSpecified)
                            {
                                if (balanceSettings.Period.From.Date <= exerciseStart)
                                {
                                    settings.SettingsFile = file.Name;

                                    break;
                                }
                            }
                            else if (balanceSettings.Period.ToSpecified)
                            {
                                // With only To set, any exercise starting on or before it matches.
                                if (balanceSettings.Period.To.Date >= exerciseStart)
                                {
                                    settings.SettingsFile = file.Name;

                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else if (settings.Category == Resources.DeclarationCategoryStatementString)
            {
                // The same mapping as for balance, using the statement titles and enum.
                StatementType type;
                if (settings.Type == Resources.StatementDeclarationTypeFullString)
                {
                    type = StatementType.Full;
                }
                else if (settings.Type == Resources.StatementDeclarationTypeShortString)
                {
                    type = StatementType.Short;
                }
                else
                {
                    type = StatementType.SPF;
                }

                // Statement templates use their own folder under SettingsPath, again with a model
                // subfolder.
                string path = PathUtils.GetFullPath(SageSettings.Default.SettingsPath + "\\" + SageSettings.Default.StatementFolderName + "\\" + settings.Model);
                DirectoryInfo folder = new DirectoryInfo(path);
                foreach (FileInfo file in folder.GetFiles("*.xml"))
                {
                    StatementSettings statementSettings = StatementSettings.Deserialize(file.FullName);

                    // The same filters as for balance, applied to statement templates.
                    if (statementSettings.StatementType.ToString() == type.ToString()
                        && statementSettings.OfficialSpecified && statementSettings.Official
                        && statementSettings.eCDFSpecified && statementSettings.eCDF
                        && statementSettings.Language.ToString() == settings.Language
                        && statementSettings.Period != null)
                    {
                        if (statementSettings.Period.FromSpecified
                            && statementSettings.Period.ToSpecified)
                        {
                            if (statementSettings.Period.From.Date <= exerciseStart
                                && exerciseStart <= statementSettings.Period.To.Date)
                            {
                                settings.SettingsFile = file.Name;

                                break;
                            }
                        }
                        else
                        {
                            if (statementSettings.Period.FromSpecified)
                            {
                                if (statementSettings.Period.From.Date <= exerciseStart)
                                {
                                    settings.SettingsFile = file.Name;

                                    break;
                                }
                            }
                            else if (statementSettings.Period.ToSpecified)
                            {
                                if (statementSettings.Period.To.Date >= exerciseStart)
                                {
                                    settings.SettingsFile = file.Name;

                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else if (settings.Category == Resources.DeclarationCategoryCOAString)
            {
                // COA templates sit directly in their folder, with no model subfolder, and are not
                // filtered by type.
                string path = PathUtils.GetFullPath(SageSettings.Default.SettingsPath + "\\" + SageSettings.Default.COAFolderName);
                DirectoryInfo folder = new DirectoryInfo(path);
                foreach (FileInfo file in folder.GetFiles("*.xml"))
                {
                    COASettings coaSettings = COASettings.Deserialize(file.FullName);

                    // Only the flags, language and period decide a COA match.
                    if (coaSettings.OfficialSpecified && coaSettings.Official
                        && coaSettings.eCDFSpecified && coaSettings.eCDF
                        && coaSettings.Language.ToString() == settings.Language
                        && coaSettings.Period != null)
                    {
                        // Inclusive range check, as for the other categories.
                        if (coaSettings.Period.FromSpecified && coaSettings.Period.ToSpecified)
                        {
                            if (coaSettings.Period.From.Date <= exerciseStart && exerciseStart <= coaSettings.Period.To.Date)
                            {
                                settings.SettingsFile = file.Name;

                                break;
                            }
                        }
                        else if (coaSettings.Period.FromSpecified)
                        {
                            if (coaSettings.Period.From.Date <= exerciseStart)
                            {
                                settings.SettingsFile = file.Name;
                            }
                        }
                        else if (coaSettings.Period.ToSpecified)
                        {
                            if (coaSettings.Period.To.Date >= exerciseStart)
                            {
                                settings.SettingsFile = file.Name;

                                break;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
