using System;
using System.Drawing;
using System.Windows.Forms;
using Multi_100.Classes.VAT;
using Multi_100.UserControls;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    /// <summary>
    /// The 2010 annual detail dialog, with a page for the boxes that the 2011 form adds: the rate
    /// of box 418 and the ticks 998 and 999.
    /// </summary>
    public class VATSettingsDetailVATAnnual2011Dialog : VATSettingsDetailVATAnnual2010Dialog
    {
        #region Fields
        private VATSettingsDetailVATAnnual2011 _detail2011;
        private NumericTextBox _tbBox418;
        private CheckBox _cbBox998;
        private CheckBox _cbBox999;
        #endregion

        #region Constructors
        public VATSettingsDetailVATAnnual2011Dialog(VATSettingsDetailVATAnnual2011 detail, DeclarationCategory category, int year)
            : base(detail, category, year)
        {
            _detail2011 = detail;
            TabPage page = AddPage("2011");
            _tbBox418 = AddNumericBox(page, "Taux de la case 418 (%) :", 20);
            _cbBox998 = new CheckBox() { Text = "Case 998", Location = new Point(12, 56), AutoSize = true };
            _cbBox999 = new CheckBox() { Text = "Case 999", Location = new Point(12, 86), AutoSize = true };
            page.Controls.Add(_cbBox998);
            page.Controls.Add(_cbBox999);

            _tbBox418.Text = detail.Box418 != 0 ? detail.Box418.ToString() : null;
            _cbBox998.Checked = detail.Box998;
            _cbBox999.Checked = detail.Box999;
            FormClosing += new FormClosingEventHandler(VATSettingsDetailVATAnnual2011Dialog_FormClosing);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a page to the dialog's tabs.
        /// </summary>
        protected TabPage AddPage(string text)
        {
            TabPage page = new TabPage(text);
            ((TabControl)Controls.Find("tcReport", true)[0]).TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// Adds a labelled numeric box to a page, at the given height.
        /// </summary>
        protected static NumericTextBox AddNumericBox(TabPage page, string label, int top)
        {
            NumericTextBox textBox = new NumericTextBox() { Location = new Point(200, top), Width = 100 };
            page.Controls.Add(new Label() { Text = label, Location = new Point(12, top + 3), AutoSize = true });
            page.Controls.Add(textBox);
            return textBox;
        }

        /// <summary>
        /// An empty box is stored as 0, as in the 2010 boxes.
        /// </summary>
        protected static decimal ParseBox(TextBox textBox)
        {
            return string.IsNullOrEmpty(textBox.Text) ? 0 : decimal.Parse(textBox.Text);
        }

        /// <summary>
        /// The 2010 boxes are written by the OK button; the 2011 boxes when the dialog closes on OK.
        /// </summary>
        private void VATSettingsDetailVATAnnual2011Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;
            _detail2011.Box418 = ParseBox(_tbBox418);
            _detail2011.Box998 = _cbBox998.Checked;
            _detail2011.Box999 = _cbBox999.Checked;
        }
        #endregion
    }
}
