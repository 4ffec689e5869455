/*
 * Edits a VATSettingsDetailVATMonthlyQuarterly2010 in place. On load, the title pattern is filled
 * with the category, the period and the year, and FillParameters copies the detail's values into
 * the controls. The OK handler copies them back. Only btnOK_Click writes to the detail, so Cancel
 * leaves it unchanged. A zero amount shows as an empty box, and an empty box saves as zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Pro.Globalization;
using Multi_100.Classes.VAT;

namespace Multi_100.Forms.Report.VAT
{
    public partial class VATSettingsDetailVATMonthlyQuarterly2010Dialog : Form
    {
        #region Variables

        /// <summary>
        /// The caller's object, changed directly, so the caller sees the edits after OK without any
        /// return value.
        /// </summary>
        private VATSettingsDetailVATMonthlyQuarterly2010 _detail;
        private DeclarationCategory _category;
        private DeclarationType _type;
        /// <summary>
        /// Read as a Month or as a Quarter, depending on _type.
        /// </summary>
        private int _period;
        private int _year;

        #endregion

        #region Constructor

        public VATSettingsDetailVATMonthlyQuarterly2010Dialog(VATSettingsDetailVATMonthlyQuarterly2010 detail, DeclarationCategory category, DeclarationType type, int period, int year)
        {
            InitializeComponent();
            _detail = detail;
            _category = category;
            _type = type;
            _period = period;
            _year = year;
        }

        #endregion

        #region Event Handlers

        private void VATSettingsVATMonthlyQuarterly2010Dialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Multi100Icon;

            string title = String.Empty;

            // For any other type, the period part of the title stays empty.
            switch (_type)
            {
                case DeclarationType.Monthly:
                    title = (new DeclarationPeriodString((Month)_period)).Title;
                    break;
                case DeclarationType.Quarterly:
                    title = (new DeclarationPeriodString((Quarter)_period)).Title;
                    break;
            }

            // Replaces the designer's "{0} - {1} {2}" pattern, so formatting works only once per
            // dialog.
            Text = String.Format(Text, (new DeclarationCategoryString(_category)).Title, title, _year);

            FillParameters();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _detail.Box01 = rbBox01.Checked;
            _detail.Box02 = rbBox02.Checked;

            // Decimal.Parse uses the current culture and throws on text it cannot read.
            if (!String.IsNullOrEmpty(tbBox84.Text))
            {
                _detail.Box84 = Decimal.Parse(tbBox84.Text);
            }
            else
            {
                _detail.Box84 = 0;
            }
            if (!String.IsNullOrEmpty(tbBox29.Text))
            {
                _detail.Box29 = Decimal.Parse(tbBox29.Text);
            }
            else
            {
                _detail.Box29 = 0;
            }
            if (!String.IsNullOrEmpty(tbBox30.Text))
            {
                _detail.Box30 = Decimal.Parse(tbBox30.Text);
            }
            else
            {
                _detail.Box30 = 0;
            }
        }

        #endregion

        #region Others

        private void FillParameters()
        {
            // Both buttons share one group box, so if both flags are true, setting rbBox02 last
            // leaves it checked and clears rbBox01.
            rbBox01.Checked = _detail.Box01;
            rbBox02.Checked = _detail.Box02;

            // ToString uses the current culture, matching the Parse in btnOK_Click.
            if (_detail.Box84 != 0)
            {
                tbBox84.Text = _detail.Box84.ToString();
            }
            else
            {
                tbBox84.Text = null;
            }
            if (_detail.Box29 != 0)
            {
                tbBox29.Text = _detail.Box29.ToString();
            }
            else
            {
                tbBox29.Text = null;
            }
            if (_detail.Box30 != 0)
            {
                tbBox30.Text = _detail.Box30.ToString();
            }
            else
            {
                tbBox30.Text = null;
            }
        }

        #endregion
    }
}
