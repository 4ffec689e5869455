/*
 * Extends the 2011 annual dialog with a 2012 tab for the box 453 rate. The base constructor runs
 * first, so the 2011 tab is added before this one. Each level's FormClosing handler stores its own
 * boxes, and only on OK.
 */
using System.Windows.Forms;
using Multi_100.Classes.VAT;
using Multi_100.UserControls;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    /// <summary>
    /// The 2011 annual detail dialog, with a page for the rate of box 453 that the 2012 form adds.
    /// </summary>
    public class VATSettingsDetailVATAnnual2012Dialog : VATSettingsDetailVATAnnual2011Dialog
    {
        #region Fields
        private VATSettingsDetailVATAnnual2012 _detail2012;
        private NumericTextBox _tbBox453;
        #endregion

        #region Constructors
        public VATSettingsDetailVATAnnual2012Dialog(VATSettingsDetailVATAnnual2012 detail, DeclarationCategory category, int year)
            : base(detail, category, year)
        {
            _detail2012 = detail;
            _tbBox453 = AddNumericBox(AddPage("2012"), "Taux de la case 453 (%) :", 20);
            // A zero rate shows as an empty box, and ParseBox turns an empty box back into 0, so
            // an untouched zero saves as 0.
            _tbBox453.Text = detail.Box453 != 0 ? detail.Box453.ToString() : null;
            FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (DialogResult == DialogResult.OK)
                    _detail2012.Box453 = ParseBox(_tbBox453);
            };
        }
        #endregion
    }
}
