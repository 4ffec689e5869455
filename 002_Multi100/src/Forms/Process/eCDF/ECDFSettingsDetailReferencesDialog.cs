/*
 * Lets the user view and edit the reference lines held in the detail of an eCDF settings object.
 * On load, the title is filled in and the grid is bound to a new list. If the detail holds no
 * lines yet, that list is built by deserializing the balance or statement model named by the
 * settings and walking its sections. Otherwise it is built from new line objects made from the
 * stored ones. Only the OK handler writes the bound list back into the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Multi_100.Forms.Process.eCDF
{
    public partial class ECDFSettingsDetailReferencesDialog : Form
    {
        #region Fields

        /// <summary>
        /// Supplied by the caller. Its Detail is cast to ECDFSettingsDetailReferences on load and
        /// on OK, so any other detail type throws InvalidCastException.
        /// </summary>
        private Multi_100.Classes.eCDF.ECDFSettings _settings;

        #endregion

        #region Constructors

        public ECDFSettingsDetailReferencesDialog(Multi_100.Classes.eCDF.ECDFSettings settings)
        {
            InitializeComponent();

            _settings = settings;
        }

        #endregion

        #region Event handlers

        private void ECDFSettingsDetailReferencesDialog_Load(object sender, EventArgs e)
        {
            this.Icon = Multi_100.Properties.Resources.Multi100Icon;

            // The designer title holds the placeholders {0}, {1} and {2}, which become category,
            // language and year.
            this.Text = string.Format(this.Text,
                _settings.Category,
                _settings.Language,
                _settings.Year);

            FillParameters();
        }

        /// <summary>
        /// Swaps in the list that FillParameters bound to the grid. The button's DialogResult of OK
        /// then closes the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ((Multi_100.Classes.eCDF.ECDFSettingsDetailReferences)_settings.Detail).References =
                (List<Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine>)eCDFSettingsDetailReferenceLineBindingSource.DataSource;
        }

        #endregion

        #region Methods

        private void FillParameters()
        {
            List<Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine> references =
                new List<Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine>();

            // An empty stored list means the references have not been set up yet. A category that
            // matches neither resource string leaves the grid empty.
            if (((Multi_100.Classes.eCDF.ECDFSettingsDetailReferences)_settings.Detail).References.Count == 0)
            {
                if (_settings.Category == Multi_100.Properties.Resources.DeclarationCategoryBalanceString)
                {
                    Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings balance = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceSettings.Deserialize(_settings.Model, _settings.SettingsFile);
                    balance.Sections.ForEach(s => BuildBalanceReferences(s, references));
                }
                else if (_settings.Category == Multi_100.Properties.Resources.DeclarationCategoryStatementString)
                {
                    Multi_100.XSD.Settings.Statement.StatementSettings.StatementSettings statement = Multi_100.XSD.Settings.Statement.StatementSettings.StatementSettings.Deserialize(_settings.Model, _settings.SettingsFile);
                    statement.Sections.ForEach(s => BuildStatementReferences(s, references));
                }
            }
            else
            {
                foreach (Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine reference in ((Multi_100.Classes.eCDF.ECDFSettingsDetailReferences)_settings.Detail).References)
                {
                    // Edits in the grid land in these new objects. They reach the settings only
                    // through the OK handler.
                    references.Add(new Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine(reference));
                }
            }

            eCDFSettingsDetailReferenceLineBindingSource.DataSource = references;

            ugReferences.DataBind();
            ugReferences.Refresh();
        }

        /// <summary>
        /// Walks depth-first, adding a section before its children, so the grid rows follow the
        /// model's tree order. Sections without a reference are skipped, but their children are
        /// still visited.
        /// </summary>
        private void BuildBalanceReferences(Multi_100.XSD.Settings.Balance.BalanceSettings.Section section, List<Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine> references)
        {
            if (!string.IsNullOrEmpty(section.Reference))
            {
                references.Add(new Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine(section));
            }

            section.Sections.ForEach(s => BuildBalanceReferences(s, references));
        }

        private void BuildStatementReferences(Multi_100.XSD.Settings.Statement.StatementSettings.Section section, List<Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine> references)
        {
            if (!string.IsNullOrEmpty(section.Reference))
            {
                references.Add(new Multi_100.Classes.eCDF.ECDFSettingsDetailReferenceLine(section));
            }

            section.Sections.ForEach(s => BuildStatementReferences(s, references));
        }

        #endregion
    }
}
