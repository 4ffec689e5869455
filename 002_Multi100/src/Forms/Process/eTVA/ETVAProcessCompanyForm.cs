/*
 * Lets the user build, for one company, a list of ETVASettings entries, each pairing a declaration
 * category, type, period and year with a detail object edited in its own dialog. Choosing
 * category, type, period and year makes RefreshAddButton look up the matching Period and load its
 * VAT settings into _period and _vatSettings; btnAdd_Click then uses those fields to create the
 * detail, opens the dialog and adds the entry. Edits go to a working list (_settings) bound to the
 * grid, and only btnOK_Click stores it in ETVACompaniesSettings.Settings. While this child form is
 * active, the main form's shared delete button is wired to this grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Pro.Globalization;
using Pro.Sage.Data;
using Multi_100.Enums;
using Multi_100.Forms.Report.VAT;
using Multi_100.Properties;
using Multi_100.Classes;
using Multi_100.Classes.eTVA;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.CompaniesSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;

namespace Multi_100.Forms.Process.eTVA
{
    public partial class ETVAProcessCompanyForm : System.Windows.Forms.Form, IRefreshable
    {
        #region Fields

        /// <summary>
        /// The company being configured; its defaults pick the initial model, declaration types and
        /// categories, and it is the key under which btnOK_Click stores the list.
        /// </summary>
        private Company _company;
        /// <summary>
        /// Working list bound to the grid. It stays null until the first RefreshGrid call. It
        /// becomes the stored list only when OK is clicked.
        /// </summary>
        private List<ETVASettings> _settings;
        /// <summary>
        /// Period found by the last RefreshAddButton call. btnAdd_Click reads it, so it must match
        /// the current combo selection.
        /// </summary>
        private Period _period;
        /// <summary>
        /// Read once in the constructor and used by Period.GetPeriod to find which period
        /// definition covers a date range.
        /// </summary>
        private DeclarationsSettings _declarationsSettings;
        /// <summary>
        /// VAT settings loaded by RefreshAddButton for the selected model and period. The VAT
        /// detail constructors in btnAdd_Click take them as input.
        /// </summary>
        private VATSettings _vatSettings;
        /// <summary>
        /// Dossier read by LoadDossier. FillYear uses it, and the delivery and provision dialogs
        /// receive it.
        /// </summary>
        private P_DOSSIER _dossier;
        
        /// <summary>
        /// The main form's toolbar delete button, shared by all child forms. It is hooked only
        /// while this form is active.
        /// </summary>
        private ToolStripButton _deleteToolStripButton;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Only sets up controls and state. Loading data from the company waits until Load.
        /// </summary>
        public ETVAProcessCompanyForm(Company company)
        {
            InitializeComponent();

            _company = company;

            // Read here once, so later changes to the declarations settings file are not seen
            // until the form is reopened.
            _declarationsSettings = DeclarationsSettings.Deserialize();
        }

        #endregion

        #region Properties

        public Company Company
        {
            get { return _company; }
        }

        #endregion

        #region Event handling

        #region Form

        private void ETVAProcessCompanyForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            // The designer title holds a {0} placeholder, which receives the company designation.
            Text = string.Format(Text, _company.Designation);

            UserSettings.LoadFormUserSettings(this);

            // Must run before FillYear, because the year list is built from _dossier.
            LoadDossier();
            FillModel();
            // ComboBox matches SelectedItem by Equals, so this only selects something if the
            // company's model equals one of the filled items.
            cbModel.SelectedItem = _company.VATModel;
            FillYear();
            FillCategory();
            // Selecting VAT raises cbCategory_SelectedIndexChanged. That fills the types and
            // selects the company default, which fills the periods and calls RefreshAddButton.
            // This one line therefore primes the whole cascade.
            cbCategory.SelectedItem = new DeclarationCategoryString(DeclarationCategory.VAT);

            // Loads _settings for the company, either a copy of the stored list or a new empty one.
            RefreshGrid();

            // The form must be an MDI child of MainForm, or this cast fails.
            _deleteToolStripButton = ((MainForm)MdiParent).DeleteToolStripButton;
        }
                
        private void ETVAProcessCompanyForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        private void ETVAProcessCompanyForm_Activated(object sender, EventArgs e)
        {
            // Activated and Deactivate are paired, so the shared button's Click is hooked only
            // while this form has focus. That way it deletes rows in whichever child is active.
            _deleteToolStripButton.Click += new EventHandler(deleteToolStripButton_Click);

            // Restores the button's enabled state from this grid's selection.
            ActiveDeactiveToolStrip();
        }

        private void ETVAProcessCompanyForm_Deactivate(object sender, EventArgs e)
        {
            _deleteToolStripButton.Click -= new EventHandler(deleteToolStripButton_Click);

            // Disabled on leaving. The next active child sets it again for its own grid.
            _deleteToolStripButton.Enabled = false;
        }

        #endregion
        
        #region UI

        #region cbModel_SelectedIndexChanged

        private void cbModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the model changes which VAT settings file RefreshAddButton deserializes.
            RefreshAddButton();
        }

        #endregion

        #region cbCategory_SelectedIndexChanged

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The category items are built in FillCategory, so the cast always finds a
            // DeclarationCategoryString.
            DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;

            switch (category)
            {
                // Immobilization entries carry no model. Clearing the list leaves SelectedItem
                // null, so btnAdd_Click and RefreshAddButton use an empty model string.
                case DeclarationCategory.Immobilization:
                    cbModel.Items.Clear();
                    lblModel.Enabled = false;
                    cbModel.Enabled = false;
                    break;
                default:
                    // The list is refilled only when it was emptied, for example when coming back
                    // from Immobilization. A model picked earlier is kept.
                    if (cbModel.SelectedItem == null)
                    {
                        FillModel();
                        cbModel.SelectedItem = _company.VATModel;
                    }
                    lblModel.Enabled = true;
                    cbModel.Enabled = true;
                    break;
            }

            // Refilling the types selects the company default. That raises
            // cbType_SelectedIndexChanged and so refreshes the periods and the Add button.
            FillType(category);
        }

        #endregion

        #region cbType_SelectedIndexChanged

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacting to the type change, the periods are refilled first because RefreshAddButton
            // reads the period combo.
            DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;

            FillPeriod(type);

            RefreshAddButton();
        }

        #endregion

        #region cbPeriod_SelectedIndexChanged
        
        private void cbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAddButton();
        }
        
        #endregion
        
        #region cbYear_SelectedIndexChanged
        
        private void cbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshAddButton();
        }
        
        #endregion

        #region btnAdd_Click
        
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
            DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;
            // Periods are numbered from 1 by list position. For example, the third quarter item
            // gives 3, and no selection gives -1 + 1 = 0.
            int period = cbPeriod.SelectedIndex + 1;
            // Year items are boxed ints, so this unboxes. The button is only enabled when
            // RefreshAddButton found a selected year.
            int year = (int)cbYear.SelectedItem;

            string model = string.Empty;
            if (cbModel.SelectedItem != null)
            {
                model = cbModel.SelectedItem.ToString();
            }

            // Model is empty for Immobilization, because that category clears the model list.
            ETVASettings settings = new ETVASettings(model, category, type, period, year);

            try
            {
                // An entry is a duplicate when category, type, period and year all match. The
                // model is not compared, so the same period under two models is refused.
                if (_settings.Where(s => s.DeclarationCategory == settings.DeclarationCategory && s.DeclarationType == settings.DeclarationType && s.Period == settings.Period && s.Year == settings.Year).Any())
                {
                    throw new Exception(Resources.ExceptionSettingsAlreadyExistString);
                }

                // Immobilization and the other categories cannot be mixed in one list. If the grid
                // already shows a VAT row, adding Immobilization fails, and the reverse fails too.
                // The first row of either kind is always accepted.
                if (ugETVASettings.Rows.Count > 0)
                {
                    bool immobilization = _settings.Where(s => s.DeclarationCategory == DeclarationCategory.Immobilization).Any();
                    if (immobilization && settings.DeclarationCategory != DeclarationCategory.Immobilization || !immobilization && settings.DeclarationCategory == DeclarationCategory.Immobilization)
                    {
                        DeclarationCategoryString immobilizationCategory = new DeclarationCategoryString(DeclarationCategory.Immobilization);
                        throw new Exception(string.Format(Resources.ExceptionIncompatibleTargetSystemFormat, immobilizationCategory.Title));
                    }
                }

                // Chooses the detail class from the period definition found by RefreshAddButton,
                // not from the combos directly. A period name not listed here leaves
                // VATSettingsDetail unset, and OpenVATSettingsDetailDialog then opens nothing.
                switch (_period.Name)
                {
                    case PeriodType.MQ2010:
                    case PeriodType.MQ2010v2:
                        // The 2010 detail class serves both the MQ2010 and MQ2010v2 period names.
                        settings.VATSettingsDetail = new VATSettingsDetailVATMonthlyQuarterly2010(_vatSettings);
                        break;
                    case PeriodType.MQ2012:
                        settings.VATSettingsDetail = new VATSettingsDetailVATMonthlyQuarterly2012(_vatSettings);
                        break;
                    case PeriodType.MQ2013:
                        settings.VATSettingsDetail = new VATSettingsDetailVATMonthlyQuarterly2013(_vatSettings);
                        break;
                    case PeriodType.Y2010:
                        // Annual details store the start and end of the year as day and month
                        // boxes. A year starting on 1 January would give Box233 = 1 and Box234 =
                        // 1.
                        settings.VATSettingsDetail = new VATSettingsDetailVATAnnual2010(_vatSettings);
                        ((VATSettingsDetailVATAnnual2010)settings.VATSettingsDetail).Box233 = DateUtils.GetStartOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2010)settings.VATSettingsDetail).Box234 = DateUtils.GetStartOfYear(year).Month;
                        ((VATSettingsDetailVATAnnual2010)settings.VATSettingsDetail).Box235 = DateUtils.GetEndOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2010)settings.VATSettingsDetail).Box236 = DateUtils.GetEndOfYear(year).Month;
                        // Y2011 below follows the same box pattern with its own class.
                        break;
                    case PeriodType.Y2011:
                        // Same four date boxes as Y2010, filled with the same DateUtils calls.
                        settings.VATSettingsDetail = new VATSettingsDetailVATAnnual2011(_vatSettings);
                        ((VATSettingsDetailVATAnnual2011)settings.VATSettingsDetail).Box233 = DateUtils.GetStartOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2011)settings.VATSettingsDetail).Box234 = DateUtils.GetStartOfYear(year).Month;
                        ((VATSettingsDetailVATAnnual2011)settings.VATSettingsDetail).Box235 = DateUtils.GetEndOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2011)settings.VATSettingsDetail).Box236 = DateUtils.GetEndOfYear(year).Month;
                        // Y2012 and Y2013 share one class below.
                        break;
                    case PeriodType.Y2012:
                    case PeriodType.Y2013:
                        // One class serves two period names here, just as MQ2010 and MQ2010v2
                        // share one.
                        settings.VATSettingsDetail = new VATSettingsDetailVATAnnual2012(_vatSettings);
                        ((VATSettingsDetailVATAnnual2012)settings.VATSettingsDetail).Box233 = DateUtils.GetStartOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2012)settings.VATSettingsDetail).Box234 = DateUtils.GetStartOfYear(year).Month;
                        ((VATSettingsDetailVATAnnual2012)settings.VATSettingsDetail).Box235 = DateUtils.GetEndOfYear(year).Day;
                        ((VATSettingsDetailVATAnnual2012)settings.VATSettingsDetail).Box236 = DateUtils.GetEndOfYear(year).Month;
                        break;
                    case PeriodType.R2010:
                        // The delivery, provision and immobilization details are built without
                        // _vatSettings. This matters for Immobilization, because RefreshAddButton
                        // does not reload _vatSettings for it.
                        settings.VATSettingsDetail = new VATSettingsDetailSummaryDelivery2010();
                        break;
                    case PeriodType.P2010:
                        settings.VATSettingsDetail = new VATSettingsDetailSummaryProvision2010();
                        break;
                    case PeriodType.YA2010:
                        settings.VATSettingsDetail = new VATSettingsDetailVATImmobilization2010();
                        break;
                }
                // OpenVATSettingsDetailDialog chooses its dialog from this period, so it must be
                // set before the call.
                settings.VATSettingsPeriod = _period;

                // The dialog's result is ignored. The entry is added whether the user confirms or
                // cancels it.
                OpenVATSettingsDetailDialog(settings);

                // Contains uses Equals, so this guards against adding the same entry twice to the
                // list.
                if (!_settings.Contains(settings))
                {
                    _settings.Add(settings);
                }

                // Rebinds so the new row appears and InitializeRow computes its period text.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                // Both the duplicate and incompatibility checks end here as messages, and nothing
                // is added.
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region ugETVASettings

        private void ugETVASettings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The layout event can fire again on rebinding. The value list is created only once
            // and then reused.
            if (!e.Layout.ValueLists.Exists("DeclarationCategory"))
            {
                ValueList categories = e.Layout.ValueLists.Add("DeclarationCategory");

                categories.ValueListItems.Add(DeclarationCategory.VAT, new DeclarationCategoryString(DeclarationCategory.VAT).Title);
                categories.ValueListItems.Add(DeclarationCategory.Delivery, new DeclarationCategoryString(DeclarationCategory.Delivery).Title);
                categories.ValueListItems.Add(DeclarationCategory.Provision, new DeclarationCategoryString(DeclarationCategory.Provision).Title);
                categories.ValueListItems.Add(DeclarationCategory.Immobilization, new DeclarationCategoryString(DeclarationCategory.Immobilization).Title);
            }
            // Makes the category column show each category's title instead of its raw enum value.
            e.Layout.Bands[0].Columns["DeclarationCategory"].ValueList = e.Layout.ValueLists["DeclarationCategory"];
        }

        /// <summary>
        /// Fills the unbound PeriodString column, because Period is stored only as a number.
        /// </summary>
        private void ugETVASettings_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is ETVASettings)
            {
                ETVASettings settings = (ETVASettings)e.Row.ListObject;

                string periodString = string.Empty;
                switch (settings.DeclarationType)
                {
                    case DeclarationType.Monthly:
                        // The stored period number is cast to the enum matching the type. For
                        // example, 3 under Quarterly becomes the third-quarter value.
                        periodString = new DeclarationPeriodString((Month)settings.Period).Title;
                        break;
                    case DeclarationType.Quarterly:
                        periodString = new DeclarationPeriodString((Quarter)settings.Period).Title;
                        break;
                    case DeclarationType.ShortenedQuarterly:
                        periodString = new DeclarationPeriodString((ShortenedQuarter)settings.Period).Title;
                        break;
                    case DeclarationType.Annual:
                        // Annual rows have a single period per year, so the column stays blank.
                        // Any type not listed also stays blank.
                        periodString = string.Empty;
                        break;
                }

                e.Row.Cells["PeriodString"].Value = periodString;
            }
        }

        private void ugETVASettings_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Selection drives both delete commands and the report command.
            ActiveDeactiveToolStrip();
        }

        private void ugETVASettings_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow && e.Row.ListObject is ETVASettings)
            {
                // Opens the same dialog used when adding, on the object held in _settings.
                // Whatever the dialog changes lands in the working list.
                OpenVATSettingsDetailDialog((ETVASettings)e.Row.ListObject);
            }
        }

        #endregion

        #region setReportToolStripMenuItem

        private void setReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts on the last selected row. ActiveDeactiveToolStrip enables this item only when
            // that row is a data row holding ETVASettings.
            int last = ugETVASettings.Selected.Rows.Count - 1;
            // Reuses the double-click handler by building the event args it expects.
            ugETVASettings_DoubleClickRow(sender, new DoubleClickRowEventArgs(ugETVASettings.Selected.Rows[last], RowArea.DataArea));
        }

        #endregion
                
        #region deleteToolStripMenuItem

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteLines();
        }

        #endregion

        #region deleteToolStripButton

        private void deleteToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context menu item share one delete path and one
            // confirmation.
            DeleteLines();
        }

        #endregion
        
        #region btnOK_Click

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Null only if RefreshGrid never ran. In that case the stored settings are left
            // untouched.
            if (_settings != null)
            {
                if (ETVACompaniesSettings.Settings.ContainsKey(_company))
                {
                    // Replaces the stored list with this working list instance. Cancel never
                    // reaches this, so its changes are dropped.
                    ETVACompaniesSettings.Settings[_company] = _settings;
                }
                else
                {
                    ETVACompaniesSettings.Settings.Add(_company, _settings);
                }
            }

            ((MainForm)MdiParent).RefreshForms(RefreshType.ETVASettings);

            // Other open forms are told to refresh before this one closes, so they see the new
            // list.
            Close();
        }

        #endregion

        #region btnCancel_Click

        private void btnCancel_Click(object sender, EventArgs e)
        {            
            Close();
        }

        #endregion
        
        #endregion

        #endregion

        #region IRefreshable Members

        /// <summary>
        /// Rebuilds the model and year combos after outside changes while keeping the user's
        /// choices where they still exist.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                // The dossier is reloaded first because FillYear builds its years from it.
                LoadDossier();

                string model = null;
                if (cbModel.SelectedIndex != -1)
                {
                    model = cbModel.SelectedItem.ToString();
                }

                // Read before the refill clears the list. With no year selected, the unboxing
                // throws and the catch shows the error.
                int year = (int)cbYear.SelectedItem;

                FillModel();
                if (!string.IsNullOrEmpty(model))
                {
                    // A model that disappeared falls back to the application default. If no model
                    // was selected before, as for Immobilization, none is selected now.
                    if (cbModel.Items.Contains(model))
                    {
                        cbModel.SelectedItem = model;
                    }
                    else
                    {
                        cbModel.SelectedItem = Settings.Default.DefaultVATModel;
                    }
                }
                                
                FillYear();
                if (cbYear.Items.Contains(year))
                {
                    cbYear.SelectedItem = year;
                }
                else
                {
                    // If the old year is gone, the last year in the list is chosen.
                    cbYear.SelectedIndex = cbYear.Items.Count - 1;
                }
            }
            catch (Exception ex)
            {
                Program.ShowExceptions(this, ex);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Shows the editor matching the entry's period definition, and always disposes it
        /// afterwards.
        /// </summary>
        private void OpenVATSettingsDetailDialog(ETVASettings settings)
        {
            Form settingsDetailForm = null;
            try
            {
                try
                {
                    // Each case casts VATSettingsDetail to the class btnAdd_Click created for that
                    // period name. A mismatch throws InvalidCastException, which the inner catch
                    // shows.
                    switch (settings.VATSettingsPeriod.Name)
                    {
                        case PeriodType.MQ2010:
                        case PeriodType.MQ2010v2:
                            settingsDetailForm = new VATSettingsDetailVATMonthlyQuarterly2010Dialog((VATSettingsDetailVATMonthlyQuarterly2010)settings.VATSettingsDetail, settings.DeclarationCategory, settings.DeclarationType, settings.Period, settings.Year);
                            break;
                        case PeriodType.MQ2012:
                            settingsDetailForm = new VATSettingsDetailVATMonthlyQuarterly2012Dialog((VATSettingsDetailVATMonthlyQuarterly2012)settings.VATSettingsDetail, settings.DeclarationCategory, settings.DeclarationType, settings.Period, settings.Year);
                            break;
                        case PeriodType.MQ2013:
                            settingsDetailForm = new VATSettingsDetailVATMonthlyQuarterly2013Dialog((VATSettingsDetailVATMonthlyQuarterly2013)settings.VATSettingsDetail, settings.DeclarationCategory, settings.DeclarationType, settings.Period, settings.Year);
                            break;
                        case PeriodType.Y2010:
                            settingsDetailForm = new VATSettingsDetailVATAnnual2010Dialog((VATSettingsDetailVATAnnual2010)settings.VATSettingsDetail, settings.DeclarationCategory, settings.Year);
                            break;
                        case PeriodType.Y2011:
                            settingsDetailForm = new VATSettingsDetailVATAnnual2011Dialog((VATSettingsDetailVATAnnual2011)settings.VATSettingsDetail, settings.DeclarationCategory, settings.Year);
                            break;
                        case PeriodType.Y2012:
                        case PeriodType.Y2013:
                            settingsDetailForm = new VATSettingsDetailVATAnnual2012Dialog((VATSettingsDetailVATAnnual2012)settings.VATSettingsDetail, settings.DeclarationCategory, settings.Year);
                            break;
                        case PeriodType.R2010:
                            // Only the delivery and provision dialogs need the dossier. Annual and
                            // immobilization dialogs take just category and year.
                            settingsDetailForm = new VATSettingsDetailSummaryDelivery2010Dialog((VATSettingsDetailSummaryDelivery2010)settings.VATSettingsDetail, _dossier, settings.DeclarationCategory, settings.DeclarationType, settings.Period, settings.Year);
                            break;
                        case PeriodType.P2010:
                            settingsDetailForm = new VATSettingsDetailSummaryProvision2010Dialog((VATSettingsDetailSummaryProvision2010)settings.VATSettingsDetail, _dossier, settings.DeclarationCategory, settings.DeclarationType, settings.Period, settings.Year);
                            break;
                        case PeriodType.YA2010:
                            settingsDetailForm = new VATSettingsDetailVATImmobilization2010Dialog((VATSettingsDetailVATImmobilization2010)settings.VATSettingsDetail, settings.DeclarationCategory, settings.Year);
                            break;
                    }

                    if (settingsDetailForm != null)
                    {
                        // Modal forms are not disposed when closed, hence the finally block below.
                        settingsDetailForm.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    Program.ShowExceptions(this, ex);
                }
            }
            finally
            {
                // The disposal runs even if building or showing the dialog threw. The null check
                // covers period names with no case.
                if (settingsDetailForm != null && !settingsDetailForm.IsDisposed)
                {
                    settingsDetailForm.Dispose();
                }
            }
        }

        private void DeleteLines()
        {
            // Button2 makes No the default answer, so pressing Enter does not delete.
            if (MessageBox.Show(this, Resources.QuestionDeleteString, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The confirmation was already asked above, so the grid's own prompt is off. Rows
                // go through the binding source, and so out of _settings.
                ugETVASettings.DeleteSelectedRows(false);
            }
        }

        private void ActiveDeactiveToolStrip()
        {
            // With no selection this is -1. The && in the setReport test stops Rows[-1] from being
            // read.
            int last = ugETVASettings.Selected.Rows.Count - 1;
            bool enabled = ugETVASettings.Selected.Rows.Count > 0;

            _deleteToolStripButton.Enabled = enabled;
            deleteToolStripMenuItem.Enabled = _deleteToolStripButton.Enabled;
            // The report item needs the last selected row to be a data row holding ETVASettings.
            // Delete needs only any selection.
            setReportToolStripMenuItem.Enabled = ugETVASettings.Selected.Rows.Count > 0 && ugETVASettings.Selected.Rows[last].IsDataRow && ugETVASettings.Selected.Rows[last].ListObject is ETVASettings;
        }

        private void RefreshGrid()
        {
            // The working list is created only once per form. Later calls just rebind it, so
            // unsaved additions and deletions survive.
            if (_settings == null)
            {
                if (ETVACompaniesSettings.Settings.ContainsKey(_company))
                {
                    // Only the list is new here. The ETVASettings objects in it are the same
                    // instances held in the stored settings.
                    _settings = new List<ETVASettings>(ETVACompaniesSettings.Settings[_company]);
                }
                else
                {
                    _settings = new List<ETVASettings>();
                }
            }

            eTVASettingsBindingSource.DataSource = _settings;
            ugETVASettings.DataBind();
            ugETVASettings.Refresh();
        }

        /// <summary>
        /// Checks whether the current selections map to a known period definition and loads its VAT
        /// settings. Both results are kept in fields for btnAdd_Click. The button ends up enabled
        /// only if every step succeeds.
        /// </summary>
        private void RefreshAddButton()
        {
            bool enabled = false;
            try
            {
                if (cbCategory.SelectedItem != null && cbType.SelectedItem != null && cbYear.SelectedItem != null)
                {
                    string model = string.Empty;
                    if (cbModel.SelectedItem != null)
                    {
                        model = cbModel.SelectedItem.ToString();
                    }

                    DeclarationCategory category = ((DeclarationCategoryString)cbCategory.SelectedItem).Category;
                    DeclarationType type = ((DeclarationTypeString)cbType.SelectedItem).Type;
                    DateTime startDate = DateTime.MinValue;
                    DateTime endDate = DateTime.MinValue;
                
                    // Turns the selected period and year into a date range. For example, Quarterly
                    // with the second quarter of 2012 gives the start and end of that quarter.
                    // With no period selected, reading Month or Quarter from a null item throws
                    // into the catch.
                    switch (type)
                    {
                        case DeclarationType.Monthly:
                            startDate = DateUtils.GetStartOfMonth((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Month);
                            endDate = DateUtils.GetEndOfMonth((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Month);
                            break;
                        case DeclarationType.Quarterly:
                            startDate = DateUtils.GetStartOfQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter);
                            endDate = DateUtils.GetEndOfQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).Quarter);
                            break;
                        case DeclarationType.ShortenedQuarterly:
                            startDate = DateUtils.GetStartOfShortenedQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).ShortenedQuarter);
                            endDate = DateUtils.GetEndOfShortenedQuarter((int)cbYear.SelectedItem, ((DeclarationPeriodString)cbPeriod.SelectedItem).ShortenedQuarter);
                            break;
                        case DeclarationType.Annual:
                            startDate = DateUtils.GetStartOfYear((int)cbYear.SelectedItem);
                            endDate = DateUtils.GetEndOfYear((int)cbYear.SelectedItem);
                            break;
                    }
                
                    // Maps the chosen type to the type used for the period lookup. VAT monthly and
                    // quarterly share one definition, so both become MonthlyQuarterly. Delivery
                    // and Provision look up All, and Immobilization looks up Annual.
                    switch(category)
                    {
                        case DeclarationCategory.VAT:
                            switch (type)
                            {
                                case DeclarationType.Monthly:
                                case DeclarationType.Quarterly:
                                    type = DeclarationType.MonthlyQuarterly;
                                    break;
                                case DeclarationType.Annual:
                                    type = DeclarationType.Annual;
                                    break;
                            }
                            break;
                        case DeclarationCategory.Delivery:
                            type = DeclarationType.All;
                            break;
                        case DeclarationCategory.Provision:
                            type = DeclarationType.All;
                            break;
                        case DeclarationCategory.Immobilization:
                            type = DeclarationType.Annual;
                            break;
                    }

                    // Finds the definition covering the range for that category and type. With
                    // none found, _period becomes null and the button stays off.
                    _period = Period.GetPeriod(_declarationsSettings, category, type, startDate, endDate);
                    if (_period != null)
                    {
                        if (category != DeclarationCategory.Immobilization)
                        {
                            // The file name comes from the period's FileName, read for the chosen
                            // model. Immobilization skips this, so _vatSettings keeps its previous
                            // value.
                            _vatSettings = VATSettings.Deserialize(model, string.Format(Resources.VATSettingsFileNameFormat, _period.FileName));
                        }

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
            catch (Exception ex)
            {
                enabled = false;
                Program.ShowExceptions(this, ex);
            }
            finally
            {
                // Runs on every path, including errors, so the button never stays enabled for a
                // selection that failed.
                btnAdd.Enabled = enabled;
            }
        }

        private void LoadDossier()
        {
            SageConnection connection = null;
            bool toBeClosed = false;
            try
            {
                // If this company's file is the one the program has open, the shared connection is
                // used and the program's dossier is cloned, so this form works on a separate copy.
                if (Program.FileIsOpen && Program.OpenFileCompta == _company.FilePath)
                {
                    connection = Program.SageConnection;
                    _dossier = (P_DOSSIER)Program.Dossier.Clone();
                }
                else
                {
                    toBeClosed = true;

                    // Otherwise a connection of its own is opened with the company's decrypted
                    // credentials, and the first dossier record is read.
                    connection = SageConnectionUtils.CreateAndOpen(Program.SageConnectionType, _company.FilePath, _company.Login, PasswordEncryptor.Decrypt(_company.Password), true, Settings.Default.SageVersion);
                    _dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(connection)[0];
                }

                // Only a connection opened here is closed. The program's shared connection is
                // never closed by this form.
                if (toBeClosed && connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                // On failure, the connection opened here is still closed. _dossier keeps its
                // previous value, which is null on the first load.
                if (toBeClosed && connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }

                Program.ShowExceptions(this, ex);
            }
        }

        private void FillModel()
        {
            ComponentFiller.FillVATModel(cbModel);
        }

        private void FillCategory()
        {
            cbCategory.Items.Clear();
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.VAT));
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Delivery));
            cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Provision));
            // Immobilization is offered only with Pack Plus and when the company has an
            // immobilization file path.
            if (Program.IsPackPlus && !string.IsNullOrEmpty(_company.FilePathImmo))
            {
                cbCategory.Items.Add(new DeclarationCategoryString(DeclarationCategory.Immobilization));
            }

            // Clearing the category list leaves no category selected, so the button is disabled
            // until the cascade runs again.
            btnAdd.Enabled = cbCategory.SelectedIndex >= 0 && cbType.SelectedIndex >=0 && cbPeriod.SelectedIndex >= 0 && cbYear.SelectedIndex >= 0;
        }

        private void FillType(DeclarationCategory category)
        {
            cbType.Items.Clear();

            switch (category)
            { 
                case DeclarationCategory.VAT:
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Quarterly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Annual));
                    // The company's stored type is converted to DeclarationType by enum name.
                    // Enum.Parse throws if the name is not a DeclarationType member. Selection
                    // matches by Equals and raises cbType_SelectedIndexChanged.
                    cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.VAT, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.VATDeclarationType.ToString()));
                    break;
                case DeclarationCategory.Delivery:
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.Quarterly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Delivery, DeclarationType.ShortenedQuarterly));
                    // Delivery alone offers ShortenedQuarterly, which RefreshAddButton then looks
                    // up as All.
                    cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.Delivery, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.DeliveryDeclarationType.ToString()));
                    break;
                case DeclarationCategory.Provision:
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Provision, DeclarationType.Monthly));
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.Provision, DeclarationType.Quarterly));
                    // Provision offers only the monthly and quarterly types, with the company's
                    // provision type preselected.
                    cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.Provision, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.ProvisionDeclarationType.ToString()));
                    break;
                case DeclarationCategory.Immobilization:
                    // Immobilization has a single Annual item.
                    cbType.Items.Add(new DeclarationTypeString(DeclarationCategory.VAT, DeclarationType.Annual));
                    cbType.SelectedItem = new DeclarationTypeString(DeclarationCategory.Immobilization, (DeclarationType)Enum.Parse(typeof(DeclarationType), _company.ImmobilizationDeclarationType.ToString()));
                    break;
            }
        }

        private void FillPeriod(DeclarationType type)
        {
            // ComponentFiller returns DateTime.MinValue when it has no date to suggest. In that
            // case, or when the list does not hold that year, the year is left alone.
            DateTime date = ComponentFiller.FillPeriod(cbPeriod, type);

            // The filler decides whether the period combo is enabled, for example for types
            // without sub-periods. The label follows the combo's state.
            lblPeriod.Enabled = cbPeriod.Enabled;

            // Suppose the filler suggests a date in March 2013 and 2013 is in the list. Then 2013
            // is selected, which raises cbYear_SelectedIndexChanged and rechecks the Add button.
            if (date != DateTime.MinValue && cbYear.Items.Contains(date.Year))
            {
                cbYear.SelectedItem = date.Year;
            }
        }

        private void FillYear()
        {
            // The years offered come from _dossier, so LoadDossier must have run first.
            ComponentFiller.FillYear(cbYear, _dossier);
        }
        #endregion
    }
}
