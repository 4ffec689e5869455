/*
 * Connects the generic corrections dialog to a services statement detail. Cancel leaves the detail
 * untouched, because Lines is only assigned from the OK handler. Rows left blank are judged by the
 * line's own IsEmpty and dropped before the assignment.
 */
using System.Collections.Generic;
using Multi_100.Classes.Sage;
using Multi_100.Classes.VAT;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Forms.Report.VAT
{
    /// <summary>
    /// Edits the detail of the recapitulative statement of the services (2010): the corrections of
    /// earlier periods of its section II.
    /// </summary>
    public class VATSettingsDetailSummaryProvision2010Dialog : VATSettingsDetailSummary2010Dialog<SummaryProvisionLineII>
    {
        private VATSettingsDetailSummaryProvision2010 _detail;

        public VATSettingsDetailSummaryProvision2010Dialog(VATSettingsDetailSummaryProvision2010 detail, P_DOSSIER dossier, DeclarationCategory category, DeclarationType type, int period, int year)
            : base(dossier, category, type, period, year, "II. Rectifications des périodes antérieures")
        {
            this._detail = detail;
        }

        /// <summary>
        /// Reading returns the detail's list, which the base dialog copies before editing. Writing
        /// replaces that list with a new one holding only the filled-in rows.
        /// </summary>
        protected override List<SummaryProvisionLineII> Lines
        {
            get { return this._detail.Lines; }
            set { this._detail.Lines = value; }
        }

        protected override bool IsEmpty(SummaryProvisionLineII line)
        {
            return line.IsEmpty();
        }
    }
}
