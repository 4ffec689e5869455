using System;
using System.Collections.Generic;
using System.Linq;
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.Declarations;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using Multi_100.Properties;
using Pro.Sage.Data;
using Pro.Globalization;
using System.Globalization;
using VATSettings = Multi_100.XSD.Settings.Declarations.VATSettings;

namespace Multi_100.Classes.VAT
{
	/// <summary>
	/// Classe gérant une déclaration de type "immobilisations"
	/// </summary>
	public class VATImmobilization2010 : VATDeclaration
	{
		private AcquisitionTable2010 _acquisitionTable;
		private AmortizationTable2010 _amortizationTable;
		private bool _hasAcquisitionTable;
		private bool _hasAmortizationTable;
		private List<F_COMPTEG> _generalAccounts;

		/// <summary>
		/// Constructeur initialisant une déclaration initialement vide
		/// </summary>
		/// <param name="type">Type de la déclaration</param>
		/// <param name="year">Exercice de la déclaration</param>
		/// <param name="vatSettings">Paramètres de la TVA</param>
		/// <param name="sageConn">Connexion Sage</param>
		public VATImmobilization2010(DeclarationsSettings.DeclarationType type, int year, VATSettings.VATSettings vatSettings, SageConnection sageConn)
			: this(type, DateUtils.GetStartOfYear(year), DateUtils.GetEndOfYear(year), vatSettings, true, true, null, null, sageConn)
		{
		}

		/// <summary>
		/// Constructeur initialisant une déclaration initialement vide (utilisé par le Batch de création de déclarations)
		/// </summary>
		/// <param name="type">Type de la déclaration</param>
		/// <param name="year">Exercice de la déclaration</param>
		/// <param name="vatSettings">Paramètres de la TVA</param>
		/// <param name="dossier">Dossier du Sage courant</param>
		/// <param name="generalAccounts">Plan comptable du Sage Comptabilité</param>
		/// <param name="sageConn">Connexion Sage</param>
		public VATImmobilization2010(DeclarationsSettings.DeclarationType type, int year, VATSettings.VATSettings vatSettings, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts, SageConnection sageConn)
			: this(type, DateUtils.GetStartOfYear(year), DateUtils.GetEndOfYear(year), vatSettings, true, true, dossier, generalAccounts, sageConn)
		{
		}

		/// <summary>
		/// Constructeur initialisant une déclaration initialement vide
		/// </summary>
		/// <param name="type">Type de la déclaration</param>
		/// <param name="year">Exercice de la déclaration</param>
		/// <param name="vatSettings">Paramètres de la TVA</param>
		/// <param name="acquisition">Génération du tableau des acquisitions</param>
		/// <param name="amortization">Génération du tableau des dotations aux amortissements</param>
		/// <param name="dossier">Dossier du Sage courant</param>
		/// <param name="generalAccounts">Plan comptable du Sage Comptabilité</param>
		/// <param name="sageConn">Connexion Sage</param>
		public VATImmobilization2010(DeclarationsSettings.DeclarationType type, int year, VATSettings.VATSettings vatSettings, bool acquisition, bool amortization, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts, SageConnection sageConn)
			: this(type, DateUtils.GetStartOfYear(year), DateUtils.GetEndOfYear(year), vatSettings, acquisition, amortization, dossier, generalAccounts, sageConn)
		{
		}

		/// <summary>
		/// Constructeur initialisant une déclaration initialement vide
		/// </summary>
		/// <param name="type">Type de la déclaration</param>
		/// <param name="start">Date de début de la période</param>
		/// <param name="stop">Date de fin de la période</param>
		/// <param name="vatSettings">Paramètres de la TVA</param>
		/// <param name="acquisition">Génération du tableau des acquisitions</param>
		/// <param name="amortization">Génération du tableau des dotations aux amortissements</param>
		/// <param name="dossier">Dossier du Sage courant</param>
		/// <param name="generalAccounts">Plan comptable du Sage Comptabilité</param>
		/// <param name="sageConn">Connexion Sage</param>
		public VATImmobilization2010(DeclarationsSettings.DeclarationType type, DateTime start, DateTime stop, VATSettings.VATSettings vatSettings, bool acquisition, bool amortization, P_DOSSIER dossier, List<F_COMPTEG> generalAccounts, SageConnection sageConn)
			: base(type, start.Year, vatSettings, dossier, null, sageConn)
		{
			// The category has to be set before the tables are built and filled.
			SetCategory(DeclarationsSettings.DeclarationCategory.Immobilization);
			// Il faut toujours initialiser les tableaux avant d'appeler la méthode FillVATSettingsDetail
			InitTables();

			Start = start;
			Stop = stop;

			_hasAcquisitionTable = acquisition;
			_hasAmortizationTable = amortization;

			// A null or empty chart of accounts passed in is replaced by reading every general
			// account from the connection.
			if (generalAccounts != null && generalAccounts.Count > 0)
			{
				_generalAccounts = generalAccounts;
			}
			else
			{
				_generalAccounts = SageObjectFileCollection<F_COMPTEG>.GetAll(sageConn);
			}
		}

		/// <summary>
		/// Constructeur assignant l'intégralité des données du formulaire XML
		/// </summary>
		/// <param name="vatDeclarations">Handle du fichier XML de déclaration</param>
		/// <param name="index">Numéro d'appel du formulaire</param>
		public VATImmobilization2010(VATDeclarations vatDeclarations, int index)
			: base(vatDeclarations, index)
		{
			SetCategory(DeclarationsSettings.DeclarationCategory.Immobilization);
			// Il faut toujours initialiser les tableaux avant d'appeler la méthode FillVATSettingsDetail
			InitTables();
			// A declaration loaded from XML always reads both tables.
			_hasAcquisitionTable = true;
			_hasAmortizationTable = true;
			VATDeclarationFillerXml = new VATDeclarationFillerXml(Declaration.FormData);

			// Filling from XML ends with FormatData, so the groups are numbered again on load.
			FillPropertiesFromVATDeclarationFillerXml();
		}

		public AcquisitionTable2010 AcquisitionTable
		{
			get
			{
				return _acquisitionTable;
			}
		}

		public AmortizationTable2010 AmortizationTable
		{
			get
			{
				return _amortizationTable;
			}
		}

		public bool HasAcquisitionTable
		{
			get
			{
				return _hasAcquisitionTable;
			}
		}

		public bool HasAmortizationTable
		{
			get
			{
				return _hasAmortizationTable;
			}
		}

		public override void FillVATSettingsDetail(VATSettingsDetail detail)
		{
			// The detail must be the immobilization settings type; any other type throws
			// InvalidCastException.
			VATSettingsDetailVATImmobilization2010 settings = (VATSettingsDetailVATImmobilization2010)detail;
			_amortizationTable.Box615 = settings.Box615;
		}

		public override void Generate()
		{
			try
			{
				// On calcule les éléments
				FillPropertiesFromVATDeclarationFiller();
			}
			catch (Exception ex)
			{
				// Rethrowing with "throw ex" resets the stack trace to this method.
				throw ex;
			}
			finally
			{
				GC.Collect();
			}
		}

		protected override void FillPropertiesFromVATDeclarationFiller()
		{
			//
			// Tableau des acquisitions
			//

			if (_hasAcquisitionTable)
			{
				FillPropertiesFromVATDeclarationFillerAcquisitionTable();
			}

			//
			// Tableau des amortissements
			//

			if (_hasAmortizationTable)
			{
				FillPropertiesFromVATDeclarationFillerAmortizationTable();
			}

			FormatData();
		}

		protected override void FillPropertiesFromVATDeclarationFillerXml()
		{
			//
			// Tableau des acquisitions
			//

			if (_hasAcquisitionTable)
			{
				FillPropertiesFromVATDeclarationFillerXmlAcquisitionTable();
			}

			//
			// Tableau des amortissements
			//

			if (_hasAmortizationTable)
			{
				FillPropertiesFromVATDeclarationFillerXmlAmortizationTable();
			}

			FormatData();
		}

		/// <summary>
		/// Reuses existing tables by clearing their lines, so calling it twice leaves no stale
		/// rows.
		/// </summary>
		private void InitTables()
		{
			if (_acquisitionTable == null)
			{
				_acquisitionTable = new AcquisitionTable2010();
			}
			else
			{
				_acquisitionTable.ImmobilizationLines.Clear();
			}

			if (_amortizationTable == null)
			{
				_amortizationTable = new AmortizationTable2010();
			}
			else
			{
				_amortizationTable.ImmobilizationLines.Clear();
			}
		}

		/// <summary>
		/// Pads and numbers the lines of both tables into groups. Without grouping by family, the
		/// first group holds 19 acquisition lines (20 for depreciation) and each later group holds
		/// 26, with empty lines added so the last group is full. Example: 30 acquisition lines give
		/// 19 + 11, padded to 19 + 26 = 45 lines in groups 1 and 2.
		/// </summary>
		private void FormatData()
		{
			int group = 1;
			int lineNumber = 0;
			int numberLines;

			if (!_acquisitionTable.IsGroupedByFamily)
			{
				numberLines = AcquisitionTable2010.MaxLineFirstPage;

				// An empty or short table is padded up to exactly the size of the first group.
				if (_acquisitionTable.ImmobilizationLines.Count <= numberLines)
				{
					while (_acquisitionTable.ImmobilizationLines.Count != numberLines)
					{
						_acquisitionTable.AddEmptyLine();
					}
				}
				else
				{
					// Past the first group, padding runs until the remainder fills whole groups of
					// 26.
					while ((_acquisitionTable.ImmobilizationLines.Count - numberLines) % AcquisitionTable2010.MaxLineOtherPage != 0)
					{
						_acquisitionTable.AddEmptyLine();
					}
				}

				foreach (AcquisitionLine2010 line in _acquisitionTable.ImmobilizationLines)
				{
					// When the current group is full, start the next one; from then on every group
					// is 26 lines long.
					if (lineNumber == numberLines)
					{
						group++;
						lineNumber = 0;
						numberLines = AcquisitionTable2010.MaxLineOtherPage;
					}
					line.Group = group;
					lineNumber++;
				}
			}
			else
			{
				group = 1;
				string lastAccount = null;

				// Grouped by family, each distinct account gets its own group number in account
				// order; no padding is added. The lines are numbered in sorted order, but the list
				// itself keeps its order.
				foreach (AcquisitionLine2010 line in _acquisitionTable.ImmobilizationLines.OrderBy(l => l.Account))
				{
					// A null or empty account is read as "no previous account", so such lines, and
					// the line after them, go back to group 1.
					if (string.IsNullOrEmpty(lastAccount))
					{
						group = 1;
						lastAccount = line.Account;
					}
					else if (lastAccount != line.Account)
					{
						group++;
						lastAccount = line.Account;
					}
					line.Group = group;
				}
			}
			if (!_amortizationTable.IsGroupedByFamily)
			{
				group = 1;
				lineNumber = 0;
				numberLines = AmortizationTable2010.MaxLineFirstPage;

				if (_amortizationTable.ImmobilizationLines.Count <= numberLines)
				{
					while (_amortizationTable.ImmobilizationLines.Count != numberLines)
					{
						_amortizationTable.AddEmptyLine();
					}
				}
				else
				{
					while ((_amortizationTable.ImmobilizationLines.Count - numberLines) % AmortizationTable2010.MaxLineOtherPage != 0)
					{
						_amortizationTable.AddEmptyLine();
					}
				}

				foreach (AmortizationLine2010 line in _amortizationTable.ImmobilizationLines)
				{
					if (lineNumber == numberLines)
					{
						group++;
						lineNumber = 0;
						numberLines = AmortizationTable2010.MaxLineOtherPage;
					}
					line.Group = group;
					lineNumber++;
				}
			}
			else
			{
				group = 1;
				string lastAccount = null;

				foreach (AmortizationLine2010 line in _amortizationTable.ImmobilizationLines.OrderBy(l => l.Account))
				{
					if (string.IsNullOrEmpty(lastAccount))
					{
						group = 1;
						lastAccount = line.Account;
					}
					else if (lastAccount != line.Account)
					{
						group++;
						lastAccount = line.Account;
					}
					line.Group = group;
				}
			}
		}

		private void FillPropertiesFromVATDeclarationFillerAcquisitionTable()
		{
			// Remarque : tous les formatages touchant à l'affichage doivent se faire au niveau de la Vue.
			string where = "WHERE IM_DateAcq BETWEEN @start AND @stop";
			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add(new SageParameter("@start", SageDbType.DateTime, Start));
			parameters.Add(new SageParameter("@stop", SageDbType.DateTime, Stop));
			List<F_IMMOBILISATION> immoList = SageObjectFileCollection<F_IMMOBILISATION>.GetByWhere(SageConnection, where, parameters, F_IMMOBILISATION.GetFreeFields());

			foreach (F_IMMOBILISATION immo in immoList)
			{
				AcquisitionLine2010 line = new AcquisitionLine2010();
				line.Account = immo.IM_CptImmo;
				// First() throws when the asset account is not in the chart of accounts.
				line.AccountTitle = _generalAccounts.Where(g => g.CG_Num == line.Account).Select(g => g.CG_Intitule).First();
				line.Box501 = immo.IM_Code;
				// An asset not yet put into service gives its acquisition date.
				line.Box502 = immo.IM_DateAcqServ ?? immo.IM_DateAcq.Value;
				line.Box503 = immo.IM_Intitule;
				// The amount including VAT and the deductible VAT are filled only when the
				// deductible VAT is non-zero.
				if (immo.IM_TVADed != null && immo.IM_TVADed != 0)
				{
					line.Box504 = immo.IM_ValAcqWithTVA;
					line.Box505 = immo.IM_TVADed.Value;
				}
				line.Box506 = immo.IM_ValAcq.Value;
				if (Settings.Default.UseFreeFieldSubvention)
				{
					// The cast throws when the free field does not hold a decimal; an empty field is skipped.
					object subvention = immo.GetFreeFieldValue(Settings.Default.FreeFieldSubvention);
					if (subvention != null)
					{
						line.Box507 = (decimal)subvention;
					}
				}
				_acquisitionTable.AddLine(line);
			}
		}

		private void FillPropertiesFromVATDeclarationFillerAmortizationTable()
		{
			// Remarque : tous les formatages touchant à l'affichage doivent se faire au niveau de la Vue.
			string whereAmortizationList = "WHERE DO_DateDeb BETWEEN @start AND @stop ";
			whereAmortizationList += "AND DO_DateFin BETWEEN @start AND @stop ";
			whereAmortizationList += "AND DO_TypeAmo = 0";
			string whereClearingList = "WHERE CE_Date BETWEEN @start AND @stop ";
			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add(new SageParameter("@start", SageDbType.DateTime, Start));
			parameters.Add(new SageParameter("@stop", SageDbType.DateTime, Stop));
			List<F_DOTATION> depreciationList = SageObjectFileCollection<F_DOTATION>.GetByWhere(SageConnection, whereAmortizationList, parameters);
			List<F_CESSION> clearingList = SageObjectFileCollection<F_CESSION>.GetByWhere(SageConnection, whereClearingList, parameters);
			foreach (F_DOTATION depreciation in depreciationList)
			{
				F_IMMOBILISATION immo = new F_IMMOBILISATION(SageConnection, depreciation.IM_Code, F_IMMOBILISATION.GetFreeFields());
				F_FAMILLEIMMO fixedAssetsFamily = new F_FAMILLEIMMO(SageConnection, immo.FA_CodeFamille);
				AmortizationLine2010 line = new AmortizationLine2010();

				#region Où récupérer le libellé du compte ?

				// 1) Si le compte N°1 existe sur la fiche d'immobilisation
				// La case 617 avec le libellé du compte est alimentée avec le libellé du N°1 de la fiche d'immo
				if (!string.IsNullOrEmpty(immo.IM_CptImmo))
				{
					line.Account = immo.IM_CptImmo;
					line.AccountTitle = _generalAccounts.Where(g => g.CG_Num == line.Account).Select(g => g.CG_Intitule).First();
				}
				// 2) Sinon si le compte dans la fiche famille d'immos est renseigné :
				// La case 617 avec le libellé du compte est alimentée avec le compte A&E de la fiche famille
				else if (!string.IsNullOrEmpty(fixedAssetsFamily.FA_AEImmo))
				{
					line.Account = fixedAssetsFamily.FA_AEImmo;
					line.AccountTitle = _generalAccounts.Where(g => g.CG_Num == line.Account).Select(g => g.CG_Intitule).First();
				}

				#endregion

				line.Box617 = immo.IM_Code;
				line.Box602 = immo.IM_DateAcqServ.Value;
				line.Box601 = immo.IM_Intitule;
				line.Box603 = immo.IM_ValAcq.Value;
				if (Settings.Default.UseFreeFieldSubvention)
				{
					// Box 603 is the acquisition value minus the grant free field, when that field
					// is in use.
					object subvention = immo.GetFreeFieldValue(Settings.Default.FreeFieldSubvention);
					if (subvention != null)
					{
						line.Box603 -= (decimal)subvention;
					}
				}
				line.Box604 = immo.IM_TauxAmortissementLineaire;
				if (depreciation.DO_ValDeb != null && depreciation.DO_ValDeb != 0)
				{
					line.Box605 = depreciation.DO_ValDeb.Value;
				}
				// An asset put in service during the period has opening value 0, and its whole
				// base goes into box 606; this overrides the DO_ValDeb value set above.
				if (immo.IM_DateAcqServ >= Start && immo.IM_DateAcqServ <= Stop)
				{
					line.Box605 = 0;
					line.Box606 = line.Box603;
				}
				// For state 2, First() throws when no disposal for this asset is dated within the
				// period.
				if (depreciation.DO_Etat == 2)
				{
					F_CESSION clearing = clearingList.Where(c => c.IM_Code == immo.IM_Code).First();
					line.Box607 = clearing.CE_ValCess.Value;
				}
				line.Box608 = depreciation.DO_Dotation.Value;
				_amortizationTable.AddLine(line);
			}
		}

		private void FillPropertiesFromVATDeclarationFillerXmlAcquisitionTable()
		{
			// The number of values in box 501 sets the line count; later boxes are written by
			// index and throw when they hold more values than 501.
			List<string> values = VATDeclarationFillerXml.GetValues("501");
			foreach (string value in values)
			{
				_acquisitionTable.AddEmptyLine();
			}
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_acquisitionTable.ImmobilizationLines[i].Box501 = values[i];
				}
			}

			values = VATDeclarationFillerXml.GetValues("502");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					var day = values[i];
					// Dates are read as fixed yyyy?MM?dd positions, so any other layout throws or
					// gives a wrong date.
					int dayY = int.Parse(day.Substring(0, 4));
					int dayM = int.Parse(day.Substring(5, 2));
					int dayD = int.Parse(day.Substring(8, 2));
					_acquisitionTable.ImmobilizationLines[i].Box502 = new DateTime(dayY, dayM, dayD);
				}
			}

			values = VATDeclarationFillerXml.GetValues("503");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_acquisitionTable.ImmobilizationLines[i].Box503 = values[i];
				}
			}

			values = VATDeclarationFillerXml.GetValues("504");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					// decimal.Parse uses the current culture here, unlike box 615, which is always
					// parsed as fr-FR.
					_acquisitionTable.ImmobilizationLines[i].Box504 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("505");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_acquisitionTable.ImmobilizationLines[i].Box505 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("506");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_acquisitionTable.ImmobilizationLines[i].Box506 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("507");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_acquisitionTable.ImmobilizationLines[i].Box507 = decimal.Parse(values[i]);
				}
			}
		}

		private void FillPropertiesFromVATDeclarationFillerXmlAmortizationTable()
		{
			CultureInfo frCulture = CultureInfo.GetCultureInfo("fr-FR");
			// Box 617 sets the line count for the depreciation table; the other boxes are written
			// by index.
			List<string> values = VATDeclarationFillerXml.GetValues("617");
			foreach (string value in values)
			{
				_amortizationTable.AddEmptyLine();
			}
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box617 = values[i];
				}
			}

			values = VATDeclarationFillerXml.GetValues("602");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					var day = values[i];
					int dayY = int.Parse(day.Substring(0, 4));
					int dayM = int.Parse(day.Substring(5, 2));
					int dayD = int.Parse(day.Substring(8, 2));
					_amortizationTable.ImmobilizationLines[i].Box602 = new DateTime(dayY, dayM, dayD);
				}
			}

			values = VATDeclarationFillerXml.GetValues("601");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box601 = values[i];
				}
			}

			values = VATDeclarationFillerXml.GetValues("603");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box603 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("604");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box604 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("605");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box605 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("606");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box606 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("607");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box607 = decimal.Parse(values[i]);
				}
			}

			values = VATDeclarationFillerXml.GetValues("608");
			for (int i = 0; i < values.Count; i++)
			{
				if (values[i] != null)
				{
					_amortizationTable.ImmobilizationLines[i].Box608 = decimal.Parse(values[i]);
				}
			}

			// Box 615 defaults to "0" when missing and is parsed with French number format, where
			// the comma is the decimal separator.
			_amortizationTable.Box615 = decimal.Parse(VATDeclarationFillerXml.GetValue("615", "0"), frCulture);
		}
	}
}
