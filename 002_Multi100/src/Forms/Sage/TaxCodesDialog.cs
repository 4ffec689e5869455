using Multi_100.Classes.Sage;
using Multi_100.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Multi_100.Forms.Sage
{
    /// <summary>
    /// Picker of the tax codes loaded from the open accounting file (Program.TaxCodes). A double
    /// click on a row returns its tax code with DialogResult.OK; Escape closes without a choice.
    /// </summary>
    public partial class TaxCodesDialog : Form, Pro.IRefreshable
    {
        public TaxCodesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null until a tax code row is double-clicked.
        /// </summary>
        public F_TAXE TaxCode
        {
            get { return _taxCode; }
        }

        private void TaxCodesDialog_Load(object sender, EventArgs e)
        {
            // The cast selects the interface Refresh; a plain Refresh() would call Control.Refresh
            // and load nothing.
            Icon = Resources.Multi100Icon;

            (this as Pro.IRefreshable).Refresh();
        }

        private void TaxCodesDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void ugTaxCodes_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Makes the active row follow a single data-row selection; group-by rows are left
            // alone.
            if ((ugTaxCodes.Selected.Rows.Count == 1) && (ugTaxCodes.Selected.Rows[0].IsDataRow))
                ugTaxCodes.Selected.Rows[0].Activate();
        }

        private void ugTaxCodes_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Group-by and filter rows are ignored, so only a real tax code is returned.
            if ((e.Row.IsDataRow) && (e.Row.ListObject is F_TAXE))
            {
                _taxCode = (e.Row.ListObject as F_TAXE);

                // Set before Close so the caller sees OK; Escape closes without setting it.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #region Pro.IRefreshable

        void Pro.IRefreshable.Refresh()
        {
            try
            {
                taxCodesBindingSource.DataSource = Program.TaxCodes.OrderBy(tc => tc.TA_Code).ToList();

                ugTaxCodes.DataBind();
                ugTaxCodes.Refresh();
            }
            catch (Exception largeException)
            {
                // Errors are shown to the user, not rethrown.
                Program.ShowExceptions(this, largeException);
            }
        }

        #endregion
    }
}
