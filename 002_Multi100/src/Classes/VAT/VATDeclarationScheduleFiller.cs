/*
 * Loads ledger entries for VAT totals like its base filler, but also accepts journal type 3.
 * Account, norm and date filters are built the same way, and all Get methods are inherited
 * unchanged. Callers load first and then call the inherited Get methods, which read the _ecritures
 * list these overrides fill. Only the two-argument LoadEcritures2 is overridden, so a call to the
 * four-argument overload runs the base query with its narrower journal types.
 */
using System;
using System.Collections.Generic;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using System.Linq.Dynamic.Core;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.Properties;
using Multi_100.Enums;

namespace Multi_100.Classes.VAT
{
    public class VATDeclarationScheduleFiller : VATDeclarationFiller
    {
        /// <summary>
        /// All root-account setup happens in the base constructor through InitializeData.
        /// </summary>
        public VATDeclarationScheduleFiller(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {

        }

        /// <summary>
        /// Differs from the base method only in the journal-type lists; both methods build the same
        /// where text by hand, so changes to the other filters must be made in both places.
        /// </summary>
        public override void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
        {
            string wherePart = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            // With VATIncludeSituation set, journal type 4 joins types 0 to 3.
            if (!Settings.Default.VATIncludeSituation)
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }

            // filter for specific root accounts
            List<string> roots = _vatSettings.GetGeneralAccountRoots();
            if (roots != null && roots.Count > 0)
            {
                wherePart += " AND (";

                foreach (string root in roots)
                {
                    // Quotes in each root are doubled, and the trailing " OR " is cut off below
                    // before the group is closed.
                    wherePart += "T.CG_Num LIKE '" + (root ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                wherePart = wherePart.Substring(0, wherePart.Length - 4) + ")";
            }

            // filter for general accounts
            wherePart += " AND T.CT_Num IS NULL";

            // filter for enum StandardType
            switch ((StandardType)Settings.Default.VATStandardType)
            {
                // An unlisted StandardType value adds no EC_Norme condition.
                case StandardType.National:
                    wherePart += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    wherePart += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    wherePart += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    wherePart += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    wherePart += " AND T.EC_Norme = 2";
                    break;
            }

            // filter for dates
            wherePart += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";// F_ECRITUREC related
            // Start and stop are bound as parameters; the BETWEEN includes both ends.
            List<SageParameter> parameters = new List<SageParameter>() { new SageParameter("@start", SageDbType.DateTime, start),
                                                                         new SageParameter("@stop", SageDbType.DateTime, stop)};
            // Replaces the inherited list that the base Get methods read.
            _ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, wherePart, parameters);
        }

        /// <summary>
        /// Aggregated load that sums EC_Montant per CG_Num, TA_Code and EC_Sens using the wider
        /// journal-type list. It has no CT_NumCont mode, so GetValuesByCT_Num finds no keys after
        /// this call.
        /// </summary>
        public override void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
        {
            _ecritures = new List<F_ECRITUREC>();
            string selectPart = "SELECT T.CG_Num, T.TA_Code, T.EC_Sens, SUM(T.EC_Montant) EC_Montant FROM F_ECRITUREC T";

            string wherePart = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
            if (!Settings.Default.VATIncludeSituation)
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 3)";
            }
            else 
            {
                wherePart += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
            }

            // filter for specific root accounts
            List<string> roots = _vatSettings.GetGeneralAccountRoots();
            if (roots != null && roots.Count > 0)
            {
                wherePart += " AND (";

                foreach (string root in roots)
                {
                    wherePart += "T.CG_Num LIKE '" + (root ?? string.Empty).Replace("'", "''") + "%' OR ";
                }

                wherePart = wherePart.Substring(0, wherePart.Length - 4) + ")";
            }

            // filter for general accounts
            wherePart += " AND T.CT_Num IS NULL";

            // filter for enum StandardType
            switch ((StandardType)Settings.Default.VATStandardType)
            {
                case StandardType.National:
                    wherePart += " AND T.EC_Norme <> 2";
                    break;
                case StandardType.IFRS:
                    wherePart += " AND T.EC_Norme <> 1";
                    break;
                case StandardType.EntriesAll:
                    wherePart += " AND T.EC_Norme = 0";
                    break;
                case StandardType.EntriesNational:
                    wherePart += " AND T.EC_Norme = 1";
                    break;
                case StandardType.EntriesIFRS:
                    wherePart += " AND T.EC_Norme = 2";
                    break;
            }

            // filter for dates
            wherePart += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";// F_ECRITUREC related
            List<SageParameter> parameters = new List<SageParameter>() { new SageParameter("@start", SageDbType.DateTime, start),
                                                                         new SageParameter("@stop", SageDbType.DateTime, stop)};

            // Group items together for performance
            wherePart += " GROUP BY T.CG_Num, T.TA_Code, T.EC_Sens";

            // The GROUP BY columns match the non-aggregated columns in selectPart; each reader row
            // becomes one F_ECRITUREC with only those four fields set.
            using (SageCommand command = sageConn.CreateCommand())
            {
                command.CommandType = System.Data.CommandType.Text;
                command.CommandText = selectPart + wherePart;
                command.Parameters.AddRange(parameters);

                using (System.Data.Common.DbDataReader dr = command.ExecuteReader())
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            F_ECRITUREC ec = new F_ECRITUREC();
                            // A DBNull column leaves its property unset, so a null sum is counted
                            // as 0 later.
                            if (dr["CG_Num"] != System.DBNull.Value)
                            {
                                ec.CG_Num = Convert.ToString(dr["CG_Num"]);
                            }
                            if (dr["TA_Code"] != System.DBNull.Value)
                            {
                                ec.TA_Code = Convert.ToString(dr["TA_Code"]);
                            }
                            if (dr["EC_Sens"] != System.DBNull.Value)
                            {
                                ec.EC_Sens = Convert.ToInt16(dr["EC_Sens"]);
                            }
                            if (dr["EC_Montant"] != System.DBNull.Value)
                            {
                                ec.EC_Montant = Convert.ToDecimal(dr["EC_Montant"]);
                            }

                            _ecritures.Add(ec);
                        }
                    }

                    dr.Close();
                }
            }
        }        
    }
}
