/*
 * Shows general accounts (F_COMPTEG) in a grid and lets the user pick one. The mode passed to the
 * constructor decides what Refresh loads: either every entry of Program.GeneralAccounts, or only
 * those matching the root accounts in the settings, through a dynamic LINQ predicate built from
 * resource strings. Load sets the icon and calls Refresh. Double-clicking a data row stores that
 * account, sets DialogResult to OK and closes the dialog. Escape closes without a selection, so
 * callers should read GeneralAccount only after an OK result.
 */
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Multi_100.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Windows.Forms;

namespace Multi_100.Forms.Sage
{
    public partial class GeneralAccountsDialog : Form, Pro.IRefreshable
    {
        /// <summary>
        /// The mode is stored once here and read only by Refresh, which first runs on Load.
        /// </summary>
        public GeneralAccountsDialog(GeneralAccountsDialogOpenMode mode)
        {
            InitializeComponent();

            _mode = mode;
        }

        /// <summary>
        /// Stays null until a data row is double-clicked.
        /// </summary>
        public F_COMPTEG GeneralAccount
        {
            get { return _generalAccount; }
        }

        private void GeneralAccountsDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            (this as Pro.IRefreshable).Refresh();
        }

        private void GeneralAccountsDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ugGeneralAccounts_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if ((e.Row.IsDataRow) && (e.Row.ListObject is F_COMPTEG))
            {
                // Rows whose type is 1 (shown as "Total" by the grid's value list) are drawn bold.
                // A type of 0 or null keeps the normal font.
                short? cgType = (e.Row.ListObject as F_COMPTEG).CG_Type;
                if ((cgType == 1) && (cgType != null))
                    e.Row.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            }
        }

        private void ugGeneralAccounts_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Activating the single selected data row keeps the active row in step with the
            // selection.
            if ((ugGeneralAccounts.Selected.Rows.Count == 1) && (ugGeneralAccounts.Selected.Rows[0].IsDataRow))
                ugGeneralAccounts.Selected.Rows[0].Activate();
        }

        private void ugGeneralAccounts_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Group-by rows are not data rows, so double-clicking them neither selects nor closes.
            if ((e.Row.IsDataRow) && (e.Row.ListObject is F_COMPTEG))
            {
                _generalAccount = (e.Row.ListObject as F_COMPTEG);

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #region Pro.IRefreshable

        void Pro.IRefreshable.Refresh()
        {
            try
            {
                switch (_mode)
                {
                    case GeneralAccountsDialogOpenMode.All:
                        {
                            generalAccountsBindingSource.DataSource = Program.GeneralAccounts.OrderBy(ga => ga.CG_Num).ToList();
                            break;
                        }
                    case GeneralAccountsDialogOpenMode.Balance:
                    case GeneralAccountsDialogOpenMode.Statement:
                        {
                            string linq = string.Empty;
                            System.Collections.Specialized.StringCollection rootAccounts = null;
                            if (_mode == GeneralAccountsDialogOpenMode.Balance)
                                rootAccounts = Settings.Default.BalanceRootAccounts;
                            else if (_mode == GeneralAccountsDialogOpenMode.Statement)
                                rootAccounts = Settings.Default.StatementRootAccounts;
                            // A null setting collection throws here, and the catch below reports
                            // it.
                            foreach (string s in rootAccounts)
                            {
                                // Two roots build "clause1 OR clause2 OR ", where OR is the
                                // resource token with a space on each side.
                                linq += string.Format(Resources.LinqQueryLikeFormat, Resources.LinqQueryGeneralAccountFieldString, s);
                                linq += " " + Resources.LinqQueryOrString + " ";
                            }
                            if (!string.IsNullOrEmpty(linq))
                            {
                                // Trims the trailing separator, whose length is the token's length
                                // plus its two spaces.
                                linq = linq.Remove(linq.Length - (Resources.LinqQueryOrString.Length + 2));

                                generalAccountsBindingSource.DataSource = Program.GeneralAccounts.AsQueryable().Where(linq).OrderBy(ga => ga.CG_Num).ToList();
                            }
                            else
                            {
                                // With no roots configured, the grid shows an empty list rather
                                // than every account.
                                generalAccountsBindingSource.DataSource = new List<F_COMPTEG>();
                            }
                            break;
                        }
                }

                // Rebinds the grid after its data source has been swapped.
                ugGeneralAccounts.DataBind();
                ugGeneralAccounts.Refresh();
            }
            catch (Exception largeException)
            {
                // Any failure, including an invalid dynamic predicate, is shown to the user, and
                // the grid keeps its earlier data.
                Program.ShowExceptions(this, largeException);
            }
        }

        #endregion
    }
}
