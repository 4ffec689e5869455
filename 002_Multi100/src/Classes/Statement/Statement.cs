using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using System.Globalization;
using System.IO;
using Multi_100.Classes.eCDF;

namespace Multi_100.Classes.Statement
{
	public class Statement
	{
		#region Variables

		/// <summary>
		/// Lines per page used when the lists are padded for multi-page printing.
		/// </summary>
		const int MaxLine = 52;

		/// <summary>
		/// Maximum number of charge plus income lines that still fit on a single page.
		/// </summary>
		const int MaxLineOnePage = 46;
		
		#region Company

		// Nom de la société.
		private string _companyName;

		// Adresse de la société.
		private string _companyAddress;

		// Code postal de la société.
		private string _companyZipCode;

		// Ville de la société.
		private string _companyCity;

		// Pays de la société.
		private string _companyCountry;

		// Numéro Matricule de la société.
		private string _companyMatriculeNumber;

		// Numéro RCS de la société.
		private string _companyRCSNumber;

		// Numéro de TVA de la société.
		private string _companyVATNumber;

		// Code de la devise.
		private string _currency;

		#endregion

		#region Dates

		private DateTime _end;

		// Exercice N - Date de début.
		private DateTime _startN;

		// Exercice N - Date de fin.
		private DateTime _stopN;

		// Exercice N-1 - Date de début.
		private DateTime _startN1;

		// Exercice N-1 - Date de fin.
		private DateTime _stopN1;

		// Date intermédiaire.
		private DateTime? _intermediate;

		// Date d'impression.
		private DateTime _printingDate;

		#endregion

		#region Settings

		// Impression mention "Document provisoire".
		private bool _printProvisional;

		// Impression numéro Matricule de la société.
		private bool _printMatricule;

		// Impression numéro RCS de la société.
		private bool _printRCS;

		// Impression numéro de TVA de la société.
		private bool _printVAT;

		// Impression Date.
		private bool _printDate;

		// Impression N-1.
		private bool _printN1;

		// Impression des compte à zéro.
		private bool _printEmpty;

		// Impression des numéros de rubriques.
		private bool _printNumbering;

		// Impression du détail des rubriques.
		private bool _printDetail;

		// Impression du seul détail des rubriques.
		private bool _printDetailOnly;

		#endregion

		#region Statement

		// Liste des charges.
		private List<StatementLine> _charges;

		// Liste des revenus.
		private List<StatementLine> _incomes;

		// Total des charges.
		private StatementLine _chargesTotal;

		// Total des revenus.
		private StatementLine _incomesTotal;

		#endregion

		#region Details

		private List<DetailAccountLine> _chargeDetails;

		private List<DetailAccountLine> _incomeDetails;

		#endregion

		#region Other

		private XSD.Settings.Statement.StatementSettings.StatementSettings _statementSettings = null;

		private Multi_100.Classes.Sage.P_DOSSIER _dossier = null;

		private Multi_100.Classes.Sage.P_DEVISE _devise = null;

		private Pro.Sage.Data.SageConnection _sageConn = null;

		#endregion
		
		#region eCDF

		private XSD.eCDFDeclarations_v1_1.eCDFDeclarations _eCDFDeclarations;

		private XSD.eCDFDeclarations_v1_1.Declaration _declaration;

		private int _index;

		private List<ECDFSettingsDetailReferenceLine> _references;

		#endregion

		#endregion

		#region Constructors
		
		/// <summary>
		/// Constructeur d'un document.
		/// </summary>
		/// <param name="startN">Date de début de l'exercice N.</param>
		/// <param name="stopN">Date de fin de l'exercice N.</param>
		/// <param name="startN1">Date de début de l'exercice N - 1.</param>
		/// <param name="stopN1">Date de fin de l'exercice N - 1.</param>
		/// <param name="intermediate">Date d'édition total ou intermédiaire</param>
		public Statement(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, XSD.Settings.Statement.StatementSettings.StatementSettings statementSettings, Pro.Sage.Data.SageConnection sageConn)
			: this(startN, stopN, startN1, stopN1, intermediate, completeN1, statementSettings, null, null, sageConn)
		{
		}

		/// <summary>
		/// Constructeur d'un document.
		/// </summary>
		/// <param name="startN">Date de début de l'exercice N.</param>
		/// <param name="stopN">Date de fin de l'exercice N.</param>
		/// <param name="startN1">Date de début de l'exercice N - 1.</param>
		/// <param name="stopN1">Date de fin de l'exercice N - 1.</param>
		/// <param name="intermediate">Date d'édition total ou intermédiaire</param>
		public Statement(DateTime startN, DateTime stopN, DateTime startN1, DateTime stopN1, DateTime? intermediate, bool completeN1, XSD.Settings.Statement.StatementSettings.StatementSettings statementSettings, Multi_100.Classes.Sage.P_DOSSIER dossier, Multi_100.Classes.Sage.P_DEVISE devise, Pro.Sage.Data.SageConnection sageConn)
		{
			this._end = stopN;
			this._startN = startN;
			this._stopN = stopN;
			this._startN1 = startN1;
			this._stopN1 = stopN1;
			this._intermediate = intermediate;
            this._printingDate = DateTime.Now;

			// An intermediate date replaces the end of year N, but _end keeps the original stopN.
			// Unless completeN1 is set, the N-1 end is shifted to the same point one year earlier,
			// so both columns cover comparable periods.
			if (this._intermediate != null)
			{
				this._stopN = this._intermediate.Value;

				if (!completeN1)
				{
					this._stopN1 = this._intermediate.Value.AddYears(-1);
				}
			}

            // When the N-1 end date falls on 28 February of a leap year, it is moved to the 29th
            // so the last day of February is included. This can happen when the date comes from
            // subtracting one year from an intermediate date.
            if (DateTime.IsLeapYear(this._stopN1.Year) && this._stopN1.Month == 2 && this._stopN1.Day == 28)
            {
                this._stopN1 = this._stopN1.AddDays(1);
            }

			this._statementSettings = statementSettings;

			this._sageConn = sageConn;

			if (dossier != null)
				this._dossier = dossier;
			else
				this._dossier = Pro.Sage.Data.SageObjectParameterCollection<Multi_100.Classes.Sage.P_DOSSIER>.GetAll(this._sageConn)[0];

			if (devise != null)
				this._devise = devise;
			else
			{
				List<SageParameter> param = new List<SageParameter>();
				param.Add(new SageParameter("@N_DeviseCompte", SageDbType.Int, this._dossier.N_DeviseCompte));
				// The currency is the one whose index matches the dossier's account currency.
				// Indexing throws if none matches.
				this._devise = Pro.Sage.Data.SageObjectParameterCollection<Multi_100.Classes.Sage.P_DEVISE>.GetByWhere(this._sageConn, "WHERE cbIndice = @N_DeviseCompte", param)[0];
			}

            this._companyName = this._dossier.D_RaisonSoc;
			this._companyAddress = this._dossier.D_Adresse;
			this._companyZipCode = this._dossier.D_CodePostal;
			this._companyCity = this._dossier.D_Ville;
			this._companyCountry = this._dossier.D_Pays;

			this._companyMatriculeNumber = this._dossier.MatriculeNumberFormatted;
			this._companyRCSNumber = this._dossier.RCSNumberFormatted;
			this._companyVATNumber = this._dossier.VATNumberFormatted;

			this._currency = this._devise.D_CodeISO;

			this.BuildStatement();
		}

		/// <summary>
		/// Builds the statement from one declaration of the first declarations group, selected by
		/// index. No database connection is used.
		/// </summary>
		public Statement(XSD.eCDFDeclarations_v1_1.eCDFDeclarations eCDFDeclarations, int index)
		{
			this._eCDFDeclarations = eCDFDeclarations;
			this._index = index;

			this._declaration = _eCDFDeclarations.Declarations[0].Declaration[index];

			int year = int.Parse(_declaration.Year);

			XSD.Settings.Statement.StatementSettings.StatementType type = XSD.Settings.Statement.StatementSettings.StatementType.Undefined;
			if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPString)
				type = XSD.Settings.Statement.StatementSettings.StatementType.Full;
			else if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPABRString)
				type = XSD.Settings.Statement.StatementSettings.StatementType.Short;
			else if (_declaration.type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPSPFString)
				type = XSD.Settings.Statement.StatementSettings.StatementType.SPF;

			// get model and load it.
			List<XSD.Settings.Statement.StatementSettings.StatementSettings> statementSettingss = new List<XSD.Settings.Statement.StatementSettings.StatementSettings>();
            string folder = PathUtils.GetFullPath(Properties.Settings.Default.SettingsPath + "\\" + Properties.Settings.Default.StatementFolderName + "\\" + Properties.Settings.Default.DefaultStatementModel);
			DirectoryInfo info = new DirectoryInfo(folder);
			FileInfo[] files = info.GetFiles("*.xml");
			foreach (FileInfo file in files)
			{
                statementSettingss.Add(XSD.Settings.Statement.StatementSettings.StatementSettings.Deserialize(Properties.Settings.Default.DefaultStatementModel, file.Name));
			}

			// A model must match the declaration type and language, be flagged official and eCDF,
			// and have a period.
			List<XSD.Settings.Statement.StatementSettings.StatementSettings> models = statementSettingss.Where(s => s.StatementType == type && s.Language.ToString() == _declaration.language.ToString() && s.OfficialSpecified
				&& s.Official && s.eCDFSpecified && s.eCDF && s.Period != null).ToList();

			// The first model in file order whose period contains the declaration year wins. A
			// bound that is not specified is treated as open. If nothing matches, the settings
			// stay null and BuildStatement fails.
			foreach (XSD.Settings.Statement.StatementSettings.StatementSettings model in models)
			{
				if (model.Period.FromSpecified && model.Period.ToSpecified)
				{
					if (model.Period.From.Date.Year <= year && year <= model.Period.To.Date.Year)
					{
						this._statementSettings = model;
						break;
					}
				}
				else if (model.Period.FromSpecified)
				{
					if (model.Period.From.Date.Year <= year)
					{
						this._statementSettings = model;
						break;
					}
				}
				else if (model.Period.ToSpecified)
				{
					if (model.Period.To.Date.Year >= year)
					{
						this._statementSettings = model;
						break;
					}
				}
			}			

			this._companyMatriculeNumber = _eCDFDeclarations.Declarations[0].MatrNbr;
			this._companyRCSNumber = _eCDFDeclarations.Declarations[0].RCSNbr;
			this._companyVATNumber = _eCDFDeclarations.Declarations[0].VATNbr;

			// Dates and amounts in the declaration are parsed with French formatting, which means
			// day before month and a comma as the decimal separator.
			CultureInfo frCulture = CultureInfo.GetCultureInfo("fr-FR");

			object item = this.FindItem("01");
			if (item != null)
				this._startN = DateTime.Parse(((XSD.eCDFDeclarations_v1_1.TextField)item).Value, frCulture);

			item = this.FindItem("02");
			if (item != null)
				this._stopN = DateTime.Parse(((XSD.eCDFDeclarations_v1_1.TextField)item).Value, frCulture);

			item = this.FindItem("03");
			if (item != null)
				this._currency = ((XSD.eCDFDeclarations_v1_1.TextField)item).Value;		

			// The prior year is derived rather than read from the filing. It starts one year
			// before N and ends on the day before N starts.
			this._startN1 = this._startN.AddYears(-1);
			this._stopN1 = this._startN.AddDays(-1);
			this._end = this._stopN;

			this._printingDate = eCDFDeclarations.GetCreationDate();

			BuildStatement();
			
			// Amounts come from form fields whose ids are the line's N and N1 codes. Lines with no
			// matching field keep their default amount and are not flagged detailed.
			FillAmounts(this._charges);
			FillAmounts(this._incomes);
			FillAmounts(this._chargesTotal);
			FillAmounts(this._incomesTotal);
			
			// These flags are set before FormatData, which reads PrintEmpty and PrintN1. With
			// PrintEmpty true, undetailed lines are kept unless they are empty.
			this.PrintProvisional = false;
			this.PrintMatricule = true;
			this.PrintRCS = true;
			this.PrintVAT = true;
			this.PrintDate = true;
			this.PrintN1 = true;
			this.PrintEmpty = true;
			this.PrintNumbering = true;
			this.PrintDetail = false;
			this.PrintDetailOnly = false;

			this.FormatData();
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Obtient et définit le nom de la société.
		/// </summary>
		public string CompanyName
		{
			get { return this._companyName; }
			set { this._companyName = value; }
		}

		/// <summary>
		/// Obtient et définit l'adresse de la société.
		/// </summary>
		public string CompanyAddress
		{
			get { return this._companyAddress; }
			set { this._companyAddress = value; }
		}

		/// <summary>
		/// Obtient et définit le code postal de la société.
		/// </summary>
		public string CompanyZipCode
		{
			get { return this._companyZipCode; }
			set { this._companyZipCode = value; }
		}

		/// <summary>
		/// Obtient et définit la ville de la société.
		/// </summary>
		public string CompanyCity
		{
			get { return this._companyCity; }
			set { this._companyCity = value; }
		}

		/// <summary>
		/// Obtient et définit le pays de la société.
		/// </summary>
		public string CompanyCountry
		{
			get { return this._companyCountry; }
			set { this._companyCountry = value; }
		}

		/// <summary>
		/// Obtient le numéro Matricule de la société.
		/// </summary>
		public string CompanyMatriculeNumber
		{
			get { return this._companyMatriculeNumber; }
		}

		/// <summary>
		/// Obtient le numéro RCS de la société.
		/// </summary>
		public string CompanyRCSNumber
		{
			get { return this._companyRCSNumber; }
		}

		/// <summary>
		/// Obtient le numéro de TVA de la société.
		/// </summary>
		public string CompanyVATNumber
		{
			get { return this._companyVATNumber; }
		}

		/// <summary>
		/// Obtient le code de la devise.
		/// </summary>
		public string Currency
		{
			get { return this._currency; }
		}

		/// <summary>
		/// Obtient la date de fin.
		/// </summary>
		public DateTime End
		{
			get { return this._end; }
		}

		/// <summary>
		/// Obtient la date de début de l'année N.
		/// </summary>
		public DateTime StartN
		{
			get { return this._startN; }
		}

		/// <summary>
		/// Obtient la date de fin de l'année N.
		/// </summary>
		public DateTime StopN
		{
			get { return this._stopN; }
		}

		/// <summary>
		/// Obtient la date de début de l'année N-1.
		/// </summary>
		public DateTime StartN1
		{
			get { return this._startN1; }
		}

		/// <summary>
		/// Obtient la date de fin de l'année N-1.
		/// </summary>
		public DateTime StopN1
		{
			get { return this._stopN1; }
		}

		/// <summary>
		/// Obtient un booléan qui indique si cette état sera imprimé en mode intermédiaire.
		/// </summary>
		public bool PrintIntermediate
		{
			get { return this._intermediate != null; }
		}

		/// <summary>
		/// Returns DateTime.MinValue when no intermediate date was given. Check PrintIntermediate
		/// first.
		/// </summary>
		public DateTime Intermediate
		{
			get
			{
				if (this._intermediate == null)
					return DateTime.MinValue;

				return this._intermediate.Value;
			}
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si la mention "Document provisoire" est imprimée.
		/// </summary>
		public bool PrintProvisional
		{
			get { return this._printProvisional; }
			set { this._printProvisional = value; }
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si le numéro matricule de la société est imprimée.
		/// </summary>
		public bool PrintMatricule
		{
			get { return this._printMatricule; }
			set { this._printMatricule = value; }
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si le numéro RCS de la société est imprimé.
		/// </summary>
		public bool PrintRCS
		{
			get { return this._printRCS; }
			set { this._printRCS = value; }
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si le numéro de TVA de la société est imprimée.
		/// </summary>
		public bool PrintVAT
		{
			get { return this._printVAT; }
			set { this._printVAT = value; }
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si la date est imprimée.
		/// </summary>
		public bool PrintDate
		{
			get { return this._printDate; }
			set { this._printDate = value; }
		}

		/// <summary>
		/// Obtient la date d'impression.
		/// </summary>
		public DateTime PrintingDate
		{
			get { return this._printingDate; }
		}

		/// <summary>
		/// Obtient et définit un booléen qui indique si l'exercice N-1 est imprimée.
		/// </summary>
		public bool PrintN1
		{
			get { return this._printN1; }
			set { this._printN1 = value; }
		}

		public bool PrintEmpty
		{
			get { return _printEmpty; }
			set { _printEmpty = value; }
		}
		/// <summary>
		/// Obtient et définit un booléen qui indique si le numéro de la rubrique est imprimée.
		/// </summary>
		public bool PrintNumbering
		{
			get { return this._printNumbering; }
			set { this._printNumbering = value; }
		}

		/// <summary>
		/// Obtient et définit un booleen qui indique si le détail des rubriques est imprimé
		/// </summary>
		public bool PrintDetail
		{
			get { return this._printDetail; }
			set { this._printDetail = value; }
		}

		/// <summary>
		/// Obtient et définit un booleen qui indique si le détail des rubriques est imprimé seul
		/// </summary>
		public bool PrintDetailOnly
		{
			get { return this._printDetailOnly; }
			set { this._printDetailOnly = value; }
		}

		/// <summary>
		/// Obtient et définit la liste des charges.
		/// </summary>
		public List<StatementLine> Charges
		{
			get { return this._charges; }
			set { this._charges = value; }
		}

		/// <summary>
		/// Obtient et définit la liste des revenus.
		/// </summary>
		public List<StatementLine> Incomes
		{
			get { return this._incomes; }
			set { this._incomes = value; }
		}

		/// <summary>
		/// Obtient et définit le total des charges.
		/// </summary>
		public StatementLine ChargesTotal
		{
			get { return this._chargesTotal; }
			set { this._chargesTotal = value; }
		}

		/// <summary>
		/// Obtient et définit le total des revenus.
		/// </summary>
		public StatementLine IncomesTotal
		{
			get { return this._incomesTotal; }
			set { this._incomesTotal = value; }
		}

		public decimal ChargesTotalN
		{
			get{ return this._chargesTotal.AmountN;}
		}

		public decimal ChargesTotalN1
		{
			get { return this._chargesTotal.AmountN1; }
		}

		public decimal IncomesTotalN
		{
			get { return this._incomesTotal.AmountN; }
		}

		public decimal IncomesTotalN1
		{
			get { return this._incomesTotal.AmountN1; }
		}

		public List<DetailAccountLine> ChargeDetails
		{
			get { return this._chargeDetails; }
			set { this._chargeDetails = value; }
		}

		public List<DetailAccountLine> IncomeDetails
		{
			get { return this._incomeDetails; }
			set { this._incomeDetails = value; }
		}
		
		/// <summary>
		/// Charges and incomes are counted together against the one-page limit, and this is
		/// evaluated after filtering.
		/// </summary>
		public bool CanBePrintedInOnePage
		{
			get { return this._charges.Count + this._incomes.Count <= MaxLineOnePage; }
		}

		public List<ECDFSettingsDetailReferenceLine> References
		{
			get { return this._references; }
			set { this._references = value; }
		}

		#endregion

		#region Public methods

		public Multi_100.Classes.Sage.P_DOSSIER GetP_DOSSIER()
		{
			return this._dossier;
		}

		public XSD.Settings.Statement.StatementSettings.StatementSettings GetStatementSettings()
		{
			return this._statementSettings;
		}

		/// <summary>
		/// Génère l'état.
		/// </summary>
		public void Generate()
		{
			StatementFiller fillerN = new StatementFiller(this._statementSettings);
			StatementFiller fillerN1 = new StatementFiller(this._statementSettings);

			try
			{
				List<Sage.F_COMPTEG> comptes = null;

				// With free-field descriptions, the account free field name is formatted with the
				// statement language. The same name is used again in GetDetailAccounts to read the
				// title.
				if (Properties.Settings.Default.UseFreeFieldAccountDescription)
				{
					List<SageField> fields = new List<SageField>();
					fields.Add(new SageField(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, this._statementSettings.Language), SageDbType.VarChar));
					comptes = SageObjectFileCollection<Sage.F_COMPTEG>.GetAll(this._sageConn, fields);
				}
				else
				{
					comptes = SageObjectFileCollection<Sage.F_COMPTEG>.GetAll(this._sageConn);
				}

				// Both fillers use the same settings and differ only by period. N and N-1 entries
				// are loaded separately for each column.
				if (!Properties.Settings.Default.UseOptimization)
				{
					fillerN.LoadEcritures(this._startN, this._stopN, this._sageConn);
					fillerN1.LoadEcritures(this._startN1, this._stopN1, this._sageConn);
				}
				else
				{
					fillerN.LoadEcritures2(this._startN, this._stopN, this._sageConn);
					fillerN1.LoadEcritures2(this._startN1, this._stopN1, this._sageConn);
				}

				this.FillAmounts(this._charges, fillerN, fillerN1, true);
				this.FillAmounts(this._incomes, fillerN, fillerN1, false);

				decimal totalChargesN = 0;
				decimal totalChargesN1 = 0;
				decimal totalIncomesN = 0;
				decimal totalIncomesN1 = 0;

				// Totals are summed before FillTotals runs, so they use each line's amount as
				// filled from the entries. FillTotals later overwrites parent lines with the sum
				// of their children.
				this.GetTotals(this._charges, ref totalChargesN, ref totalChargesN1);
				this.GetTotals(this._incomes, ref totalIncomesN, ref totalIncomesN1);

				this._chargesTotal.AmountN = totalChargesN;
				this._chargesTotal.AmountN1 = totalChargesN1;
				this._incomesTotal.AmountN = totalIncomesN;
				this._incomesTotal.AmountN1 = totalIncomesN1;

				decimal deltaTotalN = this._incomesTotal.AmountN - this._chargesTotal.AmountN;
				decimal deltaTotalN1 = this._incomesTotal.AmountN1 - this._chargesTotal.AmountN1;

				// Posts the year's result so the two sides balance. A profit (incomes above
				// charges) is added to the charges total and written on the charges result line.
				// For example, incomes 1000 and charges 800 give a delta of 200, and both totals
				// end at 1000. A loss is negated and posted on the incomes side. First() throws if
				// either list has no line flagged IsResult.
				if (deltaTotalN > 0)
				{
					this._chargesTotal.AmountN += deltaTotalN;
					StatementLine line = this._charges.Where(l => l.IsResult).First();
					line.AmountN = deltaTotalN;
					line.IsDetailedN = true;
				}
				else if (deltaTotalN < 0)
				{
					deltaTotalN = decimal.Negate(deltaTotalN);
					this._incomesTotal.AmountN += deltaTotalN;
					StatementLine line = this._incomes.Where(l => l.IsResult).First();
					line.AmountN = deltaTotalN;
					line.IsDetailedN = true;
				}
				else
				{
					// With a zero result, both result lines are flagged as detailed, so the
					// filters in FormatData keep them even though their amount is zero.
					this._charges.Where(l => l.IsResult).First().IsDetailedN = true;
					this._incomes.Where(l => l.IsResult).First().IsDetailedN = true;
				}

				// This repeats the same result posting for year N-1, independently of year N.
				if (deltaTotalN1 > 0)
				{
					this._chargesTotal.AmountN1 += deltaTotalN1;
					StatementLine line = this._charges.Where(l => l.IsResult).First();
					line.AmountN1 = deltaTotalN1;
					line.IsDetailedN1 = true;
				}
				else if (deltaTotalN1 < 0)
				{
					deltaTotalN1 = decimal.Negate(deltaTotalN1);
					this._incomesTotal.AmountN1 += deltaTotalN1;
					StatementLine line = this._incomes.Where(l => l.IsResult).First();
					line.AmountN1 = deltaTotalN1;
					line.IsDetailedN1 = true;
				}
				else
				{
					this._charges.Where(l => l.IsResult).First().IsDetailedN1 = true;
					this._incomes.Where(l => l.IsResult).First().IsDetailedN1 = true;
				}

				// This runs after the result is posted, so the result line's amount is included in
				// its parent's subtotal.
				this.FillTotals(this._charges);
				this.FillTotals(this._incomes);

				this._chargeDetails = this.BuildDetailAccounts(this._charges, comptes, fillerN, fillerN1, true);
				this._incomeDetails = this.BuildDetailAccounts(this._incomes, comptes, fillerN, fillerN1, false);

				this.FormatData();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				fillerN = null;
				fillerN1 = null;
				GC.Collect();
			}
		}

		#endregion

		#region Private methods

		private void BuildStatement()
		{
			if (this._charges == null)
				this._charges = new List<StatementLine>();
			else
				this._charges.Clear();

			if (this._incomes == null)
				this._incomes = new List<StatementLine>();
			else
				this._incomes.Clear();

			// First() throws if the settings have no section with Id CHARGE or INCOME.
			XSD.Settings.Statement.StatementSettings.Section chargesSection = this._statementSettings.Sections.Where(a => a.Id == "CHARGE").First();
			XSD.Settings.Statement.StatementSettings.Section incomesSection = this._statementSettings.Sections.Where(a => a.Id == "INCOME").First();

			this._charges = this.BuildStatementLines(chargesSection);
			this._incomes = this.BuildStatementLines(incomesSection);

			this._chargesTotal = new StatementLine(chargesSection);
			this._incomesTotal = new StatementLine(incomesSection);

			this._chargeDetails = new List<DetailAccountLine>();
			this._incomeDetails = new List<DetailAccountLine>();
		}

		/// <summary>
		/// Builds the lines depth first: each subsection is followed directly by its own
		/// subsections. This order is the print order and the order FillTotals and
		/// BuildDetailAccounts walk.
		/// </summary>
		private List<StatementLine> BuildStatementLines(XSD.Settings.Statement.StatementSettings.Section section)
		{
			List<StatementLine> lines = new List<StatementLine>();

			StatementLine line;
			foreach (XSD.Settings.Statement.StatementSettings.Section subSection in section.Sections)
			{
				line = new StatementLine(subSection);
				lines.Add(line);
				lines.AddRange(this.BuildStatementLines(subSection));
			}

			return lines;
		}

		private void FillAmounts(StatementLine line)
		{
			CultureInfo info = CultureInfo.GetCultureInfo("fr-FR");

			// The matching field is cast to NumericField. A field of another type with the same id
			// makes the cast throw.
			object item = this.FindItem(line.N);
			if (item != null)
			{
				line.AmountN = decimal.Parse(((XSD.eCDFDeclarations_v1_1.NumericField)item).Value, info);
				line.IsDetailedN = true;
			}

			item = this.FindItem(line.N1);
			if (item != null)
			{
				line.AmountN1 = decimal.Parse(((XSD.eCDFDeclarations_v1_1.NumericField)item).Value, info);
				line.IsDetailedN1 = true;
			}
		}

		private void FillAmounts(List<StatementLine> lines)
		{
			CultureInfo info = CultureInfo.GetCultureInfo("fr-FR");

			foreach (StatementLine line in lines)
				this.FillAmounts(line);
		}

		private void FillAmounts(List<StatementLine> lines, StatementFiller fillerN, StatementFiller fillerN1, bool isCharge)
		{
			foreach (StatementLine line in lines)
			{
				line.AmountN = fillerN.GetValue(this.FindSection(line.Id), isCharge);
				line.AmountN1 = fillerN1.GetValue(this.FindSection(line.Id), isCharge);

				// Lines marked ZeroNegative never show a negative amount; a negative value becomes
				// 0 for each year separately.
				if (line.ZeroNegative)
				{
					if (line.AmountN < 0)
						line.AmountN = 0;

					if (line.AmountN1 < 0)
						line.AmountN1 = 0;
				}
			}
		}

		/// <summary>
		/// Works from the deepest level up to level 1, so a parent is summed only after its own
		/// children have their final amounts. Each parent receives the sum of every line whose
		/// Parent matches its Id. Max throws on an empty list. First throws if a Parent id has no
		/// line in the list.
		/// </summary>
		private void FillTotals(List<StatementLine> lines)
		{
			int level = lines.Max(l => l.Level);

			while (level > 0)
			{
				List<string> parents = lines.Where(l => l.Level == level).Select(l => l.Parent).Distinct().ToList();

				foreach (string parent in parents)
				{
					decimal totalN = lines.Where(l => l.Parent == parent).Sum(l => l.AmountN);
					decimal totalN1 = lines.Where(l => l.Parent == parent).Sum(l => l.AmountN1);
					StatementLine line = lines.Where(l => l.Id == parent).First();
					line.AmountN = totalN;
					line.AmountN1 = totalN1;
				}

				level--;
			}
		}

		private void GetTotals(List<StatementLine> lines, ref decimal totalN, ref decimal totalN1)
		{
			totalN = 0;
			totalN1 = 0;

			foreach (StatementLine line in lines)
			{
				totalN += line.AmountN;
				totalN1 += line.AmountN1;
			}
		}

		private List<DetailAccountLine> BuildDetailAccounts(List<StatementLine> statementLines, List<Sage.F_COMPTEG> comptes, StatementFiller fillerN, StatementFiller fillerN1, bool isCharge)
		{
			List<DetailAccountLine> detailLines = new List<DetailAccountLine>();

			DetailAccountLine detailLine;
			List<DetailAccountLine> deailsLine;
			int level;
			StatementLine line;
			DetailAccountLine detail;

			// Produces one header line per statement line, followed by its account lines when the
			// line type is Detail. The result keeps the statement order.
			foreach (StatementLine statementLine in statementLines)
			{
				detailLine = new DetailAccountLine(statementLine);
				detailLines.Add(detailLine);

				if (detailLine.Type == XSD.Settings.Statement.StatementSettings.SectionType.Configurable)
				{
					deailsLine = this.GetDetailAccounts(detailLine, comptes, fillerN, fillerN1, isCharge);
					// An account line is flagged detailed only for a year where its amount is
					// non-zero.
					deailsLine.Where(d => d.AmountN != 0).ToList().ForEach(d => d.IsDetailedN = true);
					deailsLine.Where(d => d.AmountN1 != 0).ToList().ForEach(d => d.IsDetailedN1 = true);
					detailLines.AddRange(deailsLine);
					// A statement line counts as detailed for a year only if at least one of its
					// accounts has a non-zero amount in that year.
					statementLine.IsDetailedN = deailsLine.Where(d => d.IsDetailedN).Count() > 0;
					statementLine.IsDetailedN1 = deailsLine.Where(d => d.IsDetailedN1).Count() > 0;

					detailLine.IsDetailedN = statementLine.IsDetailedN;
					detailLine.IsDetailedN1 = statementLine.IsDetailedN1;

					// Propagates the detailed flags up the parent chain, on both the statement
					// line and its detail line. Flags are only ever set, never cleared. The walk
					// stops at level 0 or at the first parent missing from either list.
					if (statementLine.IsDetailedN || statementLine.IsDetailedN1)
					{
						level = statementLine.Level;
						string parent = statementLine.Parent;
						while (level != 0)
						{
							line = statementLines.Where(l => l.Id == parent).FirstOrDefault();
							detail = detailLines.Where(l => l.Id == parent).FirstOrDefault();

							if (line == null || detail == null)
								break;

							line.IsDetailedN = (line.IsDetailedN ? true : statementLine.IsDetailedN);
							line.IsDetailedN1 = (line.IsDetailedN1 ? true : statementLine.IsDetailedN1);

							detail.IsDetailedN = line.IsDetailedN;
							detail.IsDetailedN1 = line.IsDetailedN1;

							level = line.Level;
							parent = line.Parent;
						}
					}
				}
			}
			
			return detailLines;
		}

		/// <summary>
		/// Merges per-account amounts for N and N-1 into one line per account number. Accounts that
		/// appear only in N-1 get their own line with AmountN left at its default.
		/// </summary>
		private List<DetailAccountLine> GetDetailAccounts(DetailAccountLine detailLine, List<Sage.F_COMPTEG> comptes, StatementFiller fillerN, StatementFiller fillerN1, bool isCharge)
		{
			List<DetailAccountLine> lines = new List<DetailAccountLine>();

			Dictionary<string, decimal> valuesN = fillerN.GetValuesByCG_Num(this.FindSection(detailLine.Id), isCharge);
			Dictionary<string, decimal> valuesN1 = fillerN1.GetValuesByCG_Num(this.FindSection(detailLine.Id), isCharge);

			Sage.F_COMPTEG compte;
			DetailAccountLine line;
			foreach (string cg_num in valuesN.Keys)
			{
				// First() throws if an account number from the entries is not among the loaded
				// general accounts.
				compte = comptes.Where(c => c.CG_Num == cg_num).First();
				line = new DetailAccountLine(detailLine, true);
				line.AccountNumber = compte.CG_Num;

				if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
					line.AccountTitle = compte.CG_Intitule;
				else
					line.AccountTitle = (string)compte.GetFreeFieldValue(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, this._statementSettings.Language));

				line.AmountN = valuesN[compte.CG_Num];
				
				lines.Add(line);
			}

			foreach (string cg_num in valuesN1.Keys)
			{
				compte = comptes.Where(c => c.CG_Num == cg_num).First();				
				DetailAccountLine lineExists = lines.Where(d => d.AccountNumber == cg_num).FirstOrDefault();

				if (lineExists == null)
				{					
					line = new DetailAccountLine(detailLine, true);
					line.AccountNumber = compte.CG_Num;

					if (!Properties.Settings.Default.UseFreeFieldAccountDescription)
						line.AccountTitle = compte.CG_Intitule;
					else
						line.AccountTitle = (string)compte.GetFreeFieldValue(string.Format(Properties.Resources.FreeFieldAccountDescriptionFormat, Properties.Settings.Default.FreeFieldAccountDescription, this._statementSettings.Language));

					line.AmountN1 = valuesN1[compte.CG_Num];

					lines.Add(line);
				}
				else
				{
					int index = lines.IndexOf(lineExists);
					lineExists.AmountN1 = valuesN1[compte.CG_Num];
					lines[index] = lineExists;
				}
			}
			
			// Without the N-1 column, only accounts with a non-zero N amount are kept. With it, an
			// account is kept if either year is non-zero. The sort is by account number as a
			// string.
			if (!this._printN1)
				lines = lines.Where(d => d.AmountN != 0).OrderBy(d => d.AccountNumber).ToList();
			else
				lines = lines.Where(d => d.AmountN != 0 || d.AmountN1 != 0).OrderBy(d => d.AccountNumber).ToList();

			return lines;
		}

		/// <summary>
		/// Formate les données en fonction de parmètres donnés. Commence par un filtre sur les comptes à zéro, puis complète
		/// les listes de lignes vides jusqu'à la fin de la dernière page quand l'état ne tient pas sur une seule page.
		/// </summary>
		private void FormatData()
		{
			int divisor = 0;
			int modulo = 0;

			// PrintEmpty set keeps every line that is not empty, whatever its detail flags.
			// Otherwise a line must also be detailed in N, or in N or N-1 when the N-1 column is
			// printed.
			if (this._printEmpty)
			{
                // Each list is rebuilt rather than filtered in place, so references taken earlier
                // through the public properties no longer see the result.
                this._charges = this._charges.Where(l => !l.IsEmpty()).ToList();
                this._incomes = this._incomes.Where(l => !l.IsEmpty()).ToList();
                this._chargeDetails = this._chargeDetails.Where(l => !l.IsEmpty()).ToList();
                this._incomeDetails = this._incomeDetails.Where(l => !l.IsEmpty()).ToList();
			}
			else
			{
				if (this._printN1)
				{
					this._charges = this._charges.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
					this._incomes = this._incomes.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
					this._chargeDetails = this._chargeDetails.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
					this._incomeDetails = this._incomeDetails.Where(l => !l.IsEmpty() && (l.IsDetailedN || l.IsDetailedN1)).ToList();
				}
				else
				{
					this._charges = this._charges.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
					this._incomes = this._incomes.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
					this._chargeDetails = this._chargeDetails.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
					this._incomeDetails = this._incomeDetails.Where(l => !l.IsEmpty() && l.IsDetailedN).ToList();
				}
			}

			// Padding only happens when charges and incomes together exceed 46 lines. Each list is
			// then padded on its own, so both end on a page boundary.
			if (!this.CanBePrintedInOnePage)
			{
				// Pads the list to a whole number of 52-line pages. For example, 60 charges give
				// DivRem(59, 52) = 1, plus 1 = 2 pages, and 2 * 52 - 60 = 44 blank lines, so the
				// list ends at 104. A count of exactly 52 gives 1 page and no padding. An empty
				// list gives DivRem(-1, 52) = 0, so it still gets one full page of 52 blank lines.
				divisor = Math.DivRem(this._charges.Count - 1, MaxLine, out modulo) + 1;
				divisor = divisor * MaxLine - this._charges.Count;
				for (int i = 0; i < divisor; i++)
					this._charges.Add(new StatementLine());

				divisor = Math.DivRem(this._incomes.Count - 1, MaxLine, out modulo) + 1;
				divisor = divisor * MaxLine - this._incomes.Count;
				for (int i = 0; i < divisor; i++)
					this._incomes.Add(new StatementLine());
			}
		}

		private XSD.Settings.Statement.StatementSettings.Section FindSection(string id)
		{
			// A section holding only the Id is built to serve as the lookup key for the settings'
			// FindSection.
			XSD.Settings.Statement.StatementSettings.Section section = new XSD.Settings.Statement.StatementSettings.Section();
			section.Id = id;
			return this._statementSettings.FindSection(section);
		}

		/// <summary>
		/// Returns the first text, numeric or choice field whose id matches, or null. Ids are
		/// compared exactly.
		/// </summary>
		private object FindItem(string id)
		{
			return this._declaration.FormData.Items.Where(i =>
				(i is XSD.eCDFDeclarations_v1_1.TextField && ((XSD.eCDFDeclarations_v1_1.TextField)i).id == id) ||
				(i is XSD.eCDFDeclarations_v1_1.NumericField && ((XSD.eCDFDeclarations_v1_1.NumericField)i).id == id) ||
				(i is XSD.eCDFDeclarations_v1_1.Choice && ((XSD.eCDFDeclarations_v1_1.Choice)i).id == id))
				.FirstOrDefault();
		}

		#endregion
	}
}
