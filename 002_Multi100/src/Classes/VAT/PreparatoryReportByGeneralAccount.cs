/*
 * Builds a VAT preparatory report that totals, per general account, the journal entries that carry
 * a tax code within a date range. Generate queries the entries and drops those posted on any tax
 * code's VAT account. It merges the rest into lines keyed by account and tax code, adding debit,
 * credit and a computed VAT that is split into national, intracommunity and export totals by the
 * tax code's TA_Provenance. The account and tax-code lists passed in serve only as lookup tables,
 * and the option flags must be set before Generate runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;

namespace Multi_100.Classes.VAT
{
    public class PreparatoryReportByGeneralAccount
    {
        private DateTime _start;
        private DateTime _stop;
        private string _companyName;
        private List<PreparatoryReportByGeneralAccountLine> _lines;
        private bool _printTaxCodeDetail;
        private bool _includeGeneral;
        private bool _includeSituation;

        private P_DOSSIER _dossier;
        private SageConnection _sageConn;

        public PreparatoryReportByGeneralAccount(DateTime start, DateTime stop, P_DOSSIER dossier, SageConnection sageConn)
        {
            _start = start;
            _stop = stop;
            _sageConn = sageConn;

            // With no dossier given, the first P_DOSSIER row is read; an empty table throws on the
            // index.
            if (dossier != null)
            {
                _dossier = dossier;
            }
            else
            {
                List<P_DOSSIER> dossiers = SageObjectParameterCollection<P_DOSSIER>.GetAll(_sageConn);
                _dossier = dossiers[0];
            }

            _companyName = _dossier.D_RaisonSoc;
            _lines = new List<PreparatoryReportByGeneralAccountLine>();
        }

        public string CompanyName
        {
            get { return _companyName; }
        }

        public DateTime Start
        {
            get { return _start; }
        }

        public DateTime Stop
        {
            get { return _stop; }
        }

        public bool PrintTaxCodeDetail
        {
            get { return _printTaxCodeDetail; }
            set { _printTaxCodeDetail = value; }
        }

        public bool IncludeGeneral
        {
            get { return _includeGeneral; }
            set { _includeGeneral = value; }
        }

        public bool IncludeSituation
        {
            get { return _includeSituation; }
            set { _includeSituation = value; }
        }

        public List<PreparatoryReportByGeneralAccountLine> Lines
        {
            get { return _lines; }
        }

        /// <summary>
        /// _lines is never cleared, so a second call adds onto the totals from the first.
        /// </summary>
        public void Generate(List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes)
        {
            // Get the list of the eligible entries
            List<SageParameter> sageParametersWhere = new List<SageParameter>();
            sageParametersWhere.Add(new SageParameter("@start", SageDbType.DateTime, _start));
            sageParametersWhere.Add(new SageParameter("@stop", SageDbType.DateTime, _stop));
            // The fragment adds F_JOURNAUX to the query and refers to the entry table as T.
            // Journal types 0 to 2 are always included, and 3 or 4 only when IncludeGeneral or
            // IncludeSituation is set; with both set, the list becomes IN (0, 1, 2, 3, 4).
            String _WHERE_Request = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num AND J.JO_Type IN (0, 1, 2";
            if (_includeGeneral)
            {
                _WHERE_Request += ", 3";
            }
            if (_includeSituation)
            {
                _WHERE_Request += ", 4";
            }
            // Only entries with a tax code count; the date compared is JM_Date plus EC_Jour minus
            // one, and BETWEEN keeps both bounds.
            _WHERE_Request += ") AND T.TA_Code IS NOT NULL AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

            // Query Executition
            List<F_ECRITUREC> eligibles = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(_sageConn, _WHERE_Request, sageParametersWhere);

             // These are the accounts used as a tax code's VAT account; entries posted on them are
             // left out so that only base amounts are reported.
             List<string> vatCG_NumList = taxCodes.Select(t => t.CG_Num).Distinct().ToList();

            // Get all non-VAT entries
            List<F_ECRITUREC> eligibleNonVAT = eligibles.Where(e => !vatCG_NumList.Contains(e.CG_Num)).ToList();

            // Report

            foreach (F_ECRITUREC ecriture in eligibleNonVAT)
            {
                // First throws if the account or tax code is absent from the lists passed in, so
                // both lists must cover every eligible entry. The tax code is looked up here,
                // before TA_Code may be cleared below.
                F_COMPTEG generalAccount = generalAccounts.Where(g => g.CG_Num == ecriture.CG_Num).First();
                F_TAXE taxCode = taxCodes.Where(t => t.TA_Code == ecriture.TA_Code).First();

                // check if the VAT detailed is printed
                if (!_printTaxCodeDetail)
                    ecriture.TA_Code = "";

                PreparatoryReportByGeneralAccountLine line;
                bool isNew = false;

                // The line already exist
                line = _lines.Where(l => l.CG_Num == ecriture.CG_Num && l.TA_Code == ecriture.TA_Code).FirstOrDefault();
                // Lines are grouped by account plus tax code. With detail off, every TA_Code is
                // empty, so one line per account remains and its TA_Intitule comes from the last
                // entry merged.
                if (line == null)
                {
                    line = new PreparatoryReportByGeneralAccountLine();
                    isNew = true;
                }

                line.CG_Num = ecriture.CG_Num;
                line.CG_Intitule = generalAccount.CG_Intitule;

                line.TA_Code = ecriture.TA_Code;
                line.TA_Intitule = taxCode.TA_Intitule;

                // EC_Sens 0 adds to debit and any other value adds to credit; the unsigned
                // EC_Montant is used here and the signed amount is used for VAT below.
                if (ecriture.EC_Sens == 0) // debit
                {
                    line.AmountDebit += ecriture.EC_Montant.Value;
                }
                else // credit
                {
                    line.AmountCredit += ecriture.EC_Montant.Value;
                }

                // VAT case
                decimal vatAmount = decimal.Round(ecriture.EC_MontantSigned * taxCode.TA_Taux.Value / 100, 2, MidpointRounding.AwayFromZero);
                // VAT is the signed amount times the TA_Taux percentage, rounded to 2 decimals
                // away from zero; for example, 123.45 at 17 gives 20.9865, stored as 20.99.
                // Provenance 0, 1 and 2 feed the national, intracommunity and export totals, and
                // any other value adds nothing.
                if (taxCode.TA_Provenance == 0)
                 line.VATAmountNational += vatAmount;
                else if(taxCode.TA_Provenance == 1)
                 line.VATAmountIntracommunity += vatAmount;
                else if(taxCode.TA_Provenance == 2)
                 line.VATAmountExport += vatAmount;

                // A new line is added only after its first amounts are set; an existing line has
                // already been updated in place.
                if (isNew)
                    _lines.Add(line);
            }

        }

    }
}
