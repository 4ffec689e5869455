/*
 * Connects the generic corrections dialog to a supply statement detail. The base dialog reads
 * Lines into a copy padded with blank rows. When OK is clicked, it writes back only the rows that
 * this IsEmpty override reports as filled in.
 */
using System.Collections.Generic;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    /// <summary>
    /// Edits the detail of the recapitulative statement of the supplies (2010): the corrections of
    /// earlier periods of its section III.
    /// </summary>
    public class VATSettingsDetailSummaryDelivery2010Dialog : VATSettingsDetailSummary2010Dialog<SummaryDeliveryLineIII>
    {
        private VATSettingsDetailSummaryDelivery2010 _detail;

        public VATSettingsDetailSummaryDelivery2010Dialog(VATSettingsDetailSummaryDelivery2010 detail, P_DOSSIER dossier, DeclarationCategory category, DeclarationType type, int period, int year)
            : base(dossier, category, type, period, year, "III. Rectifications des périodes antérieures")
        {
            this._detail = detail;
        }

        /// <summary>
        /// The setter swaps in the base dialog's filtered list as a whole. After OK, the detail
        /// holds exactly the kept rows, and no earlier list is merged in.
        /// </summary>
        protected override List<SummaryDeliveryLineIII> Lines
        {
            get { return this._detail.Lines; }
            set { this._detail.Lines = value; }
        }

        protected override bool IsEmpty(SummaryDeliveryLineIII line)
        {
            return line.IsEmpty();
        }
    }
}
