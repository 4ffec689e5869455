/*
 * Lists, in a read-only grid, the general accounts that are not yet claimed by the sections of one
 * balance, statement or other-reports setting. Each constructor copies the model and report name
 * from its parent settings form, deserializes that report's settings and fixes the mode. Load
 * formats the title and calls the IRefreshable Refresh. Refresh starts from
 * Program.GeneralAccounts; for balance and statement it first narrows them to the configured root
 * account prefixes. It then re-reads the settings, removes the accounts matched by section
 * clauses, drops total accounts left without a matching detail account, and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Dynamic.Core;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Multi_100.Classes;
using Multi_100.Forms.Setting.Balance;
using Multi_100.Forms.Setting.OtherReports;
using Multi_100.Forms.Setting.Statement;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;

namespace Multi_100.Forms.Sage
{
    public partial class GeneralAccountsForm : UnMaximizableForm, IRefreshable
    {
        /// <summary>
        /// Model name, passed to every settings Deserialize call and shown in the window title.
        /// </summary>
        private string _model;

        /// <summary>
        /// Only the field for the parent form's report kind is set; the other two stay null, as do
        /// the two settings fields that do not match.
        /// </summary>
        private string _balance;
        private string _statement;
        private string _otherReports;
        private BalanceSettings _balanceSettings;
        private StatementSettings _statementSettings;
        private OtherReportsSettings _otherReportsSettings;
        /// <summary>
        /// Accounts currently shown; rebuilt on each Refresh and assigned as the binding source's
        /// data.
        /// </summary>
        private List<F_COMPTEG> _generalAccounts;
        private GeneralAccountsDialogOpenMode _mode;

        /// <summary>
        /// Opens in Balance mode; the settings read here feed the title in Load and are read again
        /// on every Refresh.
        /// </summary>
        public GeneralAccountsForm(BalanceSettingsForm parentForm)
        {
            InitializeComponent();

            _model = parentForm.Model;
            _balance = parentForm.Balance;
            _balanceSettings = BalanceSettings.Deserialize(_model, _balance);
            _mode = GeneralAccountsDialogOpenMode.Balance;
        }

        public GeneralAccountsForm(StatementSettingsForm parentForm)
        {
            InitializeComponent();

            _model = parentForm.Model;
            _statement = parentForm.Statement;
            _statementSettings = StatementSettings.Deserialize(_model, _statement);
            _mode = GeneralAccountsDialogOpenMode.Statement;
        }

        /// <summary>
        /// An other-reports parent maps to mode All, which starts from the full account list
        /// instead of root prefixes.
        /// </summary>
        public GeneralAccountsForm(OtherReportsSettingsForm parentForm)
        {
            InitializeComponent();

            _model = parentForm.Model;
            _otherReports = parentForm.OtherReports;
            _otherReportsSettings = OtherReportsSettings.Deserialize(_model, _otherReports);
            _mode = GeneralAccountsDialogOpenMode.All;
        }

        public string Model
        {
            get
            {
                return _model;
            }
        }

        public string Balance
        {
            get
            {
                return _balance;
            }
        }

        public string Statement
        {
            get
            {
                return _statement;
            }
        }

        public string OtherReports
        {
            get
            {
                return _otherReports;
            }
        }

        public GeneralAccountsDialogOpenMode Mode
        {
            get
            {
                return _mode;
            }
        }
        #region Form Events

        /// <summary>
        /// Ends by calling the IRefreshable Refresh through a cast, because a plain Refresh() call
        /// would reach Control.Refresh instead.
        /// </summary>
        private void GeneralAccountsForm_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;
            UserSettings.LoadFormUserSettings(this);

            switch (_mode)
            {
                case GeneralAccountsDialogOpenMode.Balance:
                    // Text still holds the designer pattern with three placeholders, which Format
                    // fills once; the settings object fills the third slot through its ToString.
                    Text = String.Format(Text, Resources.BalanceString, _model, _balanceSettings);
                    break;

                case GeneralAccountsDialogOpenMode.Statement:
                    Text = String.Format(Text, Resources.StatementString, _model, _statementSettings);
                    break;

                case GeneralAccountsDialogOpenMode.All:
                    Text = String.Format(Text, Resources.OtherReportsString, _model, _otherReportsSettings);
                    break;
            }

            ((IRefreshable)this).Refresh();
        }

        private void GeneralAccountsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UserSettings.SaveFormUserSettings(this);
        }

        private void GeneralAccountsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even while
            // the grid has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        #endregion

        #region Grid Events

        private void ugGeneralAccounts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Type 1 accounts, which the grid's value list displays as "Total", are drawn bold;
            // the ListObject check skips rows not bound to an F_COMPTEG.
            if (e.Row.IsDataRow && e.Row.ListObject is F_COMPTEG && ((F_COMPTEG)e.Row.ListObject).CG_Type == 1)
                e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
        }

        private void ugGeneralAccounts_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Keeps the active row on the single selected data row; group-by rows and multiple
            // selections are left as they are.
            if (ugGeneralAccounts.Selected.Rows.Count == 1 && ugGeneralAccounts.Selected.Rows[0].IsDataRow)
                ugGeneralAccounts.Selected.Rows[0].Activate();
        }

        #endregion

        /// <summary>
        /// Explicit implementation, kept separate from Control.Refresh; it reloads the account list
        /// and redraws the grid.
        /// </summary>
        void IRefreshable.Refresh()
        {
            try
            {
                string linqQuery;
                StringCollection selectedGeneralAccountRootCodes;

                switch (_mode)
                {
                    case GeneralAccountsDialogOpenMode.Balance:
                    case GeneralAccountsDialogOpenMode.Statement:

                        // Starting empty means an empty root collection leaves the query empty,
                        // which produces an empty list below.
                        linqQuery = string.Empty;
                        selectedGeneralAccountRootCodes = null;

                        if (_mode == GeneralAccountsDialogOpenMode.Balance)
                            selectedGeneralAccountRootCodes = Settings.Default.BalanceRootAccounts;

                        else if (_mode == GeneralAccountsDialogOpenMode.Statement)
                            selectedGeneralAccountRootCodes = Settings.Default.StatementRootAccounts;

                        foreach (string accountRootCode in selectedGeneralAccountRootCodes)
                        {
                            // Each root code becomes one dynamic LINQ like-clause on the account
                            // field, followed by the or-keyword padded with one space on each
                            // side.
                            linqQuery += String.Format(Resources.LinqQueryLikeFormat, Resources.LinqQueryGeneralAccountFieldString, accountRootCode);
                            linqQuery += " " + Resources.LinqQueryOrString + " ";
                        }

                        if (!string.IsNullOrEmpty(linqQuery))
                        {
                            // Cuts off the final separator, whose length is the or-keyword plus
                            // its two spaces. With root codes 4 and 6 the string is clause(4),
                            // separator, clause(6), separator, so this leaves the two clauses
                            // joined by a single or.
                            linqQuery = linqQuery.Remove(linqQuery.Length - (Resources.LinqQueryOrString.Length + 2));
                            // Where(string) is parsed at run time by System.Linq.Dynamic.Core; a
                            // malformed resource or code throws here and ends in the catch.
                            _generalAccounts = Program.GeneralAccounts.AsQueryable().Where(linqQuery).OrderBy(ga => ga.CG_Num).ToList();
                        }
                        else
                            _generalAccounts = new List<F_COMPTEG>();

                        break;

                    case GeneralAccountsDialogOpenMode.All:
                        // All mode shows every account, sorted by number.
                        _generalAccounts = Program.GeneralAccounts.OrderBy(ga => ga.CG_Num).ToList();
                        break;
                }
                {
                    var accountsToRemove = new List<F_COMPTEG>();

                    switch (_mode)
                    {
                        case GeneralAccountsDialogOpenMode.Balance:

                            // The settings are deserialized again so that sections saved by the
                            // parent form since this dialog opened are taken into account.
                            _balanceSettings = BalanceSettings.Deserialize(_model, _balance);

                            foreach (var section in _balanceSettings.Sections)
                                accountsToRemove.AddRange(GetGeneralAccountsToRemove(section));

                            break;

                        case GeneralAccountsDialogOpenMode.Statement:

                            _statementSettings = StatementSettings.Deserialize(_model, _statement);

                            foreach (var section in _statementSettings.Sections)
                                accountsToRemove.AddRange(GetGeneralAccountsToRemove(section));

                            break;

                        case GeneralAccountsDialogOpenMode.All:

                            _otherReportsSettings = OtherReportsSettings.Deserialize(_model, _otherReports);

                            foreach (var section in _otherReportsSettings.Sections)
                                accountsToRemove.AddRange(GetGeneralAccountsToRemove(section));

                            break;
                    }

                    // Removal happens only after collection. An account gathered by several
                    // clauses is removed once, and later Remove calls for it just return false.
                    foreach (var account in accountsToRemove)
                        _generalAccounts.Remove(account);

                    accountsToRemove.Clear();

                    // A total account stays only if a detail account (type 0) still in the list
                    // has a longer number that begins with its own. For example, total 401 stays
                    // while 401100 remains, and it is dropped once every such detail was removed
                    // above. Totals are collected first, because removing from _generalAccounts
                    // while its Where is being enumerated would throw.
                    foreach (var compte in _generalAccounts.Where(g => g.CG_Type.Value == 1))
                    {
                        if (_generalAccounts.Where(g => g.CG_Type.Value == 0 && g.CG_Num.Length > compte.CG_Num.Length && g.CG_Num.StartsWith(compte.CG_Num)).Count() == 0)
                            accountsToRemove.Add(compte);
                    }

                    foreach (var account in accountsToRemove)
                        _generalAccounts.Remove(account);

                    // DataBind and Refresh redraw the grid from the new list, and InitializeRow
                    // then applies the bold style again.
                    generalAccountsBindingSource.DataSource = _generalAccounts;

                    ugGeneralAccounts.DataBind();
                    ugGeneralAccounts.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query, the deserialization or the matching is shown here,
                // and the grid keeps its previous data source.
                Program.ShowExceptions(this, ex);
            }
        }


        /// <summary>
        /// Collects, from the current _generalAccounts, the accounts that one balance section and
        /// all its nested sections claim through their general-account clauses; the result may
        /// contain duplicates. Like matches a number prefix, In matches an exact number, and
        /// Between reads its values in pairs as inclusive bounds.
        /// </summary>
        private List<F_COMPTEG> GetGeneralAccountsToRemove(XSD.Settings.Balance.BalanceSettings.Section section)
        {
            var generalAccounts = new List<F_COMPTEG>();

            // A section without Parameters contributes no clauses, but its nested sections are
            // still searched.
            if (section.Parameters != null)
            {
                foreach (var clause in section.Parameters.GeneralAccounts)
                {
                    switch (clause.Type)
                    {
                        case XSD.Settings.Balance.BalanceSettings.ClauseType.Like:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.StartsWith(value)));

                            break;

                        case XSD.Settings.Balance.BalanceSettings.ClauseType.Between:

                            // CompareTo orders the numbers as strings, so with bounds 401 and 409
                            // the account 401000 is taken but 409100 is not, because it sorts
                            // after 409. AddRange enumerates at once, so the captured loop
                            // variable i still holds this pair's index.
                            for (int i = 0; i < clause.Values.Count; i = i + 2)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.CompareTo(clause.Values[i]) >= 0 && !(ga.CG_Num.CompareTo(clause.Values[i + 1]) > 0)));

                            break;

                        case XSD.Settings.Balance.BalanceSettings.ClauseType.In:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num == value));

                            break;
                    }
                }
            }

            foreach (var s in section.Sections)
                generalAccounts.AddRange(GetGeneralAccountsToRemove(s));

            return generalAccounts;
        }


        /// <summary>
        /// Same matching as the balance overload, applied to statement sections and their nested
        /// sections.
        /// </summary>
        private List<F_COMPTEG> GetGeneralAccountsToRemove(XSD.Settings.Statement.StatementSettings.Section section)
        {
            var generalAccounts = new List<F_COMPTEG>();

            if (section.Parameters != null)
            {
                foreach (var clause in section.Parameters.GeneralAccounts)
                {
                    switch (clause.Type)
                    {
                        case XSD.Settings.Statement.StatementSettings.ClauseType.Like:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.StartsWith(value)));

                            break;

                        case XSD.Settings.Statement.StatementSettings.ClauseType.Between:

                            for (int i = 0; i < clause.Values.Count; i = i + 2)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.CompareTo(clause.Values[i]) >= 0 && !(ga.CG_Num.CompareTo(clause.Values[i + 1]) > 0)));

                            break;

                        case XSD.Settings.Statement.StatementSettings.ClauseType.In:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num == value));

                            break;
                    }
                }
            }

            foreach (var s in section.Sections)
                generalAccounts.AddRange(GetGeneralAccountsToRemove(s));

            return generalAccounts;
        }

        /// <summary>
        /// Same clause matching for other-reports sections; this overload reads only the given
        /// section's own clauses and does not descend into nested sections.
        /// </summary>
        private List<F_COMPTEG> GetGeneralAccountsToRemove(XSD.Settings.OtherReports.OtherReportsSettings.Section section)
        {
            var generalAccounts = new List<F_COMPTEG>();

            if (section.Parameters != null)
            {
                foreach (var clause in section.Parameters.GeneralAccounts)
                {
                    switch (clause.Type)
                    {
                        case XSD.Settings.OtherReports.OtherReportsSettings.ClauseType.Like:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.StartsWith(value)));

                            break;

                        case XSD.Settings.OtherReports.OtherReportsSettings.ClauseType.Between:

                            for (int i = 0; i < clause.Values.Count; i = i + 2)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num.CompareTo(clause.Values[i]) >= 0 && !(ga.CG_Num.CompareTo(clause.Values[i + 1]) > 0)));

                            break;

                        case XSD.Settings.OtherReports.OtherReportsSettings.ClauseType.In:

                            foreach (var value in clause.Values)
                                generalAccounts.AddRange(_generalAccounts.Where(ga => ga.CG_Num == value));

                            break;
                    }
                }
            }
            return generalAccounts;
        }
    }
}
