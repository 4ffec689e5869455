/*
 * Models an annual VAT return as numbered boxes. Stored boxes keep the raw value written to them
 * and round it to two decimals, midpoints away from zero, on every read. Computed boxes have no
 * field and are derived from other boxes on every read, so they can never be stale. Stored boxes
 * are filled in three ways: FillVATSettingsDetail copies entered settings, the XML constructor
 * parses saved form data, and Generate fills them in two passes, the second through a
 * VATDeclarationScheduleFiller loaded for the Start–Stop period. The overhead table _schedule is
 * shared by both fills, by Box414/Box415 and by callers; InitTables empties it, and FormatData
 * drops empty rows, sorts them by Box411 and pads the table to MaxLineSchedule rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using Multi_100.Classes.Sage;
using VATSettings = Multi_100.XSD.Settings.Declarations.VATSettings;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using System.Globalization;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// VATDeclaration supplies the members used here but not declared in this class: FindBox,
    /// VATDeclarationFiller, VATDeclarationFillerXml, Declaration, GetVATSettings, Start, Stop and
    /// SageConnection. The virtual Generate and fill methods overridden below come from the same
    /// hierarchy.
    /// </summary>
    public class VATAnnual2012 : VATDeclaration
    {
        #region Constructors

        /// <summary>
        /// Constructor for a new return. It forwards null for the dossier, fiscal record, account
        /// list and tax code list, so the full constructor loads every general account and every
        /// tax code through sageConn.
        /// </summary>
        public VATAnnual2012(DeclarationsSettings.DeclarationType type, int year, VATSettings.VATSettings vatSettings, SageConnection sageConn)
            : this(type, year, vatSettings, null, null, null, null, sageConn)
        {
        }

        /// <summary>
        /// Builds a return for the given type and year that Generate will fill. The account list
        /// and tax code list kept here are read only by the schedule pass: tax codes are filtered
        /// there, and accounts turn the account numbers of box 361 into overhead row labels.
        /// </summary>
        public VATAnnual2012(DeclarationsSettings.DeclarationType type, int year, VATSettings.VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            // Marks the return as VAT right after the base constructor, before the table and lists
            // are prepared.
            SetCategory(DeclarationsSettings.DeclarationCategory.VAT);

            // Creates the empty overhead list now. Box414 and Box415 can then be read at once
            // (both sum to 0), and later fills can append rows without a null check.
            InitTables();

            // A null or empty caller list is treated as absent, and every general account is then
            // loaded through SageObjectFileCollection. A non-empty list is kept by reference, not
            // copied.
            if (generalAccounts != null && generalAccounts.Count > 0)
                _generalAccounts = generalAccounts;
            else
                _generalAccounts = SageObjectFileCollection<F_COMPTEG>.GetAll(sageConn);

            // Same rule for tax codes: null or empty falls back to loading all of them. The
            // schedule pass later keeps only codes whose TA_Provenance is 0.
            if (taxCodes != null && taxCodes.Count > 0)
                _taxCodes = taxCodes;
            else
                _taxCodes = SageObjectFileCollection<F_TAXE>.GetAll(sageConn);
        }

        /// <summary>
        /// Rebuilds a saved return from its XML form. The base constructor selects entry vatIndex
        /// from vatDeclarations, and every stored box and the overhead table are then parsed from
        /// Declaration.FormData. _generalAccounts and _taxCodes stay null on this path; only the
        /// schedule pass of Generate reads them.
        /// </summary>
        public VATAnnual2012(VATDeclarations vatDeclarations, Int32 vatIndex)
            : base(vatDeclarations, vatIndex)
        {
            // Sets the category here as well, because this path does not go through the accounting
            // constructor.
            SetCategory(DeclarationsSettings.DeclarationCategory.VAT);

            // The list must exist before the XML parse runs, because that method appends one row
            // for each value of key 411 and then indexes those rows.
            InitTables();

            // The reader wraps Declaration.FormData, so the base constructor must already have
            // resolved Declaration for vatIndex. Every later GetValue, GetValues and
            // GetValueByResult call in this class reads through this object.
            VATDeclarationFillerXml = new VATDeclarationFillerXml(Declaration.FormData);

            // Only stored boxes are parsed. Computed boxes such as Box012, Box076 or Box385 are
            // derived again from the parsed values whenever they are read.
            FillPropertiesFromVATDeclarationFillerXml();
        }

        #endregion

        /// <summary>
        /// Row count that FormatData pads the overhead table up to. A table that already has 50 or
        /// more non-empty rows gets no padding and is not truncated.
        /// </summary>
        private const int MaxLineSchedule = 50;
        /// <summary>
        /// Selects the pass run by FillPropertiesFromVATDeclarationFiller. It is true only while
        /// base.Generate runs, so any fill during that call sets the declaration boxes. Otherwise
        /// it is false, which selects the schedule boxes.
        /// </summary>
        private bool _fillDeclaration = false;
        /// <summary>
        /// Exists only inside Generate: it is created after the base generation, read by the
        /// schedule pass, and set back to null in the finally block. The schedule pass therefore
        /// dereferences null if it runs outside Generate.
        /// </summary>
        private VATDeclarationScheduleFiller _vatDeclarationScheduleFiller;
        /// <summary>
        /// Chart of general accounts. The schedule pass looks up each account number returned for
        /// box 361 here and uses the matching CG_Intitule as the overhead row label.
        /// </summary>
        private List<F_COMPTEG> _generalAccounts = null;
        /// <summary>
        /// Tax code list. The schedule pass keeps only the entries with TA_Provenance 0 and passes
        /// that subset to every GetVATValue call.
        /// </summary>
        private List<F_TAXE> _taxCodes = null;

        #region Properties

        #region Base Information

        /// <summary>
        /// Check box. It is set from FindBox("204").CheckField in the declaration pass, from the
        /// settings detail, or from XML, where only the text "1" gives true.
        /// </summary>
        private bool _box204 = false;
        public bool Box204
        {
            get { return _box204; }
            set { _box204 = value; }
        }

        private bool _box205 = false;
        public bool Box205
        {
            get { return _box205; }
            set { _box205 = value; }
        }

        /// <summary>
        /// Pattern for every decimal stored box below. The setter keeps the unrounded value, and
        /// the getter rounds to two decimals with MidpointRounding.AwayFromZero, so a raw 10.005
        /// reads as 10.01 and -10.005 as -10.01. The fill methods write the field directly, so
        /// rounding happens only when the value is read.
        /// </summary>
        private decimal _box001 = 0;
        public decimal Box001
        {
            get { return decimal.Round(_box001, 2, MidpointRounding.AwayFromZero); }
            set { _box001 = value; }
        }

        private decimal _box002 = 0;
        public decimal Box002
        {
            get { return decimal.Round(_box002, 2, MidpointRounding.AwayFromZero); }
            set { _box002 = value; }
        }

        private decimal _box003 = 0;
        public decimal Box003
        {
            get { return decimal.Round(_box003, 2, MidpointRounding.AwayFromZero); }
            set { _box003 = value; }
        }

        private decimal _box004 = 0;
        public decimal Box004
        {
            get { return decimal.Round(_box004, 2, MidpointRounding.AwayFromZero); }
            set { _box004 = value; }
        }

        private decimal _box005 = 0;
        public decimal Box005
        {
            get { return decimal.Round(_box005, 2, MidpointRounding.AwayFromZero); }
            set { _box005 = value; }
        }

        /// <summary>
        /// Text box, stored and returned exactly as given, with no rounding or trimming.
        /// </summary>
        private string _box206 = string.Empty;
        public string Box206
        {
            get { return _box206; }
            set { _box206 = value; }
        }

        private decimal _box007 = 0;
        public decimal Box007
        {
            get { return decimal.Round(_box007, 2, MidpointRounding.AwayFromZero); }
            set { _box007 = value; }
        }

        private decimal _box008 = 0;
        public decimal Box008
        {
            get { return decimal.Round(_box008, 2, MidpointRounding.AwayFromZero); }
            set { _box008 = value; }
        }

        private decimal _box009 = 0;
        public decimal Box009
        {
            get { return decimal.Round(_box009, 2, MidpointRounding.AwayFromZero); }
            set { _box009 = value; }
        }

        private decimal _box010 = 0;
        public decimal Box010
        {
            get { return decimal.Round(_box010, 2, MidpointRounding.AwayFromZero); }
            set { _box010 = value; }
        }

        private decimal _box011 = 0;
        public decimal Box011
        {
            get { return decimal.Round(_box011, 2, MidpointRounding.AwayFromZero); }
            set { _box011 = value; }
        }

        /// <summary>
        /// Sum of the ten stored boxes 001 to 011 (there is no 006), each taken through its rounded
        /// getter. With _box001 = 1.004, _box002 = 1.004 and the rest 0, each reads 1.00 and Box012
        /// is 2.00. Rounding the raw sum 2.008 would give 2.01, so this order keeps the total equal
        /// to the shown boxes.
        /// </summary>
        public decimal Box012
        {
            get { return decimal.Round(Box001 + Box002 + Box003 + Box004 + Box005 + Box007 + Box008 + Box009 + Box010 + Box011, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box013 = 0;
        public decimal Box013
        {
            get { return decimal.Round(_box013, 2, MidpointRounding.AwayFromZero); }
            set { _box013 = value; }
        }

        private decimal _box202 = 0;
        public decimal Box202
        {
            get { return decimal.Round(_box202, 2, MidpointRounding.AwayFromZero); }
            set { _box202 = value; }
        }

        private decimal _box014 = 0;
        public decimal Box014
        {
            get { return decimal.Round(_box014, 2, MidpointRounding.AwayFromZero); }
            set { _box014 = value; }
        }

        private decimal _box015 = 0;
        public decimal Box015
        {
            get { return decimal.Round(_box015, 2, MidpointRounding.AwayFromZero); }
            set { _box015 = value; }
        }

        private decimal _box016 = 0;
        public decimal Box016
        {
            get { return decimal.Round(_box016, 2, MidpointRounding.AwayFromZero); }
            set { _box016 = value; }
        }

        private decimal _box017 = 0;
        public decimal Box017
        {
            get { return decimal.Round(_box017, 2, MidpointRounding.AwayFromZero); }
            set { _box017 = value; }
        }

        private decimal _box018 = 0;
        public decimal Box018
        {
            get { return decimal.Round(_box018, 2, MidpointRounding.AwayFromZero); }
            set { _box018 = value; }
        }

        private decimal _box203 = 0;
        public decimal Box203
        {
            get { return decimal.Round(_box203, 2, MidpointRounding.AwayFromZero); }
            set { _box203 = value; }
        }

        private decimal _box423 = 0;
        public decimal Box423
        {
            get { return decimal.Round(_box423, 2, MidpointRounding.AwayFromZero); }
            set { _box423 = value; }
        }

        private decimal _box424 = 0;
        public decimal Box424
        {
            get { return decimal.Round(_box424, 2, MidpointRounding.AwayFromZero); }
            set { _box424 = value; }
        }

        private decimal _box019 = 0;
        public decimal Box019
        {
            get { return decimal.Round(_box019, 2, MidpointRounding.AwayFromZero); }
            set { _box019 = value; }
        }

        private decimal _box419 = 0;
        public decimal Box419
        {
            get { return decimal.Round(_box419, 2, MidpointRounding.AwayFromZero); }
            set { _box419 = value; }
        }

        /// <summary>
        /// Sum of twelve stored boxes, each read rounded: 013, 202, 014 to 018, 203, 423, 424, 019
        /// and 419.
        /// </summary>
        public decimal Box021
        {
            get { return decimal.Round(Box013 + Box202 + Box014 + Box015 + Box016 + Box017 + Box018 + Box203 + Box423 + Box424 + Box019 + Box419, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Difference of the two totals above. No sign or floor is applied, so it is negative when
        /// Box021 is larger: 1000.00 - 1200.00 = -200.00.
        /// </summary>
        public decimal Box022
        {
            get { return decimal.Round(Box012 - Box021, 2, MidpointRounding.AwayFromZero); }
        }

        #endregion

        #region Operation 82

        /// <summary>
        /// Operation 82 boxes come mostly in pairs: a stored base and a computed tax box equal to
        /// the base times a fixed multiplier, rounded after multiplying. Only the bases can be set;
        /// the tax boxes have no setter.
        /// </summary>
        private decimal _box029 = 0;
        public decimal Box029
        {
            get { return decimal.Round(_box029, 2, MidpointRounding.AwayFromZero); }
            set { _box029 = value; }
        }

        /// <summary>
        /// Box029 = 1234.57 gives 1234.57 × 0.15 = 185.1855, which reads as 185.19.
        /// </summary>
        public decimal Box038
        {
            get { return decimal.Round(Box029 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box030 = 0;
        public decimal Box030
        {
            get { return decimal.Round(_box030, 2, MidpointRounding.AwayFromZero); }
            set { _box030 = value; }
        }

        /// <summary>
        /// Midpoints round away from zero: Box030 = 100.25 gives 6.015, which reads as 6.02.
        /// </summary>
        public decimal Box039
        {
            get { return decimal.Round(Box030 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box031 = 0;
        public decimal Box031
        {
            get { return decimal.Round(_box031, 2, MidpointRounding.AwayFromZero); }
            set { _box031 = value; }
        }

        /// <summary>
        /// Box031 = 150.50 gives 4.515, which reads as 4.52.
        /// </summary>
        public decimal Box040
        {
            get { return decimal.Round(Box031 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box032 = 0;
        public decimal Box032
        {
            get { return decimal.Round(_box032, 2, MidpointRounding.AwayFromZero); }
            set { _box032 = value; }
        }

        /// <summary>
        /// The base is rounded before multiplying. A raw _box032 of 20.125 reads as 20.13, and
        /// 20.13 × 0.12 = 2.4156 gives 2.42.
        /// </summary>
        public decimal Box041
        {
            get { return decimal.Round(Box032 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Percentage used by Box042, not an amount. It comes from the settings detail, from
        /// FindBox("403").NumericField in the declaration pass, or from XML, and is itself rounded
        /// to two decimals on read.
        /// </summary>
        private decimal _box403 = 0;
        public decimal Box403
        {
            get { return decimal.Round(_box403, 2, MidpointRounding.AwayFromZero); }
            set { _box403 = value; }
        }

        private decimal _box033 = 0;
        public decimal Box033
        {
            get { return decimal.Round(_box033, 2, MidpointRounding.AwayFromZero); }
            set { _box033 = value; }
        }

        /// <summary>
        /// Applies Box403 as a percentage: Box033 = 1000.00 with Box403 = 8.5 gives 1000 × 8.5 /
        /// 100 = 85.00. While Box403 keeps its initial 0, the result is 0 whatever the base.
        /// </summary>
        public decimal Box042
        {
            get { return decimal.Round(Box033 * Box403 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Percentage for Box417, filled in the same three ways as Box403.
        /// </summary>
        private decimal _box418 = 0;
        public decimal Box418
        {
            get { return decimal.Round(_box418, 2, MidpointRounding.AwayFromZero); }
            set { _box418 = value; }
        }

        private decimal _box416 = 0;
        public decimal Box416
        {
            get { return decimal.Round(_box416, 2, MidpointRounding.AwayFromZero); }
            set { _box416 = value; }
        }

        /// <summary>
        /// Box416 × Box418 / 100, rounded: a base of 500.00 at 12.5 gives 62.50.
        /// </summary>
        public decimal Box417
        {
            get { return decimal.Round(Box416 * Box418 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Percentage for Box452, filled in the same three ways as Box403.
        /// </summary>
        private decimal _box453 = 0;
        public decimal Box453
        {
            get { return decimal.Round(_box453, 2, MidpointRounding.AwayFromZero); }
            set { _box453 = value; }
        }

        private decimal _box451 = 0;
        public decimal Box451
        {
            get { return decimal.Round(_box451, 2, MidpointRounding.AwayFromZero); }
            set { _box451 = value; }
        }

        /// <summary>
        /// Box451 × Box453 / 100, rounded; a zero rate gives 0 whatever the base.
        /// </summary>
        public decimal Box452
        {
            get { return decimal.Round(Box451 * Box453 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of the seven stored bases in this block. The three percentage boxes 403, 418 and
        /// 453 are left out.
        /// </summary>
        public decimal Box037
        {
            get { return decimal.Round(Box029 + Box030 + Box031 + Box032 + Box033 + Box416 + Box451, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of the seven tax boxes, each already rounded, so it can differ by a cent from a
        /// rounded sum of raw products. Two bases of 0.10 at 0.15 give 0.015 each, read as 0.02, so
        /// the total is 0.04 and not 0.03.
        /// </summary>
        public decimal Box046
        {
            get { return decimal.Round(Box038 + Box039 + Box040 + Box041 + Box042 + Box417 + Box452, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Second rate block: bases 047 to 050, each multiplied by the same four multipliers used
        /// for 029 to 032.
        /// </summary>
        private decimal _box047 = 0;
        public decimal Box047
        {
            get { return decimal.Round(_box047, 2, MidpointRounding.AwayFromZero); }
            set { _box047 = value; }
        }

        public decimal Box052
        {
            get { return decimal.Round(Box047 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box048 = 0;
        public decimal Box048
        {
            get { return decimal.Round(_box048, 2, MidpointRounding.AwayFromZero); }
            set { _box048 = value; }
        }

        public decimal Box053
        {
            get { return decimal.Round(Box048 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box049 = 0;
        public decimal Box049
        {
            get { return decimal.Round(_box049, 2, MidpointRounding.AwayFromZero); }
            set { _box049 = value; }
        }

        public decimal Box054
        {
            get { return decimal.Round(Box049 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box050 = 0;
        public decimal Box050
        {
            get { return decimal.Round(_box050, 2, MidpointRounding.AwayFromZero); }
            set { _box050 = value; }
        }

        public decimal Box055
        {
            get { return decimal.Round(Box050 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Stored base with no tax companion. It counts in Box051 but adds nothing to Box056.
        /// </summary>
        private decimal _box194 = 0;
        public decimal Box194
        {
            get { return decimal.Round(_box194, 2, MidpointRounding.AwayFromZero); }
            set { _box194 = value; }
        }

        /// <summary>
        /// Includes Box194, which has no tax box, so this total times any single rate need not
        /// match Box056.
        /// </summary>
        public decimal Box051
        {
            get { return decimal.Round(Box047 + Box048 + Box049 + Box050 + Box194, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Sum of the four tax boxes 052 to 055.
        /// </summary>
        public decimal Box056
        {
            get { return decimal.Round(Box052 + Box053 + Box054 + Box055, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Third and fourth rate blocks, 057–060 and 061–064, each using the same four multipliers;
        /// 195 and 196 are the unpaired bases of these two blocks.
        /// </summary>
        private decimal _box057 = 0;
        public decimal Box057
        {
            get { return decimal.Round(_box057, 2, MidpointRounding.AwayFromZero); }
            set { _box057 = value; }
        }

        public decimal Box066
        {
            get { return decimal.Round(Box057 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box058 = 0;
        public decimal Box058
        {
            get { return decimal.Round(_box058, 2, MidpointRounding.AwayFromZero); }
            set { _box058 = value; }
        }

        public decimal Box067
        {
            get { return decimal.Round(Box058 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box059 = 0;
        public decimal Box059
        {
            get { return decimal.Round(_box059, 2, MidpointRounding.AwayFromZero); }
            set { _box059 = value; }
        }

        public decimal Box068
        {
            get { return decimal.Round(Box059 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box060 = 0;
        public decimal Box060
        {
            get { return decimal.Round(_box060, 2, MidpointRounding.AwayFromZero); }
            set { _box060 = value; }
        }

        public decimal Box069
        {
            get { return decimal.Round(Box060 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Unpaired base, counted only in Box065.
        /// </summary>
        private decimal _box195 = 0;
        public decimal Box195
        {
            get { return decimal.Round(_box195, 2, MidpointRounding.AwayFromZero); }
            set { _box195 = value; }
        }

        private decimal _box061 = 0;
        public decimal Box061
        {
            get { return decimal.Round(_box061, 2, MidpointRounding.AwayFromZero); }
            set { _box061 = value; }
        }

        public decimal Box071
        {
            get { return decimal.Round(Box061 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box062 = 0;
        public decimal Box062
        {
            get { return decimal.Round(_box062, 2, MidpointRounding.AwayFromZero); }
            set { _box062 = value; }
        }

        public decimal Box072
        {
            get { return decimal.Round(Box062 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box063 = 0;
        public decimal Box063
        {
            get { return decimal.Round(_box063, 2, MidpointRounding.AwayFromZero); }
            set { _box063 = value; }
        }

        public decimal Box073
        {
            get { return decimal.Round(Box063 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box064 = 0;
        public decimal Box064
        {
            get { return decimal.Round(_box064, 2, MidpointRounding.AwayFromZero); }
            set { _box064 = value; }
        }

        public decimal Box074
        {
            get { return decimal.Round(Box064 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Unpaired base, counted only in Box065.
        /// </summary>
        private decimal _box196 = 0;
        public decimal Box196
        {
            get { return decimal.Round(_box196, 2, MidpointRounding.AwayFromZero); }
            set { _box196 = value; }
        }

        /// <summary>
        /// Tax total of both blocks above: eight tax boxes, 066 to 069 and 071 to 074. It feeds
        /// Box076.
        /// </summary>
        public decimal Box407
        {
            get { return decimal.Round(Box066 + Box067 + Box068 + Box069 + Box071 + Box072 + Box073 + Box074, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Base total of both blocks, including the unpaired 195 and 196.
        /// </summary>
        public decimal Box065
        {
            get { return decimal.Round(Box057 + Box058 + Box059 + Box060 + Box195 + Box061 + Box062 + Box063 + Box064 + Box196, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Standalone base. Its tax, Box421, goes into Box076, and the base itself goes into
        /// Box023.
        /// </summary>
        private decimal _box420 = 0;
        public decimal Box420
        {
            get { return decimal.Round(_box420, 2, MidpointRounding.AwayFromZero); }
            set { _box420 = value; }
        }

        public decimal Box421
        {
            get { return decimal.Round(Box420 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Start of two groups of four paired bases, 427–433 and 437–443, using the same four
        /// multipliers. Their tax boxes are totalled in Box219.
        /// </summary>
        private decimal _box427 = 0;
        public decimal Box427
        {
            get { return decimal.Round(_box427, 2, MidpointRounding.AwayFromZero); }
            set { _box427 = value; }
        }

        public decimal Box428
        {
            get { return decimal.Round(Box427 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box429 = 0;
        public decimal Box429
        {
            get { return decimal.Round(_box429, 2, MidpointRounding.AwayFromZero); }
            set { _box429 = value; }
        }

        public decimal Box430
        {
            get { return decimal.Round(Box429 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box431 = 0;
        public decimal Box431
        {
            get { return decimal.Round(_box431, 2, MidpointRounding.AwayFromZero); }
            set { _box431 = value; }
        }

        public decimal Box432
        {
            get { return decimal.Round(Box431 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box433 = 0;
        public decimal Box433
        {
            get { return decimal.Round(_box433, 2, MidpointRounding.AwayFromZero); }
            set { _box433 = value; }
        }

        public decimal Box434
        {
            get { return decimal.Round(Box433 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Sum of the first group's four bases only. Box422 includes it, so these bases are counted
        /// once there through this box.
        /// </summary>
        public decimal Box436
        {
            get { return decimal.Round(Box427 + Box429 + Box431 + Box433, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Stored base with no multiplier, counted only in Box422.
        /// </summary>
        private decimal _box435 = 0;
        public decimal Box435
        {
            get { return decimal.Round(_box435, 2, MidpointRounding.AwayFromZero); }
            set { _box435 = value; }
        }

        private decimal _box437 = 0;
        public decimal Box437
        {
            get { return decimal.Round(_box437, 2, MidpointRounding.AwayFromZero); }
            set { _box437 = value; }
        }

        public decimal Box438
        {
            get { return decimal.Round(Box437 * 0.15m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box439 = 0;
        public decimal Box439
        {
            get { return decimal.Round(_box439, 2, MidpointRounding.AwayFromZero); }
            set { _box439 = value; }
        }

        public decimal Box440
        {
            get { return decimal.Round(Box439 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box441 = 0;
        public decimal Box441
        {
            get { return decimal.Round(_box441, 2, MidpointRounding.AwayFromZero); }
            set { _box441 = value; }
        }

        public decimal Box442
        {
            get { return decimal.Round(Box441 * 0.03m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box443 = 0;
        public decimal Box443
        {
            get { return decimal.Round(_box443, 2, MidpointRounding.AwayFromZero); }
            set { _box443 = value; }
        }

        public decimal Box444
        {
            get { return decimal.Round(Box443 * 0.12m, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box445 = 0;
        public decimal Box445
        {
            get { return decimal.Round(_box445, 2, MidpointRounding.AwayFromZero); }
            set { _box445 = value; }
        }

        /// <summary>
        /// Tax total of both groups: the eight computed boxes 428 to 444. Box435 and Box445 have no
        /// tax and do not appear.
        /// </summary>
        public decimal Box219
        {
            get { return decimal.Round(Box428 + Box430 + Box432 + Box434 + Box438 + Box440 + Box442 + Box444, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Base total: Box435, Box436 (holding 427, 429, 431 and 433), the second group's bases 437
        /// to 443, and Box445. No base is counted twice.
        /// </summary>
        public decimal Box422
        {
            get { return decimal.Round(Box435 + Box436 + Box437 + Box439 + Box441 + Box443 + Box445, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Base with a single multiplier. Its tax, Box223, feeds Box076, and the base feeds Box023.
        /// </summary>
        private decimal _box222 = 0;
        public decimal Box222
        {
            get { return decimal.Round(_box222, 2, MidpointRounding.AwayFromZero); }
            set { _box222 = value; }
        }

        public decimal Box223
        {
            get { return decimal.Round(Box222 * 0.06m, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Sum of the three bases of this region: Box420 = 100, Box422 = 200 and Box222 = 50 give
        /// 350.00.
        /// </summary>
        public decimal Box023
        {
            get { return decimal.Round(Box420 + Box422 + Box222, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Stored amount added directly into Box076, with no base or multiplier behind it.
        /// </summary>
        private decimal _box227 = 0;
        public decimal Box227
        {
            get { return decimal.Round(_box227, 2, MidpointRounding.AwayFromZero); }
            set { _box227 = value; }
        }

        /// <summary>
        /// Grand total of tax amounts: the totals 046, 056, 407 and 219, the single taxes 421 and
        /// 223, and Box227. With only Box029 = 1000.00 set, Box038 is 150.00, so Box076 is 150.00,
        /// and Box103 copies it.
        /// </summary>
        public decimal Box076
        {
            get { return decimal.Round(Box046 + Box056 + Box407 + Box219 + Box421 + Box223 + Box227, 2, MidpointRounding.AwayFromZero); }
        }

        #endregion

        #region Operation 85

        /// <summary>
        /// Operation 85 holds twelve stored amounts in three groups of four, totalled by Box080,
        /// Box084 and Box088.
        /// </summary>
        private decimal _box077 = 0;
        public decimal Box077
        {
            get { return decimal.Round(_box077, 2, MidpointRounding.AwayFromZero); }
            set { _box077 = value; }
        }

        private decimal _box078 = 0;
        public decimal Box078
        {
            get { return decimal.Round(_box078, 2, MidpointRounding.AwayFromZero); }
            set { _box078 = value; }
        }

        private decimal _box079 = 0;
        public decimal Box079
        {
            get { return decimal.Round(_box079, 2, MidpointRounding.AwayFromZero); }
            set { _box079 = value; }
        }

        private decimal _box404 = 0;
        public decimal Box404
        {
            get { return decimal.Round(_box404, 2, MidpointRounding.AwayFromZero); }
            set { _box404 = value; }
        }

        private decimal _box081 = 0;
        public decimal Box081
        {
            get { return decimal.Round(_box081, 2, MidpointRounding.AwayFromZero); }
            set { _box081 = value; }
        }

        private decimal _box082 = 0;
        public decimal Box082
        {
            get { return decimal.Round(_box082, 2, MidpointRounding.AwayFromZero); }
            set { _box082 = value; }
        }

        private decimal _box083 = 0;
        public decimal Box083
        {
            get { return decimal.Round(_box083, 2, MidpointRounding.AwayFromZero); }
            set { _box083 = value; }
        }

        private decimal _box405 = 0;
        public decimal Box405
        {
            get { return decimal.Round(_box405, 2, MidpointRounding.AwayFromZero); }
            set { _box405 = value; }
        }

        private decimal _box085 = 0;
        public decimal Box085
        {
            get { return decimal.Round(_box085, 2, MidpointRounding.AwayFromZero); }
            set { _box085 = value; }
        }

        private decimal _box086 = 0;
        public decimal Box086
        {
            get { return decimal.Round(_box086, 2, MidpointRounding.AwayFromZero); }
            set { _box086 = value; }
        }

        private decimal _box087 = 0;
        public decimal Box087
        {
            get { return decimal.Round(_box087, 2, MidpointRounding.AwayFromZero); }
            set { _box087 = value; }
        }

        private decimal _box406 = 0;
        public decimal Box406
        {
            get { return decimal.Round(_box406, 2, MidpointRounding.AwayFromZero); }
            set { _box406 = value; }
        }

        /// <summary>
        /// Total of 085, 086, 087 and 406.
        /// </summary>
        public decimal Box088
        {
            get { return decimal.Round(Box085 + Box086 + Box087 + Box406, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of 081, 082, 083 and 405.
        /// </summary>
        public decimal Box084
        {
            get { return decimal.Round(Box081 + Box082 + Box083 + Box405, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of 077, 078, 079 and 404.
        /// </summary>
        public decimal Box080
        {
            get { return decimal.Round(Box077 + Box078 + Box079 + Box404, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box090 = 0;
        public decimal Box090
        {
            get { return decimal.Round(_box090, 2, MidpointRounding.AwayFromZero); }
            set { _box090 = value; }
        }

        private decimal _box092 = 0;
        public decimal Box092
        {
            get { return decimal.Round(_box092, 2, MidpointRounding.AwayFromZero); }
            set { _box092 = value; }
        }

        private decimal _box228 = 0;
        public decimal Box228
        {
            get { return decimal.Round(_box228, 2, MidpointRounding.AwayFromZero); }
            set { _box228 = value; }
        }

        /// <summary>
        /// Boxes 094 to 096 are the three amounts Box102 subtracts. Unlike their neighbours, they
        /// come from NumericField or the settings detail, not from VATDeclarationFiller.GetValue.
        /// </summary>
        private decimal _box094 = 0;
        public decimal Box094
        {
            get { return decimal.Round(_box094, 2, MidpointRounding.AwayFromZero); }
            set { _box094 = value; }
        }

        private decimal _box095 = 0;
        public decimal Box095
        {
            get { return decimal.Round(_box095, 2, MidpointRounding.AwayFromZero); }
            set { _box095 = value; }
        }

        private decimal _box096 = 0;
        public decimal Box096
        {
            get { return decimal.Round(_box096, 2, MidpointRounding.AwayFromZero); }
            set { _box096 = value; }
        }

        /// <summary>
        /// Stored amount added in Box102 along with Box099 and Box100.
        /// </summary>
        private decimal _box098 = 0;
        public decimal Box098
        {
            get { return decimal.Round(_box098, 2, MidpointRounding.AwayFromZero); }
            set { _box098 = value; }
        }

        private decimal _box099 = 0;
        public decimal Box099
        {
            get { return decimal.Round(_box099, 2, MidpointRounding.AwayFromZero); }
            set { _box099 = value; }
        }

        /// <summary>
        /// Text box kept as entered; no computed box reads it.
        /// </summary>
        private string _box229 = string.Empty;
        public string Box229
        {
            get { return _box229; }
            set { _box229 = value; }
        }

        private decimal _box100 = 0;
        public decimal Box100
        {
            get { return decimal.Round(_box100, 2, MidpointRounding.AwayFromZero); }
            set { _box100 = value; }
        }

        /// <summary>
        /// Adds 088, 084, 080, 090, 092, 228, 098, 099 and 100, and subtracts 094, 095 and 096.
        /// With Box080 = 500.00, Box094 = 100.00 and all else 0, the result is 400.00; large
        /// subtractions make it negative.
        /// </summary>
        public decimal Box102
        {
            get { return decimal.Round(Box088 + Box084 + Box080 + Box090 + Box092 + Box228 - Box094 - Box095 - Box096 + Box098 + Box099 + Box100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Mirror of Box076 for the final comparison in this region; any change to Box076's formula
        /// changes this box too.
        /// </summary>
        public decimal Box103
        {
            get { return decimal.Round(Box076, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Mirror of Box102, so Box105 compares the two totals of this region.
        /// </summary>
        public decimal Box104
        {
            get { return decimal.Round(Box102, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Difference of the two mirrors: Box103 = 150.00 and Box104 = 400.00 give -250.00. The
        /// sign is kept, so callers must handle both positive and negative results.
        /// </summary>
        public decimal Box105
        {
            get { return decimal.Round(Box103 - Box104, 2, MidpointRounding.AwayFromZero); }
        }

        #endregion

        #region Réservé à la TVA

        /// <summary>
        /// Integer boxes 233 to 236. The getter does no rounding. XML values go through int.Parse,
        /// and declaration values through Convert.ToInt32 of NumericField.
        /// </summary>
        private int _box233 = 0;
        public int Box233
        {
            get { return _box233; }
            set { _box233 = value; }
        }

        private int _box234 = 0;
        public int Box234
        {
            get { return _box234; }
            set { _box234 = value; }
        }

        private int _box235 = 0;
        public int Box235
        {
            get { return _box235; }
            set { _box235 = value; }
        }

        private int _box236 = 0;
        public int Box236
        {
            get { return _box236; }
            set { _box236 = value; }
        }

        /// <summary>
        /// Text box. Stored boxes 237 and 238 are read by no computed box.
        /// </summary>
        private string _box237 = string.Empty;
        public string Box237
        {
            get { return _box237; }
            set { _box237 = value; }
        }

        /// <summary>
        /// Both come from NumericField or the settings detail, not from a filler; their sum is
        /// Box110.
        /// </summary>
        private decimal _box108 = 0;
        public decimal Box108
        {
            get { return decimal.Round(_box108, 2, MidpointRounding.AwayFromZero); }
            set { _box108 = value; }
        }

        private decimal _box109 = 0;
        public decimal Box109
        {
            get { return decimal.Round(_box109, 2, MidpointRounding.AwayFromZero); }
            set { _box109 = value; }
        }

        /// <summary>
        /// Box108 + Box109: 12.30 + 7.70 = 20.00.
        /// </summary>
        public decimal Box110
        {
            get { return decimal.Round(Box108 + Box109, 2, MidpointRounding.AwayFromZero); }
        }

        private string _box238 = string.Empty;
        public string Box238
        {
            get { return _box238; }
            set { _box238 = value; }
        }

        /// <summary>
        /// Boxes 152, 111, 112 and 113 are filled through VATDeclarationFiller.GetValue in the
        /// declaration pass. No computed box in this class reads them.
        /// </summary>
        private decimal _box152 = 0;
        public decimal Box152
        {
            get { return decimal.Round(_box152, 2, MidpointRounding.AwayFromZero); }
            set { _box152 = value; }
        }

        private decimal _box111 = 0;
        public decimal Box111
        {
            get { return decimal.Round(_box111, 2, MidpointRounding.AwayFromZero); }
            set { _box111 = value; }
        }

        private decimal _box112 = 0;
        public decimal Box112
        {
            get { return decimal.Round(_box112, 2, MidpointRounding.AwayFromZero); }
            set { _box112 = value; }
        }

        private decimal _box113 = 0;
        public decimal Box113
        {
            get { return decimal.Round(_box113, 2, MidpointRounding.AwayFromZero); }
            set { _box113 = value; }
        }

        /// <summary>
        /// Start of the base-and-percentage rows. Each has a stored base, a stored percentage, and
        /// a computed box equal to base × percentage / 100. The schedule pass takes bases from the
        /// schedule filler and percentages from NumericField. XML reads bases through
        /// GetValueByResult with the computed box's number, and percentages with "100" as the
        /// second argument.
        /// </summary>
        private decimal _box239 = 0;
        public decimal Box239
        {
            get { return decimal.Round(_box239, 2, MidpointRounding.AwayFromZero); }
            set { _box239 = value; }
        }

        /// <summary>
        /// Percentage for Box114; like any amount, it reads rounded to two decimals.
        /// </summary>
        private decimal _box240 = 0;
        public decimal Box240
        {
            get { return decimal.Round(_box240, 2, MidpointRounding.AwayFromZero); }
            set { _box240 = value; }
        }

        /// <summary>
        /// Box239 = 1234.56 with Box240 = 50 gives 617.28; with Box240 = 100 the whole base passes
        /// through unchanged.
        /// </summary>
        public decimal Box114
        {
            get { return decimal.Round(Box239 * Box240 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box241 = 0;
        public decimal Box241
        {
            get { return decimal.Round(_box241, 2, MidpointRounding.AwayFromZero); }
            set { _box241 = value; }
        }

        private decimal _box242 = 0;
        public decimal Box242
        {
            get { return decimal.Round(_box242, 2, MidpointRounding.AwayFromZero); }
            set { _box242 = value; }
        }

        /// <summary>
        /// The same row shape repeats for 241/242→243, 244/245→246, 247/248→249, 250/251→252,
        /// 253/254→255 and 256/257→258. All their computed boxes are summed in Box339.
        /// </summary>
        public decimal Box243
        {
            get { return decimal.Round(Box241 * Box242 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box244 = 0;
        public decimal Box244
        {
            get { return decimal.Round(_box244, 2, MidpointRounding.AwayFromZero); }
            set { _box244 = value; }
        }

        private decimal _box245 = 0;
        public decimal Box245
        {
            get { return decimal.Round(_box245, 2, MidpointRounding.AwayFromZero); }
            set { _box245 = value; }
        }

        public decimal Box246
        {
            get { return decimal.Round(Box244 * Box245 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box247 = 0;
        public decimal Box247
        {
            get { return decimal.Round(_box247, 2, MidpointRounding.AwayFromZero); }
            set { _box247 = value; }
        }

        private decimal _box248 = 0;
        public decimal Box248
        {
            get { return decimal.Round(_box248, 2, MidpointRounding.AwayFromZero); }
            set { _box248 = value; }
        }

        public decimal Box249
        {
            get { return decimal.Round(Box247 * Box248 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box250 = 0;
        public decimal Box250
        {
            get { return decimal.Round(_box250, 2, MidpointRounding.AwayFromZero); }
            set { _box250 = value; }
        }

        private decimal _box251 = 0;
        public decimal Box251
        {
            get { return decimal.Round(_box251, 2, MidpointRounding.AwayFromZero); }
            set { _box251 = value; }
        }

        public decimal Box252
        {
            get { return decimal.Round(Box250 * Box251 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box253 = 0;
        public decimal Box253
        {
            get { return decimal.Round(_box253, 2, MidpointRounding.AwayFromZero); }
            set { _box253 = value; }
        }

        private decimal _box254 = 0;
        public decimal Box254
        {
            get { return decimal.Round(_box254, 2, MidpointRounding.AwayFromZero); }
            set { _box254 = value; }
        }

        public decimal Box255
        {
            get { return decimal.Round(Box253 * Box254 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box256 = 0;
        public decimal Box256
        {
            get { return decimal.Round(_box256, 2, MidpointRounding.AwayFromZero); }
            set { _box256 = value; }
        }

        private decimal _box257 = 0;
        public decimal Box257
        {
            get { return decimal.Round(_box257, 2, MidpointRounding.AwayFromZero); }
            set { _box257 = value; }
        }

        public decimal Box258
        {
            get { return decimal.Round(Box256 * Box257 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Tax amount for the 256 row. The schedule pass fills it with GetVATValue on
        /// FindBox("256"), the base box of that row, and it is summed in Box340.
        /// </summary>
        private decimal _box259 = 0;
        public decimal Box259
        {
            get { return decimal.Round(_box259, 2, MidpointRounding.AwayFromZero); }
            set { _box259 = value; }
        }

        private decimal _box260 = 0;
        public decimal Box260
        {
            get { return decimal.Round(_box260, 2, MidpointRounding.AwayFromZero); }
            set { _box260 = value; }
        }

        private decimal _box261 = 0;
        public decimal Box261
        {
            get { return decimal.Round(_box261, 2, MidpointRounding.AwayFromZero); }
            set { _box261 = value; }
        }

        /// <summary>
        /// Box260 × Box261 / 100. Its tax companion Box263 is computed from the same box-260
        /// definition.
        /// </summary>
        public decimal Box262
        {
            get { return decimal.Round(Box260 * Box261 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// From here on, most rows also have a stored tax box filled by GetVATValue on the row's
        /// base box: 263 for 260, 268 for 265, 272 for 269, 277 for 274, 282 for 279, 184 for 283,
        /// 288 for 285, and so on. All feed Box340.
        /// </summary>
        private decimal _box263 = 0;
        public decimal Box263
        {
            get { return decimal.Round(_box263, 2, MidpointRounding.AwayFromZero); }
            set { _box263 = value; }
        }

        /// <summary>
        /// Text boxes 264, 273, 278, 318, 321 and 357 are copied from TextField and read by no
        /// computed box.
        /// </summary>
        private string _box264 = string.Empty;
        public string Box264
        {
            get { return _box264; }
            set { _box264 = value; }
        }

        private decimal _box265 = 0;
        public decimal Box265
        {
            get { return decimal.Round(_box265, 2, MidpointRounding.AwayFromZero); }
            set { _box265 = value; }
        }

        private decimal _box266 = 0;
        public decimal Box266
        {
            get { return decimal.Round(_box266, 2, MidpointRounding.AwayFromZero); }
            set { _box266 = value; }
        }

        public decimal Box267
        {
            get { return decimal.Round(Box265 * Box266 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box268 = 0;
        public decimal Box268
        {
            get { return decimal.Round(_box268, 2, MidpointRounding.AwayFromZero); }
            set { _box268 = value; }
        }

        private decimal _box269 = 0;
        public decimal Box269
        {
            get { return decimal.Round(_box269, 2, MidpointRounding.AwayFromZero); }
            set { _box269 = value; }
        }

        private decimal _box270 = 0;
        public decimal Box270
        {
            get { return decimal.Round(_box270, 2, MidpointRounding.AwayFromZero); }
            set { _box270 = value; }
        }

        public decimal Box271
        {
            get { return decimal.Round(Box269 * Box270 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box272 = 0;
        public decimal Box272
        {
            get { return decimal.Round(_box272, 2, MidpointRounding.AwayFromZero); }
            set { _box272 = value; }
        }

        private string _box273 = string.Empty;
        public string Box273
        {
            get { return _box273; }
            set { _box273 = value; }
        }

        private decimal _box274 = 0;
        public decimal Box274
        {
            get { return decimal.Round(_box274, 2, MidpointRounding.AwayFromZero); }
            set { _box274 = value; }
        }

        private decimal _box275 = 0;
        public decimal Box275
        {
            get { return decimal.Round(_box275, 2, MidpointRounding.AwayFromZero); }
            set { _box275 = value; }
        }

        public decimal Box276
        {
            get { return decimal.Round(Box274 * Box275 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box277 = 0;
        public decimal Box277
        {
            get { return decimal.Round(_box277, 2, MidpointRounding.AwayFromZero); }
            set { _box277 = value; }
        }

        private string _box278 = string.Empty;
        public string Box278
        {
            get { return _box278; }
            set { _box278 = value; }
        }

        private decimal _box279 = 0;
        public decimal Box279
        {
            get { return decimal.Round(_box279, 2, MidpointRounding.AwayFromZero); }
            set { _box279 = value; }
        }

        private decimal _box280 = 0;
        public decimal Box280
        {
            get { return decimal.Round(_box280, 2, MidpointRounding.AwayFromZero); }
            set { _box280 = value; }
        }

        public decimal Box281
        {
            get { return decimal.Round(Box279 * Box280 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box282 = 0;
        public decimal Box282
        {
            get { return decimal.Round(_box282, 2, MidpointRounding.AwayFromZero); }
            set { _box282 = value; }
        }

        private decimal _box283 = 0;
        public decimal Box283
        {
            get { return decimal.Round(_box283, 2, MidpointRounding.AwayFromZero); }
            set { _box283 = value; }
        }

        private decimal _box284 = 0;
        public decimal Box284
        {
            get { return decimal.Round(_box284, 2, MidpointRounding.AwayFromZero); }
            set { _box284 = value; }
        }

        /// <summary>
        /// Product of the 283/284 row despite its out-of-sequence number; it is summed in Box339.
        /// Its tax companion Box184 goes into Box340.
        /// </summary>
        public decimal Box183
        {
            get { return decimal.Round(Box283 * Box284 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box184 = 0;
        public decimal Box184
        {
            get { return decimal.Round(_box184, 2, MidpointRounding.AwayFromZero); }
            set { _box184 = value; }
        }

        private decimal _box285 = 0;
        public decimal Box285
        {
            get { return decimal.Round(_box285, 2, MidpointRounding.AwayFromZero); }
            set { _box285 = value; }
        }

        private decimal _box286 = 0;
        public decimal Box286
        {
            get { return decimal.Round(_box286, 2, MidpointRounding.AwayFromZero); }
            set { _box286 = value; }
        }

        public decimal Box287
        {
            get { return decimal.Round(Box285 * Box286 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box288 = 0;
        public decimal Box288
        {
            get { return decimal.Round(_box288, 2, MidpointRounding.AwayFromZero); }
            set { _box288 = value; }
        }

        private decimal _box289 = 0;
        public decimal Box289
        {
            get { return decimal.Round(_box289, 2, MidpointRounding.AwayFromZero); }
            set { _box289 = value; }
        }

        private decimal _box290 = 0;
        public decimal Box290
        {
            get { return decimal.Round(_box290, 2, MidpointRounding.AwayFromZero); }
            set { _box290 = value; }
        }

        public decimal Box291
        {
            get { return decimal.Round(Box289 * Box290 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box292 = 0;
        public decimal Box292
        {
            get { return decimal.Round(_box292, 2, MidpointRounding.AwayFromZero); }
            set { _box292 = value; }
        }

        private decimal _box293 = 0;
        public decimal Box293
        {
            get { return decimal.Round(_box293, 2, MidpointRounding.AwayFromZero); }
            set { _box293 = value; }
        }

        private decimal _box294 = 0;
        public decimal Box294
        {
            get { return decimal.Round(_box294, 2, MidpointRounding.AwayFromZero); }
            set { _box294 = value; }
        }

        public decimal Box295
        {
            get { return decimal.Round(Box293 * Box294 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box296 = 0;
        public decimal Box296
        {
            get { return decimal.Round(_box296, 2, MidpointRounding.AwayFromZero); }
            set { _box296 = value; }
        }

        private decimal _box297 = 0;
        public decimal Box297
        {
            get { return decimal.Round(_box297, 2, MidpointRounding.AwayFromZero); }
            set { _box297 = value; }
        }

        private decimal _box298 = 0;
        public decimal Box298
        {
            get { return decimal.Round(_box298, 2, MidpointRounding.AwayFromZero); }
            set { _box298 = value; }
        }

        public decimal Box299
        {
            get { return decimal.Round(Box297 * Box298 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box300 = 0;
        public decimal Box300
        {
            get { return decimal.Round(_box300, 2, MidpointRounding.AwayFromZero); }
            set { _box300 = value; }
        }

        private decimal _box301 = 0;
        public decimal Box301
        {
            get { return decimal.Round(_box301, 2, MidpointRounding.AwayFromZero); }
            set { _box301 = value; }
        }

        private decimal _box302 = 0;
        public decimal Box302
        {
            get { return decimal.Round(_box302, 2, MidpointRounding.AwayFromZero); }
            set { _box302 = value; }
        }

        public decimal Box303
        {
            get { return decimal.Round(Box301 * Box302 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box304 = 0;
        public decimal Box304
        {
            get { return decimal.Round(_box304, 2, MidpointRounding.AwayFromZero); }
            set { _box304 = value; }
        }

        private decimal _box305 = 0;
        public decimal Box305
        {
            get { return decimal.Round(_box305, 2, MidpointRounding.AwayFromZero); }
            set { _box305 = value; }
        }

        private decimal _box306 = 0;
        public decimal Box306
        {
            get { return decimal.Round(_box306, 2, MidpointRounding.AwayFromZero); }
            set { _box306 = value; }
        }

        /// <summary>
        /// Product of the 305/306 row, summed in Box339; its tax companion is Box186.
        /// </summary>
        public decimal Box185
        {
            get { return decimal.Round(Box305 * Box306 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box186 = 0;
        public decimal Box186
        {
            get { return decimal.Round(_box186, 2, MidpointRounding.AwayFromZero); }
            set { _box186 = value; }
        }

        private decimal _box307 = 0;
        public decimal Box307
        {
            get { return decimal.Round(_box307, 2, MidpointRounding.AwayFromZero); }
            set { _box307 = value; }
        }

        private decimal _box308 = 0;
        public decimal Box308
        {
            get { return decimal.Round(_box308, 2, MidpointRounding.AwayFromZero); }
            set { _box308 = value; }
        }

        /// <summary>
        /// The 307/308 row has a product but no tax companion box.
        /// </summary>
        public decimal Box309
        {
            get { return decimal.Round(Box307 * Box308 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box310 = 0;
        public decimal Box310
        {
            get { return decimal.Round(_box310, 2, MidpointRounding.AwayFromZero); }
            set { _box310 = value; }
        }

        private decimal _box311 = 0;
        public decimal Box311
        {
            get { return decimal.Round(_box311, 2, MidpointRounding.AwayFromZero); }
            set { _box311 = value; }
        }

        public decimal Box312
        {
            get { return decimal.Round(Box310 * Box311 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box313 = 0;
        public decimal Box313
        {
            get { return decimal.Round(_box313, 2, MidpointRounding.AwayFromZero); }
            set { _box313 = value; }
        }

        /// <summary>
        /// Percentage filled from NumericField, or with "100" as the XML argument. It has no base
        /// or product box beside it, and no computed box reads it.
        /// </summary>
        private decimal _box314 = 0;
        public decimal Box314
        {
            get { return decimal.Round(_box314, 2, MidpointRounding.AwayFromZero); }
            set { _box314 = value; }
        }

        private decimal _box315 = 0;
        public decimal Box315
        {
            get { return decimal.Round(_box315, 2, MidpointRounding.AwayFromZero); }
            set { _box315 = value; }
        }

        /// <summary>
        /// Same for 316: a stored percentage that no computed box reads. Box315 beside it goes into
        /// Box339 unscaled.
        /// </summary>
        private decimal _box316 = 0;
        public decimal Box316
        {
            get { return decimal.Round(_box316, 2, MidpointRounding.AwayFromZero); }
            set { _box316 = value; }
        }

        /// <summary>
        /// Stored amount summed directly in Box339, with no percentage applied.
        /// </summary>
        private decimal _box317 = 0;
        public decimal Box317
        {
            get { return decimal.Round(_box317, 2, MidpointRounding.AwayFromZero); }
            set { _box317 = value; }
        }

        private string _box318 = string.Empty;
        public string Box318
        {
            get { return _box318; }
            set { _box318 = value; }
        }

        /// <summary>
        /// Amount summed directly in Box339. Its tax companion Box320 is computed from the box-319
        /// definition.
        /// </summary>
        private decimal _box319 = 0;
        public decimal Box319
        {
            get { return decimal.Round(_box319, 2, MidpointRounding.AwayFromZero); }
            set { _box319 = value; }
        }

        private decimal _box320 = 0;
        public decimal Box320
        {
            get { return decimal.Round(_box320, 2, MidpointRounding.AwayFromZero); }
            set { _box320 = value; }
        }

        private string _box321 = string.Empty;
        public string Box321
        {
            get { return _box321; }
            set { _box321 = value; }
        }

        private decimal _box322 = 0;
        public decimal Box322
        {
            get { return decimal.Round(_box322, 2, MidpointRounding.AwayFromZero); }
            set { _box322 = value; }
        }

        private decimal _box323 = 0;
        public decimal Box323
        {
            get { return decimal.Round(_box323, 2, MidpointRounding.AwayFromZero); }
            set { _box323 = value; }
        }

        /// <summary>
        /// Boxes 324 to 338 are summed without percentages. Amounts 324–328, 330–332, 334, 336 and
        /// 337 go into Box339; tax boxes 329, 333, 335 and 338 go into Box340.
        /// </summary>
        private decimal _box324 = 0;
        public decimal Box324
        {
            get { return decimal.Round(_box324, 2, MidpointRounding.AwayFromZero); }
            set { _box324 = value; }
        }

        private decimal _box325 = 0;
        public decimal Box325
        {
            get { return decimal.Round(_box325, 2, MidpointRounding.AwayFromZero); }
            set { _box325 = value; }
        }

        private decimal _box326 = 0;
        public decimal Box326
        {
            get { return decimal.Round(_box326, 2, MidpointRounding.AwayFromZero); }
            set { _box326 = value; }
        }

        private decimal _box327 = 0;
        public decimal Box327
        {
            get { return decimal.Round(_box327, 2, MidpointRounding.AwayFromZero); }
            set { _box327 = value; }
        }

        private decimal _box328 = 0;
        public decimal Box328
        {
            get { return decimal.Round(_box328, 2, MidpointRounding.AwayFromZero); }
            set { _box328 = value; }
        }

        private decimal _box329 = 0;
        public decimal Box329
        {
            get { return decimal.Round(_box329, 2, MidpointRounding.AwayFromZero); }
            set { _box329 = value; }
        }

        private decimal _box330 = 0;
        public decimal Box330
        {
            get { return decimal.Round(_box330, 2, MidpointRounding.AwayFromZero); }
            set { _box330 = value; }
        }

        private decimal _box331 = 0;
        public decimal Box331
        {
            get { return decimal.Round(_box331, 2, MidpointRounding.AwayFromZero); }
            set { _box331 = value; }
        }

        private decimal _box332 = 0;
        public decimal Box332
        {
            get { return decimal.Round(_box332, 2, MidpointRounding.AwayFromZero); }
            set { _box332 = value; }
        }

        private decimal _box333 = 0;
        public decimal Box333
        {
            get { return decimal.Round(_box333, 2, MidpointRounding.AwayFromZero); }
            set { _box333 = value; }
        }

        private decimal _box334 = 0;
        public decimal Box334
        {
            get { return decimal.Round(_box334, 2, MidpointRounding.AwayFromZero); }
            set { _box334 = value; }
        }

        private decimal _box335 = 0;
        public decimal Box335
        {
            get { return decimal.Round(_box335, 2, MidpointRounding.AwayFromZero); }
            set { _box335 = value; }
        }

        private decimal _box336 = 0;
        public decimal Box336
        {
            get { return decimal.Round(_box336, 2, MidpointRounding.AwayFromZero); }
            set { _box336 = value; }
        }

        private decimal _box337 = 0;
        public decimal Box337
        {
            get { return decimal.Round(_box337, 2, MidpointRounding.AwayFromZero); }
            set { _box337 = value; }
        }

        private decimal _box338 = 0;
        public decimal Box338
        {
            get { return decimal.Round(_box338, 2, MidpointRounding.AwayFromZero); }
            set { _box338 = value; }
        }

        /// <summary>
        /// Amount-side total: every row product, the unscaled amounts 315, 317, 319 and 322, and
        /// the direct amounts from 324 to 337. Nothing here reads 314 or 316.
        /// </summary>
        public decimal Box339
        {
            get { return decimal.Round(Box114 + Box243 + Box246 + Box249 + Box252 + Box255 + Box258 + Box262 + Box267 + Box271 + Box276 + Box281 + Box183 + Box287 + Box291 + Box295 + Box299 + Box303 + Box185 + Box309 + Box312 + Box315 + Box317 + Box319 + Box322 + Box324 + Box325 + Box326 + Box327 + Box328 + Box330 + Box331 + Box332 + Box334 + Box336 + Box337, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Tax-side total: the twenty stored tax boxes that the schedule pass fills through
        /// GetVATValue.
        /// </summary>
        public decimal Box340
        {
            get { return decimal.Round(Box259 + Box263 + Box268 + Box272 + Box277 + Box282 + Box184 + Box288 + Box292 + Box296 + Box300 + Box304 + Box186 + Box313 + Box320 + Box323 + Box329 + Box333 + Box335 + Box338, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Copies Box339 into the form's later section, where Box192 adds it.
        /// </summary>
        public decimal Box341
        {
            get { return decimal.Round(Box339, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Copies Box340, which Box193 adds.
        /// </summary>
        public decimal Box342
        {
            get { return decimal.Round(Box340, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// More amount/tax pairs follow: 115/187, 188/189, 343/344 up to 355/356, 358/359 and
        /// 190/191. In each pair the amount goes to Box192 and the tax to Box193, and the tax is
        /// computed from the amount box's definition.
        /// </summary>
        private decimal _box115 = 0;
        public decimal Box115
        {
            get { return decimal.Round(_box115, 2, MidpointRounding.AwayFromZero); }
            set { _box115 = value; }
        }

        private decimal _box187 = 0;
        public decimal Box187
        {
            get { return decimal.Round(_box187, 2, MidpointRounding.AwayFromZero); }
            set { _box187 = value; }
        }

        private decimal _box188 = 0;
        public decimal Box188
        {
            get { return decimal.Round(_box188, 2, MidpointRounding.AwayFromZero); }
            set { _box188 = value; }
        }

        private decimal _box189 = 0;
        public decimal Box189
        {
            get { return decimal.Round(_box189, 2, MidpointRounding.AwayFromZero); }
            set { _box189 = value; }
        }

        private decimal _box343 = 0;
        public decimal Box343
        {
            get { return decimal.Round(_box343, 2, MidpointRounding.AwayFromZero); }
            set { _box343 = value; }
        }

        private decimal _box344 = 0;
        public decimal Box344
        {
            get { return decimal.Round(_box344, 2, MidpointRounding.AwayFromZero); }
            set { _box344 = value; }
        }

        private decimal _box345 = 0;
        public decimal Box345
        {
            get { return decimal.Round(_box345, 2, MidpointRounding.AwayFromZero); }
            set { _box345 = value; }
        }

        private decimal _box346 = 0;
        public decimal Box346
        {
            get { return decimal.Round(_box346, 2, MidpointRounding.AwayFromZero); }
            set { _box346 = value; }
        }

        private decimal _box347 = 0;
        public decimal Box347
        {
            get { return decimal.Round(_box347, 2, MidpointRounding.AwayFromZero); }
            set { _box347 = value; }
        }

        private decimal _box348 = 0;
        public decimal Box348
        {
            get { return decimal.Round(_box348, 2, MidpointRounding.AwayFromZero); }
            set { _box348 = value; }
        }

        private decimal _box349 = 0;
        public decimal Box349
        {
            get { return decimal.Round(_box349, 2, MidpointRounding.AwayFromZero); }
            set { _box349 = value; }
        }

        private decimal _box350 = 0;
        public decimal Box350
        {
            get { return decimal.Round(_box350, 2, MidpointRounding.AwayFromZero); }
            set { _box350 = value; }
        }

        private decimal _box351 = 0;
        public decimal Box351
        {
            get { return decimal.Round(_box351, 2, MidpointRounding.AwayFromZero); }
            set { _box351 = value; }
        }

        private decimal _box352 = 0;
        public decimal Box352
        {
            get { return decimal.Round(_box352, 2, MidpointRounding.AwayFromZero); }
            set { _box352 = value; }
        }

        private decimal _box353 = 0;
        public decimal Box353
        {
            get { return decimal.Round(_box353, 2, MidpointRounding.AwayFromZero); }
            set { _box353 = value; }
        }

        private decimal _box354 = 0;
        public decimal Box354
        {
            get { return decimal.Round(_box354, 2, MidpointRounding.AwayFromZero); }
            set { _box354 = value; }
        }

        private decimal _box355 = 0;
        public decimal Box355
        {
            get { return decimal.Round(_box355, 2, MidpointRounding.AwayFromZero); }
            set { _box355 = value; }
        }

        private decimal _box356 = 0;
        public decimal Box356
        {
            get { return decimal.Round(_box356, 2, MidpointRounding.AwayFromZero); }
            set { _box356 = value; }
        }

        private string _box357 = string.Empty;
        public string Box357
        {
            get { return _box357; }
            set { _box357 = value; }
        }

        private decimal _box358 = 0;
        public decimal Box358
        {
            get { return decimal.Round(_box358, 2, MidpointRounding.AwayFromZero); }
            set { _box358 = value; }
        }

        private decimal _box359 = 0;
        public decimal Box359
        {
            get { return decimal.Round(_box359, 2, MidpointRounding.AwayFromZero); }
            set { _box359 = value; }
        }

        /// <summary>
        /// Total of the overhead table's Box412 column via Box414, rounded here; part of Box192.
        /// </summary>
        public decimal Box361
        {
            get { return decimal.Round(Box414, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of the Box413 column via Box415, part of Box193.
        /// </summary>
        public decimal Box362
        {
            get { return decimal.Round(Box415, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box190 = 0;
        public decimal Box190
        {
            get { return decimal.Round(_box190, 2, MidpointRounding.AwayFromZero); }
            set { _box190 = value; }
        }

        private decimal _box191 = 0;
        public decimal Box191
        {
            get { return decimal.Round(_box191, 2, MidpointRounding.AwayFromZero); }
            set { _box191 = value; }
        }

        /// <summary>
        /// Amount-side grand total: Box341, the amount member of each pair, Box361 from the
        /// overhead table, and Box190.
        /// </summary>
        public decimal Box192
        {
            get
            {
                return decimal.Round(Box341 + Box115 + Box188 + Box343 + Box345 + Box347 + Box349 + Box351 + Box353 + Box355 + Box358 + Box361 + Box190, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax-side grand total, built from the same pairs as Box192 but taking the tax member of
        /// each.
        /// </summary>
        public decimal Box193
        {
            get
            {
                return decimal.Round(Box342 + Box187 + Box189 + Box344 + Box346 + Box348 + Box350 + Box352 + Box354 + Box356 + Box359 + Box362 + Box191, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Boxes 363 to 367 are filled by the schedule filler's GetValue. Only Box366 is read by a
        /// computed box, through Box380.
        /// </summary>
        private decimal _box363 = 0;
        public decimal Box363
        {
            get { return decimal.Round(_box363, 2, MidpointRounding.AwayFromZero); }
            set { _box363 = value; }
        }

        private decimal _box364 = 0;
        public decimal Box364
        {
            get { return decimal.Round(_box364, 2, MidpointRounding.AwayFromZero); }
            set { _box364 = value; }
        }

        private decimal _box365 = 0;
        public decimal Box365
        {
            get { return decimal.Round(_box365, 2, MidpointRounding.AwayFromZero); }
            set { _box365 = value; }
        }

        private decimal _box366 = 0;
        public decimal Box366
        {
            get { return decimal.Round(_box366, 2, MidpointRounding.AwayFromZero); }
            set { _box366 = value; }
        }

        private decimal _box367 = 0;
        public decimal Box367
        {
            get { return decimal.Round(_box367, 2, MidpointRounding.AwayFromZero); }
            set { _box367 = value; }
        }

        private decimal _box368 = 0;
        public decimal Box368
        {
            get { return decimal.Round(_box368, 2, MidpointRounding.AwayFromZero); }
            set { _box368 = value; }
        }

        private decimal _box369 = 0;
        public decimal Box369
        {
            get { return decimal.Round(_box369, 2, MidpointRounding.AwayFromZero); }
            set { _box369 = value; }
        }

        /// <summary>
        /// Amount/tax pairs 368/369, 372/373, 374/375, 376/377 and 378/379 feed Box381 and Box382.
        /// </summary>
        private decimal _box372 = 0;
        public decimal Box372
        {
            get { return decimal.Round(_box372, 2, MidpointRounding.AwayFromZero); }
            set { _box372 = value; }
        }

        private decimal _box373 = 0;
        public decimal Box373
        {
            get { return decimal.Round(_box373, 2, MidpointRounding.AwayFromZero); }
            set { _box373 = value; }
        }

        private decimal _box374 = 0;
        public decimal Box374
        {
            get { return decimal.Round(_box374, 2, MidpointRounding.AwayFromZero); }
            set { _box374 = value; }
        }

        private decimal _box375 = 0;
        public decimal Box375
        {
            get { return decimal.Round(_box375, 2, MidpointRounding.AwayFromZero); }
            set { _box375 = value; }
        }

        private decimal _box376 = 0;
        public decimal Box376
        {
            get { return decimal.Round(_box376, 2, MidpointRounding.AwayFromZero); }
            set { _box376 = value; }
        }

        private decimal _box377 = 0;
        public decimal Box377
        {
            get { return decimal.Round(_box377, 2, MidpointRounding.AwayFromZero); }
            set { _box377 = value; }
        }

        private decimal _box378 = 0;
        public decimal Box378
        {
            get { return decimal.Round(_box378, 2, MidpointRounding.AwayFromZero); }
            set { _box378 = value; }
        }

        private decimal _box379 = 0;
        public decimal Box379
        {
            get { return decimal.Round(_box379, 2, MidpointRounding.AwayFromZero); }
            set { _box379 = value; }
        }

        /// <summary>
        /// Copy of Box366 so that it appears in Box381's sum.
        /// </summary>
        public decimal Box380
        {
            get { return decimal.Round(Box366, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Both operands of Box385 and Box386 come from NumericField or the settings detail. Each
        /// is rounded to two decimals on read, before any division.
        /// </summary>
        private decimal _box383 = 0;
        public decimal Box383
        {
            get { return decimal.Round(_box383, 2, MidpointRounding.AwayFromZero); }
            set { _box383 = value; }
        }

        private decimal _box384 = 0;
        public decimal Box384
        {
            get { return decimal.Round(_box384, 2, MidpointRounding.AwayFromZero); }
            set { _box384 = value; }
        }

        //Modification on January 13, 2011 as ask by the ministry shout and incoherence are found
        //Thus no more rounding before division as ask by the ministry of finances
        //Normaly:
        //Box_385 = Box_384 / Box_383 * 100
        //Because if we got Box_384 = 91 and Box_383 = 94 
        //the rounding at the first level leads to
        //Box_384 = 36 and Box_383 = 36 and Box_385 = 111.11
        //so in the fact Box_385 = (Box_384 (36) / Box_383 (36)) * 100
        //if not rounded ot the first level
        //Box_383 = (Box_384 (91) / Box_383 (94)) * 100 = 96,81
        public decimal Box385
        {
            get
            {
                // Guards against division by zero. With Box383 at 0, the percentage is 0, and
                // Box386 falls through to its second branch.
                if (Box383 != 0)
                {
                    // Box384 = 50 and Box383 = 200 give 0.25 × 100 = 25.00. The quotient keeps
                    // full decimal precision, and only the final percentage is rounded.
                    return decimal.Round((Box384 / Box383) * 100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return 0;
                }
            }
        }

        /*
        Tiré du VAT-Commentaires-formulaire-annuel-2009.doc
        [Formule: Case 368 + case 372 + case 374 + case 376 + case 378 + case 380]

        La case 381 prend ainsi en compte votre propre consommation éventuelle d’icelles avant application de la règle du prorata ainsi que les autres opérations non taxées.
        */
        public decimal Box381
        {
            get
            {
                // Box368 = 1000, Box372 = 200 and Box366 = 300 (through Box380) give 1500.00.
                return decimal.Round(Box368 + Box372 + Box374 + Box376 + Box378 + Box380, 2, MidpointRounding.AwayFromZero);
            }
        }

        /*
        Correction du 01/07/2012:
        382 --> 369 + 373 + 375 + 377 + 379
        */
        public decimal Box382
        {
            get
            {
                // Tax side of Box381's rows. Box380 has no tax companion, so nothing here matches
                // it.
                return decimal.Round(Box369 + Box373 + Box375 + Box377 + Box379, 2, MidpointRounding.AwayFromZero);
            }
        }

        //Modified on January 13, 2011
        //As ask by the ministry of finance in terms of calcul precision
        public decimal Box386
        {
            get
            {
                // The direct ratio needs both operands non-zero, and it skips the two-decimal
                // percentage of Box385. Box384 = 1, Box383 = 3 and Box381 = 900 give 300.00 here,
                // while 33.33 × 900 / 100 would give 299.97.
                if (Box383 != 0 && Box384 != 0)
                {
                    return decimal.Round(Box384 / Box383 * Box381, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // Reached only when Box383 or Box384 is 0. In either case Box385 is 0, so this
                    // branch always returns 0.
                    return decimal.Round(Box385 * Box381 / 100, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        private string _box387 = string.Empty;
        public string Box387
        {
            get { return _box387; }
            set { _box387 = value; }
        }

        /// <summary>
        /// Filled by the schedule filler's GetValue; Box389 adds it to Box386.
        /// </summary>
        private decimal _box388 = 0;
        public decimal Box388
        {
            get { return decimal.Round(_box388, 2, MidpointRounding.AwayFromZero); }
            set { _box388 = value; }
        }

        /// <summary>
        /// Box386 + Box388: 300.00 + 25.50 = 325.50.
        /// </summary>
        public decimal Box389
        {
            get { return decimal.Round(Box386 + Box388, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Grid of stored amounts in three columns: 122–128 with 197, 132–136 with 198, and 140–144
        /// with 199. Each column is totalled, then one more box is added.
        /// </summary>
        private decimal _box122 = 0;
        public decimal Box122
        {
            get { return decimal.Round(_box122, 2, MidpointRounding.AwayFromZero); }
            set { _box122 = value; }
        }

        private decimal _box132 = 0;
        public decimal Box132
        {
            get { return decimal.Round(_box132, 2, MidpointRounding.AwayFromZero); }
            set { _box132 = value; }
        }

        private decimal _box140 = 0;
        public decimal Box140
        {
            get { return decimal.Round(_box140, 2, MidpointRounding.AwayFromZero); }
            set { _box140 = value; }
        }

        private decimal _box123 = 0;
        public decimal Box123
        {
            get { return decimal.Round(_box123, 2, MidpointRounding.AwayFromZero); }
            set { _box123 = value; }
        }

        private decimal _box133 = 0;
        public decimal Box133
        {
            get { return decimal.Round(_box133, 2, MidpointRounding.AwayFromZero); }
            set { _box133 = value; }
        }

        private decimal _box141 = 0;
        public decimal Box141
        {
            get { return decimal.Round(_box141, 2, MidpointRounding.AwayFromZero); }
            set { _box141 = value; }
        }

        private decimal _box124 = 0;
        public decimal Box124
        {
            get { return decimal.Round(_box124, 2, MidpointRounding.AwayFromZero); }
            set { _box124 = value; }
        }

        private decimal _box134 = 0;
        public decimal Box134
        {
            get { return decimal.Round(_box134, 2, MidpointRounding.AwayFromZero); }
            set { _box134 = value; }
        }

        private decimal _box142 = 0;
        public decimal Box142
        {
            get { return decimal.Round(_box142, 2, MidpointRounding.AwayFromZero); }
            set { _box142 = value; }
        }

        private decimal _box125 = 0;
        public decimal Box125
        {
            get { return decimal.Round(_box125, 2, MidpointRounding.AwayFromZero); }
            set { _box125 = value; }
        }

        private decimal _box135 = 0;
        public decimal Box135
        {
            get { return decimal.Round(_box135, 2, MidpointRounding.AwayFromZero); }
            set { _box135 = value; }
        }

        private decimal _box143 = 0;
        public decimal Box143
        {
            get { return decimal.Round(_box143, 2, MidpointRounding.AwayFromZero); }
            set { _box143 = value; }
        }

        private decimal _box126 = 0;
        public decimal Box126
        {
            get { return decimal.Round(_box126, 2, MidpointRounding.AwayFromZero); }
            set { _box126 = value; }
        }

        private decimal _box127 = 0;
        public decimal Box127
        {
            get { return decimal.Round(_box127, 2, MidpointRounding.AwayFromZero); }
            set { _box127 = value; }
        }

        /// <summary>
        /// Filled from NumericField or the settings detail, and left out of Box129, which goes from
        /// 127 straight to 128.
        /// </summary>
        private decimal _box394 = 0;
        public decimal Box394
        {
            get { return decimal.Round(_box394, 2, MidpointRounding.AwayFromZero); }
            set { _box394 = value; }
        }

        private decimal _box128 = 0;
        public decimal Box128
        {
            get { return decimal.Round(_box128, 2, MidpointRounding.AwayFromZero); }
            set { _box128 = value; }
        }

        private decimal _box136 = 0;
        public decimal Box136
        {
            get { return decimal.Round(_box136, 2, MidpointRounding.AwayFromZero); }
            set { _box136 = value; }
        }

        private decimal _box144 = 0;
        public decimal Box144
        {
            get { return decimal.Round(_box144, 2, MidpointRounding.AwayFromZero); }
            set { _box144 = value; }
        }

        private decimal _box197 = 0;
        public decimal Box197
        {
            get { return decimal.Round(_box197, 2, MidpointRounding.AwayFromZero); }
            set { _box197 = value; }
        }

        private decimal _box198 = 0;
        public decimal Box198
        {
            get { return decimal.Round(_box198, 2, MidpointRounding.AwayFromZero); }
            set { _box198 = value; }
        }

        private decimal _box199 = 0;
        public decimal Box199
        {
            get { return decimal.Round(_box199, 2, MidpointRounding.AwayFromZero); }
            set { _box199 = value; }
        }

        /// <summary>
        /// Column total of 122 to 128 plus 197, leaving out 394.
        /// </summary>
        public decimal Box129
        {
            get { return decimal.Round(Box122 + Box123 + Box124 + Box125 + Box126 + Box127 + Box128 + Box197, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Column total of 132 to 136 plus 198.
        /// </summary>
        public decimal Box137
        {
            get { return decimal.Round(Box132 + Box133 + Box134 + Box135 + Box136 + Box198, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Column total of 140 to 144 plus 199.
        /// </summary>
        public decimal Box145
        {
            get { return decimal.Round(Box140 + Box141 + Box142 + Box143 + Box144 + Box199, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box130 = 0;
        public decimal Box130
        {
            get { return decimal.Round(_box130, 2, MidpointRounding.AwayFromZero); }
            set { _box130 = value; }
        }

        private decimal _box138 = 0;
        public decimal Box138
        {
            get { return decimal.Round(_box138, 2, MidpointRounding.AwayFromZero); }
            set { _box138 = value; }
        }

        private decimal _box146 = 0;
        public decimal Box146
        {
            get { return decimal.Round(_box146, 2, MidpointRounding.AwayFromZero); }
            set { _box146 = value; }
        }

        /// <summary>
        /// Box145 + Box146.
        /// </summary>
        public decimal Box147
        {
            get { return decimal.Round(Box145 + Box146, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box139
        {
            get { return decimal.Round(Box137 + Box138, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Box129 + Box130.
        /// </summary>
        public decimal Box131
        {
            get { return decimal.Round(Box129 + Box130, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Sum of the three column results: Box147, Box139 and Box131.
        /// </summary>
        public decimal Box148
        {
            get { return decimal.Round(Box147 + Box139 + Box131, 2, MidpointRounding.AwayFromZero); }
        }

        private decimal _box150 = 0;
        public decimal Box150
        {
            get { return decimal.Round(_box150, 2, MidpointRounding.AwayFromZero); }
            set { _box150 = value; }
        }

        private decimal _box151 = 0;
        public decimal Box151
        {
            get { return decimal.Round(_box151, 2, MidpointRounding.AwayFromZero); }
            set { _box151 = value; }
        }

        /// <summary>
        /// Box148 + Box150 + Box151: 1000.00 + 20.00 + 5.00 = 1025.00.
        /// </summary>
        public decimal Box154
        {
            get { return decimal.Round(Box148 + Box150 + Box151, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Filled by the schedule filler but read by no computed box.
        /// </summary>
        private decimal _box155 = 0;
        public decimal Box155
        {
            get { return decimal.Round(_box155, 2, MidpointRounding.AwayFromZero); }
            set { _box155 = value; }
        }

        /// <summary>
        /// Two columns, 156–162 with 200 and 169–175 with 201. All are entered values from
        /// NumericField, the settings detail or XML, never filler results.
        /// </summary>
        private decimal _box156 = 0;
        public decimal Box156
        {
            get { return decimal.Round(_box156, 2, MidpointRounding.AwayFromZero); }
            set { _box156 = value; }
        }

        private decimal _box169 = 0;
        public decimal Box169
        {
            get { return decimal.Round(_box169, 2, MidpointRounding.AwayFromZero); }
            set { _box169 = value; }
        }

        private decimal _box157 = 0;
        public decimal Box157
        {
            get { return decimal.Round(_box157, 2, MidpointRounding.AwayFromZero); }
            set { _box157 = value; }
        }

        private decimal _box170 = 0;
        public decimal Box170
        {
            get { return decimal.Round(_box170, 2, MidpointRounding.AwayFromZero); }
            set { _box170 = value; }
        }

        private decimal _box158 = 0;
        public decimal Box158
        {
            get { return decimal.Round(_box158, 2, MidpointRounding.AwayFromZero); }
            set { _box158 = value; }
        }

        private decimal _box171 = 0;
        public decimal Box171
        {
            get { return decimal.Round(_box171, 2, MidpointRounding.AwayFromZero); }
            set { _box171 = value; }
        }

        private decimal _box159 = 0;
        public decimal Box159
        {
            get { return decimal.Round(_box159, 2, MidpointRounding.AwayFromZero); }
            set { _box159 = value; }
        }

        private decimal _box172 = 0;
        public decimal Box172
        {
            get { return decimal.Round(_box172, 2, MidpointRounding.AwayFromZero); }
            set { _box172 = value; }
        }

        private decimal _box160 = 0;
        public decimal Box160
        {
            get { return decimal.Round(_box160, 2, MidpointRounding.AwayFromZero); }
            set { _box160 = value; }
        }

        private decimal _box173 = 0;
        public decimal Box173
        {
            get { return decimal.Round(_box173, 2, MidpointRounding.AwayFromZero); }
            set { _box173 = value; }
        }

        private decimal _box161 = 0;
        public decimal Box161
        {
            get { return decimal.Round(_box161, 2, MidpointRounding.AwayFromZero); }
            set { _box161 = value; }
        }

        private decimal _box174 = 0;
        public decimal Box174
        {
            get { return decimal.Round(_box174, 2, MidpointRounding.AwayFromZero); }
            set { _box174 = value; }
        }

        /// <summary>
        /// Entered value left out of Box163.
        /// </summary>
        private decimal _box396 = 0;
        public decimal Box396
        {
            get { return decimal.Round(_box396, 2, MidpointRounding.AwayFromZero); }
            set { _box396 = value; }
        }

        private decimal _box162 = 0;
        public decimal Box162
        {
            get { return decimal.Round(_box162, 2, MidpointRounding.AwayFromZero); }
            set { _box162 = value; }
        }

        private decimal _box175 = 0;
        public decimal Box175
        {
            get { return decimal.Round(_box175, 2, MidpointRounding.AwayFromZero); }
            set { _box175 = value; }
        }

        private decimal _box200 = 0;
        public decimal Box200
        {
            get { return decimal.Round(_box200, 2, MidpointRounding.AwayFromZero); }
            set { _box200 = value; }
        }

        private decimal _box201 = 0;
        public decimal Box201
        {
            get { return decimal.Round(_box201, 2, MidpointRounding.AwayFromZero); }
            set { _box201 = value; }
        }

        /// <summary>
        /// Column total of 156 to 162 plus 200, leaving out 396.
        /// </summary>
        public decimal Box163
        {
            get { return decimal.Round(Box156 + Box157 + Box158 + Box159 + Box160 + Box161 + Box162 + Box200, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Column total of 169 to 175 plus 201.
        /// </summary>
        public decimal Box176
        {
            get { return decimal.Round(Box169 + Box170 + Box171 + Box172 + Box173 + Box174 + Box175 + Box201, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Boxes 164, 165, 177 and 178 are stored but read by no computed box.
        /// </summary>
        private decimal _box164 = 0;
        public decimal Box164
        {
            get { return decimal.Round(_box164, 2, MidpointRounding.AwayFromZero); }
            set { _box164 = value; }
        }

        private decimal _box177 = 0;
        public decimal Box177
        {
            get { return decimal.Round(_box177, 2, MidpointRounding.AwayFromZero); }
            set { _box177 = value; }
        }

        private decimal _box165 = 0;
        public decimal Box165
        {
            get { return decimal.Round(_box165, 2, MidpointRounding.AwayFromZero); }
            set { _box165 = value; }
        }

        private decimal _box178 = 0;
        public decimal Box178
        {
            get { return decimal.Round(_box178, 2, MidpointRounding.AwayFromZero); }
            set { _box178 = value; }
        }

        private decimal _box167 = 0;
        public decimal Box167
        {
            get { return decimal.Round(_box167, 2, MidpointRounding.AwayFromZero); }
            set { _box167 = value; }
        }

        private decimal _box180 = 0;
        public decimal Box180
        {
            get { return decimal.Round(_box180, 2, MidpointRounding.AwayFromZero); }
            set { _box180 = value; }
        }

        /// <summary>
        /// Box163 + Box167.
        /// </summary>
        public decimal Box168
        {
            get { return decimal.Round(Box163 + Box167, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Box176 + Box180.
        /// </summary>
        public decimal Box181
        {
            get { return decimal.Round(Box176 + Box180, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Entered amounts 116 to 121 from NumericField, the settings detail or XML; no computed
        /// box reads them.
        /// </summary>
        private decimal _box116 = 0;
        public decimal Box116
        {
            get { return decimal.Round(_box116, 2, MidpointRounding.AwayFromZero); }
            set { _box116 = value; }
        }

        private decimal _box117 = 0;
        public decimal Box117
        {
            get { return decimal.Round(_box117, 2, MidpointRounding.AwayFromZero); }
            set { _box117 = value; }
        }

        private decimal _box118 = 0;
        public decimal Box118
        {
            get { return decimal.Round(_box118, 2, MidpointRounding.AwayFromZero); }
            set { _box118 = value; }
        }

        private decimal _box119 = 0;
        public decimal Box119
        {
            get { return decimal.Round(_box119, 2, MidpointRounding.AwayFromZero); }
            set { _box119 = value; }
        }

        private decimal _box120 = 0;
        public decimal Box120
        {
            get { return decimal.Round(_box120, 2, MidpointRounding.AwayFromZero); }
            set { _box120 = value; }
        }

        private decimal _box121 = 0;
        public decimal Box121
        {
            get { return decimal.Round(_box121, 2, MidpointRounding.AwayFromZero); }
            set { _box121 = value; }
        }

        /// <summary>
        /// Text boxes 397 to 402 are copied unchanged from TextField, the settings detail or XML.
        /// </summary>
        private string _box397 = string.Empty;
        public string Box397
        {
            get { return _box397; }
            set { _box397 = value; }
        }

        private string _box398 = string.Empty;
        public string Box398
        {
            get { return _box398; }
            set { _box398 = value; }
        }

        private string _box399 = string.Empty;
        public string Box399
        {
            get { return _box399; }
            set { _box399 = value; }
        }

        private string _box400 = string.Empty;
        public string Box400
        {
            get { return _box400; }
            set { _box400 = value; }
        }

        private string _box401 = string.Empty;
        public string Box401
        {
            get { return _box401; }
            set { _box401 = value; }
        }

        private string _box402 = string.Empty;
        public string Box402
        {
            get { return _box402; }
            set { _box402 = value; }
        }

        /// <summary>
        /// Check boxes; from XML, only the text "1" counts as true.
        /// </summary>
        private bool _box998 = false;
        public bool Box998
        {
            get { return _box998; }
            set { _box998 = value; }
        }

        private bool _box999 = false;
        public bool Box999
        {
            get { return _box999; }
            set { _box999 = value; }
        }

        #endregion

        #endregion

        #region Tables

        /// <summary>
        /// Backing list of the overhead table. FormatData and the final sort in the schedule pass
        /// replace it with new lists instead of changing it in place.
        /// </summary>
        private List<ScheduleOfOverheadsLine> _schedule;
        /// <summary>
        /// A list taken from this getter before FormatData runs remains the old list, so read the
        /// property again after loading or generating. The setter replaces the list entirely;
        /// setting null makes Box414 and Box415 throw ArgumentNullException from Sum.
        /// </summary>
        public List<ScheduleOfOverheadsLine> ScheduleOfOverheads
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        public decimal Box414
        {
            get
            {
                // Sums Box412 over every row, padding rows included; an empty list gives 0. No
                // rounding happens here; Box361 rounds the result.
                return _schedule.Sum(s => s.Box412);
            }
        }

        public decimal Box415
        {
            get
            {
                // Sums Box413 over every row, in the same way, for Box362.
                return _schedule.Sum(s => s.Box413);
            }
        }
        #endregion

        /// <summary>
        /// Copies the entered boxes — flags, percentages, counts, text and the other values not
        /// derived from accounting data — from a settings detail. Filler-derived and computed boxes
        /// are left unchanged.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            // Explicit cast: a detail of another type throws InvalidCastException, and a null
            // detail throws NullReferenceException at the first field read.
            VATSettingsDetailVATAnnual2012 vatDetail = (VATSettingsDetailVATAnnual2012)detail;
            // Fields are written directly, bypassing the setters; the setters only assign, so the
            // result is the same.
            _box204 = vatDetail.Box204;
            _box205 = vatDetail.Box205;
            _box206 = vatDetail.Box206;
            // The three percentages used by Box042, Box417 and Box452.
            _box403 = vatDetail.Box403;
            _box418 = vatDetail.Box418;
            _box453 = vatDetail.Box453;
            // The three amounts that Box102 subtracts.
            _box094 = vatDetail.Box094;
            _box095 = vatDetail.Box095;
            _box096 = vatDetail.Box096;
            _box229 = vatDetail.Box229;
            _box233 = vatDetail.Box233;
            _box234 = vatDetail.Box234;
            _box235 = vatDetail.Box235;
            _box236 = vatDetail.Box236;
            _box237 = vatDetail.Box237;
            _box108 = vatDetail.Box108;
            _box109 = vatDetail.Box109;
            _box238 = vatDetail.Box238;
            _box264 = vatDetail.Box264;
            _box273 = vatDetail.Box273;
            _box278 = vatDetail.Box278;
            _box318 = vatDetail.Box318;
            _box321 = vatDetail.Box321;
            _box357 = vatDetail.Box357;
            // The two operands of the Box385 and Box386 ratios.
            _box383 = vatDetail.Box383;
            _box384 = vatDetail.Box384;
            _box387 = vatDetail.Box387;
            _box394 = vatDetail.Box394;
            _box156 = vatDetail.Box156;
            _box169 = vatDetail.Box169;
            _box157 = vatDetail.Box157;
            _box170 = vatDetail.Box170;
            _box158 = vatDetail.Box158;
            _box171 = vatDetail.Box171;
            _box159 = vatDetail.Box159;
            _box172 = vatDetail.Box172;
            _box160 = vatDetail.Box160;
            _box173 = vatDetail.Box173;
            _box161 = vatDetail.Box161;
            _box174 = vatDetail.Box174;
            _box396 = vatDetail.Box396;
            _box162 = vatDetail.Box162;
            _box175 = vatDetail.Box175;
            _box200 = vatDetail.Box200;
            _box201 = vatDetail.Box201;
            _box164 = vatDetail.Box164;
            _box177 = vatDetail.Box177;
            _box165 = vatDetail.Box165;
            _box178 = vatDetail.Box178;
            _box167 = vatDetail.Box167;
            _box180 = vatDetail.Box180;
            _box116 = vatDetail.Box116;
            _box117 = vatDetail.Box117;
            _box118 = vatDetail.Box118;
            _box119 = vatDetail.Box119;
            _box120 = vatDetail.Box120;
            _box121 = vatDetail.Box121;
            _box397 = vatDetail.Box397;
            _box398 = vatDetail.Box398;
            _box399 = vatDetail.Box399;
            _box400 = vatDetail.Box400;
            _box401 = vatDetail.Box401;
            _box402 = vatDetail.Box402;
            _box998 = vatDetail.Box998;
            _box999 = vatDetail.Box999;
        }

        /// <summary>
        /// Runs both fill passes and rebuilds the overhead table. The instance must come from an
        /// accounting constructor, because the schedule pass reads the tax code and account lists.
        /// </summary>
        public override void Generate()
        {
            // Set before the base call, so that any call the base makes to
            // FillPropertiesFromVATDeclarationFiller fills the declaration boxes.
            _fillDeclaration = true;
            base.Generate();

            // Cleared before the second pass, so the dispatch below selects the schedule boxes.
            _fillDeclaration = false;
            try
            {
                // Built from the return's VAT settings; it holds whatever it loads only until the
                // finally block.
                _vatDeclarationScheduleFiller = new VATDeclarationScheduleFiller(GetVATSettings());
                
                // An application setting chooses between the two loaders, both called with the
                // same Start–Stop period and connection.
                switch(Properties.Settings.Default.UseOptimization)
                {
                    case false:
                        _vatDeclarationScheduleFiller.LoadEcritures(Start, Stop, SageConnection);
                        break;
                    case true:
                        _vatDeclarationScheduleFiller.LoadEcritures2(Start, Stop, SageConnection);
                        break;
                }
                
                // The schedule is cleared first, so rows from an earlier Generate are not kept.
                InitTables();
                // Schedule pass. With _fillDeclaration now false, the override dispatches to
                // FillPropertiesFromVATDeclarationFillerSchedule.
                FillPropertiesFromVATDeclarationFiller();
            }
            catch (Exception e)
            {
                // Any failure while loading or filling is passed on to the caller after the
                // finally block runs.
                throw e;
            }
            finally
            {
                // Drops the filler and everything it loaded after every run, successful or not,
                // then forces a garbage collection.
                _vatDeclarationScheduleFiller = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Lets derived classes tell which pass is running.
        /// </summary>
        protected bool FillDeclaration
        {
            get { return _fillDeclaration; }
        }

        /// <summary>
        /// Single entry point for both passes; the flag decides which one runs.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            // True only inside base.Generate, so the declaration boxes are filled there and the
            // schedule boxes everywhere else.
            if (_fillDeclaration)
                FillPropertiesFromVATDeclarationFillerDeclaration();
            else
                FillPropertiesFromVATDeclarationFillerSchedule();
        }

        /// <summary>
        /// Parses a saved form. Each stored box is read by its three-digit key, amounts in French
        /// number format. The overhead table is then rebuilt from keys 411, 412 and 413 and
        /// formatted.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            // Saved amounts use the fr-FR format, so "1234,56" parses as 1234.56, while text such
            // as "1234.56" throws FormatException and stops the load.
            var frCulture = System.Globalization.CultureInfo.GetCultureInfo("fr-FR");

            // Only the exact text "1" makes a check box true; "0", "true" or anything else gives
            // false.
            _box204 = VATDeclarationFillerXml.GetValue("204") == "1";
            _box205 = VATDeclarationFillerXml.GetValue("205") == "1";
            // Amount keys pass "0" as the second argument. Computed boxes such as 012, 021 and 076
            // have no field and are never read here.
            _box001 = decimal.Parse(VATDeclarationFillerXml.GetValue("001", "0"), frCulture);
            _box002 = decimal.Parse(VATDeclarationFillerXml.GetValue("002", "0"), frCulture);
            _box003 = decimal.Parse(VATDeclarationFillerXml.GetValue("003", "0"), frCulture);
            _box004 = decimal.Parse(VATDeclarationFillerXml.GetValue("004", "0"), frCulture);
            _box005 = decimal.Parse(VATDeclarationFillerXml.GetValue("005", "0"), frCulture);
            // Text boxes use the one-argument GetValue and are stored as returned.
            _box206 = VATDeclarationFillerXml.GetValue("206");
            _box007 = decimal.Parse(VATDeclarationFillerXml.GetValue("007", "0"), frCulture);
            _box008 = decimal.Parse(VATDeclarationFillerXml.GetValue("008", "0"), frCulture);
            _box009 = decimal.Parse(VATDeclarationFillerXml.GetValue("009", "0"), frCulture);
            _box010 = decimal.Parse(VATDeclarationFillerXml.GetValue("010", "0"), frCulture);
            _box011 = decimal.Parse(VATDeclarationFillerXml.GetValue("011", "0"), frCulture);
            _box013 = decimal.Parse(VATDeclarationFillerXml.GetValue("013", "0"), frCulture);
            _box202 = decimal.Parse(VATDeclarationFillerXml.GetValue("202", "0"), frCulture);
            _box014 = decimal.Parse(VATDeclarationFillerXml.GetValue("014", "0"), frCulture);
            _box015 = decimal.Parse(VATDeclarationFillerXml.GetValue("015", "0"), frCulture);
            _box016 = decimal.Parse(VATDeclarationFillerXml.GetValue("016", "0"), frCulture);
            _box017 = decimal.Parse(VATDeclarationFillerXml.GetValue("017", "0"), frCulture);
            _box018 = decimal.Parse(VATDeclarationFillerXml.GetValue("018", "0"), frCulture);
            _box203 = decimal.Parse(VATDeclarationFillerXml.GetValue("203", "0"), frCulture);
            _box423 = decimal.Parse(VATDeclarationFillerXml.GetValue("423", "0"), frCulture);
            _box424 = decimal.Parse(VATDeclarationFillerXml.GetValue("424", "0"), frCulture);
            _box019 = decimal.Parse(VATDeclarationFillerXml.GetValue("019", "0"), frCulture);
            _box419 = decimal.Parse(VATDeclarationFillerXml.GetValue("419", "0"), frCulture);
            _box029 = decimal.Parse(VATDeclarationFillerXml.GetValue("029", "0"), frCulture);
            _box030 = decimal.Parse(VATDeclarationFillerXml.GetValue("030", "0"), frCulture);
            _box031 = decimal.Parse(VATDeclarationFillerXml.GetValue("031", "0"), frCulture);
            _box032 = decimal.Parse(VATDeclarationFillerXml.GetValue("032", "0"), frCulture);
            _box403 = decimal.Parse(VATDeclarationFillerXml.GetValue("403", "0"), frCulture);
            _box033 = decimal.Parse(VATDeclarationFillerXml.GetValue("033", "0"), frCulture);
            _box418 = decimal.Parse(VATDeclarationFillerXml.GetValue("418", "0"), frCulture);
            _box416 = decimal.Parse(VATDeclarationFillerXml.GetValue("416", "0"), frCulture);
            _box453 = decimal.Parse(VATDeclarationFillerXml.GetValue("453", "0"), frCulture);
            _box451 = decimal.Parse(VATDeclarationFillerXml.GetValue("451", "0"), frCulture);
            _box047 = decimal.Parse(VATDeclarationFillerXml.GetValue("047", "0"), frCulture);
            _box048 = decimal.Parse(VATDeclarationFillerXml.GetValue("048", "0"), frCulture);
            _box049 = decimal.Parse(VATDeclarationFillerXml.GetValue("049", "0"), frCulture);
            _box050 = decimal.Parse(VATDeclarationFillerXml.GetValue("050", "0"), frCulture);
            _box194 = decimal.Parse(VATDeclarationFillerXml.GetValue("194", "0"), frCulture);
            _box057 = decimal.Parse(VATDeclarationFillerXml.GetValue("057", "0"), frCulture);
            _box058 = decimal.Parse(VATDeclarationFillerXml.GetValue("058", "0"), frCulture);
            _box059 = decimal.Parse(VATDeclarationFillerXml.GetValue("059", "0"), frCulture);
            _box060 = decimal.Parse(VATDeclarationFillerXml.GetValue("060", "0"), frCulture);
            _box195 = decimal.Parse(VATDeclarationFillerXml.GetValue("195", "0"), frCulture);
            _box061 = decimal.Parse(VATDeclarationFillerXml.GetValue("061", "0"), frCulture);
            _box062 = decimal.Parse(VATDeclarationFillerXml.GetValue("062", "0"), frCulture);
            _box063 = decimal.Parse(VATDeclarationFillerXml.GetValue("063", "0"), frCulture);
            _box064 = decimal.Parse(VATDeclarationFillerXml.GetValue("064", "0"), frCulture);
            _box196 = decimal.Parse(VATDeclarationFillerXml.GetValue("196", "0"), frCulture);
            _box420 = decimal.Parse(VATDeclarationFillerXml.GetValue("420", "0"), frCulture);
            _box427 = decimal.Parse(VATDeclarationFillerXml.GetValue("427", "0"), frCulture);
            _box429 = decimal.Parse(VATDeclarationFillerXml.GetValue("429", "0"), frCulture);
            _box431 = decimal.Parse(VATDeclarationFillerXml.GetValue("431", "0"), frCulture);
            _box433 = decimal.Parse(VATDeclarationFillerXml.GetValue("433", "0"), frCulture);
            _box435 = decimal.Parse(VATDeclarationFillerXml.GetValue("435", "0"), frCulture);
            _box437 = decimal.Parse(VATDeclarationFillerXml.GetValue("437", "0"), frCulture);
            _box439 = decimal.Parse(VATDeclarationFillerXml.GetValue("439", "0"), frCulture);
            _box441 = decimal.Parse(VATDeclarationFillerXml.GetValue("441", "0"), frCulture);
            _box443 = decimal.Parse(VATDeclarationFillerXml.GetValue("443", "0"), frCulture);
            _box445 = decimal.Parse(VATDeclarationFillerXml.GetValue("445", "0"), frCulture);
            _box222 = decimal.Parse(VATDeclarationFillerXml.GetValue("222", "0"), frCulture);
            _box227 = decimal.Parse(VATDeclarationFillerXml.GetValue("227", "0"), frCulture);
            _box077 = decimal.Parse(VATDeclarationFillerXml.GetValue("077", "0"), frCulture);
            _box078 = decimal.Parse(VATDeclarationFillerXml.GetValue("078", "0"), frCulture);
            _box079 = decimal.Parse(VATDeclarationFillerXml.GetValue("079", "0"), frCulture);
            _box404 = decimal.Parse(VATDeclarationFillerXml.GetValue("404", "0"), frCulture);
            _box081 = decimal.Parse(VATDeclarationFillerXml.GetValue("081", "0"), frCulture);
            _box082 = decimal.Parse(VATDeclarationFillerXml.GetValue("082", "0"), frCulture);
            _box083 = decimal.Parse(VATDeclarationFillerXml.GetValue("083", "0"), frCulture);
            _box405 = decimal.Parse(VATDeclarationFillerXml.GetValue("405", "0"), frCulture);
            _box085 = decimal.Parse(VATDeclarationFillerXml.GetValue("085", "0"), frCulture);
            _box086 = decimal.Parse(VATDeclarationFillerXml.GetValue("086", "0"), frCulture);
            _box087 = decimal.Parse(VATDeclarationFillerXml.GetValue("087", "0"), frCulture);
            _box406 = decimal.Parse(VATDeclarationFillerXml.GetValue("406", "0"), frCulture);
            _box090 = decimal.Parse(VATDeclarationFillerXml.GetValue("090", "0"), frCulture);
            _box092 = decimal.Parse(VATDeclarationFillerXml.GetValue("092", "0"), frCulture);
            _box228 = decimal.Parse(VATDeclarationFillerXml.GetValue("228", "0"), frCulture);
            _box094 = decimal.Parse(VATDeclarationFillerXml.GetValue("094", "0"), frCulture);
            _box095 = decimal.Parse(VATDeclarationFillerXml.GetValue("095", "0"), frCulture);
            _box096 = decimal.Parse(VATDeclarationFillerXml.GetValue("096", "0"), frCulture);
            _box098 = decimal.Parse(VATDeclarationFillerXml.GetValue("098", "0"), frCulture);
            _box099 = decimal.Parse(VATDeclarationFillerXml.GetValue("099", "0"), frCulture);
            _box229 = VATDeclarationFillerXml.GetValue("229");
            _box100 = decimal.Parse(VATDeclarationFillerXml.GetValue("100", "0"), frCulture);
            // Integer boxes use int.Parse with the same culture, so text with a decimal part such
            // as "2,5" throws here.
            _box233 = int.Parse(VATDeclarationFillerXml.GetValue("233", "0"), frCulture);
            _box234 = int.Parse(VATDeclarationFillerXml.GetValue("234", "0"), frCulture);
            _box235 = int.Parse(VATDeclarationFillerXml.GetValue("235", "0"), frCulture);
            _box236 = int.Parse(VATDeclarationFillerXml.GetValue("236", "0"), frCulture);
            _box237 = VATDeclarationFillerXml.GetValue("237");
            _box108 = decimal.Parse(VATDeclarationFillerXml.GetValue("108", "0"), frCulture);
            _box109 = decimal.Parse(VATDeclarationFillerXml.GetValue("109", "0"), frCulture);
            _box238 = VATDeclarationFillerXml.GetValue("238");
            _box152 = decimal.Parse(VATDeclarationFillerXml.GetValue("152", "0"), frCulture);
            _box111 = decimal.Parse(VATDeclarationFillerXml.GetValue("111", "0"), frCulture);
            _box112 = decimal.Parse(VATDeclarationFillerXml.GetValue("112", "0"), frCulture);
            _box113 = decimal.Parse(VATDeclarationFillerXml.GetValue("113", "0"), frCulture);
            // The base of a base-and-percentage row is read through GetValueByResult, with the
            // number of its computed box (here 114) as the second argument.
            _box239 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("239", "114"), frCulture);
            // Percentage keys pass "100" instead of "0" as the second argument.
            _box240 = decimal.Parse(VATDeclarationFillerXml.GetValue("240", "100"), frCulture);
            _box241 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("241", "243"), frCulture);
            _box242 = decimal.Parse(VATDeclarationFillerXml.GetValue("242", "100"), frCulture);
            _box244 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("244", "246"), frCulture);
            _box245 = decimal.Parse(VATDeclarationFillerXml.GetValue("245", "100"), frCulture);
            _box247 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("247", "249"), frCulture);
            _box248 = decimal.Parse(VATDeclarationFillerXml.GetValue("248", "100"), frCulture);
            _box250 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("250", "252"), frCulture);
            _box251 = decimal.Parse(VATDeclarationFillerXml.GetValue("251", "100"), frCulture);
            _box253 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("253", "255"), frCulture);
            _box254 = decimal.Parse(VATDeclarationFillerXml.GetValue("254", "100"), frCulture);
            _box256 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("256", "258"), frCulture);
            _box257 = decimal.Parse(VATDeclarationFillerXml.GetValue("257", "100"), frCulture);
            // The stored tax boxes of these rows are read like any other amount, with "0".
            _box259 = decimal.Parse(VATDeclarationFillerXml.GetValue("259", "0"), frCulture);
            _box260 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("260", "262"), frCulture);
            _box261 = decimal.Parse(VATDeclarationFillerXml.GetValue("261", "100"), frCulture);
            _box263 = decimal.Parse(VATDeclarationFillerXml.GetValue("263", "0"), frCulture);
            _box264 = VATDeclarationFillerXml.GetValue("264");
            _box265 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("265", "267"), frCulture);
            _box266 = decimal.Parse(VATDeclarationFillerXml.GetValue("266", "100"), frCulture);
            _box268 = decimal.Parse(VATDeclarationFillerXml.GetValue("268", "0"), frCulture);
            _box269 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("269", "271"), frCulture);
            _box270 = decimal.Parse(VATDeclarationFillerXml.GetValue("270", "100"), frCulture);
            _box272 = decimal.Parse(VATDeclarationFillerXml.GetValue("272", "0"), frCulture);
            _box273 = VATDeclarationFillerXml.GetValue("273");
            _box274 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("274", "276"), frCulture);
            _box275 = decimal.Parse(VATDeclarationFillerXml.GetValue("275", "100"), frCulture);
            _box277 = decimal.Parse(VATDeclarationFillerXml.GetValue("277", "0"), frCulture);
            _box278 = VATDeclarationFillerXml.GetValue("278");
            _box279 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("279", "281"), frCulture);
            _box280 = decimal.Parse(VATDeclarationFillerXml.GetValue("280", "100"), frCulture);
            _box282 = decimal.Parse(VATDeclarationFillerXml.GetValue("282", "0"), frCulture);
            _box283 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("283", "183"), frCulture);
            _box284 = decimal.Parse(VATDeclarationFillerXml.GetValue("284", "100"), frCulture);
            _box184 = decimal.Parse(VATDeclarationFillerXml.GetValue("184", "0"), frCulture);
            _box285 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("285", "287"), frCulture);
            _box286 = decimal.Parse(VATDeclarationFillerXml.GetValue("286", "100"), frCulture);
            _box288 = decimal.Parse(VATDeclarationFillerXml.GetValue("288", "0"), frCulture);
            _box289 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("289", "291"), frCulture);
            _box290 = decimal.Parse(VATDeclarationFillerXml.GetValue("290", "100"), frCulture);
            _box292 = decimal.Parse(VATDeclarationFillerXml.GetValue("292", "0"), frCulture);
            _box293 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("293", "295"), frCulture);
            _box294 = decimal.Parse(VATDeclarationFillerXml.GetValue("294", "100"), frCulture);
            _box296 = decimal.Parse(VATDeclarationFillerXml.GetValue("296", "0"), frCulture);
            _box297 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("297", "299"), frCulture);
            _box298 = decimal.Parse(VATDeclarationFillerXml.GetValue("298", "100"), frCulture);
            _box300 = decimal.Parse(VATDeclarationFillerXml.GetValue("300", "0"), frCulture);
            _box301 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("301", "303"), frCulture);
            _box302 = decimal.Parse(VATDeclarationFillerXml.GetValue("302", "100"), frCulture);
            _box304 = decimal.Parse(VATDeclarationFillerXml.GetValue("304", "0"), frCulture);
            _box305 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("305", "185"), frCulture);
            _box306 = decimal.Parse(VATDeclarationFillerXml.GetValue("306", "100"), frCulture);
            _box186 = decimal.Parse(VATDeclarationFillerXml.GetValue("186", "0"), frCulture);
            _box307 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("307", "309"), frCulture);
            _box308 = decimal.Parse(VATDeclarationFillerXml.GetValue("308", "100"), frCulture);
            _box310 = decimal.Parse(VATDeclarationFillerXml.GetValueByResult("310", "312"), frCulture);
            _box311 = decimal.Parse(VATDeclarationFillerXml.GetValue("311", "100"), frCulture);
            _box313 = decimal.Parse(VATDeclarationFillerXml.GetValue("313", "0"), frCulture);
            _box314 = decimal.Parse(VATDeclarationFillerXml.GetValue("314", "100"), frCulture);
            _box315 = decimal.Parse(VATDeclarationFillerXml.GetValue("315", "0"), frCulture);
            _box316 = decimal.Parse(VATDeclarationFillerXml.GetValue("316", "100"), frCulture);
            _box317 = decimal.Parse(VATDeclarationFillerXml.GetValue("317", "0"), frCulture);
            _box318 = VATDeclarationFillerXml.GetValue("318");
            _box319 = decimal.Parse(VATDeclarationFillerXml.GetValue("319", "0"), frCulture);
            _box320 = decimal.Parse(VATDeclarationFillerXml.GetValue("320", "0"), frCulture);
            _box321 = VATDeclarationFillerXml.GetValue("321");
            _box322 = decimal.Parse(VATDeclarationFillerXml.GetValue("322", "0"), frCulture);
            _box323 = decimal.Parse(VATDeclarationFillerXml.GetValue("323", "0"), frCulture);
            _box324 = decimal.Parse(VATDeclarationFillerXml.GetValue("324", "0"), frCulture);
            _box325 = decimal.Parse(VATDeclarationFillerXml.GetValue("325", "0"), frCulture);
            _box326 = decimal.Parse(VATDeclarationFillerXml.GetValue("326", "0"), frCulture);
            _box327 = decimal.Parse(VATDeclarationFillerXml.GetValue("327", "0"), frCulture);
            _box328 = decimal.Parse(VATDeclarationFillerXml.GetValue("328", "0"), frCulture);
            _box329 = decimal.Parse(VATDeclarationFillerXml.GetValue("329", "0"), frCulture);
            _box330 = decimal.Parse(VATDeclarationFillerXml.GetValue("330", "0"), frCulture);
            _box331 = decimal.Parse(VATDeclarationFillerXml.GetValue("331", "0"), frCulture);
            _box332 = decimal.Parse(VATDeclarationFillerXml.GetValue("332", "0"), frCulture);
            _box333 = decimal.Parse(VATDeclarationFillerXml.GetValue("333", "0"), frCulture);
            _box334 = decimal.Parse(VATDeclarationFillerXml.GetValue("334", "0"), frCulture);
            _box335 = decimal.Parse(VATDeclarationFillerXml.GetValue("335", "0"), frCulture);
            _box336 = decimal.Parse(VATDeclarationFillerXml.GetValue("336", "0"), frCulture);
            _box337 = decimal.Parse(VATDeclarationFillerXml.GetValue("337", "0"), frCulture);
            _box338 = decimal.Parse(VATDeclarationFillerXml.GetValue("338", "0"), frCulture);
            _box115 = decimal.Parse(VATDeclarationFillerXml.GetValue("115", "0"), frCulture);
            _box187 = decimal.Parse(VATDeclarationFillerXml.GetValue("187", "0"), frCulture);
            _box188 = decimal.Parse(VATDeclarationFillerXml.GetValue("188", "0"), frCulture);
            _box189 = decimal.Parse(VATDeclarationFillerXml.GetValue("189", "0"), frCulture);
            _box343 = decimal.Parse(VATDeclarationFillerXml.GetValue("343", "0"), frCulture);
            _box344 = decimal.Parse(VATDeclarationFillerXml.GetValue("344", "0"), frCulture);
            _box345 = decimal.Parse(VATDeclarationFillerXml.GetValue("345", "0"), frCulture);
            _box346 = decimal.Parse(VATDeclarationFillerXml.GetValue("346", "0"), frCulture);
            _box347 = decimal.Parse(VATDeclarationFillerXml.GetValue("347", "0"), frCulture);
            _box348 = decimal.Parse(VATDeclarationFillerXml.GetValue("348", "0"), frCulture);
            _box349 = decimal.Parse(VATDeclarationFillerXml.GetValue("349", "0"), frCulture);
            _box350 = decimal.Parse(VATDeclarationFillerXml.GetValue("350", "0"), frCulture);
            _box351 = decimal.Parse(VATDeclarationFillerXml.GetValue("351", "0"), frCulture);
            _box352 = decimal.Parse(VATDeclarationFillerXml.GetValue("352", "0"), frCulture);
            _box353 = decimal.Parse(VATDeclarationFillerXml.GetValue("353", "0"), frCulture);
            _box354 = decimal.Parse(VATDeclarationFillerXml.GetValue("354", "0"), frCulture);
            _box355 = decimal.Parse(VATDeclarationFillerXml.GetValue("355", "0"), frCulture);
            _box356 = decimal.Parse(VATDeclarationFillerXml.GetValue("356", "0"), frCulture);
            _box357 = VATDeclarationFillerXml.GetValue("357");
            _box358 = decimal.Parse(VATDeclarationFillerXml.GetValue("358", "0"), frCulture);
            _box359 = decimal.Parse(VATDeclarationFillerXml.GetValue("359", "0"), frCulture);
            _box190 = decimal.Parse(VATDeclarationFillerXml.GetValue("190", "0"), frCulture);
            _box191 = decimal.Parse(VATDeclarationFillerXml.GetValue("191", "0"), frCulture);
            _box363 = decimal.Parse(VATDeclarationFillerXml.GetValue("363", "0"), frCulture);
            _box364 = decimal.Parse(VATDeclarationFillerXml.GetValue("364", "0"), frCulture);
            _box365 = decimal.Parse(VATDeclarationFillerXml.GetValue("365", "0"), frCulture);
            _box366 = decimal.Parse(VATDeclarationFillerXml.GetValue("366", "0"), frCulture);
            _box367 = decimal.Parse(VATDeclarationFillerXml.GetValue("367", "0"), frCulture);
            _box368 = decimal.Parse(VATDeclarationFillerXml.GetValue("368", "0"), frCulture);
            _box369 = decimal.Parse(VATDeclarationFillerXml.GetValue("369", "0"), frCulture);
            _box372 = decimal.Parse(VATDeclarationFillerXml.GetValue("372", "0"), frCulture);
            _box373 = decimal.Parse(VATDeclarationFillerXml.GetValue("373", "0"), frCulture);
            _box374 = decimal.Parse(VATDeclarationFillerXml.GetValue("374", "0"), frCulture);
            _box375 = decimal.Parse(VATDeclarationFillerXml.GetValue("375", "0"), frCulture);
            _box376 = decimal.Parse(VATDeclarationFillerXml.GetValue("376", "0"), frCulture);
            _box377 = decimal.Parse(VATDeclarationFillerXml.GetValue("377", "0"), frCulture);
            _box378 = decimal.Parse(VATDeclarationFillerXml.GetValue("378", "0"), frCulture);
            _box379 = decimal.Parse(VATDeclarationFillerXml.GetValue("379", "0"), frCulture);
            _box383 = decimal.Parse(VATDeclarationFillerXml.GetValue("383", "0"), frCulture);
            _box384 = decimal.Parse(VATDeclarationFillerXml.GetValue("384", "0"), frCulture);
            _box387 = VATDeclarationFillerXml.GetValue("387");
            _box388 = decimal.Parse(VATDeclarationFillerXml.GetValue("388", "0"), frCulture);
            _box122 = decimal.Parse(VATDeclarationFillerXml.GetValue("122", "0"), frCulture);
            _box123 = decimal.Parse(VATDeclarationFillerXml.GetValue("123", "0"), frCulture);
            _box124 = decimal.Parse(VATDeclarationFillerXml.GetValue("124", "0"), frCulture);
            _box125 = decimal.Parse(VATDeclarationFillerXml.GetValue("125", "0"), frCulture);
            _box126 = decimal.Parse(VATDeclarationFillerXml.GetValue("126", "0"), frCulture);
            _box127 = decimal.Parse(VATDeclarationFillerXml.GetValue("127", "0"), frCulture);
            _box394 = decimal.Parse(VATDeclarationFillerXml.GetValue("394", "0"), frCulture);
            _box128 = decimal.Parse(VATDeclarationFillerXml.GetValue("128", "0"), frCulture);
            _box197 = decimal.Parse(VATDeclarationFillerXml.GetValue("197", "0"), frCulture);
            _box130 = decimal.Parse(VATDeclarationFillerXml.GetValue("130", "0"), frCulture);
            _box132 = decimal.Parse(VATDeclarationFillerXml.GetValue("132", "0"), frCulture);
            _box133 = decimal.Parse(VATDeclarationFillerXml.GetValue("133", "0"), frCulture);
            _box134 = decimal.Parse(VATDeclarationFillerXml.GetValue("134", "0"), frCulture);
            _box135 = decimal.Parse(VATDeclarationFillerXml.GetValue("135", "0"), frCulture);
            _box136 = decimal.Parse(VATDeclarationFillerXml.GetValue("136", "0"), frCulture);
            _box198 = decimal.Parse(VATDeclarationFillerXml.GetValue("198", "0"), frCulture);
            _box138 = decimal.Parse(VATDeclarationFillerXml.GetValue("138", "0"), frCulture);
            _box140 = decimal.Parse(VATDeclarationFillerXml.GetValue("140", "0"), frCulture);
            _box141 = decimal.Parse(VATDeclarationFillerXml.GetValue("141", "0"), frCulture);
            _box142 = decimal.Parse(VATDeclarationFillerXml.GetValue("142", "0"), frCulture);
            _box143 = decimal.Parse(VATDeclarationFillerXml.GetValue("143", "0"), frCulture);
            _box144 = decimal.Parse(VATDeclarationFillerXml.GetValue("144", "0"), frCulture);
            _box199 = decimal.Parse(VATDeclarationFillerXml.GetValue("199", "0"), frCulture);
            _box146 = decimal.Parse(VATDeclarationFillerXml.GetValue("146", "0"), frCulture);
            _box150 = decimal.Parse(VATDeclarationFillerXml.GetValue("150", "0"), frCulture);
            _box151 = decimal.Parse(VATDeclarationFillerXml.GetValue("151", "0"), frCulture);
            _box155 = decimal.Parse(VATDeclarationFillerXml.GetValue("155", "0"), frCulture);
            _box156 = decimal.Parse(VATDeclarationFillerXml.GetValue("156", "0"), frCulture);
            _box157 = decimal.Parse(VATDeclarationFillerXml.GetValue("157", "0"), frCulture);
            _box158 = decimal.Parse(VATDeclarationFillerXml.GetValue("158", "0"), frCulture);
            _box159 = decimal.Parse(VATDeclarationFillerXml.GetValue("159", "0"), frCulture);
            _box160 = decimal.Parse(VATDeclarationFillerXml.GetValue("160", "0"), frCulture);
            _box161 = decimal.Parse(VATDeclarationFillerXml.GetValue("161", "0"), frCulture);
            _box396 = decimal.Parse(VATDeclarationFillerXml.GetValue("396", "0"), frCulture);
            _box162 = decimal.Parse(VATDeclarationFillerXml.GetValue("162", "0"), frCulture);
            _box200 = decimal.Parse(VATDeclarationFillerXml.GetValue("200", "0"), frCulture);
            _box164 = decimal.Parse(VATDeclarationFillerXml.GetValue("164", "0"), frCulture);
            _box165 = decimal.Parse(VATDeclarationFillerXml.GetValue("165", "0"), frCulture);
            _box167 = decimal.Parse(VATDeclarationFillerXml.GetValue("167", "0"), frCulture);
            _box116 = decimal.Parse(VATDeclarationFillerXml.GetValue("116", "0"), frCulture);
            _box118 = decimal.Parse(VATDeclarationFillerXml.GetValue("118", "0"), frCulture);
            _box120 = decimal.Parse(VATDeclarationFillerXml.GetValue("120", "0"), frCulture);
            _box169 = decimal.Parse(VATDeclarationFillerXml.GetValue("169", "0"), frCulture);
            _box170 = decimal.Parse(VATDeclarationFillerXml.GetValue("170", "0"), frCulture);
            _box171 = decimal.Parse(VATDeclarationFillerXml.GetValue("171", "0"), frCulture);
            _box172 = decimal.Parse(VATDeclarationFillerXml.GetValue("172", "0"), frCulture);
            _box173 = decimal.Parse(VATDeclarationFillerXml.GetValue("173", "0"), frCulture);
            _box174 = decimal.Parse(VATDeclarationFillerXml.GetValue("174", "0"), frCulture);
            _box175 = decimal.Parse(VATDeclarationFillerXml.GetValue("175", "0"), frCulture);
            _box201 = decimal.Parse(VATDeclarationFillerXml.GetValue("201", "0"), frCulture);
            _box177 = decimal.Parse(VATDeclarationFillerXml.GetValue("177", "0"), frCulture);
            _box178 = decimal.Parse(VATDeclarationFillerXml.GetValue("178", "0"), frCulture);
            _box180 = decimal.Parse(VATDeclarationFillerXml.GetValue("180", "0"), frCulture);
            _box117 = decimal.Parse(VATDeclarationFillerXml.GetValue("117", "0"), frCulture);
            _box119 = decimal.Parse(VATDeclarationFillerXml.GetValue("119", "0"), frCulture);
            _box121 = decimal.Parse(VATDeclarationFillerXml.GetValue("121", "0"), frCulture);
            _box397 = VATDeclarationFillerXml.GetValue("397");
            _box398 = VATDeclarationFillerXml.GetValue("398");
            _box399 = VATDeclarationFillerXml.GetValue("399");
            _box400 = VATDeclarationFillerXml.GetValue("400");
            _box401 = VATDeclarationFillerXml.GetValue("401");
            _box402 = VATDeclarationFillerXml.GetValue("402");
            _box998 = VATDeclarationFillerXml.GetValue("998") == "1";
            _box999 = VATDeclarationFillerXml.GetValue("999") == "1";

            //Schedule
            List<string> ls = VATDeclarationFillerXml.GetValues("411");
            // One empty row is appended for each value of key 411, so the number of 411 values
            // sets the table length before formatting.
            for (int i = 0; i < ls.Count; i++)
            {
                _schedule.Add(new ScheduleOfOverheadsLine());
            }

            // Labels are copied by index; a null value leaves that row's Box411 as the new row set
            // it.
            for (int i = 0; i < ls.Count; i++)
            {
                if (ls[i] != null)
                    _schedule[i].Box411 = ls[i];
            }

            ls = VATDeclarationFillerXml.GetValues("412");
            // Loops over the rows now in _schedule and uses the same index into the 412 list. That
            // list must therefore have at least as many entries as the 411 list, and _schedule
            // must have been empty before the rows above were added.
            for (int i = 0; i < _schedule.Count; i++)
            {
                // Null entries are skipped; other entries are parsed with the fr-FR format into
                // that row's Box412.
                if (ls[i] != null)
                    _schedule[i].Box412 = decimal.Parse(ls[i], frCulture);
            }

            ls = VATDeclarationFillerXml.GetValues("413");
            // The same index alignment applies to the 413 column.
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (ls[i] != null)
                    _schedule[i].Box413 = decimal.Parse(ls[i], frCulture);
            }

            // Removes rows that report empty, sorts the rest by label and pads the table to 50
            // rows.
            FormatData();
        }

        /// <summary>
        /// Empties the overhead table, reusing the list object if one exists.
        /// </summary>
        private void InitTables()
        {
            // The first call creates the list; later calls clear it, so rows from an earlier fill
            // do not survive.
            if (_schedule == null)
                _schedule = new List<ScheduleOfOverheadsLine>();
            else
                _schedule.Clear();
        }

        /// <summary>
        /// Normalises the table in three steps: drop empty rows, sort, pad. The first two each
        /// assign a new list to _schedule.
        /// </summary>
        private void FormatData()
        {
            // Rows whose IsEmpty returns true are removed.
            _schedule = _schedule.Where(l => !l.IsEmpty()).ToList();
            // OrderBy is a stable sort using the default string comparer on Box411, so rows with
            // equal labels keep their relative order.
            _schedule = _schedule.OrderBy(l => l.Box411).ToList();

            // Number of non-empty rows, captured before padding so the loop bound stays fixed
            // while rows are added.
            int r = _schedule.Count;
            // Pads to 50 rows: with 12 rows, 38 are added. With 50 or more, the bound is zero or
            // negative and nothing is added.
            for (int i = 0; i < (MaxLineSchedule - r); i++)
                _schedule.Add(new ScheduleOfOverheadsLine());
        }

        /// <summary>
        /// Declaration pass, run during base.Generate. Amounts come from
        /// VATDeclarationFiller.GetValue on each box definition, and entered values come from the
        /// definition itself.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerDeclaration()
        {
            // FindBox returns the definition for a box number; its CheckField, TextField and
            // NumericField hold the value entered for that box.
            _box204 = FindBox("204").CheckField;
            _box205 = FindBox("205").CheckField;
            // Amount computed by the declaration filler from the definition of box 001.
            _box001 = VATDeclarationFiller.GetValue(FindBox("001"));
            _box002 = VATDeclarationFiller.GetValue(FindBox("002"));
            _box003 = VATDeclarationFiller.GetValue(FindBox("003"));
            _box004 = VATDeclarationFiller.GetValue(FindBox("004"));
            _box005 = VATDeclarationFiller.GetValue(FindBox("005"));
            _box206 = FindBox("206").TextField;
            _box007 = VATDeclarationFiller.GetValue(FindBox("007"));
            _box008 = VATDeclarationFiller.GetValue(FindBox("008"));
            _box009 = VATDeclarationFiller.GetValue(FindBox("009"));
            _box010 = VATDeclarationFiller.GetValue(FindBox("010"));
            _box011 = VATDeclarationFiller.GetValue(FindBox("011"));
            _box013 = VATDeclarationFiller.GetValue(FindBox("013"));
            _box202 = VATDeclarationFiller.GetValue(FindBox("202"));
            _box014 = VATDeclarationFiller.GetValue(FindBox("014"));
            _box015 = VATDeclarationFiller.GetValue(FindBox("015"));
            _box016 = VATDeclarationFiller.GetValue(FindBox("016"));
            _box017 = VATDeclarationFiller.GetValue(FindBox("017"));
            _box018 = VATDeclarationFiller.GetValue(FindBox("018"));
            _box203 = VATDeclarationFiller.GetValue(FindBox("203"));
            _box423 = VATDeclarationFiller.GetValue(FindBox("423"));
            _box424 = VATDeclarationFiller.GetValue(FindBox("424"));
            _box019 = VATDeclarationFiller.GetValue(FindBox("019"));
            _box419 = VATDeclarationFiller.GetValue(FindBox("419"));
            _box029 = VATDeclarationFiller.GetValue(FindBox("029"));
            _box030 = VATDeclarationFiller.GetValue(FindBox("030"));
            _box031 = VATDeclarationFiller.GetValue(FindBox("031"));
            _box032 = VATDeclarationFiller.GetValue(FindBox("032"));
            // Percentages are entered values, not filler results.
            _box403 = FindBox("403").NumericField;
            _box033 = VATDeclarationFiller.GetValue(FindBox("033"));
            _box418 = FindBox("418").NumericField;
            _box416 = VATDeclarationFiller.GetValue(FindBox("416"));
            _box453 = FindBox("453").NumericField;
            _box451 = VATDeclarationFiller.GetValue(FindBox("451"));
            _box047 = VATDeclarationFiller.GetValue(FindBox("047"));
            _box048 = VATDeclarationFiller.GetValue(FindBox("048"));
            _box049 = VATDeclarationFiller.GetValue(FindBox("049"));
            _box050 = VATDeclarationFiller.GetValue(FindBox("050"));
            _box194 = VATDeclarationFiller.GetValue(FindBox("194"));
            _box057 = VATDeclarationFiller.GetValue(FindBox("057"));
            _box058 = VATDeclarationFiller.GetValue(FindBox("058"));
            _box059 = VATDeclarationFiller.GetValue(FindBox("059"));
            _box060 = VATDeclarationFiller.GetValue(FindBox("060"));
            _box195 = VATDeclarationFiller.GetValue(FindBox("195"));
            _box061 = VATDeclarationFiller.GetValue(FindBox("061"));
            _box062 = VATDeclarationFiller.GetValue(FindBox("062"));
            _box063 = VATDeclarationFiller.GetValue(FindBox("063"));
            _box064 = VATDeclarationFiller.GetValue(FindBox("064"));
            _box196 = VATDeclarationFiller.GetValue(FindBox("196"));
            _box420 = VATDeclarationFiller.GetValue(FindBox("420"));
            _box427 = VATDeclarationFiller.GetValue(FindBox("427"));
            _box429 = VATDeclarationFiller.GetValue(FindBox("429"));
            _box431 = VATDeclarationFiller.GetValue(FindBox("431"));
            _box433 = VATDeclarationFiller.GetValue(FindBox("433"));
            _box435 = VATDeclarationFiller.GetValue(FindBox("435"));
            _box437 = VATDeclarationFiller.GetValue(FindBox("437"));
            _box439 = VATDeclarationFiller.GetValue(FindBox("439"));
            _box441 = VATDeclarationFiller.GetValue(FindBox("441"));
            _box443 = VATDeclarationFiller.GetValue(FindBox("443"));
            _box445 = VATDeclarationFiller.GetValue(FindBox("445"));
            _box222 = VATDeclarationFiller.GetValue(FindBox("222"));
            _box227 = VATDeclarationFiller.GetValue(FindBox("227"));
            _box077 = VATDeclarationFiller.GetValue(FindBox("077"));
            _box078 = VATDeclarationFiller.GetValue(FindBox("078"));
            _box079 = VATDeclarationFiller.GetValue(FindBox("079"));
            _box404 = VATDeclarationFiller.GetValue(FindBox("404"));
            _box081 = VATDeclarationFiller.GetValue(FindBox("081"));
            _box082 = VATDeclarationFiller.GetValue(FindBox("082"));
            _box083 = VATDeclarationFiller.GetValue(FindBox("083"));
            _box405 = VATDeclarationFiller.GetValue(FindBox("405"));
            _box085 = VATDeclarationFiller.GetValue(FindBox("085"));
            _box086 = VATDeclarationFiller.GetValue(FindBox("086"));
            _box087 = VATDeclarationFiller.GetValue(FindBox("087"));
            _box406 = VATDeclarationFiller.GetValue(FindBox("406"));
            _box090 = VATDeclarationFiller.GetValue(FindBox("090"));
            _box092 = VATDeclarationFiller.GetValue(FindBox("092"));
            _box228 = VATDeclarationFiller.GetValue(FindBox("228"));
            // The three amounts that Box102 subtracts are entered values too.
            _box094 = FindBox("094").NumericField;
            _box095 = FindBox("095").NumericField;
            _box096 = FindBox("096").NumericField;
            _box098 = VATDeclarationFiller.GetValue(FindBox("098"));
            _box099 = VATDeclarationFiller.GetValue(FindBox("099"));
            _box229 = FindBox("229").TextField;
            _box100 = VATDeclarationFiller.GetValue(FindBox("100"));
            //Reserved
            _box233 = Convert.ToInt32(FindBox("233").NumericField);
            // Convert.ToInt32 rounds a decimal to the nearest integer with ties to even, so an
            // entered 2.5 becomes 2 and 3.5 becomes 4; values outside the Int32 range throw
            // OverflowException.
            _box234 = Convert.ToInt32(FindBox("234").NumericField);
            _box235 = Convert.ToInt32(FindBox("235").NumericField);
            _box236 = Convert.ToInt32(FindBox("236").NumericField);
            _box237 = FindBox("237").TextField;
            // Entered amounts that feed Box110.
            _box108 = FindBox("108").NumericField;
            _box109 = FindBox("109").NumericField;
            _box238 = FindBox("238").TextField;
            // The last four boxes of this pass come from the declaration filler; every later box
            // belongs to the schedule pass.
            _box152 = VATDeclarationFiller.GetValue(FindBox("152"));
            _box111 = VATDeclarationFiller.GetValue(FindBox("111"));
            _box112 = VATDeclarationFiller.GetValue(FindBox("112"));
            _box113 = VATDeclarationFiller.GetValue(FindBox("113"));
        }

        /// <summary>
        /// Schedule pass, run inside Generate after the filler has loaded. Amounts come from
        /// _vatDeclarationScheduleFiller.GetValue, tax amounts from GetVATValue with the filtered
        /// tax codes, and entered values from the box definitions. It ends by adding one overhead
        /// row per account returned for box 361.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerSchedule()
        {
            // Keeps only the tax codes whose TA_Provenance is 0. On an instance built from XML,
            // _taxCodes is null and this call throws.
            List<F_TAXE> taxpaids = _taxCodes.Where(t => t.TA_Provenance == 0).ToList();
            // Local alias only; the list is not copied.
            List<F_COMPTEG> glAccounts = _generalAccounts;

            // Base amount of a row, from the schedule filler.
            _box239 = _vatDeclarationScheduleFiller.GetValue(FindBox("239"));
            // The row's percentage, as entered.
            _box240 = FindBox("240").NumericField;
            _box241 = _vatDeclarationScheduleFiller.GetValue(FindBox("241"));
            _box242 = FindBox("242").NumericField;
            _box244 = _vatDeclarationScheduleFiller.GetValue(FindBox("244"));
            _box245 = FindBox("245").NumericField;
            _box247 = _vatDeclarationScheduleFiller.GetValue(FindBox("247"));
            _box248 = FindBox("248").NumericField;
            _box250 = _vatDeclarationScheduleFiller.GetValue(FindBox("250"));
            _box251 = FindBox("251").NumericField;
            _box253 = _vatDeclarationScheduleFiller.GetValue(FindBox("253"));
            _box254 = FindBox("254").NumericField;
            _box256 = _vatDeclarationScheduleFiller.GetValue(FindBox("256"));
            _box257 = FindBox("257").NumericField;
            // Tax of the 256 row, computed from the same box definition as its base, with the
            // filtered tax codes.
            _box259 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("256"), taxpaids);
            _box260 = _vatDeclarationScheduleFiller.GetValue(FindBox("260"));
            _box261 = FindBox("261").NumericField;
            _box263 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("260"), taxpaids);
            _box264 = FindBox("264").TextField;
            _box265 = _vatDeclarationScheduleFiller.GetValue(FindBox("265"));
            _box266 = FindBox("266").NumericField;
            _box268 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("265"), taxpaids);
            _box269 = _vatDeclarationScheduleFiller.GetValue(FindBox("269"));
            _box270 = FindBox("270").NumericField;
            _box272 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("269"), taxpaids);
            _box273 = FindBox("273").TextField;
            _box274 = _vatDeclarationScheduleFiller.GetValue(FindBox("274"));
            _box275 = FindBox("275").NumericField;
            _box277 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("274"), taxpaids);
            _box278 = FindBox("278").TextField;
            _box279 = _vatDeclarationScheduleFiller.GetValue(FindBox("279"));
            _box280 = FindBox("280").NumericField;
            _box282 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("279"), taxpaids);
            _box283 = _vatDeclarationScheduleFiller.GetValue(FindBox("283"));
            _box284 = FindBox("284").NumericField;
            _box184 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("283"), taxpaids);
            _box285 = _vatDeclarationScheduleFiller.GetValue(FindBox("285"));
            _box286 = FindBox("286").NumericField;
            _box288 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("285"), taxpaids);
            _box289 = _vatDeclarationScheduleFiller.GetValue(FindBox("289"));
            _box290 = FindBox("290").NumericField;
            _box292 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("289"), taxpaids);
            _box293 = _vatDeclarationScheduleFiller.GetValue(FindBox("293"));
            _box294 = FindBox("294").NumericField;
            _box296 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("293"), taxpaids);
            _box297 = _vatDeclarationScheduleFiller.GetValue(FindBox("297"));
            _box298 = FindBox("298").NumericField;
            _box300 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("297"), taxpaids);
            _box301 = _vatDeclarationScheduleFiller.GetValue(FindBox("301"));
            _box302 = FindBox("302").NumericField;
            _box304 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("301"), taxpaids);
            _box305 = _vatDeclarationScheduleFiller.GetValue(FindBox("305"));
            _box306 = FindBox("306").NumericField;
            _box186 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("305"), taxpaids);
            // The 307 row gets only a base and a percentage, with no tax box.
            _box307 = _vatDeclarationScheduleFiller.GetValue(FindBox("307"));
            _box308 = FindBox("308").NumericField;
            _box310 = _vatDeclarationScheduleFiller.GetValue(FindBox("310"));
            _box311 = FindBox("311").NumericField;
            _box313 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("310"), taxpaids);
            // 314 and 316 are entered percentages that no sum reads.
            _box314 = FindBox("314").NumericField;
            _box315 = _vatDeclarationScheduleFiller.GetValue(FindBox("315"));
            _box316 = FindBox("316").NumericField;
            _box317 = _vatDeclarationScheduleFiller.GetValue(FindBox("317"));
            _box318 = FindBox("318").TextField;
            _box319 = _vatDeclarationScheduleFiller.GetValue(FindBox("319"));
            _box320 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("319"), taxpaids);
            _box321 = FindBox("321").TextField;
            _box322 = _vatDeclarationScheduleFiller.GetValue(FindBox("322"));
            _box323 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("322"), taxpaids);
            _box324 = _vatDeclarationScheduleFiller.GetValue(FindBox("324"));
            _box325 = _vatDeclarationScheduleFiller.GetValue(FindBox("325"));
            _box326 = _vatDeclarationScheduleFiller.GetValue(FindBox("326"));
            _box327 = _vatDeclarationScheduleFiller.GetValue(FindBox("327"));
            _box328 = _vatDeclarationScheduleFiller.GetValue(FindBox("328"));
            _box329 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("328"), taxpaids);
            _box330 = _vatDeclarationScheduleFiller.GetValue(FindBox("330"));
            _box331 = _vatDeclarationScheduleFiller.GetValue(FindBox("331"));
            _box332 = _vatDeclarationScheduleFiller.GetValue(FindBox("332"));
            _box333 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("332"), taxpaids);
            _box334 = _vatDeclarationScheduleFiller.GetValue(FindBox("334"));
            _box335 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("334"), taxpaids);
            _box336 = _vatDeclarationScheduleFiller.GetValue(FindBox("336"));
            _box337 = _vatDeclarationScheduleFiller.GetValue(FindBox("337"));
            _box338 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("337"), taxpaids);
            _box115 = _vatDeclarationScheduleFiller.GetValue(FindBox("115"));
            _box187 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("115"), taxpaids);
            _box188 = _vatDeclarationScheduleFiller.GetValue(FindBox("188"));
            _box189 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("188"), taxpaids);
            _box343 = _vatDeclarationScheduleFiller.GetValue(FindBox("343"));
            _box344 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("343"), taxpaids);
            _box345 = _vatDeclarationScheduleFiller.GetValue(FindBox("345"));
            _box346 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("345"), taxpaids);
            _box347 = _vatDeclarationScheduleFiller.GetValue(FindBox("347"));
            _box348 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("347"), taxpaids);
            _box349 = _vatDeclarationScheduleFiller.GetValue(FindBox("349"));
            _box350 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("349"), taxpaids);
            _box351 = _vatDeclarationScheduleFiller.GetValue(FindBox("351"));
            _box352 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("351"), taxpaids);
            _box353 = _vatDeclarationScheduleFiller.GetValue(FindBox("353"));
            _box354 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("353"), taxpaids);
            _box355 = _vatDeclarationScheduleFiller.GetValue(FindBox("355"));
            _box356 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("355"), taxpaids);
            _box357 = FindBox("357").TextField;
            _box358 = _vatDeclarationScheduleFiller.GetValue(FindBox("358"));
            _box359 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("358"), taxpaids);
            _box190 = _vatDeclarationScheduleFiller.GetValue(FindBox("190"));
            _box191 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("190"), taxpaids);
            _box363 = _vatDeclarationScheduleFiller.GetValue(FindBox("363"));
            _box364 = _vatDeclarationScheduleFiller.GetValue(FindBox("364"));
            _box365 = _vatDeclarationScheduleFiller.GetValue(FindBox("365"));
            _box366 = _vatDeclarationScheduleFiller.GetValue(FindBox("366"));
            _box367 = _vatDeclarationScheduleFiller.GetValue(FindBox("367"));
            _box368 = _vatDeclarationScheduleFiller.GetValue(FindBox("368"));
            _box369 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("368"), taxpaids);
            _box372 = _vatDeclarationScheduleFiller.GetValue(FindBox("372"));
            _box373 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("372"), taxpaids);
            _box374 = _vatDeclarationScheduleFiller.GetValue(FindBox("374"));
            _box375 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("374"), taxpaids);
            _box376 = _vatDeclarationScheduleFiller.GetValue(FindBox("376"));
            _box377 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("376"), taxpaids);
            _box378 = _vatDeclarationScheduleFiller.GetValue(FindBox("378"));
            _box379 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("378"), taxpaids);
            // The ratio operands are entered values, not filler results.
            _box383 = FindBox("383").NumericField;
            _box384 = FindBox("384").NumericField;
            _box387 = FindBox("387").TextField;
            _box388 = _vatDeclarationScheduleFiller.GetValue(FindBox("388"));
            _box122 = _vatDeclarationScheduleFiller.GetValue(FindBox("122"));
            _box123 = _vatDeclarationScheduleFiller.GetValue(FindBox("123"));
            _box124 = _vatDeclarationScheduleFiller.GetValue(FindBox("124"));
            _box125 = _vatDeclarationScheduleFiller.GetValue(FindBox("125"));
            _box126 = _vatDeclarationScheduleFiller.GetValue(FindBox("126"));
            _box127 = _vatDeclarationScheduleFiller.GetValue(FindBox("127"));
            // Entered value, not a filler result.
            _box394 = FindBox("394").NumericField;
            _box128 = _vatDeclarationScheduleFiller.GetValue(FindBox("128"));
            _box197 = _vatDeclarationScheduleFiller.GetValue(FindBox("197"));
            _box130 = _vatDeclarationScheduleFiller.GetValue(FindBox("130"));
            _box132 = _vatDeclarationScheduleFiller.GetValue(FindBox("132"));
            _box133 = _vatDeclarationScheduleFiller.GetValue(FindBox("133"));
            _box134 = _vatDeclarationScheduleFiller.GetValue(FindBox("134"));
            _box135 = _vatDeclarationScheduleFiller.GetValue(FindBox("135"));
            _box136 = _vatDeclarationScheduleFiller.GetValue(FindBox("136"));
            _box198 = _vatDeclarationScheduleFiller.GetValue(FindBox("198"));
            _box138 = _vatDeclarationScheduleFiller.GetValue(FindBox("138"));
            _box140 = _vatDeclarationScheduleFiller.GetValue(FindBox("140"));
            _box141 = _vatDeclarationScheduleFiller.GetValue(FindBox("141"));
            _box142 = _vatDeclarationScheduleFiller.GetValue(FindBox("142"));
            _box143 = _vatDeclarationScheduleFiller.GetValue(FindBox("143"));
            _box144 = _vatDeclarationScheduleFiller.GetValue(FindBox("144"));
            _box199 = _vatDeclarationScheduleFiller.GetValue(FindBox("199"));
            _box146 = _vatDeclarationScheduleFiller.GetValue(FindBox("146"));
            _box150 = _vatDeclarationScheduleFiller.GetValue(FindBox("150"));
            _box151 = _vatDeclarationScheduleFiller.GetValue(FindBox("151"));
            _box155 = _vatDeclarationScheduleFiller.GetValue(FindBox("155"));
            // From here to the end of the single boxes, every value comes from the entered fields
            // of the box definitions.
            _box156 = FindBox("156").NumericField;
            _box157 = FindBox("157").NumericField;
            _box158 = FindBox("158").NumericField;
            _box159 = FindBox("159").NumericField;
            _box160 = FindBox("160").NumericField;
            _box161 = FindBox("161").NumericField;
            _box396 = FindBox("396").NumericField;
            _box162 = FindBox("162").NumericField;
            _box200 = FindBox("200").NumericField;
            _box164 = FindBox("164").NumericField;
            _box165 = FindBox("165").NumericField;
            _box167 = FindBox("167").NumericField;
            _box116 = FindBox("116").NumericField;
            _box118 = FindBox("118").NumericField;
            _box120 = FindBox("120").NumericField;
            _box169 = FindBox("169").NumericField;
            _box170 = FindBox("170").NumericField;
            _box171 = FindBox("171").NumericField;
            _box172 = FindBox("172").NumericField;
            _box173 = FindBox("173").NumericField;
            _box174 = FindBox("174").NumericField;
            _box175 = FindBox("175").NumericField;
            _box201 = FindBox("201").NumericField;
            _box177 = FindBox("177").NumericField;
            _box178 = FindBox("178").NumericField;
            _box180 = FindBox("180").NumericField;
            _box117 = FindBox("117").NumericField;
            _box119 = FindBox("119").NumericField;
            _box121 = FindBox("121").NumericField;
            _box397 = FindBox("397").TextField;
            _box398 = FindBox("398").TextField;
            _box399 = FindBox("399").TextField;
            _box400 = FindBox("400").TextField;
            _box401 = FindBox("401").TextField;
            _box402 = FindBox("402").TextField;
            _box998 = FindBox("998").CheckField;
            _box999 = FindBox("999").CheckField;

            // Base amounts of box 361, split by general account number; the dictionary keys are
            // account numbers.
            var vals361 = _vatDeclarationScheduleFiller.GetValuesByCG_Num(FindBox("361"));
            // Matching tax amounts for each account number, computed with the same filtered tax
            // codes.
            var vatVals361 = _vatDeclarationScheduleFiller.GetVATValuesByCG_Num(FindBox("361"), taxpaids);

            // One candidate row per account number returned for 361. Rows are appended to the
            // table that Generate cleared with InitTables just before this pass.
            foreach (String cg_num in vals361.Keys)
            {
                // First() throws InvalidOperationException when no general account has this
                // number, and that stops the whole pass.
                F_COMPTEG gl = glAccounts.Where(c => c.CG_Num == cg_num).First();

                // Indexing by gl.CG_Num is the same as indexing by the key itself. A key missing
                // from the tax dictionary throws KeyNotFoundException.
                decimal val = vals361[gl.CG_Num];
                decimal valVAT = vatVals361[gl.CG_Num];

                // Accounts with both amounts at 0 get no row; a row with only a tax amount, or
                // only a base, is kept.
                if (val != 0 || valVAT != 0)
                    _schedule.Add(new ScheduleOfOverheadsLine(gl.CG_Intitule, val, valVAT));
            }

            // Sorts by label, which for the rows just added is the account's CG_Intitule.
            _schedule = _schedule.OrderBy(l => l.Box411).ToList();

            // Removes empty rows, sorts again and pads the table to 50 rows.
            FormatData();
        }
    }
}
