/*
 * Reads general-ledger entries from a Sage connection for a date window and sums their signed
 * amounts by account number. Either load method replaces the shared entry list: LoadEcritures
 * fetches individual rows, while LoadEcritures2 has the database sum amounts per account and
 * stores each sum as one synthetic entry. Rows are kept only if their journal type and accounting
 * standard pass the filters chosen in application settings. A load must come before any GetValue
 * or GetValuesByCG_Num call, because those queries read the stored list; each query takes a
 * section's Data string as an account-number prefix.
 */
using Multi_100.XSD.Settings.COA.COASettings;
using Pro.Sage.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Multi_100.Classes.COA
{
  public class COAFiller
  {
    private COASettings _coaSettings;
    /// <summary>
    /// Holds the entries from the most recent load call; each load overwrites it.
    /// </summary>
    private List<Sage.F_ECRITUREC> _ecritures;

    public COAFiller(COASettings coaSettings)
    {
      InitializeData(coaSettings);
    }

    public void LoadEcritures(DateTime start, DateTime stop, SageConnection sageConn)
    {
      string commandWhere = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
      //  Exclusion of 'general situation' entries
      if (!Properties.Settings.Default.COAIncludeSituation)
        commandWhere += " AND J.JO_Type IN (0, 1, 2, 3)";
      else
        commandWhere += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
      //  Entry standard filtering
      switch ((Enums.StandardType)Properties.Settings.Default.COAStandardType)
      {
        // Values not listed here add no standard filter, so entries of every standard pass.
        case Enums.StandardType.National:
          commandWhere += " AND T.EC_Norme <> 2";
          break;
        case Enums.StandardType.IFRS:
          commandWhere += " AND T.EC_Norme <> 1";
          break;
        case Enums.StandardType.EntriesAll:
          commandWhere += " AND T.EC_Norme = 0";
          break;
        case Enums.StandardType.EntriesNational:
          commandWhere += " AND T.EC_Norme = 1";
          break;
        case Enums.StandardType.EntriesIFRS:
          commandWhere += " AND T.EC_Norme = 2";
          break;
      }
      // The entry date is the journal month date plus the day number minus one, so month 1 March
      // with day 15 gives 15 March; BETWEEN includes both bounds.
      commandWhere += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";
      List<SageParameter> parameters = new List<SageParameter>();
      parameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
      parameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));
      _ecritures = SageObjectFileCollection<Sage.F_ECRITUREC>.GetByWhere(sageConn, commandWhere, parameters);
    }

    public void LoadEcritures2(DateTime start, DateTime stop, SageConnection sageConn)
    {
      _ecritures = new List<Sage.F_ECRITUREC>();
      //  Debut de la requete
      string command = "SELECT T.CG_Num, SUM((1 - 2 * T.EC_Sens) * T.EC_Montant) EC_Montant FROM F_ECRITUREC T";
      // Joined to the SELECT above, this forms a comma join on journals, and the sum maps sense 0
      // to +1 and sense 1 to −1: a 100 debit and a 30 credit on one account yield 70.
      string commandWhere = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num";
      //  Exclusion of 'general situation' entries
      if (!Properties.Settings.Default.COAIncludeSituation)
        commandWhere += " AND J.JO_Type IN (0, 1, 2, 3)";
      else
        commandWhere += " AND J.JO_Type IN (0, 1, 2, 3, 4)";
      //  Entry standard filtering
      switch ((Enums.StandardType)Properties.Settings.Default.COAStandardType)
      {
        case Enums.StandardType.National:
          commandWhere += " AND T.EC_Norme <> 2";
          break;
        case Enums.StandardType.IFRS:
          commandWhere += " AND T.EC_Norme <> 1";
          break;
        case Enums.StandardType.EntriesAll:
          commandWhere += " AND T.EC_Norme = 0";
          break;
        case Enums.StandardType.EntriesNational:
          commandWhere += " AND T.EC_Norme = 1";
          break;
        case Enums.StandardType.EntriesIFRS:
          commandWhere += " AND T.EC_Norme = 2";
          break;
      }
      commandWhere += " AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";
      List<SageParameter> sageParameters = new List<SageParameter>();
      sageParameters.Add(new SageParameter("@start", SageDbType.DateTime, start));
      sageParameters.Add(new SageParameter("@stop", SageDbType.DateTime, stop));
      // Grouping follows the filters so each account number comes back as a single summed row.
      commandWhere += " GROUP BY T.CG_Num";
      using (SageCommand sageCommand = sageConn.CreateCommand())
      {
        sageCommand.CommandType = CommandType.Text;
        sageCommand.CommandText = command + commandWhere;
        sageCommand.Parameters.AddRange(sageParameters);
        DbDataReader reader = sageCommand.ExecuteReader();
        try
        {
          if (reader.HasRows)
          {
            while (reader.Read())
            {
              Sage.F_ECRITUREC fEcriturec = new Sage.F_ECRITUREC();
              if (reader["CG_Num"] != DBNull.Value)
                fEcriturec.CG_Num = Convert.ToString(reader["CG_Num"]);
              if (reader["EC_Montant"] != DBNull.Value)
                fEcriturec.EC_Montant = new decimal?(Convert.ToDecimal(reader["EC_Montant"]));
              decimal? ecMontant1 = fEcriturec.EC_Montant;
              if (ecMontant1.HasValue)
              {
                decimal? ecMontant2 = fEcriturec.EC_Montant;
                // A negative sum is stored as sense 1 with a positive amount, which GetAmount
                // turns back into the signed total: a sum of −70 becomes EC_Sens 1 and EC_Montant
                // 70, and GetAmount then returns −70.
                if ((ecMontant2.GetValueOrDefault() >= new decimal(0) ? 0 : (ecMontant2.HasValue ? 1 : 0)) != 0)
                {
                  fEcriturec.EC_Sens = new short?(1);
                  fEcriturec.EC_Montant = new decimal?(Decimal.Negate(fEcriturec.EC_Montant.Value));
                }
                else
                  fEcriturec.EC_Sens = new short?(0);
              }
              _ecritures.Add(fEcriturec);
            }
          }
          reader.Close();
        }
        finally
        {
          reader?.Dispose();
        }
      }
    }

    /// <summary>
    /// The section's Data string is used as an account-number prefix.
    /// </summary>
    public decimal GetValue(Section section)
    {
      return GetValue(section.Data);
    }

    public Dictionary<string, decimal> GetValuesByCG_Num(Section section)
    {
      return GetValuesByCG_Num(section.Data);
    }

    protected void InitializeData(COASettings coaSettings)
    {
      _coaSettings = coaSettings;
    }

    private decimal GetValue(string data)
    {
      // Adds up the per-account totals; a null or empty prefix gives an empty dictionary and so 0.
      return GetValuesByCG_Num(data).Sum<KeyValuePair<string, decimal>>(d => d.Value);
    }

    private Dictionary<string, decimal> GetValuesByCG_Num(string data)
    {
      Dictionary<string, decimal> dictionary = new Dictionary<string, decimal>();
      if (!string.IsNullOrEmpty(data))
      {
        // Matching is by prefix, so "60" selects both "601000" and "6061"; Distinct ensures each
        // account is totalled only once.
        foreach (string key in _ecritures.Where<Sage.F_ECRITUREC>(e => e.CG_Num.StartsWith(data)).Select<Sage.F_ECRITUREC, string>(e => e.CG_Num).Distinct<string>().ToList<string>())
        {
          if (!string.IsNullOrEmpty(key) && !dictionary.ContainsKey(key))
          {
            // Collects every stored entry for this exact account, so rows from LoadEcritures are
            // summed here, while LoadEcritures2 leaves a single row per account.
            List<Sage.F_ECRITUREC> list = _ecritures.Where<Sage.F_ECRITUREC>(e => e.CG_Num == key).ToList<Sage.F_ECRITUREC>();
            dictionary.Add(key, GetTotal(list));
          }
        }
      }
      return dictionary;
    }

    private decimal GetTotal(List<Sage.F_ECRITUREC> ecritures)
    {
      decimal total = 0M;
      foreach (Sage.F_ECRITUREC ecriture in ecritures)
      {
        total += GetAmount(ecriture);
      }
      return total;
    }

    private decimal GetAmount(Sage.F_ECRITUREC ec)
    {
      // An entry with no amount adds 0 to the total.
      decimal amount = 0M;
      decimal? ecMontant1 = ec.EC_Montant;
      if (ecMontant1.HasValue)
      {
        short? ecSens = ec.EC_Sens;
        // debitFlag is 1 only when EC_Sens has a value equal to 0; a null or any non-zero sense
        // counts as the negating side.
        int debitFlag = ecSens.GetValueOrDefault() != (short) 0 ? 0 : (ecSens.HasValue ? 1 : 0);
        decimal? ecMontant2;
        decimal signedAmount;
        // Sense 0 keeps the amount and every other case negates it, so sense 1 with 30 contributes
        // −30.
        if (debitFlag == 0)
        {
          ecMontant2 = ec.EC_Montant;
          signedAmount = Decimal.Negate(ecMontant2.Value);
        }
        else
        {
          ecMontant2 = ec.EC_Montant;
          signedAmount = ecMontant2.Value;
        }
        amount = signedAmount;
      }
      return amount;
    }
  }
}
