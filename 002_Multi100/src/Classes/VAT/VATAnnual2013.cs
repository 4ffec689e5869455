/*
 * Models one annual VAT declaration as a set of numbered boxes. Entered amounts sit in private
 * fields, and public properties return them rounded to two decimals, while the remaining
 * properties work out totals, rate products and differences from other boxes on every read. Values
 * arrive by one of three routes: copied from a settings detail in FillVATSettingsDetail, read back
 * from stored form XML by the XML constructor, or computed from accounting entries in Generate.
 * Generate first raises _fillDeclaration around base.Generate, so
 * FillPropertiesFromVATDeclarationFiller fills the main declaration boxes. It then lowers the flag
 * and calls that method itself, which fills the detail boxes and the overheads schedule from a
 * schedule filler loaded for Start to Stop. Both routes that fill the overheads schedule end in
 * FormatData, which drops empty rows, sorts by Box411 and pads the list to MaxLineSchedule rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Multi_100.XSD;
using Multi_100.XSD.Settings.Declarations;
using DeclarationsSettings = Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Besides its box properties, it overrides four members of VATDeclaration:
    /// FillVATSettingsDetail, Generate, FillPropertiesFromVATDeclarationFiller and
    /// FillPropertiesFromVATDeclarationFillerXml. The XML reader and the schedule pass share the
    /// private helpers InitTables and FormatData, which keep _schedule in a known shape.
    /// </summary>
    public class VATAnnual2013 : VATDeclaration
    {
        #region Constants

        /// <summary>
        /// Row count that FormatData pads the overheads schedule up to. It is a floor, not a cap.
        /// With 12 filled rows, 38 blank rows are added to reach 50. With 60 filled rows the
        /// padding loop body never runs and all 60 rows stay.
        /// </summary>
        const int MaxLineSchedule = 50;

        #endregion

        #region Attributes

        /// <summary>
        /// Pass selector read by FillPropertiesFromVATDeclarationFiller. Generate sets it to true
        /// just before its call to base.Generate and back to false once that call returns. While it
        /// is true, filling goes to the main declaration boxes; while it is false, filling goes to
        /// the detail boxes and the overheads schedule.
        /// </summary>
        bool _fillDeclaration;
        /// <summary>
        /// Schedule filler holding the entries loaded for the Start to Stop period. It is created
        /// inside Generate's try block and set to null in its finally block.
        /// FillPropertiesFromVATDeclarationFillerSchedule reads it without a null check, so that
        /// method depends on being reached from inside that block.
        /// </summary>
        VATDeclarationScheduleFiller _vatDeclarationScheduleFiller;
        /// <summary>
        /// F_COMPTEG records the schedule pass uses to turn an account number (CG_Num) into the
        /// label CG_Intitule of an overheads row. The eight-argument constructor fills the list,
        /// either from its caller or through GetAll; the XML constructor sets no value here.
        /// </summary>
        List<F_COMPTEG> _generalAccounts;
        /// <summary>
        /// F_TAXE records. The schedule pass keeps only those with TA_Provenance equal to 0 and
        /// hands that subset to every GetVATValue call. Set the same way as _generalAccounts, and
        /// likewise not set by the XML constructor.
        /// </summary>
        List<F_TAXE> _taxCodes;

        // Data

        bool _box204;
        bool _box205;
        /// <summary>
        /// Decimal backing fields store whatever was assigned, at full precision. The matching
        /// getters round on every read, so a field set to 10.005 stays 10.005 here and reads back
        /// as 10.01. The fill methods below write these fields directly rather than going through
        /// the setters.
        /// </summary>
        decimal _box001;
        decimal _box002;
        decimal _box003;
        decimal _box004;
        decimal _box005;
        string _box206;
        decimal _box007;
        decimal _box008;
        decimal _box009;
        decimal _box010;
        decimal _box011;
        decimal _box013;
        decimal _box202;
        decimal _box014;
        decimal _box015;
        decimal _box016;
        decimal _box017;
        decimal _box018;
        decimal _box203;
        decimal _box423;
        decimal _box424;
        decimal _box019;
        decimal _box419;
        decimal _box029;
        decimal _box030;
        decimal _box031;
        decimal _box032;
        decimal _box403;
        decimal _box033;
        decimal _box418;
        decimal _box416;
        decimal _box453;
        decimal _box451;
        decimal _box047;
        decimal _box048;
        decimal _box049;
        decimal _box050;
        decimal _box194;
        decimal _box057;
        decimal _box058;
        decimal _box059;
        decimal _box060;
        decimal _box195;
        decimal _box061;
        decimal _box062;
        decimal _box063;
        decimal _box064;
        decimal _box196;
        decimal _box420;
        decimal _box427;
        decimal _box429;
        decimal _box431;
        decimal _box433;
        decimal _box435;
        decimal _box437;
        decimal _box439;
        decimal _box441;
        decimal _box443;
        decimal _box445;
        decimal _box222;
        decimal _box227;
        decimal _box077;
        decimal _box078;
        decimal _box079;
        decimal _box404;
        decimal _box081;
        decimal _box082;
        decimal _box083;
        decimal _box405;
        decimal _box085;
        decimal _box086;
        decimal _box087;
        decimal _box406;
        decimal _box090;
        decimal _box092;
        decimal _box228;
        decimal _box094;
        decimal _box095;
        decimal _box096;
        decimal _box098;
        decimal _box099;
        string _box229;
        decimal _box100;
        int _box233;
        int _box234;
        int _box235;
        int _box236;
        string _box237;
        decimal _box108;
        decimal _box109;
        string _box238;
        decimal _box152;

        // Detail

        decimal _box239;
        /// <summary>
        /// From _box239 on, the fields are detail boxes. The schedule pass in Generate writes them
        /// and the declaration pass does not, while the XML reader loads both groups. Many come in
        /// groups of a base amount, a percentage and, for some, a VAT amount drawn for the same
        /// base key.
        /// </summary>
        decimal _box240;
        decimal _box241;
        decimal _box242;
        decimal _box244;
        decimal _box245;
        decimal _box247;
        decimal _box248;
        decimal _box250;
        decimal _box251;
        decimal _box253;
        decimal _box254;
        decimal _box256;
        decimal _box257;
        decimal _box259;
        decimal _box260;
        decimal _box261;
        decimal _box263;
        string _box264;
        decimal _box265;
        decimal _box266;
        decimal _box268;
        decimal _box269;
        decimal _box270;
        decimal _box272;
        string _box273;
        decimal _box274;
        decimal _box275;
        decimal _box277;
        string _box278;
        decimal _box279;
        decimal _box280;
        decimal _box282;
        decimal _box283;
        decimal _box284;
        decimal _box184;
        decimal _box285;
        decimal _box286;
        decimal _box288;
        decimal _box289;
        decimal _box290;
        decimal _box292;
        decimal _box293;
        decimal _box294;
        decimal _box296;
        decimal _box297;
        decimal _box298;
        decimal _box300;
        decimal _box301;
        decimal _box302;
        decimal _box304;
        decimal _box305;
        decimal _box306;
        decimal _box186;
        decimal _box307;
        decimal _box308;
        decimal _box310;
        decimal _box311;
        decimal _box313;
        decimal _box314;
        decimal _box315;
        decimal _box316;
        decimal _box317;
        string _box318;
        decimal _box319;
        decimal _box320;
        string _box321;
        decimal _box322;
        decimal _box323;
        decimal _box324;
        decimal _box325;
        decimal _box326;
        decimal _box327;
        decimal _box328;
        decimal _box329;
        decimal _box330;
        decimal _box331;
        decimal _box332;
        decimal _box333;
        decimal _box334;
        decimal _box335;
        decimal _box336;
        decimal _box337;
        decimal _box338;
        decimal _box115;
        decimal _box187;
        decimal _box188;
        decimal _box189;
        decimal _box343;
        decimal _box344;
        decimal _box345;
        decimal _box346;
        decimal _box347;
        decimal _box348;
        decimal _box349;
        decimal _box350;
        decimal _box351;
        decimal _box352;
        decimal _box353;
        decimal _box354;
        decimal _box355;
        decimal _box356;
        string _box357;
        decimal _box358;
        decimal _box359;
        decimal _box190;
        decimal _box191;
        decimal _box363;
        decimal _box364;
        decimal _box365;
        decimal _box366;
        decimal _box367;
        decimal _box368;
        decimal _box369;
        decimal _box372;
        decimal _box373;
        decimal _box374;
        decimal _box375;
        decimal _box376;
        decimal _box377;
        decimal _box378;
        decimal _box379;
        decimal _box383;
        decimal _box384;
        string _box387;
        decimal _box388;
        decimal _box122;
        decimal _box123;
        decimal _box124;
        decimal _box125;
        decimal _box126;
        decimal _box127;
        decimal _box394;
        decimal _box128;
        decimal _box197;
        decimal _box130;
        decimal _box132;
        decimal _box133;
        decimal _box134;
        decimal _box135;
        decimal _box136;
        decimal _box198;
        decimal _box138;
        decimal _box140;
        decimal _box141;
        decimal _box142;
        decimal _box143;
        decimal _box144;
        decimal _box199;
        decimal _box146;
        decimal _box150;
        decimal _box151;
        decimal _box155;
        decimal _box156;
        decimal _box157;
        decimal _box158;
        decimal _box159;
        decimal _box160;
        decimal _box161;
        decimal _box396;
        decimal _box162;
        decimal _box200;
        decimal _box164;
        decimal _box165;
        decimal _box167;
        decimal _box116;
        decimal _box118;
        decimal _box120;
        decimal _box169;
        decimal _box170;
        decimal _box171;
        decimal _box172;
        decimal _box173;
        decimal _box174;
        decimal _box175;
        decimal _box201;
        decimal _box177;
        decimal _box178;
        decimal _box180;
        decimal _box117;
        decimal _box119;
        decimal _box121;
        string _box397;
        string _box398;
        string _box399;
        string _box400;
        string _box401;
        string _box402;
        bool _box998;
        bool _box999;

        // Tables

        List<ScheduleOfOverheadsLine> _schedule;

        #endregion

        #region Constructors

        /// <summary>
        /// Chains to the full constructor with no dossier, fiscal record, account list or tax-code
        /// list. The full constructor therefore fetches every account and every tax code through
        /// sageConn.
        /// </summary>
        public VATAnnual2013(DeclarationsSettings.DeclarationType type, int year, VATSettings vatSettings, SageConnection sageConn)
            : this(type, year, vatSettings, null, null, null, null, sageConn)
        {
        }

        /// <summary>
        /// Builds a declaration that will be generated from Sage data. The account and tax-code
        /// lists are optional inputs: when either is null or empty, it is loaded in full through
        /// sageConn. A caller that already holds these lists can pass them in to avoid the extra
        /// fetch.
        /// </summary>
        public VATAnnual2013(DeclarationsSettings.DeclarationType type, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            // Category and the empty schedule list are set before the lists are loaded. _schedule
            // is therefore a list, not null, by the time construction finishes, which matters
            // because Box414, Box415 and FormatData iterate it without a null check.
            SetCategory(DeclarationsSettings.DeclarationCategory.VAT);
            InitTables();

            // An empty list counts as absent. Passing a new List<F_COMPTEG>() triggers the same
            // GetAll fetch as passing null, so a caller cannot ask this constructor to work with
            // no accounts.
            if (generalAccounts == null || generalAccounts.Count == 0)
            {
                // GetAll returns the whole F_COMPTEG collection of the connection. No filtering is
                // done here; the schedule pass looks accounts up by CG_Num later.
                _generalAccounts = SageObjectFileCollection<F_COMPTEG>.GetAll(sageConn);
            }
            else
            {
                _generalAccounts = generalAccounts;
            }

            // Same rule for tax codes: null or a Count of 0 both lead to loading every F_TAXE
            // record. The TA_Provenance filter is applied later, in the schedule pass, not at load
            // time.
            if (taxCodes == null || taxCodes.Count == 0)
            {
                _taxCodes = SageObjectFileCollection<F_TAXE>.GetAll(sageConn);
            }
            else
            {
                _taxCodes = taxCodes;
            }
        }

        /// <summary>
        /// Rebuilds a saved declaration from the entry at vatIndex in vatDeclarations. Box values
        /// and overheads rows come from the stored form XML. This constructor sets no account list
        /// and no tax-code list.
        /// </summary>
        public VATAnnual2013(VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
            SetCategory(DeclarationsSettings.DeclarationCategory.VAT);
            // InitTables must run before the XML read. FillPropertiesFromVATDeclarationFillerXml
            // adds one row per stored 411 value straight onto _schedule, and expects those rows to
            // start at index 0.
            InitTables();

            // The XML filler is built over the FormData of this.Declaration. It has to exist
            // before the read on the next line, which takes every box value through it.
            this.VATDeclarationFillerXml = new VATDeclarationFillerXml(this.Declaration.FormData);
            FillPropertiesFromVATDeclarationFillerXml();
        }

        #endregion

        #region Properties

        #region Declaration properties

        public bool Box204
        {
            get { return _box204; }
            set { _box204 = value; }
        }

        public bool Box205
        {
            get { return _box205; }
            set { _box205 = value; }
        }

        /// <summary>
        /// The decimal boxes with setters follow this pattern. The getter applies decimal.Round to
        /// 2 places with MidpointRounding.AwayFromZero, so 2.345 reads as 2.35 and -2.345 as -2.35,
        /// where the default banker's rounding would give 2.34. The setter stores the value
        /// unrounded.
        /// </summary>
        public decimal Box001
        {
            get { return decimal.Round(_box001, 2, MidpointRounding.AwayFromZero); }
            set { _box001 = value; }
        }

        public decimal Box002
        {
            get { return decimal.Round(_box002, 2, MidpointRounding.AwayFromZero); }
            set { _box002 = value; }
        }

        public decimal Box003
        {
            get { return decimal.Round(_box003, 2, MidpointRounding.AwayFromZero); }
            set { _box003 = value; }
        }

        public decimal Box004
        {
            get { return decimal.Round(_box004, 2, MidpointRounding.AwayFromZero); }
            set { _box004 = value; }
        }

        public decimal Box005
        {
            get { return decimal.Round(_box005, 2, MidpointRounding.AwayFromZero); }
            set { _box005 = value; }
        }

        public string Box206
        {
            get { return _box206; }
            set { _box206 = value; }
        }

        public decimal Box007
        {
            get { return decimal.Round(_box007, 2, MidpointRounding.AwayFromZero); }
            set { _box007 = value; }
        }

        public decimal Box008
        {
            get { return decimal.Round(_box008, 2, MidpointRounding.AwayFromZero); }
            set { _box008 = value; }
        }

        public decimal Box009
        {
            get { return decimal.Round(_box009, 2, MidpointRounding.AwayFromZero); }
            set { _box009 = value; }
        }

        public decimal Box010
        {
            get { return decimal.Round(_box010, 2, MidpointRounding.AwayFromZero); }
            set { _box010 = value; }
        }

        public decimal Box011
        {
            get { return decimal.Round(_box011, 2, MidpointRounding.AwayFromZero); }
            set { _box011 = value; }
        }

        /// <summary>
        /// Sum of ten rounded input boxes. Each term is read through its rounding getter, so the
        /// outer Round has nothing left to round. Two fields of 0.004 read as 0.00 + 0.00 = 0.00
        /// here, even though their raw sum 0.008 would round to 0.01.
        /// </summary>
        public decimal Box012
        {
            get { return decimal.Round(this.Box001 + this.Box002 + this.Box003 + this.Box004 + this.Box005 + this.Box007 +
                this.Box008 + this.Box009 + this.Box010 + this.Box011, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box013
        {
            get { return decimal.Round(_box013, 2, MidpointRounding.AwayFromZero); }
            set { _box013 = value; }
        }

        public decimal Box202
        {
            get { return decimal.Round(_box202, 2, MidpointRounding.AwayFromZero); }
            set { _box202 = value; }
        }

        public decimal Box014
        {
            get { return decimal.Round(_box014, 2, MidpointRounding.AwayFromZero); }
            set { _box014 = value; }
        }

        public decimal Box015
        {
            get { return decimal.Round(_box015, 2, MidpointRounding.AwayFromZero); }
            set { _box015 = value; }
        }

        public decimal Box016
        {
            get { return decimal.Round(_box016, 2, MidpointRounding.AwayFromZero); }
            set { _box016 = value; }
        }

        public decimal Box017
        {
            get { return decimal.Round(_box017, 2, MidpointRounding.AwayFromZero); }
            set { _box017 = value; }
        }

        public decimal Box018
        {
            get { return decimal.Round(_box018, 2, MidpointRounding.AwayFromZero); }
            set { _box018 = value; }
        }

        public decimal Box203
        {
            get { return decimal.Round(_box203, 2, MidpointRounding.AwayFromZero); }
            set { _box203 = value; }
        }

        public decimal Box423
        {
            get { return decimal.Round(_box423, 2, MidpointRounding.AwayFromZero); }
            set { _box423 = value; }
        }

        public decimal Box424
        {
            get { return decimal.Round(_box424, 2, MidpointRounding.AwayFromZero); }
            set { _box424 = value; }
        }

        public decimal Box019
        {
            get { return decimal.Round(_box019, 2, MidpointRounding.AwayFromZero); }
            set { _box019 = value; }
        }

        public decimal Box419
        {
            get { return decimal.Round(_box419, 2, MidpointRounding.AwayFromZero); }
            set { _box419 = value; }
        }

        /// <summary>
        /// Sum of twelve rounded input boxes: 013, 202, 014 to 018, 203, 423, 424, 019 and 419.
        /// Box022 subtracts this total from Box012.
        /// </summary>
        public decimal Box021
        {
            get
            {
                return decimal.Round(this.Box013 + this.Box202 + this.Box014 + this.Box015 + this.Box016 + this.Box017 +
                    this.Box018 + this.Box203 + this.Box423 + this.Box424 + this.Box019 + this.Box419, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Box012 minus Box021, with no clamp to zero. When the subtracted total is the larger one
        /// the result is negative: 1,000.00 - 1,250.00 reads as -250.00.
        /// </summary>
        public decimal Box022
        {
            get { return decimal.Round(this.Box012 - this.Box021, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box029
        {
            get { return decimal.Round(_box029, 2, MidpointRounding.AwayFromZero); }
            set { _box029 = value; }
        }

        /// <summary>
        /// First of the fixed-multiplier products: Box029 times 0.15, rounded after multiplying. A
        /// base of 1,234.57 gives 185.1855, which reads as 185.19. The same shape repeats with
        /// multipliers 0.06, 0.03 and 0.12 for Box039, Box040 and Box041, and again in the later
        /// sections.
        /// </summary>
        public decimal Box038
        {
            get { return decimal.Round(this.Box029 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box030
        {
            get { return decimal.Round(_box030, 2, MidpointRounding.AwayFromZero); }
            set { _box030 = value; }
        }

        public decimal Box039
        {
            get { return decimal.Round(this.Box030 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box031
        {
            get { return decimal.Round(_box031, 2, MidpointRounding.AwayFromZero); }
            set { _box031 = value; }
        }

        public decimal Box040
        {
            get { return decimal.Round(this.Box031 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box032
        {
            get { return decimal.Round(_box032, 2, MidpointRounding.AwayFromZero); }
            set { _box032 = value; }
        }

        public decimal Box041
        {
            get { return decimal.Round(this.Box032 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box403
        {
            get { return decimal.Round(_box403, 2, MidpointRounding.AwayFromZero); }
            set { _box403 = value; }
        }

        public decimal Box033
        {
            get { return decimal.Round(_box033, 2, MidpointRounding.AwayFromZero); }
            set { _box033 = value; }
        }

        /// <summary>
        /// Variable-rate product in which Box403 is a percentage. A base of 200.00 with Box403 = 8
        /// gives 200 * 8 / 100 = 16.00. Box403 comes from settings, from the box's NumericField or
        /// from XML with default "0"; when it is 0, this box is 0.
        /// </summary>
        public decimal Box042
        {
            get { return decimal.Round(this.Box033 * this.Box403 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box418
        {
            get { return decimal.Round(_box418, 2, MidpointRounding.AwayFromZero); }
            set { _box418 = value; }
        }

        public decimal Box416
        {
            get { return decimal.Round(_box416, 2, MidpointRounding.AwayFromZero); }
            set { _box416 = value; }
        }

        /// <summary>
        /// Same percentage shape as Box042, with Box418 as the rate and Box416 as the base. It
        /// multiplies first and divides by 100 after, so 333.33 at 7 gives 23.3331 before rounding
        /// and reads as 23.33.
        /// </summary>
        public decimal Box417
        {
            get { return decimal.Round(this.Box416 * this.Box418 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box453
        {
            get { return decimal.Round(_box453, 2, MidpointRounding.AwayFromZero); }
            set { _box453 = value; }
        }

        public decimal Box451
        {
            get { return decimal.Round(_box451, 2, MidpointRounding.AwayFromZero); }
            set { _box451 = value; }
        }

        /// <summary>
        /// Third variable-rate product: base Box451 times percentage Box453, divided by 100 and
        /// rounded.
        /// </summary>
        public decimal Box452
        {
            get { return decimal.Round(this.Box451 * this.Box453 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Total of the seven bases of this section (029 to 033, 416 and 451), each added after its
        /// own rounding. Box046 is the matching total of their seven products.
        /// </summary>
        public decimal Box037
        {
            get
            {
                return decimal.Round(this.Box029 + this.Box030 + this.Box031 + this.Box032 + this.Box033 +
                    this.Box416 + this.Box451, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the seven products paired with the bases in Box037. Each product is rounded
        /// before it is added, so the total can differ by a cent from one rounding at the end: two
        /// products of 0.015 each read as 0.02 and add to 0.04, not 0.03.
        /// </summary>
        public decimal Box046
        {
            get
            {
                return decimal.Round(this.Box038 + this.Box039 + this.Box040 + this.Box041 + this.Box042 +
                    this.Box417 + this.Box452, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box047
        {
            get { return decimal.Round(_box047, 2, MidpointRounding.AwayFromZero); }
            set { _box047 = value; }
        }

        /// <summary>
        /// The second section uses the same fixed multipliers: Box052 to Box055 are 0.15, 0.06,
        /// 0.03 and 0.12 times Box047 to Box050.
        /// </summary>
        public decimal Box052
        {
            get { return decimal.Round(this.Box047 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box048
        {
            get { return decimal.Round(_box048, 2, MidpointRounding.AwayFromZero); }
            set { _box048 = value; }
        }

        public decimal Box053
        {
            get { return decimal.Round(this.Box048 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box049
        {
            get { return decimal.Round(_box049, 2, MidpointRounding.AwayFromZero); }
            set { _box049 = value; }
        }

        public decimal Box054
        {
            get { return decimal.Round(this.Box049 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box050
        {
            get { return decimal.Round(_box050, 2, MidpointRounding.AwayFromZero); }
            set { _box050 = value; }
        }

        public decimal Box055
        {
            get { return decimal.Round(this.Box050 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box194
        {
            get { return decimal.Round(_box194, 2, MidpointRounding.AwayFromZero); }
            set { _box194 = value; }
        }

        /// <summary>
        /// Base total for the 047 section: the four multiplied bases plus Box194.
        /// </summary>
        public decimal Box051
        {
            get { return decimal.Round(this.Box047 + this.Box048 + this.Box049 + this.Box050 + this.Box194, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Adds the four rounded products Box052 to Box055; Box076 takes this total.
        /// </summary>
        public decimal Box056
        {
            get { return decimal.Round(this.Box052 + this.Box053 + this.Box054 + this.Box055, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box057
        {
            get { return decimal.Round(_box057, 2, MidpointRounding.AwayFromZero); }
            set { _box057 = value; }
        }

        /// <summary>
        /// The 057 and 061 rows repeat the four multipliers 0.15, 0.06, 0.03 and 0.12, giving
        /// Box066 to Box069 and Box071 to Box074.
        /// </summary>
        public decimal Box066
        {
            get { return decimal.Round(this.Box057 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box058
        {
            get { return decimal.Round(_box058, 2, MidpointRounding.AwayFromZero); }
            set { _box058 = value; }
        }

        public decimal Box067
        {
            get { return decimal.Round(this.Box058 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box059
        {
            get { return decimal.Round(_box059, 2, MidpointRounding.AwayFromZero); }
            set { _box059 = value; }
        }

        public decimal Box068
        {
            get { return decimal.Round(this.Box059 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box060
        {
            get { return decimal.Round(_box060, 2, MidpointRounding.AwayFromZero); }
            set { _box060 = value; }
        }

        public decimal Box069
        {
            get { return decimal.Round(this.Box060 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box195
        {
            get { return decimal.Round(_box195, 2, MidpointRounding.AwayFromZero); }
            set { _box195 = value; }
        }

        public decimal Box061
        {
            get { return decimal.Round(_box061, 2, MidpointRounding.AwayFromZero); }
            set { _box061 = value; }
        }

        public decimal Box071
        {
            get { return decimal.Round(this.Box061 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box062
        {
            get { return decimal.Round(_box062, 2, MidpointRounding.AwayFromZero); }
            set { _box062 = value; }
        }

        public decimal Box072
        {
            get { return decimal.Round(this.Box062 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box063
        {
            get { return decimal.Round(_box063, 2, MidpointRounding.AwayFromZero); }
            set { _box063 = value; }
        }

        public decimal Box073
        {
            get { return decimal.Round(this.Box063 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box064
        {
            get { return decimal.Round(_box064, 2, MidpointRounding.AwayFromZero); }
            set { _box064 = value; }
        }

        public decimal Box074
        {
            get { return decimal.Round(this.Box064 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box196
        {
            get { return decimal.Round(_box196, 2, MidpointRounding.AwayFromZero); }
            set { _box196 = value; }
        }

        /// <summary>
        /// Sum of the eight fixed-multiplier products of the 057 and 061 rows (066 to 069 and 071
        /// to 074). Box076 includes it.
        /// </summary>
        public decimal Box407
        {
            get
            {
                return decimal.Round(this.Box066 + this.Box067 + this.Box068 + this.Box069 + this.Box071 + this.Box072 +
                    this.Box073 + this.Box074, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base total of the two rows of four multiplied bases, plus Box195 and Box196.
        /// </summary>
        public decimal Box065
        {
            get
            {
                return decimal.Round(this.Box057 + this.Box058 + this.Box059 + this.Box060 + this.Box195 + this.Box061 +
                    this.Box062 + this.Box063 + this.Box064 + this.Box196, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box420
        {
            get { return decimal.Round(_box420, 2, MidpointRounding.AwayFromZero); }
            set { _box420 = value; }
        }

        /// <summary>
        /// Box420 is multiplied by 0.15 here. Box023 also adds Box420 itself to its base total, so
        /// this box's base counts in both totals.
        /// </summary>
        public decimal Box421
        {
            get { return decimal.Round(this.Box420 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box427
        {
            get { return decimal.Round(_box427, 2, MidpointRounding.AwayFromZero); }
            set { _box427 = value; }
        }
        public decimal Box428
        {
            get { return decimal.Round(this.Box427 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box429
        {
            get { return decimal.Round(_box429, 2, MidpointRounding.AwayFromZero); }
            set { _box429 = value; }
        }

        public decimal Box430
        {
            get { return decimal.Round(this.Box429 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box431
        {
            get { return decimal.Round(_box431, 2, MidpointRounding.AwayFromZero); }
            set { _box431 = value; }
        }

        public decimal Box432
        {
            get { return decimal.Round(this.Box431 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box433
        {
            get { return decimal.Round(_box433, 2, MidpointRounding.AwayFromZero); }
            set { _box433 = value; }
        }

        public decimal Box434
        {
            get { return decimal.Round(this.Box433 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Sub-total of the four bases 427, 429, 431 and 433, whose products are Box428, Box430,
        /// Box432 and Box434. Box422 adds this sub-total rather than the four boxes one by one.
        /// </summary>
        public decimal Box436
        {
            get
            {
                return decimal.Round(this.Box427 + this.Box429 + this.Box431 + this.Box433, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box435
        {
            get { return decimal.Round(_box435, 2, MidpointRounding.AwayFromZero); }
            set { _box435 = value; }
        }

        public decimal Box437
        {
            get { return decimal.Round(_box437, 2, MidpointRounding.AwayFromZero); }
            set { _box437 = value; }
        }

        public decimal Box438
        {
            get { return decimal.Round(this.Box437 * (decimal)0.15, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box439
        {
            get { return decimal.Round(_box439, 2, MidpointRounding.AwayFromZero); }
            set { _box439 = value; }
        }

        public decimal Box440
        {
            get { return decimal.Round(this.Box439 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box441
        {
            get { return decimal.Round(_box441, 2, MidpointRounding.AwayFromZero); }
            set { _box441 = value; }
        }

        public decimal Box442
        {
            get { return decimal.Round(this.Box441 * (decimal)0.03, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box443
        {
            get { return decimal.Round(_box443, 2, MidpointRounding.AwayFromZero); }
            set { _box443 = value; }
        }

        public decimal Box444
        {
            get { return decimal.Round(this.Box443 * (decimal)0.12, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box445
        {
            get { return decimal.Round(_box445, 2, MidpointRounding.AwayFromZero); }
            set { _box445 = value; }
        }

        /// <summary>
        /// Total of the eight products of the 427 to 433 bases and the 437 to 443 bases. Box076
        /// includes it.
        /// </summary>
        public decimal Box219
        {
            get
            {
                return decimal.Round(this.Box428 + this.Box430 + this.Box432 + this.Box434 + this.Box438 + this.Box440 +
                    this.Box442 + this.Box444, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base total: Box435, the Box436 sub-total, the four bases 437 to 443 and Box445. Box023
        /// adds it to Box420 and Box222.
        /// </summary>
        public decimal Box422
        {
            get
            {
                return decimal.Round(this.Box435 + this.Box436 + this.Box437 + this.Box439 + this.Box441 + this.Box443 +
                    this.Box445, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box222
        {
            get { return decimal.Round(_box222, 2, MidpointRounding.AwayFromZero); }
            set { _box222 = value; }
        }

        /// <summary>
        /// Box222 times 0.06. Box076 includes this product.
        /// </summary>
        public decimal Box223
        {
            get { return decimal.Round(this.Box222 * (decimal)0.06, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Base total of the last three parts: Box420, Box422 and Box222.
        /// </summary>
        public decimal Box023
        {
            get { return decimal.Round(this.Box420 + this.Box422 + this.Box222, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box227
        {
            get { return decimal.Round(_box227, 2, MidpointRounding.AwayFromZero); }
            set { _box227 = value; }
        }

        /// <summary>
        /// Total of the computed tax amounts. It adds the section totals Box046, Box056, Box407 and
        /// Box219, the single products Box421 and Box223, and the input Box227 as it stands. Box103
        /// copies this value, and Box105 subtracts Box104 from it.
        /// </summary>
        public decimal Box076
        {
            get
            {
                return decimal.Round(this.Box046 + this.Box056 + this.Box407 + this.Box219 + this.Box421 + this.Box223 + this.Box227, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box077
        {
            get { return decimal.Round(_box077, 2, MidpointRounding.AwayFromZero); }
            set { _box077 = value; }
        }

        public decimal Box078
        {
            get { return decimal.Round(_box078, 2, MidpointRounding.AwayFromZero); }
            set { _box078 = value; }
        }

        public decimal Box079
        {
            get { return decimal.Round(_box079, 2, MidpointRounding.AwayFromZero); }
            set { _box079 = value; }
        }

        public decimal Box404
        {
            get { return decimal.Round(_box404, 2, MidpointRounding.AwayFromZero); }
            set { _box404 = value; }
        }

        public decimal Box081
        {
            get { return decimal.Round(_box081, 2, MidpointRounding.AwayFromZero); }
            set { _box081 = value; }
        }

        public decimal Box082
        {
            get { return decimal.Round(_box082, 2, MidpointRounding.AwayFromZero); }
            set { _box082 = value; }
        }

        public decimal Box083
        {
            get { return decimal.Round(_box083, 2, MidpointRounding.AwayFromZero); }
            set { _box083 = value; }
        }

        public decimal Box405
        {
            get { return decimal.Round(_box405, 2, MidpointRounding.AwayFromZero); }
            set { _box405 = value; }
        }

        public decimal Box085
        {
            get { return decimal.Round(_box085, 2, MidpointRounding.AwayFromZero); }
            set { _box085 = value; }
        }

        public decimal Box086
        {
            get { return decimal.Round(_box086, 2, MidpointRounding.AwayFromZero); }
            set { _box086 = value; }
        }

        public decimal Box087
        {
            get { return decimal.Round(_box087, 2, MidpointRounding.AwayFromZero); }
            set { _box087 = value; }
        }

        public decimal Box406
        {
            get { return decimal.Round(_box406, 2, MidpointRounding.AwayFromZero); }
            set { _box406 = value; }
        }

        /// <summary>
        /// Box088, Box084 and Box080 each add four rounded inputs. All three feed Box102, and they
        /// are computed on read, so the order in which they are declared does not matter.
        /// </summary>
        public decimal Box088
        {
            get { return decimal.Round(this.Box085 + this.Box086 + this.Box087 + this.Box406, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box084
        {
            get { return decimal.Round(this.Box081 + this.Box082 + this.Box083 + this.Box405, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box080
        {
            get { return decimal.Round(this.Box077 + this.Box078 + this.Box079 + this.Box404, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box090
        {
            get { return decimal.Round(_box090, 2, MidpointRounding.AwayFromZero); }
            set { _box090 = value; }
        }

        public decimal Box092
        {
            get { return decimal.Round(_box092, 2, MidpointRounding.AwayFromZero); }
            set { _box092 = value; }
        }

        public decimal Box228
        {
            get { return decimal.Round(_box228, 2, MidpointRounding.AwayFromZero); }
            set { _box228 = value; }
        }

        public decimal Box094
        {
            get { return decimal.Round(_box094, 2, MidpointRounding.AwayFromZero); }
            set { _box094 = value; }
        }

        public decimal Box095
        {
            get { return decimal.Round(_box095, 2, MidpointRounding.AwayFromZero); }
            set { _box095 = value; }
        }

        public decimal Box096
        {
            get { return decimal.Round(_box096, 2, MidpointRounding.AwayFromZero); }
            set { _box096 = value; }
        }

        public decimal Box098
        {
            get { return decimal.Round(_box098, 2, MidpointRounding.AwayFromZero); }
            set { _box098 = value; }
        }

        public decimal Box099
        {
            get { return decimal.Round(_box099, 2, MidpointRounding.AwayFromZero); }
            set { _box099 = value; }
        }

        public string Box229
        {
            get { return _box229; }
            set { _box229 = value; }
        }

        public decimal Box100
        {
            get { return decimal.Round(_box100, 2, MidpointRounding.AwayFromZero); }
            set { _box100 = value; }
        }

        /// <summary>
        /// Adds the Box088, Box084 and Box080 totals and six further inputs, and subtracts Box094,
        /// Box095 and Box096. Those three come from the box's NumericField, from settings or from
        /// XML. Example: the three totals summing to 500.00, with Box094 = 50.00 and every other
        /// term zero, give 450.00.
        /// </summary>
        public decimal Box102
        {
            get
            {
                return decimal.Round(this.Box088 + this.Box084 + this.Box080 + this.Box090 + this.Box092 + this.Box228 - this.Box094 - this.Box095 - this.Box096 + this.Box098 + this.Box099 + this.Box100,
                    2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Box103 and Box104 copy Box076 and Box102. Both sources are already rounded, so the Round
        /// here changes nothing.
        /// </summary>
        public decimal Box103
        {
            get { return decimal.Round(this.Box076, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box104
        {
            get { return decimal.Round(this.Box102, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Box076 minus Box102, by way of the two copies. The result is positive when Box076 is
        /// larger and negative when Box102 is larger: 1,200.00 against 1,450.00 reads as -250.00.
        /// </summary>
        public decimal Box105
        {
            get { return decimal.Round(this.Box103 - this.Box104, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// The four int boxes 233 to 236 are stored and returned with no rounding step.
        /// </summary>
        public int Box233
        {
            get { return _box233; }
            set { _box233 = value; }
        }
        public int Box234
        {
            get { return _box234; }
            set { _box234 = value; }
        }
        public int Box235
        {
            get { return _box235; }
            set { _box235 = value; }
        }
        public int Box236
        {
            get { return _box236; }
            set { _box236 = value; }
        }

        public string Box237
        {
            get { return _box237; }
            set { _box237 = value; }
        }

        public decimal Box108
        {
            get { return decimal.Round(_box108, 2, MidpointRounding.AwayFromZero); }
            set { _box108 = value; }
        }

        public decimal Box109
        {
            get { return decimal.Round(_box109, 2, MidpointRounding.AwayFromZero); }
            set { _box109 = value; }
        }

        /// <summary>
        /// Sum of the rounded Box108 and Box109. The declaration pass reads both from NumericField,
        /// and FillVATSettingsDetail copies them from settings.
        /// </summary>
        public decimal Box110
        {
            get { return decimal.Round(this.Box108 + this.Box109, 2, MidpointRounding.AwayFromZero); }
        }

        public string Box238
        {
            get { return _box238; }
            set { _box238 = value; }
        }

        public decimal Box152
        {
            get { return decimal.Round(_box152, 2, MidpointRounding.AwayFromZero); }
            set { _box152 = value; }
        }

        public decimal Box239
        {
            get { return decimal.Round(_box239, 2, MidpointRounding.AwayFromZero); }
            set { _box239 = value; }
        }

        public decimal Box240
        {
            get { return decimal.Round(_box240, 2, MidpointRounding.AwayFromZero); }
            set { _box240 = value; }
        }

        /// <summary>
        /// Percentage share of a base: Box239 times Box240 over 100. With Box239 = 2,000.00 and
        /// Box240 = 35 it reads as 700.00. Box243 to Box312, Box183 and Box185 follow the same
        /// shape, each with its own base and rate.
        /// </summary>
        public decimal Box114
        {
            get { return decimal.Round(this.Box239 * this.Box240 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box241
        {
            get { return decimal.Round(_box241, 2, MidpointRounding.AwayFromZero); }
            set { _box241 = value; }
        }

        public decimal Box242
        {
            get { return decimal.Round(_box242, 2, MidpointRounding.AwayFromZero); }
            set { _box242 = value; }
        }

        public decimal Box243
        {
            get { return decimal.Round(this.Box241 * this.Box242 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box244
        {
            get { return decimal.Round(_box244, 2, MidpointRounding.AwayFromZero); }
            set { _box244 = value; }
        }

        public decimal Box245
        {
            get { return decimal.Round(_box245, 2, MidpointRounding.AwayFromZero); }
            set { _box245 = value; }
        }

        public decimal Box246
        {
            get { return decimal.Round(this.Box244 * this.Box245 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box247
        {
            get { return decimal.Round(_box247, 2, MidpointRounding.AwayFromZero); }
            set { _box247 = value; }
        }

        public decimal Box248
        {
            get { return decimal.Round(_box248, 2, MidpointRounding.AwayFromZero); }
            set { _box248 = value; }
        }

        public decimal Box249
        {
            get { return decimal.Round(this.Box247 * this.Box248 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box250
        {
            get { return decimal.Round(_box250, 2, MidpointRounding.AwayFromZero); }
            set { _box250 = value; }
        }

        public decimal Box251
        {
            get { return decimal.Round(_box251, 2, MidpointRounding.AwayFromZero); }
            set { _box251 = value; }
        }

        public decimal Box252
        {
            get { return decimal.Round(this.Box250 * this.Box251 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box253
        {
            get { return decimal.Round(_box253, 2, MidpointRounding.AwayFromZero); }
            set { _box253 = value; }
        }

        public decimal Box254
        {
            get { return decimal.Round(_box254, 2, MidpointRounding.AwayFromZero); }
            set { _box254 = value; }
        }

        public decimal Box255
        {
            get { return decimal.Round(this.Box253 * this.Box254 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box256
        {
            get { return decimal.Round(_box256, 2, MidpointRounding.AwayFromZero); }
            set { _box256 = value; }
        }

        public decimal Box257
        {
            get { return decimal.Round(_box257, 2, MidpointRounding.AwayFromZero); }
            set { _box257 = value; }
        }

        public decimal Box258
        {
            get { return decimal.Round(this.Box256 * this.Box257 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box259
        {
            get { return decimal.Round(_box259, 2, MidpointRounding.AwayFromZero); }
            set { _box259 = value; }
        }

        public decimal Box260
        {
            get { return decimal.Round(_box260, 2, MidpointRounding.AwayFromZero); }
            set { _box260 = value; }
        }

        public decimal Box261
        {
            get { return decimal.Round(_box261, 2, MidpointRounding.AwayFromZero); }
            set { _box261 = value; }
        }

        /// <summary>
        /// Box262 uses Box260 and Box261. Box259, stored just before them, is a VAT amount that the
        /// schedule pass draws for the 256 key and that Box340 adds.
        /// </summary>
        public decimal Box262
        {
            get { return decimal.Round(this.Box260 * this.Box261 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box263
        {
            get { return decimal.Round(_box263, 2, MidpointRounding.AwayFromZero); }
            set { _box263 = value; }
        }

        public string Box264
        {
            get { return _box264; }
            set { _box264 = value; }
        }

        public decimal Box265
        {
            get { return decimal.Round(_box265, 2, MidpointRounding.AwayFromZero); }
            set { _box265 = value; }
        }

        public decimal Box266
        {
            get { return decimal.Round(_box266, 2, MidpointRounding.AwayFromZero); }
            set { _box266 = value; }
        }

        public decimal Box267
        {
            get { return decimal.Round(this.Box265 * this.Box266 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box268
        {
            get { return decimal.Round(_box268, 2, MidpointRounding.AwayFromZero); }
            set { _box268 = value; }
        }

        public decimal Box269
        {
            get { return decimal.Round(_box269, 2, MidpointRounding.AwayFromZero); }
            set { _box269 = value; }
        }

        public decimal Box270
        {
            get { return decimal.Round(_box270, 2, MidpointRounding.AwayFromZero); }
            set { _box270 = value; }
        }

        public decimal Box271
        {
            get { return decimal.Round(this.Box269 * this.Box270 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box272
        {
            get { return decimal.Round(_box272, 2, MidpointRounding.AwayFromZero); }
            set { _box272 = value; }
        }

        public string Box273
        {
            get { return _box273; }
            set { _box273 = value; }
        }

        public decimal Box274
        {
            get { return decimal.Round(_box274, 2, MidpointRounding.AwayFromZero); }
            set { _box274 = value; }
        }

        public decimal Box275
        {
            get { return decimal.Round(_box275, 2, MidpointRounding.AwayFromZero); }
            set { _box275 = value; }
        }

        public decimal Box276
        {
            get { return decimal.Round(this.Box274 * this.Box275 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box277
        {
            get { return decimal.Round(_box277, 2, MidpointRounding.AwayFromZero); }
            set { _box277 = value; }
        }

        public string Box278
        {
            get { return _box278; }
            set { _box278 = value; }
        }

        public decimal Box279
        {
            get { return decimal.Round(_box279, 2, MidpointRounding.AwayFromZero); }
            set { _box279 = value; }
        }

        public decimal Box280
        {
            get { return decimal.Round(_box280, 2, MidpointRounding.AwayFromZero); }
            set { _box280 = value; }
        }

        public decimal Box281
        {
            get { return decimal.Round(this.Box279 * this.Box280 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box282
        {
            get { return decimal.Round(_box282, 2, MidpointRounding.AwayFromZero); }
            set { _box282 = value; }
        }

        public decimal Box283
        {
            get { return decimal.Round(_box283, 2, MidpointRounding.AwayFromZero); }
            set { _box283 = value; }
        }

        public decimal Box284
        {
            get { return decimal.Round(_box284, 2, MidpointRounding.AwayFromZero); }
            set { _box284 = value; }
        }

        /// <summary>
        /// Box183 takes its base and rate from Box283 and Box284. Its VAT companion, Box184, is
        /// drawn for the 283 key.
        /// </summary>
        public decimal Box183
        {
            get { return decimal.Round(this.Box283 * this.Box284 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box184
        {
            get { return decimal.Round(_box184, 2, MidpointRounding.AwayFromZero); }
            set { _box184 = value; }
        }

        public decimal Box285
        {
            get { return decimal.Round(_box285, 2, MidpointRounding.AwayFromZero); }
            set { _box285 = value; }
        }

        public decimal Box286
        {
            get { return decimal.Round(_box286, 2, MidpointRounding.AwayFromZero); }
            set { _box286 = value; }
        }

        public decimal Box287
        {
            get { return decimal.Round(this.Box285 * this.Box286 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box288
        {
            get { return decimal.Round(_box288, 2, MidpointRounding.AwayFromZero); }
            set { _box288 = value; }
        }

        public decimal Box289
        {
            get { return decimal.Round(_box289, 2, MidpointRounding.AwayFromZero); }
            set { _box289 = value; }
        }

        public decimal Box290
        {
            get { return decimal.Round(_box290, 2, MidpointRounding.AwayFromZero); }
            set { _box290 = value; }
        }

        public decimal Box291
        {
            get { return decimal.Round(this.Box289 * this.Box290 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box292
        {
            get { return decimal.Round(_box292, 2, MidpointRounding.AwayFromZero); }
            set { _box292 = value; }
        }

        public decimal Box293
        {
            get { return decimal.Round(_box293, 2, MidpointRounding.AwayFromZero); }
            set { _box293 = value; }
        }

        public decimal Box294
        {
            get { return decimal.Round(_box294, 2, MidpointRounding.AwayFromZero); }
            set { _box294 = value; }
        }

        public decimal Box295
        {
            get { return decimal.Round(this.Box293 * this.Box294 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box296
        {
            get { return decimal.Round(_box296, 2, MidpointRounding.AwayFromZero); }
            set { _box296 = value; }
        }

        public decimal Box297
        {
            get { return decimal.Round(_box297, 2, MidpointRounding.AwayFromZero); }
            set { _box297 = value; }
        }

        public decimal Box298
        {
            get { return decimal.Round(_box298, 2, MidpointRounding.AwayFromZero); }
            set { _box298 = value; }
        }

        public decimal Box299
        {
            get { return decimal.Round(this.Box297 * this.Box298 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box300
        {
            get { return decimal.Round(_box300, 2, MidpointRounding.AwayFromZero); }
            set { _box300 = value; }
        }

        public decimal Box301
        {
            get { return decimal.Round(_box301, 2, MidpointRounding.AwayFromZero); }
            set { _box301 = value; }
        }

        public decimal Box302
        {
            get { return decimal.Round(_box302, 2, MidpointRounding.AwayFromZero); }
            set { _box302 = value; }
        }

        public decimal Box303
        {
            get { return decimal.Round(this.Box301 * this.Box302 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box304
        {
            get { return decimal.Round(_box304, 2, MidpointRounding.AwayFromZero); }
            set { _box304 = value; }
        }

        public decimal Box305
        {
            get { return decimal.Round(_box305, 2, MidpointRounding.AwayFromZero); }
            set { _box305 = value; }
        }

        public decimal Box306
        {
            get { return decimal.Round(_box306, 2, MidpointRounding.AwayFromZero); }
            set { _box306 = value; }
        }

        /// <summary>
        /// Box185 takes its base and rate from Box305 and Box306. Its VAT companion, Box186, is
        /// drawn for the 305 key.
        /// </summary>
        public decimal Box185
        {
            get { return decimal.Round(this.Box305 * this.Box306 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box186
        {
            get { return decimal.Round(_box186, 2, MidpointRounding.AwayFromZero); }
            set { _box186 = value; }
        }

        public decimal Box307
        {
            get { return decimal.Round(_box307, 2, MidpointRounding.AwayFromZero); }
            set { _box307 = value; }
        }

        public decimal Box308
        {
            get { return decimal.Round(_box308, 2, MidpointRounding.AwayFromZero); }
            set { _box308 = value; }
        }

        public decimal Box309
        {
            get { return decimal.Round(this.Box307 * this.Box308 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box310
        {
            get { return decimal.Round(_box310, 2, MidpointRounding.AwayFromZero); }
            set { _box310 = value; }
        }

        public decimal Box311
        {
            get { return decimal.Round(_box311, 2, MidpointRounding.AwayFromZero); }
            set { _box311 = value; }
        }

        public decimal Box312
        {
            get { return decimal.Round(this.Box310 * this.Box311 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box313
        {
            get { return decimal.Round(_box313, 2, MidpointRounding.AwayFromZero); }
            set { _box313 = value; }
        }

        public decimal Box314
        {
            get { return decimal.Round(_box314, 2, MidpointRounding.AwayFromZero); }
            set { _box314 = value; }
        }

        public decimal Box315
        {
            get { return decimal.Round(_box315, 2, MidpointRounding.AwayFromZero); }
            set { _box315 = value; }
        }

        public decimal Box316
        {
            get { return decimal.Round(_box316, 2, MidpointRounding.AwayFromZero); }
            set { _box316 = value; }
        }

        public decimal Box317
        {
            get { return decimal.Round(_box317, 2, MidpointRounding.AwayFromZero); }
            set { _box317 = value; }
        }

        public string Box318
        {
            get { return _box318; }
            set { _box318 = value; }
        }

        public decimal Box319
        {
            get { return decimal.Round(_box319, 2, MidpointRounding.AwayFromZero); }
            set { _box319 = value; }
        }

        public decimal Box320
        {
            get { return decimal.Round(_box320, 2, MidpointRounding.AwayFromZero); }
            set { _box320 = value; }
        }

        public string Box321
        {
            get { return _box321; }
            set { _box321 = value; }
        }

        public decimal Box322
        {
            get { return decimal.Round(_box322, 2, MidpointRounding.AwayFromZero); }
            set { _box322 = value; }
        }

        public decimal Box323
        {
            get { return decimal.Round(_box323, 2, MidpointRounding.AwayFromZero); }
            set { _box323 = value; }
        }

        public decimal Box324
        {
            get { return decimal.Round(_box324, 2, MidpointRounding.AwayFromZero); }
            set { _box324 = value; }
        }

        public decimal Box325
        {
            get { return decimal.Round(_box325, 2, MidpointRounding.AwayFromZero); }
            set { _box325 = value; }
        }

        public decimal Box326
        {
            get { return decimal.Round(_box326, 2, MidpointRounding.AwayFromZero); }
            set { _box326 = value; }
        }

        public decimal Box327
        {
            get { return decimal.Round(_box327, 2, MidpointRounding.AwayFromZero); }
            set { _box327 = value; }
        }

        public decimal Box328
        {
            get { return decimal.Round(_box328, 2, MidpointRounding.AwayFromZero); }
            set { _box328 = value; }
        }

        public decimal Box329
        {
            get { return decimal.Round(_box329, 2, MidpointRounding.AwayFromZero); }
            set { _box329 = value; }
        }

        public decimal Box330
        {
            get { return decimal.Round(_box330, 2, MidpointRounding.AwayFromZero); }
            set { _box330 = value; }
        }

        public decimal Box331
        {
            get { return decimal.Round(_box331, 2, MidpointRounding.AwayFromZero); }
            set { _box331 = value; }
        }

        public decimal Box332
        {
            get { return decimal.Round(_box332, 2, MidpointRounding.AwayFromZero); }
            set { _box332 = value; }
        }

        public decimal Box333
        {
            get { return decimal.Round(_box333, 2, MidpointRounding.AwayFromZero); }
            set { _box333 = value; }
        }

        public decimal Box334
        {
            get { return decimal.Round(_box334, 2, MidpointRounding.AwayFromZero); }
            set { _box334 = value; }
        }

        public decimal Box335
        {
            get { return decimal.Round(_box335, 2, MidpointRounding.AwayFromZero); }
            set { _box335 = value; }
        }

        public decimal Box336
        {
            get { return decimal.Round(_box336, 2, MidpointRounding.AwayFromZero); }
            set { _box336 = value; }
        }

        public decimal Box337
        {
            get { return decimal.Round(_box337, 2, MidpointRounding.AwayFromZero); }
            set { _box337 = value; }
        }

        public decimal Box338
        {
            get { return decimal.Round(_box338, 2, MidpointRounding.AwayFromZero); }
            set { _box338 = value; }
        }

        /// <summary>
        /// Detail base total: the twenty-one percentage products from Box114 to Box312 (Box183 and
        /// Box185 among them), plus fifteen base boxes taken as they stand, from Box315 to Box337.
        /// Box341 carries this total into Box192.
        /// </summary>
        public decimal Box339
        {
            get
            {
                return decimal.Round(this.Box114 + this.Box243 + this.Box246 + this.Box249 + this.Box252 + this.Box255 + this.Box258 + this.Box262 + this.Box267 + this.Box271 + this.Box276 + this.Box281 + this.Box183 +
                    this.Box287 + this.Box291 + this.Box295 + this.Box299 + this.Box303 + this.Box185 + this.Box309 + this.Box312 + this.Box315 + this.Box317 + this.Box319 + this.Box322 + this.Box324 +
                    this.Box325 + this.Box326 + this.Box327 + this.Box328 + this.Box330 + this.Box331 + this.Box332 + this.Box334 + this.Box336 + this.Box337, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Detail VAT total: twenty amounts, each drawn by the schedule pass through GetVATValue
        /// for a base key. Examples are Box259 for 256, Box263 for 260 and Box338 for 337. Box342
        /// carries this total into Box193.
        /// </summary>
        public decimal Box340
        {
            get
            {
                return decimal.Round(this.Box259 + this.Box263 + this.Box268 + this.Box272 + this.Box277 + this.Box282 + this.Box184 + this.Box288 + this.Box292 + this.Box296 + this.Box300 +
                    this.Box304 + this.Box186 + this.Box313 + this.Box320 + this.Box323 + this.Box329 + this.Box333 + this.Box335 + this.Box338, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Box341 and Box342 repeat Box339 and Box340 unchanged. Box192 and Box193 read them.
        /// </summary>
        public decimal Box341
        {
            get { return decimal.Round(this.Box339, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box342
        {
            get { return decimal.Round(this.Box340, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box115
        {
            get { return decimal.Round(_box115, 2, MidpointRounding.AwayFromZero); }
            set { _box115 = value; }
        }

        public decimal Box187
        {
            get { return decimal.Round(_box187, 2, MidpointRounding.AwayFromZero); }
            set { _box187 = value; }
        }

        public decimal Box188
        {
            get { return decimal.Round(_box188, 2, MidpointRounding.AwayFromZero); }
            set { _box188 = value; }
        }

        public decimal Box189
        {
            get { return decimal.Round(_box189, 2, MidpointRounding.AwayFromZero); }
            set { _box189 = value; }
        }

        public decimal Box343
        {
            get { return decimal.Round(_box343, 2, MidpointRounding.AwayFromZero); }
            set { _box343 = value; }
        }

        public decimal Box344
        {
            get { return decimal.Round(_box344, 2, MidpointRounding.AwayFromZero); }
            set { _box344 = value; }
        }

        public decimal Box345
        {
            get { return decimal.Round(_box345, 2, MidpointRounding.AwayFromZero); }
            set { _box345 = value; }
        }

        public decimal Box346
        {
            get { return decimal.Round(_box346, 2, MidpointRounding.AwayFromZero); }
            set { _box346 = value; }
        }

        public decimal Box347
        {
            get { return decimal.Round(_box347, 2, MidpointRounding.AwayFromZero); }
            set { _box347 = value; }
        }

        public decimal Box348
        {
            get { return decimal.Round(_box348, 2, MidpointRounding.AwayFromZero); }
            set { _box348 = value; }
        }

        public decimal Box349
        {
            get { return decimal.Round(_box349, 2, MidpointRounding.AwayFromZero); }
            set { _box349 = value; }
        }

        public decimal Box350
        {
            get { return decimal.Round(_box350, 2, MidpointRounding.AwayFromZero); }
            set { _box350 = value; }
        }

        public decimal Box351
        {
            get { return decimal.Round(_box351, 2, MidpointRounding.AwayFromZero); }
            set { _box351 = value; }
        }

        public decimal Box352
        {
            get { return decimal.Round(_box352, 2, MidpointRounding.AwayFromZero); }
            set { _box352 = value; }
        }

        public decimal Box353
        {
            get { return decimal.Round(_box353, 2, MidpointRounding.AwayFromZero); }
            set { _box353 = value; }
        }

        public decimal Box354
        {
            get { return decimal.Round(_box354, 2, MidpointRounding.AwayFromZero); }
            set { _box354 = value; }
        }

        public decimal Box355
        {
            get { return decimal.Round(_box355, 2, MidpointRounding.AwayFromZero); }
            set { _box355 = value; }
        }

        public decimal Box356
        {
            get { return decimal.Round(_box356, 2, MidpointRounding.AwayFromZero); }
            set { _box356 = value; }
        }

        public string Box357
        {
            get { return _box357; }
            set { _box357 = value; }
        }

        public decimal Box358
        {
            get { return decimal.Round(_box358, 2, MidpointRounding.AwayFromZero); }
            set { _box358 = value; }
        }

        public decimal Box359
        {
            get { return decimal.Round(_box359, 2, MidpointRounding.AwayFromZero); }
            set { _box359 = value; }
        }

        /// <summary>
        /// Rounds the overheads base total from Box414, which sums the rows' Box412 values as the
        /// rows return them.
        /// </summary>
        public decimal Box361
        {
            get { return decimal.Round(this.Box414, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// VAT counterpart of Box361, taken from Box415, which sums the rows' Box413 values.
        /// </summary>
        public decimal Box362
        {
            get { return decimal.Round(this.Box415, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box190
        {
            get { return decimal.Round(_box190, 2, MidpointRounding.AwayFromZero); }
            set { _box190 = value; }
        }

        public decimal Box191
        {
            get { return decimal.Round(_box191, 2, MidpointRounding.AwayFromZero); }
            set { _box191 = value; }
        }

        /// <summary>
        /// Overall base total of thirteen terms: Box341, the base boxes 115, 188 and 343 to 358
        /// from the schedule pass, Box361 from the overheads rows, and Box190.
        /// </summary>
        public decimal Box192
        {
            get { return decimal.Round(this.Box341 + this.Box115 + this.Box188 + this.Box343 + this.Box345 + this.Box347 + this.Box349 + this.Box351 + this.Box353 + this.Box355 +
                this.Box358 + this.Box361 + this.Box190, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Built term by term from the VAT amounts paired with the Box192 bases: 187 for 115, 189
        /// for 188, 344 for 343, and so on to 191 for 190. Box342 and Box362 stand in for Box341
        /// and Box361.
        /// </summary>
        public decimal Box193
        {
            get { return decimal.Round(this.Box342 + this.Box187 + this.Box189 + this.Box344 + this.Box346 + this.Box348 + this.Box350 + this.Box352 + this.Box354 + this.Box356 +
                this.Box359 + this.Box362 + this.Box191, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box363
        {
            get { return decimal.Round(_box363, 2, MidpointRounding.AwayFromZero); }
            set { _box363 = value; }
        }

        public decimal Box364
        {
            get { return decimal.Round(_box364, 2, MidpointRounding.AwayFromZero); }
            set { _box364 = value; }
        }

        public decimal Box365
        {
            get { return decimal.Round(_box365, 2, MidpointRounding.AwayFromZero); }
            set { _box365 = value; }
        }

        public decimal Box366
        {
            get { return decimal.Round(_box366, 2, MidpointRounding.AwayFromZero); }
            set { _box366 = value; }
        }

        public decimal Box367
        {
            get { return decimal.Round(_box367, 2, MidpointRounding.AwayFromZero); }
            set { _box367 = value; }
        }

        public decimal Box368
        {
            get { return decimal.Round(_box368, 2, MidpointRounding.AwayFromZero); }
            set { _box368 = value; }
        }

        public decimal Box369
        {
            get { return decimal.Round(_box369, 2, MidpointRounding.AwayFromZero); }
            set { _box369 = value; }
        }

        public decimal Box372
        {
            get { return decimal.Round(_box372, 2, MidpointRounding.AwayFromZero); }
            set { _box372 = value; }
        }

        public decimal Box373
        {
            get { return decimal.Round(_box373, 2, MidpointRounding.AwayFromZero); }
            set { _box373 = value; }
        }

        public decimal Box374
        {
            get { return decimal.Round(_box374, 2, MidpointRounding.AwayFromZero); }
            set { _box374 = value; }
        }

        public decimal Box375
        {
            get { return decimal.Round(_box375, 2, MidpointRounding.AwayFromZero); }
            set { _box375 = value; }
        }

        public decimal Box376
        {
            get { return decimal.Round(_box376, 2, MidpointRounding.AwayFromZero); }
            set { _box376 = value; }
        }

        public decimal Box377
        {
            get { return decimal.Round(_box377, 2, MidpointRounding.AwayFromZero); }
            set { _box377 = value; }
        }

        public decimal Box378
        {
            get { return decimal.Round(_box378, 2, MidpointRounding.AwayFromZero); }
            set { _box378 = value; }
        }

        public decimal Box379
        {
            get { return decimal.Round(_box379, 2, MidpointRounding.AwayFromZero); }
            set { _box379 = value; }
        }

        /// <summary>
        /// Box380 copies Box366 so that Box381 can include it. Box382 has no term paired with it.
        /// </summary>
        public decimal Box380
        {
            get { return decimal.Round(this.Box366, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box383
        {
            get { return decimal.Round(_box383, 2, MidpointRounding.AwayFromZero); }
            set { _box383 = value; }
        }

        public decimal Box384
        {
            get { return decimal.Round(_box384, 2, MidpointRounding.AwayFromZero); }
            set { _box384 = value; }
        }

        /// <summary>
        /// Percentage of Box384 over Box383. When Box383 is 0 it returns 0 rather than dividing,
        /// which would throw DivideByZeroException. Example: 30 over 120 gives 0.25 * 100 = 25.00.
        /// Both inputs come from NumericField, settings or XML.
        /// </summary>
        public decimal Box385
        {
            get
            {
                if (this.Box383 != 0)
                {
                    return decimal.Round(this.Box384 / this.Box383 * 100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Base total of the 368, 372, 374, 376 and 378 boxes plus Box380. Box386 applies the
        /// 384/383 ratio to this total.
        /// </summary>
        public decimal Box381
        {
            get { return decimal.Round(this.Box368 + this.Box372 + this.Box374 + this.Box376 + this.Box378 + this.Box380, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// VAT amounts paired with the first five bases of Box381, each drawn through GetVATValue
        /// for its base key.
        /// </summary>
        public decimal Box382
        {
            get { return decimal.Round(this.Box369 + this.Box373 + this.Box375 + this.Box377 + this.Box379, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Applies the Box384 / Box383 ratio to Box381. When both are non-zero it multiplies by the
        /// unrounded ratio: 1 / 3 with Box381 = 300.00 gives 100.00, whereas the rounded Box385 of
        /// 33.33 would give 99.99. In the other branch either Box383 or Box384 is 0, which makes
        /// Box385 0, so the result is 0.
        /// </summary>
        public decimal Box386
        {
            get
            {
                if (this.Box383 != 0 && this.Box384 != 0)
                {
                    return decimal.Round(this.Box384 / this.Box383 * this.Box381, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return decimal.Round(this.Box385 * this.Box381 / 100, 2, MidpointRounding.AwayFromZero);
                }
            }
        }

        public string Box387
        {
            get { return _box387; }
            set { _box387 = value; }
        }

        public decimal Box388
        {
            get { return decimal.Round(_box388, 2, MidpointRounding.AwayFromZero); }
            set { _box388 = value; }
        }

        /// <summary>
        /// Box386 plus Box388, where Box388 is drawn by the schedule pass for its own key.
        /// </summary>
        public decimal Box389
        {
            get { return decimal.Round(this.Box386 + this.Box388, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box122
        {
            get { return decimal.Round(_box122, 2, MidpointRounding.AwayFromZero); }
            set { _box122 = value; }
        }

        public decimal Box132
        {
            get { return decimal.Round(_box132, 2, MidpointRounding.AwayFromZero); }
            set { _box132 = value; }
        }

        public decimal Box140
        {
            get { return decimal.Round(_box140, 2, MidpointRounding.AwayFromZero); }
            set { _box140 = value; }
        }

        public decimal Box123
        {
            get { return decimal.Round(_box123, 2, MidpointRounding.AwayFromZero); }
            set { _box123 = value; }
        }

        public decimal Box133
        {
            get { return decimal.Round(_box133, 2, MidpointRounding.AwayFromZero); }
            set { _box133 = value; }
        }

        public decimal Box141
        {
            get { return decimal.Round(_box141, 2, MidpointRounding.AwayFromZero); }
            set { _box141 = value; }
        }

        public decimal Box124
        {
            get { return decimal.Round(_box124, 2, MidpointRounding.AwayFromZero); }
            set { _box124 = value; }
        }

        public decimal Box134
        {
            get { return decimal.Round(_box134, 2, MidpointRounding.AwayFromZero); }
            set { _box134 = value; }
        }

        public decimal Box142
        {
            get { return decimal.Round(_box142, 2, MidpointRounding.AwayFromZero); }
            set { _box142 = value; }
        }

        public decimal Box125
        {
            get { return decimal.Round(_box125, 2, MidpointRounding.AwayFromZero); }
            set { _box125 = value; }
        }

        public decimal Box135
        {
            get { return decimal.Round(_box135, 2, MidpointRounding.AwayFromZero); }
            set { _box135 = value; }
        }

        public decimal Box143
        {
            get { return decimal.Round(_box143, 2, MidpointRounding.AwayFromZero); }
            set { _box143 = value; }
        }

        public decimal Box126
        {
            get { return decimal.Round(_box126, 2, MidpointRounding.AwayFromZero); }
            set { _box126 = value; }
        }

        public decimal Box127
        {
            get { return decimal.Round(_box127, 2, MidpointRounding.AwayFromZero); }
            set { _box127 = value; }
        }

        public decimal Box394
        {
            get { return decimal.Round(_box394, 2, MidpointRounding.AwayFromZero); }
            set { _box394 = value; }
        }

        public decimal Box128
        {
            get { return decimal.Round(_box128, 2, MidpointRounding.AwayFromZero); }
            set { _box128 = value; }
        }

        public decimal Box136
        {
            get { return decimal.Round(_box136, 2, MidpointRounding.AwayFromZero); }
            set { _box136 = value; }
        }
        public decimal Box144
        {
            get { return decimal.Round(_box144, 2, MidpointRounding.AwayFromZero); }
            set { _box144 = value; }
        }

        public decimal Box197
        {
            get { return decimal.Round(_box197, 2, MidpointRounding.AwayFromZero); }
            set { _box197 = value; }
        }

        public decimal Box198
        {
            get { return decimal.Round(_box198, 2, MidpointRounding.AwayFromZero); }
            set { _box198 = value; }
        }

        public decimal Box199
        {
            get { return decimal.Round(_box199, 2, MidpointRounding.AwayFromZero); }
            set { _box199 = value; }
        }

        /// <summary>
        /// Totals for the 122 block. Box129 adds eight inputs, and Box131 then adds Box130. Box137
        /// with Box139, and Box145 with Box147, do the same for the 132 and 140 blocks.
        /// </summary>
        public decimal Box129
        {
            get
            {
                return decimal.Round(this.Box122 + this.Box123 + this.Box124 + this.Box125 + this.Box126 + this.Box127 + this.Box128 + this.Box197, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box137
        {
            get { return decimal.Round(this.Box132 + this.Box133 + this.Box134 + this.Box135 + this.Box136 + this.Box198, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box145
        {
            get { return decimal.Round(this.Box140 + this.Box141 + this.Box142 + this.Box143 + this.Box144 + this.Box199, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box130
        {
            get { return decimal.Round(_box130, 2, MidpointRounding.AwayFromZero); }
            set { _box130 = value; }
        }

        public decimal Box138
        {
            get { return decimal.Round(_box138, 2, MidpointRounding.AwayFromZero); }
            set { _box138 = value; }
        }

        public decimal Box146
        {
            get { return decimal.Round(_box146, 2, MidpointRounding.AwayFromZero); }
            set { _box146 = value; }
        }

        public decimal Box147
        {
            get { return decimal.Round(this.Box145 + this.Box146, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box139
        {
            get { return decimal.Round(this.Box137 + this.Box138, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box131
        {
            get { return decimal.Round(this.Box129 + this.Box130, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Adds the three block totals, each of which already includes its extra box. Box154 then
        /// adds Box150 and Box151. All inputs under these totals come from GetValue in the schedule
        /// pass.
        /// </summary>
        public decimal Box148
        {
            get { return decimal.Round(this.Box147 + this.Box139 + this.Box131, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box150
        {
            get { return decimal.Round(_box150, 2, MidpointRounding.AwayFromZero); }
            set { _box150 = value; }
        }

        public decimal Box151
        {
            get { return decimal.Round(_box151, 2, MidpointRounding.AwayFromZero); }
            set { _box151 = value; }
        }

        /// <summary>
        /// Box154 builds on Box148, which is itself rounded, so the final Round changes nothing.
        /// </summary>
        public decimal Box154
        {
            get { return decimal.Round(this.Box148 + this.Box150 + this.Box151, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box155
        {
            get { return decimal.Round(_box155, 2, MidpointRounding.AwayFromZero); }
            set { _box155 = value; }
        }

        public decimal Box156
        {
            get { return decimal.Round(_box156, 2, MidpointRounding.AwayFromZero); }
            set { _box156 = value; }
        }

        public decimal Box169
        {
            get { return decimal.Round(_box169, 2, MidpointRounding.AwayFromZero); }
            set { _box169 = value; }
        }

        public decimal Box157
        {
            get { return decimal.Round(_box157, 2, MidpointRounding.AwayFromZero); }
            set { _box157 = value; }
        }

        public decimal Box170
        {
            get { return decimal.Round(_box170, 2, MidpointRounding.AwayFromZero); }
            set { _box170 = value; }
        }

        public decimal Box158
        {
            get { return decimal.Round(_box158, 2, MidpointRounding.AwayFromZero); }
            set { _box158 = value; }
        }

        public decimal Box171
        {
            get { return decimal.Round(_box171, 2, MidpointRounding.AwayFromZero); }
            set { _box171 = value; }
        }

        public decimal Box159
        {
            get { return decimal.Round(_box159, 2, MidpointRounding.AwayFromZero); }
            set { _box159 = value; }
        }

        public decimal Box172
        {
            get { return decimal.Round(_box172, 2, MidpointRounding.AwayFromZero); }
            set { _box172 = value; }
        }

        public decimal Box160
        {
            get { return decimal.Round(_box160, 2, MidpointRounding.AwayFromZero); }
            set { _box160 = value; }
        }

        public decimal Box173
        {
            get { return decimal.Round(_box173, 2, MidpointRounding.AwayFromZero); }
            set { _box173 = value; }
        }

        public decimal Box161
        {
            get { return decimal.Round(_box161, 2, MidpointRounding.AwayFromZero); }
            set { _box161 = value; }
        }

        public decimal Box174
        {
            get { return decimal.Round(_box174, 2, MidpointRounding.AwayFromZero); }
            set { _box174 = value; }
        }

        public decimal Box396
        {
            get { return decimal.Round(_box396, 2, MidpointRounding.AwayFromZero); }
            set { _box396 = value; }
        }

        public decimal Box162
        {
            get { return decimal.Round(_box162, 2, MidpointRounding.AwayFromZero); }
            set { _box162 = value; }
        }

        public decimal Box175
        {
            get { return decimal.Round(_box175, 2, MidpointRounding.AwayFromZero); }
            set { _box175 = value; }
        }

        public decimal Box200
        {
            get { return decimal.Round(_box200, 2, MidpointRounding.AwayFromZero); }
            set { _box200 = value; }
        }

        public decimal Box201
        {
            get { return decimal.Round(_box201, 2, MidpointRounding.AwayFromZero); }
            set { _box201 = value; }
        }

        /// <summary>
        /// Adds eight boxes: 156 to 162 and 200. These come from NumericField in the schedule pass,
        /// from settings or from XML.
        /// </summary>
        public decimal Box163
        {
            get { return decimal.Round(this.Box156 + this.Box157 + this.Box158 + this.Box159 + this.Box160 + this.Box161 + this.Box162 + this.Box200, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// Parallel total of 169 to 175 and 201, with the same sources. Box168 and Box181 then add
        /// Box167 and Box180 to Box163 and Box176.
        /// </summary>
        public decimal Box176
        {
            get { return decimal.Round(this.Box169 + this.Box170 + this.Box171 + this.Box172 + this.Box173 + this.Box174 + this.Box175 + this.Box201, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box164
        {
            get { return decimal.Round(_box164, 2, MidpointRounding.AwayFromZero); }
            set { _box164 = value; }
        }

        public decimal Box177
        {
            get { return decimal.Round(_box177, 2, MidpointRounding.AwayFromZero); }
            set { _box177 = value; }
        }

        public decimal Box165
        {
            get { return decimal.Round(_box165, 2, MidpointRounding.AwayFromZero); }
            set { _box165 = value; }
        }

        public decimal Box178
        {
            get { return decimal.Round(_box178, 2, MidpointRounding.AwayFromZero); }
            set { _box178 = value; }
        }

        public decimal Box167
        {
            get { return decimal.Round(_box167, 2, MidpointRounding.AwayFromZero); }
            set { _box167 = value; }
        }

        public decimal Box180
        {
            get { return decimal.Round(_box180, 2, MidpointRounding.AwayFromZero); }
            set { _box180 = value; }
        }

        public decimal Box168
        {
            get { return decimal.Round(this.Box163 + this.Box167, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box181
        {
            get { return decimal.Round(this.Box176 + this.Box180, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box116
        {
            get { return decimal.Round(_box116, 2, MidpointRounding.AwayFromZero); }
            set { _box116 = value; }
        }

        public decimal Box117
        {
            get { return decimal.Round(_box117, 2, MidpointRounding.AwayFromZero); }
            set { _box117 = value; }
        }

        public decimal Box118
        {
            get { return decimal.Round(_box118, 2, MidpointRounding.AwayFromZero); }
            set { _box118 = value; }
        }

        public decimal Box119
        {
            get { return decimal.Round(_box119, 2, MidpointRounding.AwayFromZero); }
            set { _box119 = value; }
        }

        public decimal Box120
        {
            get { return decimal.Round(_box120, 2, MidpointRounding.AwayFromZero); }
            set { _box120 = value; }
        }

        public decimal Box121
        {
            get { return decimal.Round(_box121, 2, MidpointRounding.AwayFromZero); }
            set { _box121 = value; }
        }

        public string Box397
        {
            get { return _box397; }
            set { _box397 = value; }
        }

        public string Box398
        {
            get { return _box398; }
            set { _box398 = value; }
        }

        public string Box399
        {
            get { return _box399; }
            set { _box399 = value; }
        }

        public string Box400
        {
            get { return _box400; }
            set { _box400 = value; }
        }

        public string Box401
        {
            get { return _box401; }
            set { _box401 = value; }
        }

        public string Box402
        {
            get { return _box402; }
            set { _box402 = value; }
        }

        public bool Box998
        {
            get { return _box998; }
            set { _box998 = value; }
        }

        public bool Box999
        {
            get { return _box999; }
            set { _box999 = value; }
        }

        #endregion

        #region Schedule of overheads properties

        /// <summary>
        /// Exposes the live list. InitTables clears it in place, but FormatData replaces it with a
        /// new list. A reference taken earlier can therefore end up holding an emptied list or a
        /// stale one rather than the current rows.
        /// </summary>
        public List<ScheduleOfOverheadsLine> ScheduleOfOverheads
        {
            get { return _schedule; }
            set { _schedule = value; }
        }

        /// <summary>
        /// Sums Box412 over every row, including the blank rows that FormatData appends. Box361
        /// rounds the result.
        /// </summary>
        public decimal Box414
        {
            get
            {
                decimal total = 0;

                foreach (ScheduleOfOverheadsLine l in _schedule)
                {
                   total += l.Box412;
                }

                return total;
            }
        }

        /// <summary>
        /// Same sum over each row's Box413. Box362 reads it.
        /// </summary>
        public decimal Box415
        {
            get
            {
                decimal total = 0;

                foreach (ScheduleOfOverheadsLine l in _schedule)
                {
                    total += l.Box413;
                }

                return total;
            }
        }

        #endregion

        #region Properties for the generation

        /// <summary>
        /// Read-only view of _fillDeclaration for derived classes; Generate is the method that
        /// changes the flag.
        /// </summary>
        protected bool FillDeclaration
        {
            get { return _fillDeclaration; }
        }

        #endregion

        #endregion

        #region Methods

        #region Methods for data

        /// <summary>
        /// Copies the user-set boxes from a settings detail: checkboxes, texts, the rates 403, 418
        /// and 453, the boxes 094 to 096 that Box102 subtracts, the int boxes 233 to 236 and manual
        /// amounts. Boxes not listed keep their values. The cast throws InvalidCastException when
        /// detail is not a VATSettingsDetailVATAnnual2012.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailVATAnnual2012 vatDetail = (VATSettingsDetailVATAnnual2012)detail;

            // Only backing fields are written. Computed boxes such as Box042, Box102 or Box386
            // pick up the new inputs on their next read.
            _box204 = vatDetail.Box204;
            _box205 = vatDetail.Box205;
            _box206 = vatDetail.Box206;
            _box403 = vatDetail.Box403;
            _box418 = vatDetail.Box418;
            _box453 = vatDetail.Box453;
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
            _box383 = vatDetail.Box383;
            _box384 = vatDetail.Box384;
            _box387 = vatDetail.Box387;
            _box394 = vatDetail.Box394;

            // Second group: the manual detail boxes 156 to 180 and 116 to 121, the texts 397 to
            // 402 and the checks 998 and 999. The schedule pass otherwise reads these from
            // NumericField, TextField and CheckField.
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

        #endregion

        #region Methods for generation

        /// <summary>
        /// Runs the two fill passes in a fixed order. The declaration pass comes first, with the
        /// flag raised. Then a schedule filler is built from GetVATSettings, loaded with entries
        /// for Start to Stop, and used for the detail and schedule pass. The filler is dropped in
        /// finally whether or not that pass throws.
        /// </summary>
        public override void Generate()
        {
            // Raised before the base call, so any FillPropertiesFromVATDeclarationFiller call made
            // during it fills the declaration boxes.
            _fillDeclaration = true;
            base.Generate();
            // Lowered before the schedule filler exists, so the
            // FillPropertiesFromVATDeclarationFiller call below takes the schedule branch. A call
            // made while the flag was still true would fill the declaration boxes again instead.
            _fillDeclaration = false;

            try
            {
                _vatDeclarationScheduleFiller = new VATDeclarationScheduleFiller(this.GetVATSettings());

                // The UseOptimization application setting chooses between the loaders
                // LoadEcritures and LoadEcritures2. Both receive the same period and connection,
                // and the rest of Generate is the same either way.
                if (!Multi_100.Properties.Settings.Default.UseOptimization)
                {
                    _vatDeclarationScheduleFiller.LoadEcritures(Start, Stop, this.SageConnection);
                }
                else
                {
                    _vatDeclarationScheduleFiller.LoadEcritures2(Start, Stop, this.SageConnection);
                }

                // The flag is false here, so this call fills the detail boxes and adds overheads
                // rows. _schedule is cleared first, so rows from an earlier Generate are not kept.
                InitTables();
                FillPropertiesFromVATDeclarationFiller();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Releases the filler and calls GC.Collect, so the entries it loaded are
                // unreachable when the forced collection runs. This happens on success and on
                // failure alike.
                _vatDeclarationScheduleFiller = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Dispatches on _fillDeclaration. True fills the main boxes from the declaration filler;
        /// false fills the detail boxes and the schedule from the schedule filler. The false branch
        /// uses _vatDeclarationScheduleFiller, _taxCodes and _generalAccounts.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            if (_fillDeclaration)
            {
                FillPropertiesFromVATDeclarationFillerDeclaration();
            }
            else
            {
                FillPropertiesFromVATDeclarationFillerSchedule();
            }
        }

        /// <summary>
        /// Reloads every stored box from the XML filler. Amounts are parsed with the fr-FR culture,
        /// and a missing amount takes the default given, usually "0". Detail rates default to
        /// "100", and checkboxes are true only for exactly "1". The values stored under 411 to 413
        /// rebuild the overheads schedule, and FormatData finishes it.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            // Fixed culture, independent of the machine's settings, so stored text parses the same
            // everywhere. Its decimal separator is a comma, so "1234,56" becomes 1234.56.
            // decimal.Parse throws FormatException on text that does not fit it.
            CultureInfo culture = CultureInfo.GetCultureInfo("fr-FR");

            // Only the exact string "1" means checked; any other returned value, "true" included,
            // gives false.
            _box204 = this.VATDeclarationFillerXml.GetValue("204") == "1" ? true : false;
            _box205 = this.VATDeclarationFillerXml.GetValue("205") == "1" ? true : false;
            _box001 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("001", "0"), culture);
            _box002 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("002", "0"), culture);
            _box003 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("003", "0"), culture);
            _box004 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("004", "0"), culture);
            _box005 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("005", "0"), culture);
            // Text boxes use the one-argument GetValue and keep its result as it is, with no
            // default and no parse.
            _box206 = this.VATDeclarationFillerXml.GetValue("206");
            _box007 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("007", "0"), culture);
            _box008 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("008", "0"), culture);
            _box009 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("009", "0"), culture);
            _box010 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("010", "0"), culture);
            _box011 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("011", "0"), culture);
            _box013 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("013", "0"), culture);
            _box202 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("202", "0"), culture);
            _box014 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("014", "0"), culture);
            _box015 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("015", "0"), culture);
            _box016 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("016", "0"), culture);
            _box017 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("017", "0"), culture);
            _box018 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("018", "0"), culture);
            _box203 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("203", "0"), culture);
            _box423 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("423", "0"), culture);
            _box424 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("424", "0"), culture);
            _box019 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("019", "0"), culture);
            _box419 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("419", "0"), culture);
            _box029 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("029", "0"), culture);
            _box030 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("030", "0"), culture);
            _box031 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("031", "0"), culture);
            _box032 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("032", "0"), culture);
            _box403 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("403", "0"), culture);
            _box033 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("033", "0"), culture);
            _box418 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("418", "0"), culture);
            _box416 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("416", "0"), culture);
            _box453 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("453", "0"), culture);
            _box451 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("451", "0"), culture);
            _box047 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("047", "0"), culture);
            _box048 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("048", "0"), culture);
            _box049 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("049", "0"), culture);
            _box050 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("050", "0"), culture);
            _box194 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("194", "0"), culture);
            _box057 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("057", "0"), culture);
            _box058 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("058", "0"), culture);
            _box059 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("059", "0"), culture);
            _box060 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("060", "0"), culture);
            _box195 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("195", "0"), culture);
            _box061 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("061", "0"), culture);
            _box062 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("062", "0"), culture);
            _box063 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("063", "0"), culture);
            _box064 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("064", "0"), culture);
            _box196 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("196", "0"), culture);
            _box420 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("420", "0"), culture);
            _box427 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("427", "0"), culture);
            _box429 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("429", "0"), culture);
            _box431 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("431", "0"), culture);
            _box433 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("433", "0"), culture);
            _box435 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("435", "0"), culture);
            _box437 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("437", "0"), culture);
            _box439 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("439", "0"), culture);
            _box441 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("441", "0"), culture);
            _box443 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("443", "0"), culture);
            _box445 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("445", "0"), culture);
            _box222 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("222", "0"), culture);
            _box227 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("227", "0"), culture);
            _box077 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("077", "0"), culture);
            _box078 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("078", "0"), culture);
            _box079 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("079", "0"), culture);
            _box404 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("404", "0"), culture);
            _box081 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("081", "0"), culture);
            _box082 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("082", "0"), culture);
            _box083 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("083", "0"), culture);
            _box405 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("405", "0"), culture);
            _box085 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("085", "0"), culture);
            _box086 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("086", "0"), culture);
            _box087 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("087", "0"), culture);
            _box406 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("406", "0"), culture);
            _box090 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("090", "0"), culture);
            _box092 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("092", "0"), culture);
            _box228 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("228", "0"), culture);
            _box094 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("094", "0"), culture);
            _box095 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("095", "0"), culture);
            _box096 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("096", "0"), culture);
            _box098 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("098", "0"), culture);
            _box099 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("099", "0"), culture);
            _box229 = this.VATDeclarationFillerXml.GetValue("229");
            _box100 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("100", "0"), culture);
            // int.Parse with the same culture accepts whole numbers only. Text with a decimal
            // part, such as "2,5", throws FormatException rather than being rounded.
            _box233 = int.Parse(this.VATDeclarationFillerXml.GetValue("233", "0"), culture);
            _box234 = int.Parse(this.VATDeclarationFillerXml.GetValue("234", "0"), culture);
            _box235 = int.Parse(this.VATDeclarationFillerXml.GetValue("235", "0"), culture);
            _box236 = int.Parse(this.VATDeclarationFillerXml.GetValue("236", "0"), culture);
            _box237 = this.VATDeclarationFillerXml.GetValue("237");
            _box108 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("108", "0"), culture);
            _box109 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("109", "0"), culture);
            _box238 = this.VATDeclarationFillerXml.GetValue("238");
            _box152 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("152", "0"), culture);
            // Base amounts of the percentage pairs go through GetValueByResult, which receives the
            // key of the product box rather than a default string; 114 is Box239 * Box240 / 100.
            // The rate read just after falls back to "100", so a form with no stored rate makes
            // Box114 equal Box239.
            _box239 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("239", "114"), culture);
            _box240 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("240", "100"), culture);
            _box241 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("241", "243"), culture);
            _box242 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("242", "100"), culture);
            _box244 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("244", "246"), culture);
            _box245 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("245", "100"), culture);
            _box247 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("247", "249"), culture);
            _box248 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("248", "100"), culture);
            _box250 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("250", "252"), culture);
            _box251 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("251", "100"), culture);
            _box253 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("253", "255"), culture);
            _box254 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("254", "100"), culture);
            _box256 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("256", "258"), culture);
            _box257 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("257", "100"), culture);
            // VAT companions such as Box259 are read with the plain GetValue and default "0",
            // unlike the bases around them.
            _box259 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("259", "0"), culture);
            _box260 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("260", "262"), culture);
            _box261 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("261", "100"), culture);
            _box263 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("263", "0"), culture);
            _box264 = this.VATDeclarationFillerXml.GetValue("264");
            _box265 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("265", "267"), culture);
            _box266 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("266", "100"), culture);
            _box268 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("268", "0"), culture);
            _box269 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("269", "271"), culture);
            _box270 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("270", "100"), culture);
            _box272 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("272", "0"), culture);
            _box273 = this.VATDeclarationFillerXml.GetValue("273");
            _box274 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("274", "276"), culture);
            _box275 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("275", "100"), culture);
            _box277 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("277", "0"), culture);
            _box278 = this.VATDeclarationFillerXml.GetValue("278");
            _box279 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("279", "281"), culture);
            _box280 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("280", "100"), culture);
            _box282 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("282", "0"), culture);
            _box283 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("283", "183"), culture);
            _box284 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("284", "100"), culture);
            _box184 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("184", "0"), culture);
            _box285 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("285", "287"), culture);
            _box286 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("286", "100"), culture);
            _box288 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("288", "0"), culture);
            _box289 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("289", "291"), culture);
            _box290 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("290", "100"), culture);
            _box292 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("292", "0"), culture);
            _box293 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("293", "295"), culture);
            _box294 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("294", "100"), culture);
            _box296 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("296", "0"), culture);
            _box297 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("297", "299"), culture);
            _box298 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("298", "100"), culture);
            _box300 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("300", "0"), culture);
            _box301 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("301", "303"), culture);
            _box302 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("302", "100"), culture);
            _box304 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("304", "0"), culture);
            _box305 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("305", "185"), culture);
            _box306 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("306", "100"), culture);
            _box186 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("186", "0"), culture);
            _box307 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("307", "309"), culture);
            _box308 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("308", "100"), culture);
            _box310 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("310", "312"), culture);
            _box311 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("311", "100"), culture);
            _box313 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("313", "0"), culture);
            _box314 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("314", "100"), culture);
            _box315 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("315", "0"), culture);
            _box316 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("316", "100"), culture);
            _box317 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("317", "0"), culture);
            _box318 = this.VATDeclarationFillerXml.GetValue("318");
            _box319 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("319", "0"), culture);
            _box320 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("320", "0"), culture);
            _box321 = this.VATDeclarationFillerXml.GetValue("321");
            _box322 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("322", "0"), culture);
            _box323 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("323", "0"), culture);
            _box324 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("324", "0"), culture);
            _box325 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("325", "0"), culture);
            _box326 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("326", "0"), culture);
            _box327 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("327", "0"), culture);
            _box328 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("328", "0"), culture);
            _box329 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("329", "0"), culture);
            _box330 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("330", "0"), culture);
            _box331 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("331", "0"), culture);
            _box332 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("332", "0"), culture);
            _box333 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("333", "0"), culture);
            _box334 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("334", "0"), culture);
            _box335 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("335", "0"), culture);
            _box336 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("336", "0"), culture);
            _box337 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("337", "0"), culture);
            _box338 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("338", "0"), culture);
            _box115 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("115", "0"), culture);
            _box187 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("187", "0"), culture);
            _box188 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("188", "0"), culture);
            _box189 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("189", "0"), culture);
            _box343 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("343", "0"), culture);
            _box344 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("344", "0"), culture);
            _box345 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("345", "0"), culture);
            _box346 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("346", "0"), culture);
            _box347 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("347", "0"), culture);
            _box348 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("348", "0"), culture);
            _box349 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("349", "0"), culture);
            _box350 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("350", "0"), culture);
            _box351 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("351", "0"), culture);
            _box352 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("352", "0"), culture);
            _box353 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("353", "0"), culture);
            _box354 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("354", "0"), culture);
            _box355 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("355", "0"), culture);
            _box356 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("356", "0"), culture);
            _box357 = this.VATDeclarationFillerXml.GetValue("357");
            _box358 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("358", "0"), culture);
            _box359 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("359", "0"), culture);
            _box190 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("190", "0"), culture);
            _box191 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("191", "0"), culture);
            _box363 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("363", "0"), culture);
            _box364 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("364", "0"), culture);
            _box365 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("365", "0"), culture);
            _box366 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("366", "0"), culture);
            _box367 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("367", "0"), culture);
            _box368 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("368", "0"), culture);
            _box369 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("369", "0"), culture);
            _box372 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("372", "0"), culture);
            _box373 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("373", "0"), culture);
            _box374 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("374", "0"), culture);
            _box375 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("375", "0"), culture);
            _box376 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("376", "0"), culture);
            _box377 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("377", "0"), culture);
            _box378 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("378", "0"), culture);
            _box379 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("379", "0"), culture);
            _box383 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("383", "0"), culture);
            _box384 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("384", "0"), culture);
            _box387 = this.VATDeclarationFillerXml.GetValue("387");
            _box388 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("388", "0"), culture);
            _box122 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("122", "0"), culture);
            _box123 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("123", "0"), culture);
            _box124 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("124", "0"), culture);
            _box125 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("125", "0"), culture);
            _box126 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("126", "0"), culture);
            _box127 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("127", "0"), culture);
            _box394 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("394", "0"), culture);
            _box128 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("128", "0"), culture);
            _box197 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("197", "0"), culture);
            _box130 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("130", "0"), culture);
            _box132 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("132", "0"), culture);
            _box133 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("133", "0"), culture);
            _box134 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("134", "0"), culture);
            _box135 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("135", "0"), culture);
            _box136 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("136", "0"), culture);
            _box198 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("198", "0"), culture);
            _box138 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("138", "0"), culture);
            _box140 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("140", "0"), culture);
            _box141 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("141", "0"), culture);
            _box142 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("142", "0"), culture);
            _box143 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("143", "0"), culture);
            _box144 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("144", "0"), culture);
            _box199 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("199", "0"), culture);
            _box146 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("146", "0"), culture);
            _box150 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("150", "0"), culture);
            _box151 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("151", "0"), culture);
            _box155 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("155", "0"), culture);
            _box156 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("156", "0"), culture);
            _box157 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("157", "0"), culture);
            _box158 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("158", "0"), culture);
            _box159 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("159", "0"), culture);
            _box160 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("160", "0"), culture);
            _box161 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("161", "0"), culture);
            _box396 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("396", "0"), culture);
            _box162 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("162", "0"), culture);
            _box200 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("200", "0"), culture);
            _box164 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("164", "0"), culture);
            _box165 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("165", "0"), culture);
            _box167 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("167", "0"), culture);
            _box116 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("116", "0"), culture);
            _box118 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("118", "0"), culture);
            _box120 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("120", "0"), culture);
            _box169 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("169", "0"), culture);
            _box170 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("170", "0"), culture);
            _box171 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("171", "0"), culture);
            _box172 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("172", "0"), culture);
            _box173 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("173", "0"), culture);
            _box174 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("174", "0"), culture);
            _box175 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("175", "0"), culture);
            _box201 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("201", "0"), culture);
            _box177 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("177", "0"), culture);
            _box178 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("178", "0"), culture);
            _box180 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("180", "0"), culture);
            _box117 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("117", "0"), culture);
            _box119 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("119", "0"), culture);
            _box121 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("121", "0"), culture);
            _box397 = this.VATDeclarationFillerXml.GetValue("397");
            _box398 = this.VATDeclarationFillerXml.GetValue("398");
            _box399 = this.VATDeclarationFillerXml.GetValue("399");
            _box400 = this.VATDeclarationFillerXml.GetValue("400");
            _box401 = this.VATDeclarationFillerXml.GetValue("401");
            _box402 = this.VATDeclarationFillerXml.GetValue("402");
            _box998 = this.VATDeclarationFillerXml.GetValue("998") == "1" ? true : false;
            _box999 = this.VATDeclarationFillerXml.GetValue("999") == "1" ? true : false;

            // Schedule411
            List<string> values411 = this.VATDeclarationFillerXml.GetValues("411");

            // One blank row per stored 411 value. When called from the XML constructor, InitTables
            // has just emptied _schedule, so these rows start at index 0 and line up with the
            // value lists.
            foreach (string v411 in values411)
            {
                _schedule.Add(new ScheduleOfOverheadsLine());
            }

            // Fills labels by index. A null entry leaves that row's Box411 as the new row had it.
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (values411[i] != null)
                {
                    _schedule[i].Box411 = values411[i];
                }
            }

            // Schedule412
            List<string> values412 = this.VATDeclarationFillerXml.GetValues("412");

            // Amounts by the same index: values412[i] pairs with row i. The stored 412 and 413
            // lists must therefore have at least as many entries as the 411 list. A null entry is
            // not parsed and leaves the row's amount as it was.
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (values412[i] != null)
                {
                    _schedule[i].Box412 = decimal.Parse(values412[i], culture);
                }
            }

            // Schedule413
            List<string> values413 = this.VATDeclarationFillerXml.GetValues("413");

            for (int i = 0; i < _schedule.Count; i++)
            {
                if (values413[i] != null)
                {
                    _schedule[i].Box413 = decimal.Parse(values413[i], culture);
                }
            }

            // Drops rows still empty after the three reads, sorts by label and pads to
            // MaxLineSchedule, the same finish the schedule pass uses.
            FormatData();
        }

        /// <summary>
        /// Gives _schedule an empty list. It creates one on first use; otherwise it clears the
        /// existing list in place, so any outside reference to that list sees it emptied.
        /// </summary>
        private void InitTables()
        {
            if (_schedule == null)
            {
                _schedule = new List<ScheduleOfOverheadsLine>();
            }
            else
            {
                _schedule.Clear();
            }
        }

        /// <summary>
        /// Normalises the overheads schedule. It filters out rows whose IsEmpty is true, orders the
        /// rest by Box411, then appends blank rows until there are MaxLineSchedule. Each of the
        /// first two steps builds a new list and assigns it to _schedule.
        /// </summary>
        private void FormatData()
        {
            // Schedules

            _schedule = _schedule.Where(l => !l.IsEmpty()).ToList();
            // OrderBy is a stable sort, so rows with equal Box411 keep their relative order. The
            // padding rows are added after sorting and so always sit at the end.
            _schedule = _schedule.OrderBy(l => l.Box411).ToList();

            int count = _schedule.Count;

            // The bound is worked out from count, taken before padding starts. With count at 50 or
            // more, MaxLineSchedule - count is 0 or negative and nothing is added.
            for (int i = 0; i < MaxLineSchedule - count; i++)
            {
                _schedule.Add(new ScheduleOfOverheadsLine());
            }
        }

        /// <summary>
        /// Declaration pass, run while _fillDeclaration is true. Amounts go through
        /// VATDeclarationFiller.GetValue for the box found by its key. Rates, boxes 094 to 096,
        /// Box108, Box109 and the int boxes take NumericField; texts take TextField and checks
        /// CheckField. Detail boxes and the schedule are left as they are.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerDeclaration()
        {
            _box204 = FindBox("204").CheckField;
            _box205 = FindBox("205").CheckField;
            _box001 = this.VATDeclarationFiller.GetValue(FindBox("001"));
            _box002 = this.VATDeclarationFiller.GetValue(FindBox("002"));
            _box003 = this.VATDeclarationFiller.GetValue(FindBox("003"));
            _box004 = this.VATDeclarationFiller.GetValue(FindBox("004"));
            _box005 = this.VATDeclarationFiller.GetValue(FindBox("005"));
            _box206 = FindBox("206").TextField;
            _box007 = this.VATDeclarationFiller.GetValue(FindBox("007"));
            _box008 = this.VATDeclarationFiller.GetValue(FindBox("008"));
            _box009 = this.VATDeclarationFiller.GetValue(FindBox("009"));
            _box010 = this.VATDeclarationFiller.GetValue(FindBox("010"));
            _box011 = this.VATDeclarationFiller.GetValue(FindBox("011"));
            _box013 = this.VATDeclarationFiller.GetValue(FindBox("013"));
            _box202 = this.VATDeclarationFiller.GetValue(FindBox("202"));
            _box014 = this.VATDeclarationFiller.GetValue(FindBox("014"));
            _box015 = this.VATDeclarationFiller.GetValue(FindBox("015"));
            _box016 = this.VATDeclarationFiller.GetValue(FindBox("016"));
            _box017 = this.VATDeclarationFiller.GetValue(FindBox("017"));
            _box018 = this.VATDeclarationFiller.GetValue(FindBox("018"));
            _box203 = this.VATDeclarationFiller.GetValue(FindBox("203"));
            _box423 = this.VATDeclarationFiller.GetValue(FindBox("423"));
            _box424 = this.VATDeclarationFiller.GetValue(FindBox("424"));
            _box019 = this.VATDeclarationFiller.GetValue(FindBox("019"));
            _box419 = this.VATDeclarationFiller.GetValue(FindBox("419"));
            _box029 = this.VATDeclarationFiller.GetValue(FindBox("029"));
            _box030 = this.VATDeclarationFiller.GetValue(FindBox("030"));
            _box031 = this.VATDeclarationFiller.GetValue(FindBox("031"));
            _box032 = this.VATDeclarationFiller.GetValue(FindBox("032"));
            // Box403 is a rate taken as the box holds it, without asking VATDeclarationFiller.
            // Box042 divides it by 100.
            _box403 = FindBox("403").NumericField;
            _box033 = this.VATDeclarationFiller.GetValue(FindBox("033"));
            _box418 = FindBox("418").NumericField;
            _box416 = this.VATDeclarationFiller.GetValue(FindBox("416"));
            _box453 = FindBox("453").NumericField;
            _box451 = this.VATDeclarationFiller.GetValue(FindBox("451"));
            _box047 = this.VATDeclarationFiller.GetValue(FindBox("047"));
            _box048 = this.VATDeclarationFiller.GetValue(FindBox("048"));
            _box049 = this.VATDeclarationFiller.GetValue(FindBox("049"));
            _box050 = this.VATDeclarationFiller.GetValue(FindBox("050"));
            _box194 = this.VATDeclarationFiller.GetValue(FindBox("194"));
            _box057 = this.VATDeclarationFiller.GetValue(FindBox("057"));
            _box058 = this.VATDeclarationFiller.GetValue(FindBox("058"));
            _box059 = this.VATDeclarationFiller.GetValue(FindBox("059"));
            _box060 = this.VATDeclarationFiller.GetValue(FindBox("060"));
            _box195 = this.VATDeclarationFiller.GetValue(FindBox("195"));
            _box061 = this.VATDeclarationFiller.GetValue(FindBox("061"));
            _box062 = this.VATDeclarationFiller.GetValue(FindBox("062"));
            _box063 = this.VATDeclarationFiller.GetValue(FindBox("063"));
            _box064 = this.VATDeclarationFiller.GetValue(FindBox("064"));
            _box196 = this.VATDeclarationFiller.GetValue(FindBox("196"));
            _box420 = this.VATDeclarationFiller.GetValue(FindBox("420"));
            _box427 = this.VATDeclarationFiller.GetValue(FindBox("427"));
            _box429 = this.VATDeclarationFiller.GetValue(FindBox("429"));
            _box431 = this.VATDeclarationFiller.GetValue(FindBox("431"));
            _box433 = this.VATDeclarationFiller.GetValue(FindBox("433"));
            _box435 = this.VATDeclarationFiller.GetValue(FindBox("435"));
            _box437 = this.VATDeclarationFiller.GetValue(FindBox("437"));
            _box439 = this.VATDeclarationFiller.GetValue(FindBox("439"));
            _box441 = this.VATDeclarationFiller.GetValue(FindBox("441"));
            _box443 = this.VATDeclarationFiller.GetValue(FindBox("443"));
            _box445 = this.VATDeclarationFiller.GetValue(FindBox("445"));
            _box222 = this.VATDeclarationFiller.GetValue(FindBox("222"));
            _box227 = this.VATDeclarationFiller.GetValue(FindBox("227"));
            _box077 = this.VATDeclarationFiller.GetValue(FindBox("077"));
            _box078 = this.VATDeclarationFiller.GetValue(FindBox("078"));
            _box079 = this.VATDeclarationFiller.GetValue(FindBox("079"));
            _box404 = this.VATDeclarationFiller.GetValue(FindBox("404"));
            _box081 = this.VATDeclarationFiller.GetValue(FindBox("081"));
            _box082 = this.VATDeclarationFiller.GetValue(FindBox("082"));
            _box083 = this.VATDeclarationFiller.GetValue(FindBox("083"));
            _box405 = this.VATDeclarationFiller.GetValue(FindBox("405"));
            _box085 = this.VATDeclarationFiller.GetValue(FindBox("085"));
            _box086 = this.VATDeclarationFiller.GetValue(FindBox("086"));
            _box087 = this.VATDeclarationFiller.GetValue(FindBox("087"));
            _box406 = this.VATDeclarationFiller.GetValue(FindBox("406"));
            _box090 = this.VATDeclarationFiller.GetValue(FindBox("090"));
            _box092 = this.VATDeclarationFiller.GetValue(FindBox("092"));
            _box228 = this.VATDeclarationFiller.GetValue(FindBox("228"));
            _box094 = FindBox("094").NumericField;
            _box095 = FindBox("095").NumericField;
            _box096 = FindBox("096").NumericField;
            _box098 = this.VATDeclarationFiller.GetValue(FindBox("098"));
            _box099 = this.VATDeclarationFiller.GetValue(FindBox("099"));
            _box229 = FindBox("229").TextField;
            _box100 = this.VATDeclarationFiller.GetValue(FindBox("100"));
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so 2.5
            // becomes 2 and 3.5 becomes 4. It throws OverflowException outside the Int32 range.
            _box233 = Convert.ToInt32(FindBox("233").NumericField);
            _box234 = Convert.ToInt32(FindBox("234").NumericField);
            _box235 = Convert.ToInt32(FindBox("235").NumericField);
            _box236 = Convert.ToInt32(FindBox("236").NumericField);
            _box237 = FindBox("237").TextField;
            _box108 = FindBox("108").NumericField;
            _box109 = FindBox("109").NumericField;
            _box238 = FindBox("238").TextField;
            _box152 = this.VATDeclarationFiller.GetValue(FindBox("152"));
        }

        /// <summary>
        /// Schedule pass, run from Generate once the schedule filler is loaded. Base amounts come
        /// from the filler's GetValue. VAT amounts come from GetVATValue with the base box's key
        /// and the filtered tax codes. Rates and manual boxes come from NumericField, TextField and
        /// CheckField. It then adds overheads rows for box 361 and finishes the schedule through
        /// FormatData.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerSchedule()
        {
            // Only tax codes with TA_Provenance equal to 0 are kept. The list is built once and
            // shared by every GetVATValue call below.
            List<F_TAXE> rateCodes = _taxCodes.Where(t => t.TA_Provenance == 0).ToList();

            // Details

            _box239 = _vatDeclarationScheduleFiller.GetValue(FindBox("239"));
            // Each base is paired with a rate read from the box definition, not from entries. The
            // percentage properties such as Box114 combine the two.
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
            // VAT companions are read with the base box's key, not their own. Box259 uses
            // FindBox("256"), so it reports VAT for the same box definition as Box256.
            _box259 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("256"), rateCodes);
            _box260 = _vatDeclarationScheduleFiller.GetValue(FindBox("260"));
            _box261 = FindBox("261").NumericField;
            _box263 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("260"), rateCodes);
            _box264 = FindBox("264").TextField;
            _box265 = _vatDeclarationScheduleFiller.GetValue(FindBox("265"));
            _box266 = FindBox("266").NumericField;
            _box268 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("265"), rateCodes);
            _box269 = _vatDeclarationScheduleFiller.GetValue(FindBox("269"));
            _box270 = FindBox("270").NumericField;
            _box272 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("269"), rateCodes);
            _box273 = FindBox("273").TextField;
            _box274 = _vatDeclarationScheduleFiller.GetValue(FindBox("274"));
            _box275 = FindBox("275").NumericField;
            _box277 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("274"), rateCodes);
            _box278 = FindBox("278").TextField;
            _box279 = _vatDeclarationScheduleFiller.GetValue(FindBox("279"));
            _box280 = FindBox("280").NumericField;
            _box282 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("279"), rateCodes);
            _box283 = _vatDeclarationScheduleFiller.GetValue(FindBox("283"));
            _box284 = FindBox("284").NumericField;
            _box184 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("283"), rateCodes);
            _box285 = _vatDeclarationScheduleFiller.GetValue(FindBox("285"));
            _box286 = FindBox("286").NumericField;
            _box288 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("285"), rateCodes);
            _box289 = _vatDeclarationScheduleFiller.GetValue(FindBox("289"));
            _box290 = FindBox("290").NumericField;
            _box292 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("289"), rateCodes);
            _box293 = _vatDeclarationScheduleFiller.GetValue(FindBox("293"));
            _box294 = FindBox("294").NumericField;
            _box296 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("293"), rateCodes);
            _box297 = _vatDeclarationScheduleFiller.GetValue(FindBox("297"));
            _box298 = FindBox("298").NumericField;
            _box300 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("297"), rateCodes);
            _box301 = _vatDeclarationScheduleFiller.GetValue(FindBox("301"));
            _box302 = FindBox("302").NumericField;
            _box304 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("301"), rateCodes);
            _box305 = _vatDeclarationScheduleFiller.GetValue(FindBox("305"));
            _box306 = FindBox("306").NumericField;
            _box186 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("305"), rateCodes);
            _box307 = _vatDeclarationScheduleFiller.GetValue(FindBox("307"));
            _box308 = FindBox("308").NumericField;
            _box310 = _vatDeclarationScheduleFiller.GetValue(FindBox("310"));
            _box311 = FindBox("311").NumericField;
            _box313 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("310"), rateCodes);
            _box314 = FindBox("314").NumericField;
            _box315 = _vatDeclarationScheduleFiller.GetValue(FindBox("315"));
            _box316 = FindBox("316").NumericField;
            _box317 = _vatDeclarationScheduleFiller.GetValue(FindBox("317"));
            _box318 = FindBox("318").TextField;
            _box319 = _vatDeclarationScheduleFiller.GetValue(FindBox("319"));
            _box320 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("319"), rateCodes);
            _box321 = FindBox("321").TextField;
            _box322 = _vatDeclarationScheduleFiller.GetValue(FindBox("322"));
            _box323 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("322"), rateCodes);
            _box324 = _vatDeclarationScheduleFiller.GetValue(FindBox("324"));
            _box325 = _vatDeclarationScheduleFiller.GetValue(FindBox("325"));
            _box326 = _vatDeclarationScheduleFiller.GetValue(FindBox("326"));
            _box327 = _vatDeclarationScheduleFiller.GetValue(FindBox("327"));
            _box328 = _vatDeclarationScheduleFiller.GetValue(FindBox("328"));
            _box329 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("328"), rateCodes);
            _box330 = _vatDeclarationScheduleFiller.GetValue(FindBox("330"));
            _box331 = _vatDeclarationScheduleFiller.GetValue(FindBox("331"));
            _box332 = _vatDeclarationScheduleFiller.GetValue(FindBox("332"));
            _box333 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("332"), rateCodes);
            _box334 = _vatDeclarationScheduleFiller.GetValue(FindBox("334"));
            _box335 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("334"), rateCodes);
            _box336 = _vatDeclarationScheduleFiller.GetValue(FindBox("336"));
            _box337 = _vatDeclarationScheduleFiller.GetValue(FindBox("337"));
            _box338 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("337"), rateCodes);
            _box115 = _vatDeclarationScheduleFiller.GetValue(FindBox("115"));
            _box187 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("115"), rateCodes);
            _box188 = _vatDeclarationScheduleFiller.GetValue(FindBox("188"));
            _box189 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("188"), rateCodes);
            _box343 = _vatDeclarationScheduleFiller.GetValue(FindBox("343"));
            _box344 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("343"), rateCodes);
            _box345 = _vatDeclarationScheduleFiller.GetValue(FindBox("345"));
            _box346 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("345"), rateCodes);
            _box347 = _vatDeclarationScheduleFiller.GetValue(FindBox("347"));
            _box348 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("347"), rateCodes);
            _box349 = _vatDeclarationScheduleFiller.GetValue(FindBox("349"));
            _box350 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("349"), rateCodes);
            _box351 = _vatDeclarationScheduleFiller.GetValue(FindBox("351"));
            _box352 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("351"), rateCodes);
            _box353 = _vatDeclarationScheduleFiller.GetValue(FindBox("353"));
            _box354 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("353"), rateCodes);
            _box355 = _vatDeclarationScheduleFiller.GetValue(FindBox("355"));
            _box356 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("355"), rateCodes);
            _box357 = FindBox("357").TextField;
            _box358 = _vatDeclarationScheduleFiller.GetValue(FindBox("358"));
            _box359 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("358"), rateCodes);
            _box190 = _vatDeclarationScheduleFiller.GetValue(FindBox("190"));
            _box191 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("190"), rateCodes);
            _box363 = _vatDeclarationScheduleFiller.GetValue(FindBox("363"));
            _box364 = _vatDeclarationScheduleFiller.GetValue(FindBox("364"));
            _box365 = _vatDeclarationScheduleFiller.GetValue(FindBox("365"));
            _box366 = _vatDeclarationScheduleFiller.GetValue(FindBox("366"));
            _box367 = _vatDeclarationScheduleFiller.GetValue(FindBox("367"));
            _box368 = _vatDeclarationScheduleFiller.GetValue(FindBox("368"));
            _box369 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("368"), rateCodes);
            _box372 = _vatDeclarationScheduleFiller.GetValue(FindBox("372"));
            _box373 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("372"), rateCodes);
            _box374 = _vatDeclarationScheduleFiller.GetValue(FindBox("374"));
            _box375 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("374"), rateCodes);
            _box376 = _vatDeclarationScheduleFiller.GetValue(FindBox("376"));
            _box377 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("376"), rateCodes);
            _box378 = _vatDeclarationScheduleFiller.GetValue(FindBox("378"));
            _box379 = _vatDeclarationScheduleFiller.GetVATValue(FindBox("378"), rateCodes);
            // Box383 and Box384 are entered values taken from NumericField, not totals of entries.
            // Box385 and Box386 use them as a ratio.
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
            // From here on the boxes are manual: numbers, texts and checks come straight from
            // FindBox. These are the same boxes FillVATSettingsDetail copies from settings.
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

            // Schedule 361, on recherche si des valeurs existent

            Dictionary<string, decimal> dictionary361 = _vatDeclarationScheduleFiller.GetValuesByCG_Num(FindBox("361"));
            // Both dictionaries are keyed by account number (CG_Num) for box 361. The VAT
            // dictionary must hold every key of the amount dictionary, since it is indexed below
            // directly, which throws KeyNotFoundException for a missing key.
            Dictionary<string, decimal> dictionaryVAT361 = _vatDeclarationScheduleFiller.GetVATValuesByCG_Num(FindBox("361"), rateCodes);

            // Looping over the keys of the amount dictionary gives one candidate row per account
            // number.
            foreach (string cg_num in dictionary361.Keys)
            {
                // Every key must match an account in _generalAccounts, or First throws
                // InvalidOperationException. If several accounts match, the first one in list
                // order is used.
                F_COMPTEG generalAccount = _generalAccounts.Where(c => c.CG_Num == cg_num).First();
                decimal value = dictionary361[generalAccount.CG_Num];
                decimal vatValue = dictionaryVAT361[generalAccount.CG_Num];

                // Rows where both amounts are zero are skipped. An account with 0.00 base and
                // 12.50 VAT still gets a row.
                if (value != 0 || vatValue != 0)
                {
                    // Built from the account's CG_Intitule, value and vatValue, in that order.
                    _schedule.Add(new ScheduleOfOverheadsLine(generalAccount.CG_Intitule, value, vatValue));
                }
            }

            // Schedules

            _schedule = _schedule.OrderBy(l => l.Box411).ToList();
            // FormatData drops empty rows, sorts again and pads to MaxLineSchedule, so Box414 and
            // Box415 read a list of at least 50 rows after this pass.
            FormatData();
        }

        #endregion

        #endregion
    }
}
