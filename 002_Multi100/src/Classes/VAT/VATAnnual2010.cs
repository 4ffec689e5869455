/*
 * Holds the boxes of an annual VAT declaration as private fields behind public BoxNNN properties.
 * Stored amounts are rounded to two decimals when read, and many boxes are worked out on each read
 * as sums, rate products or percentage shares of other boxes. Values arrive by one of three paths:
 * FillVATSettingsDetail copies the boxes kept in settings, the XML constructor parses saved form
 * data through VATDeclarationFillerXml, and Generate reads accounting entries through the
 * declaration filler and then through a schedule filler. The _fillDeclaration flag decides which
 * set of boxes FillPropertiesFromVATDeclarationFiller refills during each step of Generate. A list
 * of overhead lines, padded with blank lines to fifty by FormatData, feeds Box414 and Box415, and
 * through them Box361 and Box362.
 */
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.Properties;
using Multi_100.Classes.Sage;
using Multi_100.XSD.VATDeclarations_v2_0;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Pro.Sage.Data;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Input boxes have both a getter and a setter, while computed boxes have only a getter.
    /// Assigning to a computed box therefore does not compile, and its value changes only when its
    /// inputs change. Every computed box reads its inputs through their rounding getters, not
    /// through the raw fields, so each total adds values that are already rounded to two decimals.
    /// A new computed box that reads a raw field directly would break that rule and could differ
    /// from the printed inputs by a cent.
    /// </summary>
    public class VATAnnual2010 : VATDeclaration
    {
        /// <summary>
        /// Created fresh at the start of each Generate call from GetVATSettings and loaded with the
        /// entries from Start to Stop. Only FillPropertiesFromVATDeclarationFillerSchedule reads
        /// it, and the finally block sets it back to null. The schedule fill must therefore run
        /// only inside Generate, after the loading call has returned.
        /// </summary>
        private VATDeclarationScheduleFiller _vatDeclarationScheduleFiller;

        /// <summary>
        /// Account list used only to turn each CG_Num key returned for box 361 into its F_COMPTEG,
        /// whose CG_Intitule names an overhead line. It comes from the constructor argument when
        /// that list has entries. Otherwise it comes from
        /// SageObjectFileCollection&lt;F_COMPTEG&gt;.GetAll on the connection, so an empty list
        /// argument is treated the same as null.
        /// </summary>
        private List<F_COMPTEG> _generalAccounts;

        /// <summary>
        /// Tax codes. The schedule fill narrows them to those whose TA_Provenance is 0 before it
        /// passes them to every GetVATValue and GetVATValuesByCG_Num call. As with the accounts, a
        /// null or empty constructor argument causes the full set to be loaded from the connection.
        /// </summary>
        private List<F_TAXE> _taxCodes;

        /// <summary>
        /// Flags for boxes 204 and 205. The XML path sets them true only for the exact text "1",
        /// the declaration path copies CheckField from the box definition, and
        /// FillVATSettingsDetail copies them from settings. No computed box reads them.
        /// </summary>
        private bool _box204;
        private bool _box205;
        /// <summary>
        /// Decimal box fields keep values at full precision as they were delivered. The matching
        /// property rounds on every read, so a field holding 10.005 reads back as 10.01, and the
        /// field and the property can differ by up to half a cent.
        /// </summary>
        private decimal _box001;

        private decimal _box002;

        private decimal _box003;

        private decimal _box004;

        private decimal _box005;

        /// <summary>
        /// Free-text box, kept as a string and returned as stored. The XML loader reads it with the
        /// one-argument GetValue and applies no parsing, so it holds whatever text comes back.
        /// </summary>
        private string _box206;

        private decimal _box007;

        private decimal _box008;

        private decimal _box009;

        private decimal _box010;

        private decimal _box011;

        private decimal _box013;

        private decimal _box202;

        private decimal _box014;

        private decimal _box015;

        private decimal _box016;

        private decimal _box017;

        private decimal _box018;

        private decimal _box203;

        private decimal _box423;

        private decimal _box424;

        private decimal _box019;

        private decimal _box419;

        private decimal _box029;

        private decimal _box030;

        private decimal _box031;

        private decimal _box032;

        private decimal _box403;

        private decimal _box033;

        private decimal _box047;

        private decimal _box048;

        private decimal _box049;

        private decimal _box050;

        private decimal _box194;

        private decimal _box057;

        private decimal _box058;

        private decimal _box059;

        private decimal _box060;

        private decimal _box195;

        private decimal _box061;

        private decimal _box062;

        private decimal _box063;

        private decimal _box064;

        private decimal _box196;

        private decimal _box420;

        private decimal _box427;

        private decimal _box429;

        private decimal _box431;

        private decimal _box433;

        private decimal _box435;

        private decimal _box437;

        private decimal _box439;

        private decimal _box441;

        private decimal _box443;

        private decimal _box445;

        private decimal _box222;

        private decimal _box077;

        private decimal _box078;

        private decimal _box079;

        private decimal _box404;

        private decimal _box081;

        private decimal _box082;

        private decimal _box083;

        private decimal _box405;

        private decimal _box085;

        private decimal _box086;

        private decimal _box087;

        private decimal _box406;

        private decimal _box090;

        private decimal _box092;

        private decimal _box094;

        private decimal _box095;

        private decimal _box096;

        private decimal _box098;

        private decimal _box099;

        private string _box229;

        private decimal _box100;

        /// <summary>
        /// First of four whole-number boxes, 233 to 236. Unlike the decimal boxes, their properties
        /// return the stored value without rounding, and they are not terms of any computed box in
        /// this class. They come from settings, from int.Parse on saved text, or from
        /// Convert.ToInt32 on NumericField.
        /// </summary>
        private int _box233;

        private int _box234;

        private int _box235;

        private int _box236;

        private string _box237;

        private decimal _box108;

        private decimal _box109;

        private string _box238;

        private decimal _box152;

        private decimal _box111;

        private decimal _box112;

        private decimal _box113;

        private decimal _box239;

        private decimal _box240;

        private decimal _box241;

        private decimal _box242;

        private decimal _box244;

        private decimal _box245;

        private decimal _box247;

        private decimal _box248;

        private decimal _box250;

        private decimal _box251;

        private decimal _box253;

        private decimal _box254;

        private decimal _box256;

        private decimal _box257;

        private decimal _box259;

        private decimal _box260;

        private decimal _box261;

        private decimal _box263;

        private string _box264;

        private decimal _box265;

        private decimal _box266;

        private decimal _box268;

        private decimal _box269;

        private decimal _box270;

        private decimal _box272;

        private string _box273;

        private decimal _box274;

        private decimal _box275;

        private decimal _box277;

        private string _box278;

        private decimal _box279;

        private decimal _box280;

        private decimal _box282;

        private decimal _box283;

        private decimal _box284;

        private decimal _box184;

        private decimal _box285;

        private decimal _box286;

        private decimal _box288;

        private decimal _box289;

        private decimal _box290;

        private decimal _box292;

        private decimal _box293;

        private decimal _box294;

        private decimal _box296;

        private decimal _box297;

        private decimal _box298;

        private decimal _box300;

        private decimal _box301;

        private decimal _box302;

        private decimal _box304;

        private decimal _box305;

        private decimal _box306;

        private decimal _box186;

        private decimal _box307;

        private decimal _box308;

        private decimal _box310;

        private decimal _box311;

        private decimal _box313;

        private decimal _box314;

        private decimal _box315;

        private decimal _box316;

        private decimal _box317;

        private string _box318;

        private decimal _box319;

        private decimal _box320;

        private string _box321;

        private decimal _box322;

        private decimal _box323;

        private decimal _box324;

        private decimal _box325;

        private decimal _box326;

        private decimal _box327;

        private decimal _box328;

        private decimal _box329;

        private decimal _box330;

        private decimal _box331;

        private decimal _box332;

        private decimal _box333;

        private decimal _box334;

        private decimal _box335;

        private decimal _box336;

        private decimal _box337;

        private decimal _box338;

        private decimal _box115;

        private decimal _box187;

        private decimal _box188;

        private decimal _box189;

        private decimal _box343;

        private decimal _box344;

        private decimal _box345;

        private decimal _box346;

        private decimal _box347;

        private decimal _box348;

        private decimal _box349;

        private decimal _box350;

        private decimal _box351;

        private decimal _box352;

        private decimal _box353;

        private decimal _box354;

        private decimal _box355;

        private decimal _box356;

        private string _box357;

        private decimal _box358;

        private decimal _box359;

        private decimal _box190;

        private decimal _box191;

        private decimal _box363;

        private decimal _box364;

        private decimal _box365;

        private decimal _box366;

        private decimal _box367;

        private decimal _box368;

        private decimal _box369;

        private decimal _box372;

        private decimal _box373;

        private decimal _box374;

        private decimal _box375;

        private decimal _box376;

        private decimal _box377;

        private decimal _box378;

        private decimal _box379;

        private decimal _box383;

        private decimal _box384;

        private string _box387;

        private decimal _box388;

        private decimal _box122;

        private decimal _box123;

        private decimal _box124;

        private decimal _box125;

        private decimal _box126;

        private decimal _box127;

        private decimal _box394;

        private decimal _box128;

        private decimal _box197;

        private decimal _box130;

        private decimal _box132;

        private decimal _box133;

        private decimal _box134;

        private decimal _box135;

        private decimal _box136;

        private decimal _box198;

        private decimal _box138;

        private decimal _box140;

        private decimal _box141;

        private decimal _box142;

        private decimal _box143;

        private decimal _box144;

        private decimal _box199;

        private decimal _box146;

        private decimal _box150;

        private decimal _box151;

        private decimal _box155;

        private decimal _box156;

        private decimal _box157;

        private decimal _box158;

        private decimal _box159;

        private decimal _box160;

        private decimal _box161;

        private decimal _box396;

        private decimal _box162;

        private decimal _box200;

        private decimal _box164;

        private decimal _box165;

        private decimal _box167;

        private decimal _box116;

        private decimal _box118;

        private decimal _box120;

        private decimal _box169;

        private decimal _box170;

        private decimal _box171;

        private decimal _box172;

        private decimal _box173;

        private decimal _box174;

        private decimal _box175;

        private decimal _box201;

        private decimal _box177;

        private decimal _box178;

        private decimal _box180;

        private decimal _box117;

        private decimal _box119;

        private decimal _box121;

        /// <summary>
        /// Start of six text boxes, 397 to 402. They are copied from settings, from saved XML or
        /// from TextField of their box definition, and none of them feeds a computed box.
        /// </summary>
        private string _box397;

        private string _box398;

        private string _box399;

        private string _box400;

        private string _box401;

        private string _box402;

        /// <summary>
        /// A flag, so no rounding applies. All three fill paths set it, and callers may also change
        /// it directly through the setter.
        /// </summary>
        public bool Box204
        {
            get
            {
                return _box204;
            }
            set
            {
                _box204 = value;
            }
        }

        public bool Box205
        {
            get
            {
                return _box205;
            }
            set
            {
                _box205 = value;
            }
        }

        /// <summary>
        /// Rounds with MidpointRounding.AwayFromZero. A stored 12.345 reads as 12.35 and -12.345
        /// reads as -12.35, where the default banker's rounding would give 12.34 and -12.34. The
        /// setter keeps the unrounded value, so no precision is lost on write and every read of the
        /// same value gives the same rounded result.
        /// </summary>
        public decimal Box001
        {
            get
            {
                return decimal.Round(_box001, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box001 = value;
            }
        }

        public decimal Box002
        {
            get
            {
                return decimal.Round(_box002, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box002 = value;
            }
        }

        public decimal Box003
        {
            get
            {
                return decimal.Round(_box003, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box003 = value;
            }
        }

        public decimal Box004
        {
            get
            {
                return decimal.Round(_box004, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box004 = value;
            }
        }

        public decimal Box005
        {
            get
            {
                return decimal.Round(_box005, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box005 = value;
            }
        }

        public string Box206
        {
            get
            {
                return _box206;
            }
            set
            {
                _box206 = value;
            }
        }

        public decimal Box007
        {
            get
            {
                return decimal.Round(_box007, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box007 = value;
            }
        }

        public decimal Box008
        {
            get
            {
                return decimal.Round(_box008, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box008 = value;
            }
        }

        public decimal Box009
        {
            get
            {
                return decimal.Round(_box009, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box009 = value;
            }
        }

        public decimal Box010
        {
            get
            {
                return decimal.Round(_box010, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box010 = value;
            }
        }

        public decimal Box011
        {
            get
            {
                return decimal.Round(_box011, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box011 = value;
            }
        }

        /// <summary>
        /// Adds the ten input boxes 001 to 011 through their rounding getters; there is no 006
        /// among them. Because each term is rounded before it is added, raw values of 0.005 in
        /// Box001 and Box002 give 0.01 + 0.01 = 0.02, not the 0.01 that rounding the raw sum would
        /// give. The outer Round then leaves this sum of two-decimal values unchanged.
        /// </summary>
        public decimal Box012
        {
            get
            {
                return decimal.Round(this.Box001 + this.Box002 + this.Box003 + this.Box004 + this.Box005 + this.Box007 + this.Box008 + this.Box009 + this.Box010 + this.Box011, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// First of the twelve inputs that Box021 adds. On the declaration path each of them comes
        /// from VATDeclarationFiller.GetValue with its box definition, and on the XML path it is
        /// parsed with "0" as the second argument.
        /// </summary>
        public decimal Box013
        {
            get
            {
                return decimal.Round(_box013, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box013 = value;
            }
        }

        public decimal Box202
        {
            get
            {
                return decimal.Round(_box202, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box202 = value;
            }
        }

        public decimal Box014
        {
            get
            {
                return decimal.Round(_box014, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box014 = value;
            }
        }

        public decimal Box015
        {
            get
            {
                return decimal.Round(_box015, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box015 = value;
            }
        }

        public decimal Box016
        {
            get
            {
                return decimal.Round(_box016, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box016 = value;
            }
        }

        public decimal Box017
        {
            get
            {
                return decimal.Round(_box017, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box017 = value;
            }
        }

        public decimal Box018
        {
            get
            {
                return decimal.Round(_box018, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box018 = value;
            }
        }

        public decimal Box203
        {
            get
            {
                return decimal.Round(_box203, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box203 = value;
            }
        }

        public decimal Box423
        {
            get
            {
                return decimal.Round(_box423, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box423 = value;
            }
        }

        public decimal Box424
        {
            get
            {
                return decimal.Round(_box424, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box424 = value;
            }
        }

        public decimal Box019
        {
            get
            {
                return decimal.Round(_box019, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box019 = value;
            }
        }

        public decimal Box419
        {
            get
            {
                return decimal.Round(_box419, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box419 = value;
            }
        }

        /// <summary>
        /// Adds the twelve rounded inputs 013, 202, 014 to 018, 203, 423, 424, 019 and 419. A
        /// decimal sum of two-decimal values does not depend on the order of its terms, so a new
        /// input can go anywhere in the list. It must also be added to both fill paths, or its
        /// field keeps its default of 0.
        /// </summary>
        public decimal Box021
        {
            get
            {
                return decimal.Round(this.Box013 + this.Box202 + this.Box014 + this.Box015 + this.Box016 + this.Box017 + this.Box018 + this.Box203 + this.Box423 + this.Box424 + this.Box019 + this.Box419, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Difference of the two totals, with no clamp to zero. Box012 = 50,000.00 and Box021 =
        /// 62,500.00 give -12,500.00.
        /// </summary>
        public decimal Box022
        {
            get
            {
                return decimal.Round(this.Box012 - this.Box021, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base for the 0.15 product in Box038. Together with 030 to 033 it makes up the five-term
        /// base total Box037.
        /// </summary>
        public decimal Box029
        {
            get
            {
                return decimal.Round(_box029, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box029 = value;
            }
        }

        /// <summary>
        /// Multiplies by new decimal(0.15), which is built from a double. The decimal(double)
        /// constructor keeps at most 15 significant digits, which yields exactly 0.15. For example,
        /// Box029 = 1,000.10 gives 150.015, a midpoint that rounds away from zero to 150.02.
        /// </summary>
        public decimal Box038
        {
            get
            {
                return decimal.Round(this.Box029 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box030
        {
            get
            {
                return decimal.Round(_box030, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box030 = value;
            }
        }

        /// <summary>
        /// Same pattern at 0.06: Box030 = 2,345.67 gives 140.7402, which reads as 140.74.
        /// </summary>
        public decimal Box039
        {
            get
            {
                return decimal.Round(this.Box030 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box031
        {
            get
            {
                return decimal.Round(_box031, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box031 = value;
            }
        }

        /// <summary>
        /// 0.03 of Box031: 999.99 × 0.03 = 29.9997, which reads as 30.00.
        /// </summary>
        public decimal Box040
        {
            get
            {
                return decimal.Round(this.Box031 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box032
        {
            get
            {
                return decimal.Round(_box032, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box032 = value;
            }
        }

        /// <summary>
        /// 0.12 of Box032: 1,234.50 × 0.12 = 148.14 exactly, so rounding leaves it as it is.
        /// </summary>
        public decimal Box041
        {
            get
            {
                return decimal.Round(this.Box032 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A rate in percent rather than an amount, because Box042 divides Box033 × Box403 by 100.
        /// It comes from settings in FillVATSettingsDetail, from NumericField on the declaration
        /// path and from saved XML. Like the amounts, it reads back rounded to two decimals, so a
        /// stored 7.125 is used as 7.13.
        /// </summary>
        public decimal Box403
        {
            get
            {
                return decimal.Round(_box403, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box403 = value;
            }
        }

        public decimal Box033
        {
            get
            {
                return decimal.Round(_box033, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box033 = value;
            }
        }

        /// <summary>
        /// Applies the percentage in Box403 to Box033. For example, 2,000.00 × 8 / 100 = 160.00,
        /// and 333.33 × 7 / 100 = 23.3331, which reads as 23.33. A zero rate gives zero, and no
        /// range is placed on the rate.
        /// </summary>
        public decimal Box042
        {
            get
            {
                return decimal.Round(this.Box033 * this.Box403 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Sum of the five bases 029 to 033. Box046 holds their taxes term by term, so a base added
        /// here needs its tax added there to keep the two totals in step.
        /// </summary>
        public decimal Box037
        {
            get
            {
                return decimal.Round(this.Box029 + this.Box030 + this.Box031 + this.Box032 + this.Box033, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Sum of the five computed taxes 038 to 042, each already rounded. With bases of 1,000.10
        /// in 029 and 2,345.67 in 030 and nothing else, it gives 150.02 + 140.74 = 290.76. It is
        /// the first term of Box076.
        /// </summary>
        public decimal Box046
        {
            get
            {
                return decimal.Round(this.Box038 + this.Box039 + this.Box040 + this.Box041 + this.Box042, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Start of a second group of bases at the same four rates as 029 to 032. On the
        /// declaration path these are read from VATDeclarationFiller.
        /// </summary>
        public decimal Box047
        {
            get
            {
                return decimal.Round(_box047, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box047 = value;
            }
        }

        /// <summary>
        /// 0.15 of Box047: 80.03 × 0.15 = 12.0045, which reads as 12.00.
        /// </summary>
        public decimal Box052
        {
            get
            {
                return decimal.Round(this.Box047 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box048
        {
            get
            {
                return decimal.Round(_box048, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box048 = value;
            }
        }

        /// <summary>
        /// 0.06 of Box048: 50.25 × 0.06 = 3.015, a midpoint that rounds away from zero to 3.02.
        /// </summary>
        public decimal Box053
        {
            get
            {
                return decimal.Round(this.Box048 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box049
        {
            get
            {
                return decimal.Round(_box049, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box049 = value;
            }
        }

        /// <summary>
        /// 0.03 of Box049. A negative base such as -150.50 gives -4.515, which rounds away from
        /// zero to -4.52, so a credit base yields a negative tax.
        /// </summary>
        public decimal Box054
        {
            get
            {
                return decimal.Round(this.Box049 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box050
        {
            get
            {
                return decimal.Round(_box050, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box050 = value;
            }
        }

        /// <summary>
        /// 0.12 of Box050: 10.00 gives 1.20.
        /// </summary>
        public decimal Box055
        {
            get
            {
                return decimal.Round(this.Box050 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A base with no tax term. Box051 adds it, but Box056 has only four terms, so Box194
        /// raises the base total and leaves the tax total unchanged.
        /// </summary>
        public decimal Box194
        {
            get
            {
                return decimal.Round(_box194, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box194 = value;
            }
        }

        /// <summary>
        /// Base total of 047 to 050 plus 194. Values of 100, 200, 300, 400 and 50 give 1,050.00.
        /// </summary>
        public decimal Box051
        {
            get
            {
                return decimal.Round(this.Box047 + this.Box048 + this.Box049 + this.Box050 + this.Box194, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Adds the four computed taxes 052 to 055. It is one of the seven terms of Box076.
        /// </summary>
        public decimal Box056
        {
            get
            {
                return decimal.Round(this.Box052 + this.Box053 + this.Box054 + this.Box055, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box057
        {
            get
            {
                return decimal.Round(_box057, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box057 = value;
            }
        }

        /// <summary>
        /// 0.15 of Box057. A base of 0.03 gives 0.0045, which rounds to 0.00, so a very small base
        /// can yield zero tax.
        /// </summary>
        public decimal Box066
        {
            get
            {
                return decimal.Round(this.Box057 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box058
        {
            get
            {
                return decimal.Round(_box058, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box058 = value;
            }
        }

        /// <summary>
        /// 0.06 of Box058. Each tax is rounded on its own before any total adds it, so rounding
        /// differences build up across boxes rather than on the total.
        /// </summary>
        public decimal Box067
        {
            get
            {
                return decimal.Round(this.Box058 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box059
        {
            get
            {
                return decimal.Round(_box059, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box059 = value;
            }
        }

        /// <summary>
        /// 0.03 of Box059, applied to the rounded base. A stored 0.165 reads as 0.17, and 0.17 ×
        /// 0.03 = 0.0051 gives 0.01. The raw 0.165 × 0.03 = 0.00495 would have given 0.00.
        /// </summary>
        public decimal Box068
        {
            get
            {
                return decimal.Round(this.Box059 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box060
        {
            get
            {
                return decimal.Round(_box060, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box060 = value;
            }
        }

        /// <summary>
        /// 0.12 of Box060: 1,500.00 gives 180.00.
        /// </summary>
        public decimal Box069
        {
            get
            {
                return decimal.Round(this.Box060 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A base with no tax term, like Box194. Box065 adds it and Box070 does not.
        /// </summary>
        public decimal Box195
        {
            get
            {
                return decimal.Round(_box195, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box195 = value;
            }
        }

        /// <summary>
        /// Tax total of the first four-rate group, 057 to 060, only. The second group, 061 to 064,
        /// has its own total in Box075, and Box076 adds both.
        /// </summary>
        public decimal Box070
        {
            get
            {
                return decimal.Round(this.Box066 + this.Box067 + this.Box068 + this.Box069, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box061
        {
            get
            {
                return decimal.Round(_box061, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box061 = value;
            }
        }

        /// <summary>
        /// The second four-rate group repeats 0.15, 0.06, 0.03 and 0.12 on bases 061 to 064. A base
        /// of 400.00 here gives 60.00.
        /// </summary>
        public decimal Box071
        {
            get
            {
                return decimal.Round(this.Box061 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box062
        {
            get
            {
                return decimal.Round(_box062, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box062 = value;
            }
        }

        public decimal Box072
        {
            get
            {
                return decimal.Round(this.Box062 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box063
        {
            get
            {
                return decimal.Round(_box063, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box063 = value;
            }
        }

        public decimal Box073
        {
            get
            {
                return decimal.Round(this.Box063 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box064
        {
            get
            {
                return decimal.Round(_box064, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box064 = value;
            }
        }

        public decimal Box074
        {
            get
            {
                return decimal.Round(this.Box064 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box196
        {
            get
            {
                return decimal.Round(_box196, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box196 = value;
            }
        }

        /// <summary>
        /// Adds the taxes 071 to 074 of the second group.
        /// </summary>
        public decimal Box075
        {
            get
            {
                return decimal.Round(this.Box071 + this.Box072 + this.Box073 + this.Box074, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A single base total over both groups plus 195 and 196, ten terms in all, while their
        /// taxes stay split between Box070 and Box075.
        /// </summary>
        public decimal Box065
        {
            get
            {
                return decimal.Round(this.Box057 + this.Box058 + this.Box059 + this.Box060 + this.Box195 + this.Box061 + this.Box062 + this.Box063 + this.Box064 + this.Box196, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base taxed at 0.15 in Box421. Box023 adds it directly, next to Box422 and Box222.
        /// </summary>
        public decimal Box420
        {
            get
            {
                return decimal.Round(_box420, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box420 = value;
            }
        }

        /// <summary>
        /// 0.15 of Box420. It is a term of its own in Box076 and is not part of Box219.
        /// </summary>
        public decimal Box421
        {
            get
            {
                return decimal.Round(this.Box420 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// First of four bases, 427 to 433. Their taxes at 0.15, 0.06, 0.03 and 0.12 feed Box219,
        /// and their sum is Box436.
        /// </summary>
        public decimal Box427
        {
            get
            {
                return decimal.Round(_box427, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box427 = value;
            }
        }

        public decimal Box428
        {
            get
            {
                return decimal.Round(this.Box427 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box429
        {
            get
            {
                return decimal.Round(_box429, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box429 = value;
            }
        }

        public decimal Box430
        {
            get
            {
                return decimal.Round(this.Box429 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box431
        {
            get
            {
                return decimal.Round(_box431, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box431 = value;
            }
        }

        public decimal Box432
        {
            get
            {
                return decimal.Round(this.Box431 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box433
        {
            get
            {
                return decimal.Round(_box433, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box433 = value;
            }
        }

        public decimal Box434
        {
            get
            {
                return decimal.Round(this.Box433 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Subtotal of bases 427, 429, 431 and 433. Box422 adds this subtotal rather than the four
        /// bases, so each of them reaches Box422 and Box023 exactly once.
        /// </summary>
        public decimal Box436
        {
            get
            {
                return decimal.Round(this.Box427 + this.Box429 + this.Box431 + this.Box433, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A base with no tax term. It enters Box422 and contributes nothing to Box219.
        /// </summary>
        public decimal Box435
        {
            get
            {
                return decimal.Round(_box435, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box435 = value;
            }
        }

        /// <summary>
        /// The second set, 437 to 443, uses the same four rates. Unlike 427 to 433, these bases are
        /// added to Box422 one by one, with no subtotal box between.
        /// </summary>
        public decimal Box437
        {
            get
            {
                return decimal.Round(_box437, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box437 = value;
            }
        }

        public decimal Box438
        {
            get
            {
                return decimal.Round(this.Box437 * new decimal(0.15), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box439
        {
            get
            {
                return decimal.Round(_box439, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box439 = value;
            }
        }

        public decimal Box440
        {
            get
            {
                return decimal.Round(this.Box439 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box441
        {
            get
            {
                return decimal.Round(_box441, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box441 = value;
            }
        }

        public decimal Box442
        {
            get
            {
                return decimal.Round(this.Box441 * new decimal(0.03), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box443
        {
            get
            {
                return decimal.Round(_box443, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box443 = value;
            }
        }

        public decimal Box444
        {
            get
            {
                return decimal.Round(this.Box443 * new decimal(0.12), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// A base with no tax term, like 435, counted only in Box422.
        /// </summary>
        public decimal Box445
        {
            get
            {
                return decimal.Round(_box445, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box445 = value;
            }
        }

        /// <summary>
        /// Adds the eight computed taxes of both sets, 428 to 434 and 438 to 444. Box421 and Box223
        /// stay outside it and are added separately in Box076.
        /// </summary>
        public decimal Box219
        {
            get
            {
                return decimal.Round(this.Box428 + this.Box430 + this.Box432 + this.Box434 + this.Box438 + this.Box440 + this.Box442 + this.Box444, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Seven terms: 435, the subtotal Box436, then 437, 439, 441, 443 and 445. Box436 =
        /// 1,000.00 with Box437 = 500.00 and the rest zero gives 1,500.00.
        /// </summary>
        public decimal Box422
        {
            get
            {
                return decimal.Round(this.Box435 + this.Box436 + this.Box437 + this.Box439 + this.Box441 + this.Box443 + this.Box445, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base taxed only at 0.06, in Box223. Box023 adds it as a term of its own.
        /// </summary>
        public decimal Box222
        {
            get
            {
                return decimal.Round(_box222, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box222 = value;
            }
        }

        /// <summary>
        /// 0.06 of Box222: 333.33 gives 19.9998, which reads as 20.00.
        /// </summary>
        public decimal Box223
        {
            get
            {
                return decimal.Round(this.Box222 * new decimal(0.06), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Base total of 420, 422 and 222. Box422 already contains Box436, so bases 427 to 433 are
        /// counted here once.
        /// </summary>
        public decimal Box023
        {
            get
            {
                return decimal.Round(this.Box420 + this.Box422 + this.Box222, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Overall computed tax. It adds the five-rate total 046, the group totals 056, 070 and
        /// 075, and then 421, 219 and 223. Box103 passes it through unchanged, so it is the left
        /// side of Box105.
        /// </summary>
        public decimal Box076
        {
            get
            {
                return decimal.Round(this.Box046 + this.Box056 + this.Box070 + this.Box075 + this.Box421 + this.Box219 + this.Box223, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// First input of Box080. Boxes 077, 078, 079 and 404 come from VATDeclarationFiller on the
        /// declaration path and from saved XML otherwise.
        /// </summary>
        public decimal Box077
        {
            get
            {
                return decimal.Round(_box077, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box077 = value;
            }
        }

        public decimal Box078
        {
            get
            {
                return decimal.Round(_box078, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box078 = value;
            }
        }

        public decimal Box079
        {
            get
            {
                return decimal.Round(_box079, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box079 = value;
            }
        }

        public decimal Box404
        {
            get
            {
                return decimal.Round(_box404, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box404 = value;
            }
        }

        public decimal Box081
        {
            get
            {
                return decimal.Round(_box081, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box081 = value;
            }
        }

        public decimal Box082
        {
            get
            {
                return decimal.Round(_box082, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box082 = value;
            }
        }

        public decimal Box083
        {
            get
            {
                return decimal.Round(_box083, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box083 = value;
            }
        }

        public decimal Box405
        {
            get
            {
                return decimal.Round(_box405, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box405 = value;
            }
        }

        public decimal Box085
        {
            get
            {
                return decimal.Round(_box085, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box085 = value;
            }
        }

        public decimal Box086
        {
            get
            {
                return decimal.Round(_box086, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box086 = value;
            }
        }

        public decimal Box087
        {
            get
            {
                return decimal.Round(_box087, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box087 = value;
            }
        }

        public decimal Box406
        {
            get
            {
                return decimal.Round(_box406, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box406 = value;
            }
        }

        /// <summary>
        /// Sums 085, 086, 087 and 406. Box102 adds it as its first term.
        /// </summary>
        public decimal Box088
        {
            get
            {
                return decimal.Round(this.Box085 + this.Box086 + this.Box087 + this.Box406, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Sums 081, 082, 083 and 405.
        /// </summary>
        public decimal Box084
        {
            get
            {
                return decimal.Round(this.Box081 + this.Box082 + this.Box083 + this.Box405, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Sums 077, 078, 079 and 404. For example, 100 + 200 + 0 + 50 = 350.00.
        /// </summary>
        public decimal Box080
        {
            get
            {
                return decimal.Round(this.Box077 + this.Box078 + this.Box079 + this.Box404, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Added in Box102, like 092, 098, 099 and 100.
        /// </summary>
        public decimal Box090
        {
            get
            {
                return decimal.Round(_box090, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box090 = value;
            }
        }

        public decimal Box092
        {
            get
            {
                return decimal.Round(_box092, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box092 = value;
            }
        }

        /// <summary>
        /// First of three boxes, 094, 095 and 096, that Box102 subtracts. All three come from
        /// settings in FillVATSettingsDetail and from NumericField on the declaration path, so they
        /// are entered values rather than sums of entries.
        /// </summary>
        public decimal Box094
        {
            get
            {
                return decimal.Round(_box094, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box094 = value;
            }
        }

        public decimal Box095
        {
            get
            {
                return decimal.Round(_box095, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box095 = value;
            }
        }

        public decimal Box096
        {
            get
            {
                return decimal.Round(_box096, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box096 = value;
            }
        }

        public decimal Box098
        {
            get
            {
                return decimal.Round(_box098, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box098 = value;
            }
        }

        public decimal Box099
        {
            get
            {
                return decimal.Round(_box099, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box099 = value;
            }
        }

        /// <summary>
        /// Text box filled from settings, from saved XML or from TextField. It is not a term of
        /// Box102.
        /// </summary>
        public string Box229
        {
            get
            {
                return _box229;
            }
            set
            {
                _box229 = value;
            }
        }

        public decimal Box100
        {
            get
            {
                return decimal.Round(_box100, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box100 = value;
            }
        }

        /// <summary>
        /// Adds 088, 084, 080, 090, 092, 098, 099 and 100, and subtracts 094, 095 and 096. With 088
        /// = 500, 084 = 300, 080 = 200, 094 = 100 and the rest zero, it gives 900.00. It turns
        /// negative when the subtracted boxes outweigh the others.
        /// </summary>
        public decimal Box102
        {
            get
            {
                return decimal.Round(Box088 + Box084 + Box080 + Box090 + Box092 - Box094 - Box095 - Box096 + Box098 + Box099 + Box100, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Mirrors Box076. Rounding a value that is already rounded changes nothing, so Box103
        /// always equals Box076.
        /// </summary>
        public decimal Box103
        {
            get
            {
                return decimal.Round(Box076, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Mirrors Box102 in the same way, giving the right side of Box105.
        /// </summary>
        public decimal Box104
        {
            get
            {
                return decimal.Round(this.Box102, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Box103 minus Box104. It is positive when the computed tax exceeds Box102 and negative
        /// otherwise; for example, 1,200.00 - 1,450.50 = -250.50.
        /// </summary>
        public decimal Box105
        {
            get
            {
                return decimal.Round(this.Box103 - this.Box104, 2, MidpointRounding.AwayFromZero);
            }
        }

        public int Box233
        {
            get
            {
                return _box233;
            }
            set
            {
                _box233 = value;
            }
        }

        public int Box234
        {
            get
            {
                return _box234;
            }
            set
            {
                _box234 = value;
            }
        }

        public int Box235
        {
            get
            {
                return _box235;
            }
            set
            {
                _box235 = value;
            }
        }

        public int Box236
        {
            get
            {
                return _box236;
            }
            set
            {
                _box236 = value;
            }
        }

        public string Box237
        {
            get
            {
                return _box237;
            }
            set
            {
                _box237 = value;
            }
        }

        public decimal Box108
        {
            get
            {
                return decimal.Round(_box108, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box108 = value;
            }
        }

        public decimal Box109
        {
            get
            {
                return decimal.Round(_box109, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box109 = value;
            }
        }

        /// <summary>
        /// Adds 108 and 109, which come from settings and NumericField rather than from entries.
        /// </summary>
        public decimal Box110
        {
            get
            {
                return decimal.Round(this.Box108 + this.Box109, 2, MidpointRounding.AwayFromZero);
            }
        }

        public string Box238
        {
            get
            {
                return _box238;
            }
            set
            {
                _box238 = value;
            }
        }

        /// <summary>
        /// Read from VATDeclarationFiller together with 111, 112 and 113, at the end of the
        /// declaration fill. None of these four is a term of a computed box in this class.
        /// </summary>
        public decimal Box152
        {
            get
            {
                return decimal.Round(_box152, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box152 = value;
            }
        }

        public decimal Box111
        {
            get
            {
                return decimal.Round(_box111, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box111 = value;
            }
        }

        public decimal Box112
        {
            get
            {
                return decimal.Round(_box112, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box112 = value;
            }
        }

        public decimal Box113
        {
            get
            {
                return decimal.Round(_box113, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box113 = value;
            }
        }

        /// <summary>
        /// Amount of the first percentage pair. The XML loader reads it with
        /// GetValueByResult("239", "114"), naming its result box 114, and the schedule fill takes
        /// it from the schedule filler.
        /// </summary>
        public decimal Box239
        {
            get
            {
                return decimal.Round(_box239, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box239 = value;
            }
        }

        /// <summary>
        /// Percentage paired with Box239. The XML loader passes "100" as its second argument, and
        /// the schedule fill takes it from NumericField of box 240's definition.
        /// </summary>
        public decimal Box240
        {
            get
            {
                return decimal.Round(_box240, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box240 = value;
            }
        }

        /// <summary>
        /// Amount times percentage over 100. For example, 10,000.00 at 100 gives 10,000.00, at 40
        /// gives 4,000.00, and 1,234.56 at 33.33 gives 411.478848, which reads as 411.48. It is the
        /// first of the 21 products that Box339 adds.
        /// </summary>
        public decimal Box114
        {
            get
            {
                return decimal.Round(Box239 * Box240 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box241
        {
            get
            {
                return decimal.Round(_box241, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box241 = value;
            }
        }

        public decimal Box242
        {
            get
            {
                return decimal.Round(_box242, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box242 = value;
            }
        }

        /// <summary>
        /// Same product for 241 and 242. The XML loader names 243 as the result box of 241.
        /// </summary>
        public decimal Box243
        {
            get
            {
                return decimal.Round(Box241 * Box242 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box244
        {
            get
            {
                return decimal.Round(_box244, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box244 = value;
            }
        }

        public decimal Box245
        {
            get
            {
                return decimal.Round(_box245, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box245 = value;
            }
        }

        /// <summary>
        /// Product of 244 and 245: 500.00 at 50 gives 250.00.
        /// </summary>
        public decimal Box246
        {
            get
            {
                return decimal.Round(Box244 * Box245 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box247
        {
            get
            {
                return decimal.Round(_box247, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box247 = value;
            }
        }

        public decimal Box248
        {
            get
            {
                return decimal.Round(_box248, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box248 = value;
            }
        }

        /// <summary>
        /// Product of 247 and 248. Both factors are rounded before they are multiplied, so 100.005
        /// at 10 uses 100.01 and gives 10.001, which reads as 10.00.
        /// </summary>
        public decimal Box249
        {
            get
            {
                return decimal.Round(Box247 * Box248 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box250
        {
            get
            {
                return decimal.Round(_box250, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box250 = value;
            }
        }

        public decimal Box251
        {
            get
            {
                return decimal.Round(_box251, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box251 = value;
            }
        }

        /// <summary>
        /// Product of 250 and 251. A percentage of zero gives zero, whatever the amount.
        /// </summary>
        public decimal Box252
        {
            get
            {
                return decimal.Round(Box250 * Box251 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box253
        {
            get
            {
                return decimal.Round(_box253, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box253 = value;
            }
        }

        public decimal Box254
        {
            get
            {
                return decimal.Round(_box254, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box254 = value;
            }
        }

        /// <summary>
        /// Product of 253 and 254, with the same structure as Box114.
        /// </summary>
        public decimal Box255
        {
            get
            {
                return decimal.Round(Box253 * Box254 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box256
        {
            get
            {
                return decimal.Round(_box256, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box256 = value;
            }
        }

        public decimal Box257
        {
            get
            {
                return decimal.Round(_box257, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box257 = value;
            }
        }

        /// <summary>
        /// Product of 256 and 257. The VAT for the same box 256 definition goes to Box259, which
        /// Box340 adds, so box 256 feeds both the amount column and the VAT column.
        /// </summary>
        public decimal Box258
        {
            get
            {
                return decimal.Round(Box256 * Box257 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// VAT partner of 256. The schedule fill gets it from GetVATValue with box 256's definition
        /// and the filtered tax codes, and the XML loader passes "0" as its second argument.
        /// </summary>
        public decimal Box259
        {
            get
            {
                return decimal.Round(_box259, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box259 = value;
            }
        }

        public decimal Box260
        {
            get
            {
                return decimal.Round(_box260, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box260 = value;
            }
        }

        public decimal Box261
        {
            get
            {
                return decimal.Round(_box261, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box261 = value;
            }
        }

        /// <summary>
        /// Product of 260 and 261. Box263 holds the VAT for box 260's definition.
        /// </summary>
        public decimal Box262
        {
            get
            {
                return decimal.Round(Box260 * Box261 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box263
        {
            get
            {
                return decimal.Round(_box263, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box263 = value;
            }
        }

        /// <summary>
        /// Text box between the pairs. It is copied from settings, from saved XML or from
        /// TextField, and is used in no calculation.
        /// </summary>
        public string Box264
        {
            get
            {
                return _box264;
            }
            set
            {
                _box264 = value;
            }
        }

        public decimal Box265
        {
            get
            {
                return decimal.Round(_box265, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box265 = value;
            }
        }

        public decimal Box266
        {
            get
            {
                return decimal.Round(_box266, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box266 = value;
            }
        }

        /// <summary>
        /// Product of 265 and 266. Its VAT partner, Box268, goes straight to Box340 without being
        /// multiplied by any percentage.
        /// </summary>
        public decimal Box267
        {
            get
            {
                return decimal.Round(Box265 * Box266 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box268
        {
            get
            {
                return decimal.Round(_box268, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box268 = value;
            }
        }

        public decimal Box269
        {
            get
            {
                return decimal.Round(_box269, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box269 = value;
            }
        }

        public decimal Box270
        {
            get
            {
                return decimal.Round(_box270, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box270 = value;
            }
        }

        /// <summary>
        /// Product of 269 and 270. Its VAT partner is Box272.
        /// </summary>
        public decimal Box271
        {
            get
            {
                return decimal.Round(Box269 * Box270 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box272
        {
            get
            {
                return decimal.Round(_box272, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box272 = value;
            }
        }

        public string Box273
        {
            get
            {
                return _box273;
            }
            set
            {
                _box273 = value;
            }
        }

        public decimal Box274
        {
            get
            {
                return decimal.Round(_box274, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box274 = value;
            }
        }

        public decimal Box275
        {
            get
            {
                return decimal.Round(_box275, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box275 = value;
            }
        }

        /// <summary>
        /// Product of 274 and 275. Its VAT partner is Box277.
        /// </summary>
        public decimal Box276
        {
            get
            {
                return decimal.Round(Box274 * Box275 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box277
        {
            get
            {
                return decimal.Round(_box277, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box277 = value;
            }
        }

        public string Box278
        {
            get
            {
                return _box278;
            }
            set
            {
                _box278 = value;
            }
        }

        public decimal Box279
        {
            get
            {
                return decimal.Round(_box279, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box279 = value;
            }
        }

        public decimal Box280
        {
            get
            {
                return decimal.Round(_box280, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box280 = value;
            }
        }

        /// <summary>
        /// Product of 279 and 280. Its VAT partner is Box282.
        /// </summary>
        public decimal Box281
        {
            get
            {
                return decimal.Round(Box279 * Box280 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box282
        {
            get
            {
                return decimal.Round(_box282, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box282 = value;
            }
        }

        public decimal Box283
        {
            get
            {
                return decimal.Round(_box283, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box283 = value;
            }
        }

        public decimal Box284
        {
            get
            {
                return decimal.Round(_box284, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box284 = value;
            }
        }

        /// <summary>
        /// A result box numbered out of sequence. It multiplies 283 by 284, and the XML loader
        /// names 183 as the result of 283. Its VAT partner is Box184, also out of sequence.
        /// </summary>
        public decimal Box183
        {
            get
            {
                return decimal.Round(Box283 * Box284 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// VAT partner of 283, from GetVATValue with box 283's definition. It is a term of Box340.
        /// </summary>
        public decimal Box184
        {
            get
            {
                return decimal.Round(_box184, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box184 = value;
            }
        }

        public decimal Box285
        {
            get
            {
                return decimal.Round(_box285, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box285 = value;
            }
        }

        public decimal Box286
        {
            get
            {
                return decimal.Round(_box286, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box286 = value;
            }
        }

        /// <summary>
        /// Product of 285 and 286. Its VAT partner is Box288.
        /// </summary>
        public decimal Box287
        {
            get
            {
                return decimal.Round(Box285 * Box286 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box288
        {
            get
            {
                return decimal.Round(_box288, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box288 = value;
            }
        }

        public decimal Box289
        {
            get
            {
                return decimal.Round(_box289, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box289 = value;
            }
        }

        public decimal Box290
        {
            get
            {
                return decimal.Round(_box290, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box290 = value;
            }
        }

        /// <summary>
        /// Product of 289 and 290. Its VAT partner is Box292.
        /// </summary>
        public decimal Box291
        {
            get
            {
                return decimal.Round(Box289 * Box290 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box292
        {
            get
            {
                return decimal.Round(_box292, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box292 = value;
            }
        }

        public decimal Box293
        {
            get
            {
                return decimal.Round(_box293, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box293 = value;
            }
        }

        public decimal Box294
        {
            get
            {
                return decimal.Round(_box294, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box294 = value;
            }
        }

        /// <summary>
        /// Product of 293 and 294. Its VAT partner is Box296.
        /// </summary>
        public decimal Box295
        {
            get
            {
                return decimal.Round(Box293 * Box294 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box296
        {
            get
            {
                return decimal.Round(_box296, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box296 = value;
            }
        }

        public decimal Box297
        {
            get
            {
                return decimal.Round(_box297, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box297 = value;
            }
        }

        public decimal Box298
        {
            get
            {
                return decimal.Round(_box298, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box298 = value;
            }
        }

        /// <summary>
        /// Product of 297 and 298. Its VAT partner is Box300.
        /// </summary>
        public decimal Box299
        {
            get
            {
                return decimal.Round(Box297 * Box298 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box300
        {
            get
            {
                return decimal.Round(_box300, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box300 = value;
            }
        }

        public decimal Box301
        {
            get
            {
                return decimal.Round(_box301, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box301 = value;
            }
        }

        public decimal Box302
        {
            get
            {
                return decimal.Round(_box302, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box302 = value;
            }
        }

        /// <summary>
        /// Product of 301 and 302. Its VAT partner is Box304.
        /// </summary>
        public decimal Box303
        {
            get
            {
                return decimal.Round(Box301 * Box302 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box304
        {
            get
            {
                return decimal.Round(_box304, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box304 = value;
            }
        }

        public decimal Box305
        {
            get
            {
                return decimal.Round(_box305, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box305 = value;
            }
        }

        public decimal Box306
        {
            get
            {
                return decimal.Round(_box306, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box306 = value;
            }
        }

        /// <summary>
        /// Another out-of-sequence result: 305 times 306 over 100. The XML loader names 185 as the
        /// result of 305, and the VAT partner is Box186.
        /// </summary>
        public decimal Box185
        {
            get
            {
                return decimal.Round(Box305 * Box306 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box186
        {
            get
            {
                return decimal.Round(_box186, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box186 = value;
            }
        }

        public decimal Box307
        {
            get
            {
                return decimal.Round(_box307, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box307 = value;
            }
        }

        public decimal Box308
        {
            get
            {
                return decimal.Round(_box308, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box308 = value;
            }
        }

        /// <summary>
        /// Product of 307 and 308. No GetVATValue call uses box 307's definition, so only this
        /// product reaches the totals.
        /// </summary>
        public decimal Box309
        {
            get
            {
                return decimal.Round(Box307 * Box308 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box310
        {
            get
            {
                return decimal.Round(_box310, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box310 = value;
            }
        }

        public decimal Box311
        {
            get
            {
                return decimal.Round(_box311, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box311 = value;
            }
        }

        /// <summary>
        /// Product of 310 and 311. Its VAT partner is Box313.
        /// </summary>
        public decimal Box312
        {
            get
            {
                return decimal.Round(Box310 * Box311 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box313
        {
            get
            {
                return decimal.Round(_box313, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box313 = value;
            }
        }

        public decimal Box314
        {
            get
            {
                return decimal.Round(_box314, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box314 = value;
            }
        }

        /// <summary>
        /// Added to Box339 as it is, not multiplied by a percentage.
        /// </summary>
        public decimal Box315
        {
            get
            {
                return decimal.Round(_box315, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box315 = value;
            }
        }

        public decimal Box316
        {
            get
            {
                return decimal.Round(_box316, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box316 = value;
            }
        }

        /// <summary>
        /// Also added to Box339 directly.
        /// </summary>
        public decimal Box317
        {
            get
            {
                return decimal.Round(_box317, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box317 = value;
            }
        }

        public string Box318
        {
            get
            {
                return _box318;
            }
            set
            {
                _box318 = value;
            }
        }

        /// <summary>
        /// Amount added to Box339. Its VAT, Box320, comes from box 319's definition and is added to
        /// Box340.
        /// </summary>
        public decimal Box319
        {
            get
            {
                return decimal.Round(_box319, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box319 = value;
            }
        }

        public decimal Box320
        {
            get
            {
                return decimal.Round(_box320, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box320 = value;
            }
        }

        public string Box321
        {
            get
            {
                return _box321;
            }
            set
            {
                _box321 = value;
            }
        }

        /// <summary>
        /// Amount added to Box339. Its VAT partner is Box323.
        /// </summary>
        public decimal Box322
        {
            get
            {
                return decimal.Round(_box322, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box322 = value;
            }
        }

        public decimal Box323
        {
            get
            {
                return decimal.Round(_box323, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box323 = value;
            }
        }

        public decimal Box324
        {
            get
            {
                return decimal.Round(_box324, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box324 = value;
            }
        }

        public decimal Box325
        {
            get
            {
                return decimal.Round(_box325, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box325 = value;
            }
        }

        public decimal Box326
        {
            get
            {
                return decimal.Round(_box326, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box326 = value;
            }
        }

        public decimal Box327
        {
            get
            {
                return decimal.Round(_box327, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box327 = value;
            }
        }

        public decimal Box328
        {
            get
            {
                return decimal.Round(_box328, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box328 = value;
            }
        }

        public decimal Box329
        {
            get
            {
                return decimal.Round(_box329, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box329 = value;
            }
        }

        public decimal Box330
        {
            get
            {
                return decimal.Round(_box330, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box330 = value;
            }
        }

        public decimal Box331
        {
            get
            {
                return decimal.Round(_box331, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box331 = value;
            }
        }

        public decimal Box332
        {
            get
            {
                return decimal.Round(_box332, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box332 = value;
            }
        }

        public decimal Box333
        {
            get
            {
                return decimal.Round(_box333, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box333 = value;
            }
        }

        public decimal Box334
        {
            get
            {
                return decimal.Round(_box334, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box334 = value;
            }
        }

        public decimal Box335
        {
            get
            {
                return decimal.Round(_box335, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box335 = value;
            }
        }

        public decimal Box336
        {
            get
            {
                return decimal.Round(_box336, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box336 = value;
            }
        }

        public decimal Box337
        {
            get
            {
                return decimal.Round(_box337, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box337 = value;
            }
        }

        public decimal Box338
        {
            get
            {
                return decimal.Round(_box338, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box338 = value;
            }
        }

        /// <summary>
        /// Amount column. It adds the 21 percentage products from 114 through 312, then 315, 317,
        /// 319 and 322, then the filler amounts 324 to 328, 330 to 332, 334, 336 and 337: 36 terms
        /// in all. Every term is already rounded, so the total always has two decimals.
        /// </summary>
        public decimal Box339
        {
            get
            {
                return decimal.Round(Box114 + Box243 + Box246 + Box249 + Box252 + Box255 + Box258 + Box262 + Box267 + Box271 + Box276 + Box281 + Box183 + Box287 + Box291 + Box295 + Box299 + Box303 + Box185 + Box309 + Box312 + Box315 + Box317 + Box319 + Box322 + Box324 + Box325 + Box326 + Box327 + Box328 + Box330 + Box331 + Box332 + Box334 + Box336 + Box337, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// VAT column. It adds 20 terms, each a GetVATValue result from the schedule fill: 259,
        /// 263, 268, 272, 277, 282, 184, 288, 292, 296, 300, 304, 186, 313, 320, 323, 329, 333, 335
        /// and 338.
        /// </summary>
        public decimal Box340
        {
            get
            {
                return decimal.Round(Box259 + Box263 + Box268 + Box272 + Box277 + Box282 + Box184 + Box288 + Box292 + Box296 + Box300 + Box304 + Box186 + Box313 + Box320 + Box323 + Box329 + Box333 + Box335 + Box338, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Equal to Box339. It is the first term of Box192.
        /// </summary>
        public decimal Box341
        {
            get
            {
                return decimal.Round(Box339, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Equal to Box340. It is the first term of Box193.
        /// </summary>
        public decimal Box342
        {
            get
            {
                return decimal.Round(Box340, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Amount whose VAT is Box187. Box115 goes to Box192 and Box187 goes to Box193.
        /// </summary>
        public decimal Box115
        {
            get
            {
                return decimal.Round(_box115, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box115 = value;
            }
        }

        public decimal Box187
        {
            get
            {
                return decimal.Round(_box187, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box187 = value;
            }
        }

        public decimal Box188
        {
            get
            {
                return decimal.Round(_box188, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box188 = value;
            }
        }

        public decimal Box189
        {
            get
            {
                return decimal.Round(_box189, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box189 = value;
            }
        }

        /// <summary>
        /// Start of the amount/VAT pairs 343/344 to 355/356. In each pair the first box is a term
        /// of Box192 and the second a term of Box193, and the second comes from GetVATValue with
        /// the first box's definition.
        /// </summary>
        public decimal Box343
        {
            get
            {
                return decimal.Round(_box343, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box343 = value;
            }
        }

        public decimal Box344
        {
            get
            {
                return decimal.Round(_box344, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box344 = value;
            }
        }

        public decimal Box345
        {
            get
            {
                return decimal.Round(_box345, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box345 = value;
            }
        }

        public decimal Box346
        {
            get
            {
                return decimal.Round(_box346, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box346 = value;
            }
        }

        public decimal Box347
        {
            get
            {
                return decimal.Round(_box347, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box347 = value;
            }
        }

        public decimal Box348
        {
            get
            {
                return decimal.Round(_box348, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box348 = value;
            }
        }

        public decimal Box349
        {
            get
            {
                return decimal.Round(_box349, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box349 = value;
            }
        }

        public decimal Box350
        {
            get
            {
                return decimal.Round(_box350, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box350 = value;
            }
        }

        public decimal Box351
        {
            get
            {
                return decimal.Round(_box351, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box351 = value;
            }
        }

        public decimal Box352
        {
            get
            {
                return decimal.Round(_box352, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box352 = value;
            }
        }

        public decimal Box353
        {
            get
            {
                return decimal.Round(_box353, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box353 = value;
            }
        }

        public decimal Box354
        {
            get
            {
                return decimal.Round(_box354, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box354 = value;
            }
        }

        public decimal Box355
        {
            get
            {
                return decimal.Round(_box355, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box355 = value;
            }
        }

        public decimal Box356
        {
            get
            {
                return decimal.Round(_box356, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box356 = value;
            }
        }

        public string Box357
        {
            get
            {
                return _box357;
            }
            set
            {
                _box357 = value;
            }
        }

        public decimal Box358
        {
            get
            {
                return decimal.Round(_box358, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box358 = value;
            }
        }

        public decimal Box359
        {
            get
            {
                return decimal.Round(_box359, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box359 = value;
            }
        }

        /// <summary>
        /// Rounded sum of the Box412 values of all schedule lines. With lines of 100.004 and
        /// 200.004, Box414 is 300.008 and this box reads 300.01, so rounding happens once on the
        /// total, not on each line.
        /// </summary>
        public decimal Box361
        {
            get
            {
                return decimal.Round(this.Box414, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Same as Box361 for Box413, giving the schedule's term of Box193.
        /// </summary>
        public decimal Box362
        {
            get
            {
                return decimal.Round(this.Box415, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Last pair: 190 goes into Box192 and its VAT, 191, into Box193.
        /// </summary>
        public decimal Box190
        {
            get
            {
                return decimal.Round(_box190, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box190 = value;
            }
        }

        public decimal Box191
        {
            get
            {
                return decimal.Round(_box191, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box191 = value;
            }
        }

        /// <summary>
        /// Thirteen terms: Box341, 115, 188, the first box of each pair from 343 to 355, 358, the
        /// schedule total Box361, and 190.
        /// </summary>
        public decimal Box192
        {
            get
            {
                return decimal.Round(this.Box341 + this.Box115 + this.Box188 + this.Box343 + this.Box345 + this.Box347 + this.Box349 + this.Box351 + this.Box353 + this.Box355 + this.Box358 + this.Box361 + this.Box190, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The matching VAT column: Box342, 187, 189, the second box of each pair from 344 to 356,
        /// 359, Box362 and 191.
        /// </summary>
        public decimal Box193
        {
            get
            {
                return decimal.Round(this.Box342 + this.Box187 + this.Box189 + this.Box344 + this.Box346 + this.Box348 + this.Box350 + this.Box352 + this.Box354 + this.Box356 + this.Box359 + this.Box362 + this.Box191, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box363
        {
            get
            {
                return decimal.Round(_box363, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box363 = value;
            }
        }

        public decimal Box364
        {
            get
            {
                return decimal.Round(_box364, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box364 = value;
            }
        }

        public decimal Box365
        {
            get
            {
                return decimal.Round(_box365, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box365 = value;
            }
        }

        /// <summary>
        /// Read by Box380, which copies it into the Box381 total.
        /// </summary>
        public decimal Box366
        {
            get
            {
                return decimal.Round(_box366, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box366 = value;
            }
        }

        public decimal Box367
        {
            get
            {
                return decimal.Round(_box367, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box367 = value;
            }
        }

        public decimal Box368
        {
            get
            {
                return decimal.Round(_box368, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box368 = value;
            }
        }

        public decimal Box369
        {
            get
            {
                return decimal.Round(_box369, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box369 = value;
            }
        }

        public decimal Box372
        {
            get
            {
                return decimal.Round(_box372, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box372 = value;
            }
        }

        public decimal Box373
        {
            get
            {
                return decimal.Round(_box373, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box373 = value;
            }
        }

        public decimal Box374
        {
            get
            {
                return decimal.Round(_box374, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box374 = value;
            }
        }

        public decimal Box375
        {
            get
            {
                return decimal.Round(_box375, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box375 = value;
            }
        }

        public decimal Box376
        {
            get
            {
                return decimal.Round(_box376, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box376 = value;
            }
        }

        public decimal Box377
        {
            get
            {
                return decimal.Round(_box377, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box377 = value;
            }
        }

        public decimal Box378
        {
            get
            {
                return decimal.Round(_box378, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box378 = value;
            }
        }

        public decimal Box379
        {
            get
            {
                return decimal.Round(_box379, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box379 = value;
            }
        }

        /// <summary>
        /// Copies Box366 into the Box381 total. Rounding an already rounded value leaves it
        /// unchanged.
        /// </summary>
        public decimal Box380
        {
            get
            {
                return decimal.Round(this.Box366, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Divisor of Box385 and of Box386's first branch. It comes from settings, from saved XML
        /// or from NumericField.
        /// </summary>
        public decimal Box383
        {
            get
            {
                return decimal.Round(_box383, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box383 = value;
            }
        }

        public decimal Box384
        {
            get
            {
                return decimal.Round(_box384, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box384 = value;
            }
        }

        /// <summary>
        /// Percentage share of Box384 in Box383, guarded against division by zero. When Box383 is 0
        /// the result is 0 instead of a DivideByZeroException. For example, 25,000 over 100,000
        /// gives 0.25 × 100 = 25.00, and 1 over 3 gives 33.33.
        /// </summary>
        public decimal Box385
        {
            get
            {
                if (Box383 != new decimal(0))
                {
                    return decimal.Round(this.Box384 / this.Box383 * new decimal(100), 2, MidpointRounding.AwayFromZero);
                }
                return new decimal(0);
            }
        }

        /// <summary>
        /// Adds 368, 372, 374, 376, 378 and 380. Box386 scales this total.
        /// </summary>
        public decimal Box381
        {
            get
            {
                return decimal.Round(this.Box368 + this.Box372 + this.Box374 + this.Box376 + this.Box378 + this.Box380, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Adds the VAT partners 369, 373, 375, 377 and 379. Box380 has no VAT partner in this sum.
        /// </summary>
        public decimal Box382
        {
            get
            {
                return decimal.Round(this.Box369 + this.Box373 + this.Box375 + this.Box377 + this.Box379, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// When both 383 and 384 are non-zero, multiplies Box381 by the unrounded ratio 384/383.
        /// With 384 = 1, 383 = 3 and Box381 = 900 this gives 300.00, whereas the rounded share,
        /// 33.33 × 900 / 100, gives 299.97. The second branch runs only when 383 or 384 is 0, and
        /// Box385 is 0 in both of those cases, so that branch always returns 0.
        /// </summary>
        public decimal Box386
        {
            get
            {
                if (Box383 != new decimal(0) && Box384 != new decimal(0))
                {
                    return decimal.Round(this.Box384 / this.Box383 * this.Box381, 2, MidpointRounding.AwayFromZero);
                }
                return decimal.Round(this.Box385 * this.Box381 / new decimal(100), 2, MidpointRounding.AwayFromZero);
            }
        }

        public string Box387
        {
            get
            {
                return _box387;
            }
            set
            {
                _box387 = value;
            }
        }

        public decimal Box388
        {
            get
            {
                return decimal.Round(_box388, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box388 = value;
            }
        }

        /// <summary>
        /// Adds Box388, which comes from the schedule filler, to the scaled Box386.
        /// </summary>
        public decimal Box389
        {
            get
            {
                return decimal.Round(this.Box386 + this.Box388, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box122
        {
            get
            {
                return decimal.Round(_box122, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box122 = value;
            }
        }

        public decimal Box132
        {
            get
            {
                return decimal.Round(_box132, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box132 = value;
            }
        }

        public decimal Box140
        {
            get
            {
                return decimal.Round(_box140, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box140 = value;
            }
        }

        public decimal Box123
        {
            get
            {
                return decimal.Round(_box123, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box123 = value;
            }
        }

        public decimal Box133
        {
            get
            {
                return decimal.Round(_box133, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box133 = value;
            }
        }

        public decimal Box141
        {
            get
            {
                return decimal.Round(_box141, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box141 = value;
            }
        }

        public decimal Box124
        {
            get
            {
                return decimal.Round(_box124, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box124 = value;
            }
        }

        public decimal Box134
        {
            get
            {
                return decimal.Round(_box134, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box134 = value;
            }
        }

        public decimal Box142
        {
            get
            {
                return decimal.Round(_box142, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box142 = value;
            }
        }

        public decimal Box125
        {
            get
            {
                return decimal.Round(_box125, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box125 = value;
            }
        }

        public decimal Box135
        {
            get
            {
                return decimal.Round(_box135, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box135 = value;
            }
        }

        public decimal Box143
        {
            get
            {
                return decimal.Round(_box143, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box143 = value;
            }
        }

        public decimal Box126
        {
            get
            {
                return decimal.Round(_box126, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box126 = value;
            }
        }

        public decimal Box127
        {
            get
            {
                return decimal.Round(_box127, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box127 = value;
            }
        }

        public decimal Box394
        {
            get
            {
                return decimal.Round(_box394, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box394 = value;
            }
        }

        public decimal Box128
        {
            get
            {
                return decimal.Round(_box128, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box128 = value;
            }
        }

        public decimal Box136
        {
            get
            {
                return decimal.Round(_box136, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box136 = value;
            }
        }

        public decimal Box144
        {
            get
            {
                return decimal.Round(_box144, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box144 = value;
            }
        }

        public decimal Box197
        {
            get
            {
                return decimal.Round(_box197, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box197 = value;
            }
        }

        public decimal Box198
        {
            get
            {
                return decimal.Round(_box198, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box198 = value;
            }
        }

        public decimal Box199
        {
            get
            {
                return decimal.Round(_box199, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box199 = value;
            }
        }

        /// <summary>
        /// Adds 122 to 128 and 197. Box131 then adds Box130 to it.
        /// </summary>
        public decimal Box129
        {
            get
            {
                return decimal.Round(this.Box122 + this.Box123 + this.Box124 + this.Box125 + this.Box126 + this.Box127 + this.Box128 + this.Box197, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Adds 132 to 136 and 198. Box139 then adds Box138.
        /// </summary>
        public decimal Box137
        {
            get
            {
                return decimal.Round(this.Box132 + this.Box133 + this.Box134 + this.Box135 + this.Box136 + this.Box198, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Adds 140 to 144 and 199. Box147 then adds Box146.
        /// </summary>
        public decimal Box145
        {
            get
            {
                return decimal.Round(this.Box140 + this.Box141 + this.Box142 + this.Box143 + this.Box144 + this.Box199, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box130
        {
            get
            {
                return decimal.Round(_box130, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box130 = value;
            }
        }

        public decimal Box138
        {
            get
            {
                return decimal.Round(_box138, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box138 = value;
            }
        }

        public decimal Box146
        {
            get
            {
                return decimal.Round(_box146, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box146 = value;
            }
        }

        /// <summary>
        /// Box145 plus Box146.
        /// </summary>
        public decimal Box147
        {
            get
            {
                return decimal.Round(Box145 + Box146, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box139
        {
            get
            {
                return decimal.Round(Box137 + Box138, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box131
        {
            get
            {
                return decimal.Round(Box129 + Box130, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Grand total of the three columns, each with its extra box: (145 + 146) + (137 + 138) +
        /// (129 + 130).
        /// </summary>
        public decimal Box148
        {
            get
            {
                return decimal.Round(Box147 + Box139 + Box131, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box150
        {
            get
            {
                return decimal.Round(_box150, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box150 = value;
            }
        }

        public decimal Box151
        {
            get
            {
                return decimal.Round(_box151, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box151 = value;
            }
        }

        /// <summary>
        /// Box148 plus 150 and 151. For example, 148 = 10,000.00, 150 = 250.00 and 151 = -50.00
        /// give 10,200.00.
        /// </summary>
        public decimal Box154
        {
            get
            {
                return decimal.Round(Box148 + Box150 + Box151, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box155
        {
            get
            {
                return decimal.Round(_box155, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box155 = value;
            }
        }

        public decimal Box156
        {
            get
            {
                return decimal.Round(_box156, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box156 = value;
            }
        }

        public decimal Box169
        {
            get
            {
                return decimal.Round(_box169, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box169 = value;
            }
        }

        public decimal Box157
        {
            get
            {
                return decimal.Round(_box157, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box157 = value;
            }
        }

        public decimal Box170
        {
            get
            {
                return decimal.Round(_box170, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box170 = value;
            }
        }

        public decimal Box158
        {
            get
            {
                return decimal.Round(_box158, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box158 = value;
            }
        }

        public decimal Box171
        {
            get
            {
                return decimal.Round(_box171, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box171 = value;
            }
        }

        public decimal Box159
        {
            get
            {
                return decimal.Round(_box159, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box159 = value;
            }
        }

        public decimal Box172
        {
            get
            {
                return decimal.Round(_box172, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box172 = value;
            }
        }

        public decimal Box160
        {
            get
            {
                return decimal.Round(_box160, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box160 = value;
            }
        }

        public decimal Box173
        {
            get
            {
                return decimal.Round(_box173, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box173 = value;
            }
        }

        public decimal Box161
        {
            get
            {
                return decimal.Round(_box161, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box161 = value;
            }
        }

        public decimal Box174
        {
            get
            {
                return decimal.Round(_box174, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box174 = value;
            }
        }

        public decimal Box396
        {
            get
            {
                return decimal.Round(_box396, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box396 = value;
            }
        }

        public decimal Box162
        {
            get
            {
                return decimal.Round(_box162, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box162 = value;
            }
        }

        public decimal Box175
        {
            get
            {
                return decimal.Round(_box175, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box175 = value;
            }
        }

        public decimal Box200
        {
            get
            {
                return decimal.Round(_box200, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box200 = value;
            }
        }

        public decimal Box201
        {
            get
            {
                return decimal.Round(_box201, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box201 = value;
            }
        }

        /// <summary>
        /// Adds 156 to 162 and 200. All of them come from settings or NumericField rather than from
        /// entries.
        /// </summary>
        public decimal Box163
        {
            get
            {
                return decimal.Round(Box156 + Box157 + Box158 + Box159 + Box160 + Box161 + Box162 + Box200, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Adds 169 to 175 and 201, all of them from settings or NumericField as well.
        /// </summary>
        public decimal Box176
        {
            get
            {
                return decimal.Round(Box169 + Box170 + Box171 + Box172 + Box173 + Box174 + Box175 + Box201, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box164
        {
            get
            {
                return decimal.Round(_box164, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box164 = value;
            }
        }

        public decimal Box177
        {
            get
            {
                return decimal.Round(_box177, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box177 = value;
            }
        }

        public decimal Box165
        {
            get
            {
                return decimal.Round(_box165, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box165 = value;
            }
        }

        public decimal Box178
        {
            get
            {
                return decimal.Round(_box178, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box178 = value;
            }
        }

        public decimal Box167
        {
            get
            {
                return decimal.Round(_box167, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box167 = value;
            }
        }

        public decimal Box180
        {
            get
            {
                return decimal.Round(_box180, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box180 = value;
            }
        }

        /// <summary>
        /// Box163 plus Box167.
        /// </summary>
        public decimal Box168
        {
            get
            {
                return decimal.Round(Box163 + Box167, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Box176 plus Box180.
        /// </summary>
        public decimal Box181
        {
            get
            {
                return decimal.Round(Box176 + Box180, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box116
        {
            get
            {
                return decimal.Round(_box116, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box116 = value;
            }
        }

        public decimal Box117
        {
            get
            {
                return decimal.Round(_box117, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box117 = value;
            }
        }

        public decimal Box118
        {
            get
            {
                return decimal.Round(_box118, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box118 = value;
            }
        }

        public decimal Box119
        {
            get
            {
                return decimal.Round(_box119, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box119 = value;
            }
        }

        public decimal Box120
        {
            get
            {
                return decimal.Round(_box120, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box120 = value;
            }
        }

        public decimal Box121
        {
            get
            {
                return decimal.Round(_box121, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box121 = value;
            }
        }

        public string Box397
        {
            get
            {
                return _box397;
            }
            set
            {
                _box397 = value;
            }
        }

        public string Box398
        {
            get
            {
                return _box398;
            }
            set
            {
                _box398 = value;
            }
        }

        public string Box399
        {
            get
            {
                return _box399;
            }
            set
            {
                _box399 = value;
            }
        }

        public string Box400
        {
            get
            {
                return _box400;
            }
            set
            {
                _box400 = value;
            }
        }

        public string Box401
        {
            get
            {
                return _box401;
            }
            set
            {
                _box401 = value;
            }
        }

        public string Box402
        {
            get
            {
                return _box402;
            }
            set
            {
                _box402 = value;
            }
        }

        /// <summary>
        /// Target number of schedule lines after FormatData. A list that already holds more than 50
        /// lines is kept whole, not cut.
        /// </summary>
        private const int MaxLineSchedule = 50;
        /// <summary>
        /// Overhead lines. InitTables makes the list non-null in both constructors and empties it
        /// again during Generate. FormatData and the final sort in the schedule fill replace it
        /// with new list objects, so a reference taken before a fill no longer follows the current
        /// list afterwards.
        /// </summary>
        private List<ScheduleOfOverheadsLine> _schedule;

        /// <summary>
        /// Returns the live list, and the setter replaces it outright. Box414 and Box415 iterate
        /// whatever list is set here, so the value assigned must not be null.
        /// </summary>
        public List<ScheduleOfOverheadsLine> ScheduleOfOverheads
        {
            get
            {
                return _schedule;
            }
            set
            {
                _schedule = value;
            }
        }

        /// <summary>
        /// Unrounded sum of Box412 over every line, padding lines included. An empty list gives 0,
        /// and Box361 applies the rounding.
        /// </summary>
        public decimal Box414
        {
            get
            {
                decimal result = new decimal(0);
                foreach (ScheduleOfOverheadsLine current in _schedule)
                {
                    result += current.Box412;
                }
                return result;
            }
        }

        /// <summary>
        /// Unrounded sum of Box413 over every line. Box362 applies the rounding.
        /// </summary>
        public decimal Box415
        {
            get
            {
                decimal result = new decimal(0);
                foreach (ScheduleOfOverheadsLine current in _schedule)
                {
                    result += current.Box413;
                }
                return result;
            }
        }

        /// <summary>
        /// True only while base.Generate runs. FillPropertiesFromVATDeclarationFiller reads it to
        /// choose the declaration boxes instead of the schedule boxes.
        /// </summary>
        private bool _fillDeclaration;

        /// <summary>
        /// Read-only view of the flag for derived classes. It has no setter, so only Generate
        /// changes the flag.
        /// </summary>
        protected bool FillDeclaration
        {
            get
            {
                return _fillDeclaration;
            }
        }

        /// <summary>
        /// Casts to VATSettingsDetailVATAnnual2010, so any other detail type throws
        /// InvalidCastException. A null detail passes the cast but throws NullReferenceException at
        /// the first read. It then copies the flags, rates, texts and entered amounts kept in
        /// settings straight into the fields, bypassing the setters. Computed boxes reflect the new
        /// inputs on their next read.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            VATSettingsDetailVATAnnual2010 annualDetail = (VATSettingsDetailVATAnnual2010)detail;
            this._box204 = annualDetail.Box204;
            this._box205 = annualDetail.Box205;
            this._box206 = annualDetail.Box206;
            this._box403 = annualDetail.Box403;
            this._box094 = annualDetail.Box094;
            this._box095 = annualDetail.Box095;
            this._box096 = annualDetail.Box096;
            this._box229 = annualDetail.Box229;
            this._box233 = annualDetail.Box233;
            this._box234 = annualDetail.Box234;
            this._box235 = annualDetail.Box235;
            this._box236 = annualDetail.Box236;
            this._box237 = annualDetail.Box237;
            this._box108 = annualDetail.Box108;
            this._box109 = annualDetail.Box109;
            this._box238 = annualDetail.Box238;
            this._box264 = annualDetail.Box264;
            this._box273 = annualDetail.Box273;
            this._box278 = annualDetail.Box278;
            this._box318 = annualDetail.Box318;
            this._box321 = annualDetail.Box321;
            this._box357 = annualDetail.Box357;
            this._box383 = annualDetail.Box383;
            this._box384 = annualDetail.Box384;
            this._box387 = annualDetail.Box387;
            this._box394 = annualDetail.Box394;
            this._box156 = annualDetail.Box156;
            this._box169 = annualDetail.Box169;
            this._box157 = annualDetail.Box157;
            this._box170 = annualDetail.Box170;
            this._box158 = annualDetail.Box158;
            this._box171 = annualDetail.Box171;
            this._box159 = annualDetail.Box159;
            this._box172 = annualDetail.Box172;
            this._box160 = annualDetail.Box160;
            this._box173 = annualDetail.Box173;
            this._box161 = annualDetail.Box161;
            this._box174 = annualDetail.Box174;
            this._box396 = annualDetail.Box396;
            this._box162 = annualDetail.Box162;
            this._box175 = annualDetail.Box175;
            this._box200 = annualDetail.Box200;
            this._box201 = annualDetail.Box201;
            this._box164 = annualDetail.Box164;
            this._box177 = annualDetail.Box177;
            this._box165 = annualDetail.Box165;
            this._box178 = annualDetail.Box178;
            this._box167 = annualDetail.Box167;
            this._box180 = annualDetail.Box180;
            this._box116 = annualDetail.Box116;
            this._box117 = annualDetail.Box117;
            this._box118 = annualDetail.Box118;
            this._box119 = annualDetail.Box119;
            this._box120 = annualDetail.Box120;
            this._box121 = annualDetail.Box121;
            this._box397 = annualDetail.Box397;
            this._box398 = annualDetail.Box398;
            this._box399 = annualDetail.Box399;
            this._box400 = annualDetail.Box400;
            this._box401 = annualDetail.Box401;
            this._box402 = annualDetail.Box402;
        }

        /// <summary>
        /// Passes null for dossier, fiscal, accounts and tax codes, so the full constructor loads
        /// both lists from sageConn.
        /// </summary>
        public VATAnnual2010(Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType type, int year, VATSettings vatSettings, SageConnection sageConn) : this(type, year, vatSettings, null, null, null, null, sageConn)
        {
        }

        /// <summary>
        /// Sets the VAT category and prepares an empty schedule. It then takes the account and
        /// tax-code lists from the arguments when they hold at least one item, or loads each full
        /// list from sageConn.
        /// </summary>
        public VATAnnual2010(Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType type, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes, SageConnection sageConn) : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            this.SetCategory(Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory.VAT);
            this.InitTables();
            if (generalAccounts != null && generalAccounts.Count != 0)
            {
                this._generalAccounts = generalAccounts;
            }
            else
            {
                this._generalAccounts = SageObjectFileCollection<F_COMPTEG>.GetAll(sageConn);
            }
            if (taxCodes != null && taxCodes.Count != 0)
            {
                this._taxCodes = taxCodes;
                // Returns early so that a second fetch does not overwrite the supplied tax codes.
                return;
            }
            this._taxCodes = SageObjectFileCollection<F_TAXE>.GetAll(sageConn);
        }

        /// <summary>
        /// Rebuilds a declaration from saved data. The base takes the entry at vatIndex, and
        /// FormData from the resulting Declaration feeds a VATDeclarationFillerXml that fills every
        /// box. InitTables must run first, because the XML loader adds lines to _schedule.
        /// </summary>
        public VATAnnual2010(VATDeclarations vatDeclarations, int vatIndex) : base(vatDeclarations, vatIndex)
        {
            SetCategory(XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory.VAT);
            this.InitTables();
            this.VATDeclarationFillerXml = new VATDeclarationFillerXml(this.Declaration.FormData);
            this.FillPropertiesFromVATDeclarationFillerXml();
        }

        /// <summary>
        /// Fills the boxes in two steps. First base.Generate runs with the flag set. Then a
        /// schedule filler loads the entries from Start to Stop, and
        /// FillPropertiesFromVATDeclarationFiller runs again with the flag cleared to fill the
        /// schedule boxes and the overhead lines. The finally block drops the filler and forces a
        /// garbage collection, whether or not the step succeeded.
        /// </summary>
        public override void Generate()
        {
            // Set before base.Generate, so any call it makes to
            // FillPropertiesFromVATDeclarationFiller fills the declaration boxes.
            _fillDeclaration = true;
            base.Generate();
            // Cleared so that the direct call below takes the schedule branch. This reset is not
            // in a finally block, so an exception from base.Generate leaves the flag true.
            _fillDeclaration = false;

            try
            {
                // A new filler for each call, built from the current VAT settings, so entries
                // loaded for an earlier period are never reused.
                this._vatDeclarationScheduleFiller = new VATDeclarationScheduleFiller(GetVATSettings());
                // Settings.Default.UseOptimization chooses LoadEcritures2 instead of
                // LoadEcritures. Both take the same period and connection, and the fill that
                // follows calls the same GetValue and GetVATValue methods either way.
                if (!Settings.Default.UseOptimization)
                {
                    this._vatDeclarationScheduleFiller.LoadEcritures(this.Start, this.Stop, this.SageConnection);
                }
                else
                {
                    this._vatDeclarationScheduleFiller.LoadEcritures2(this.Start, this.Stop, this.SageConnection);
                }
                // The schedule is cleared first, so rows from an earlier Generate are not kept.
                this.InitTables();
                // Runs with _fillDeclaration false, so it reaches
                // FillPropertiesFromVATDeclarationFillerSchedule.
                this.FillPropertiesFromVATDeclarationFiller();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releases the filler even when loading or filling throws. GC.Collect then asks
                // the runtime to reclaim the filler and whatever it loaded, once nothing else
                // refers to them.
                this._vatDeclarationScheduleFiller = null;
                GC.Collect();
            }
        }
        
        /// <summary>
        /// One override serves both steps of Generate, so the same base hook fills different boxes
        /// depending on when it is called.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            if (_fillDeclaration)
                FillPropertiesFromVATDeclarationFillerDeclaration();
            else
                FillPropertiesFromVATDeclarationFillerSchedule();
        }

        /// <summary>
        /// Parses every box from saved form data using French number formatting. It then rebuilds
        /// the overhead lines from the repeated values for 411, 412 and 413 and normalises them
        /// with FormatData.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            // fr-FR uses a comma as its decimal separator, so "1234,56" parses as 1234.56. Text
            // written with a dot as the decimal separator is not read as the same amount.
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");

            // Only the exact text "1" gives true. Any other text, such as "0" or "true", gives
            // false, and so does a null result.
            _box204 = this.VATDeclarationFillerXml.GetValue("204") == "1";

            _box205 = this.VATDeclarationFillerXml.GetValue("205") == "1";

            // Each amount is fetched with "0" as the second argument and parsed in the French
            // culture. decimal.Parse throws FormatException on text it cannot read, so a single
            // unreadable value stops the whole load.
            _box001 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("001", "0"), cultureInfo);
            _box002 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("002", "0"), cultureInfo);
            _box003 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("003", "0"), cultureInfo);
            _box004 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("004", "0"), cultureInfo);
            _box005 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("005", "0"), cultureInfo);
            // Text boxes use the one-argument GetValue and are stored without parsing.
            _box206 = this.VATDeclarationFillerXml.GetValue("206");
            _box007 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("007", "0"), cultureInfo);
            _box008 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("008", "0"), cultureInfo);
            _box009 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("009", "0"), cultureInfo);
            _box010 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("010", "0"), cultureInfo);
            _box011 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("011", "0"), cultureInfo);
            _box013 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("013", "0"), cultureInfo);
            _box202 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("202", "0"), cultureInfo);
            _box014 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("014", "0"), cultureInfo);
            _box015 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("015", "0"), cultureInfo);
            _box016 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("016", "0"), cultureInfo);
            _box017 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("017", "0"), cultureInfo);
            _box018 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("018", "0"), cultureInfo);
            _box203 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("203", "0"), cultureInfo);
            _box423 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("423", "0"), cultureInfo);
            _box424 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("424", "0"), cultureInfo);
            _box019 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("019", "0"), cultureInfo);
            _box419 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("419", "0"), cultureInfo);
            _box029 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("029", "0"), cultureInfo);
            _box030 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("030", "0"), cultureInfo);
            _box031 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("031", "0"), cultureInfo);
            _box032 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("032", "0"), cultureInfo);
            _box403 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("403", "0"), cultureInfo);
            _box033 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("033", "0"), cultureInfo);
            _box047 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("047", "0"), cultureInfo);
            _box048 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("048", "0"), cultureInfo);
            _box049 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("049", "0"), cultureInfo);
            _box050 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("050", "0"), cultureInfo);
            _box194 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("194", "0"), cultureInfo);
            _box057 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("057", "0"), cultureInfo);
            _box058 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("058", "0"), cultureInfo);
            _box059 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("059", "0"), cultureInfo);
            _box060 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("060", "0"), cultureInfo);
            _box195 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("195", "0"), cultureInfo);
            _box061 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("061", "0"), cultureInfo);
            _box062 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("062", "0"), cultureInfo);
            _box063 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("063", "0"), cultureInfo);
            _box064 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("064", "0"), cultureInfo);
            _box196 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("196", "0"), cultureInfo);
            _box420 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("420", "0"), cultureInfo);
            _box427 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("427", "0"), cultureInfo);
            _box429 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("429", "0"), cultureInfo);
            _box431 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("431", "0"), cultureInfo);
            _box433 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("433", "0"), cultureInfo);
            _box435 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("435", "0"), cultureInfo);
            _box437 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("437", "0"), cultureInfo);
            _box439 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("439", "0"), cultureInfo);
            _box441 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("441", "0"), cultureInfo);
            _box443 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("443", "0"), cultureInfo);
            _box445 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("445", "0"), cultureInfo);
            _box222 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("222", "0"), cultureInfo);
            _box077 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("077", "0"), cultureInfo);
            _box078 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("078", "0"), cultureInfo);
            _box079 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("079", "0"), cultureInfo);
            _box404 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("404", "0"), cultureInfo);
            _box081 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("081", "0"), cultureInfo);
            _box082 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("082", "0"), cultureInfo);
            _box083 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("083", "0"), cultureInfo);
            _box405 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("405", "0"), cultureInfo);
            _box085 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("085", "0"), cultureInfo);
            _box086 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("086", "0"), cultureInfo);
            _box087 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("087", "0"), cultureInfo);
            _box406 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("406", "0"), cultureInfo);
            _box090 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("090", "0"), cultureInfo);
            _box092 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("092", "0"), cultureInfo);
            _box094 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("094", "0"), cultureInfo);
            _box095 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("095", "0"), cultureInfo);
            _box096 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("096", "0"), cultureInfo);
            _box098 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("098", "0"), cultureInfo);
            _box099 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("099", "0"), cultureInfo);
            _box229 = this.VATDeclarationFillerXml.GetValue("229");
            _box100 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("100", "0"), cultureInfo);
            // int.Parse accepts no decimal separator, so a stored "3,0" throws FormatException
            // here, although the decimal boxes would accept it.
            _box233 = int.Parse(this.VATDeclarationFillerXml.GetValue("233", "0"), cultureInfo);
            _box234 = int.Parse(this.VATDeclarationFillerXml.GetValue("234", "0"), cultureInfo);
            _box235 = int.Parse(this.VATDeclarationFillerXml.GetValue("235", "0"), cultureInfo);
            _box236 = int.Parse(this.VATDeclarationFillerXml.GetValue("236", "0"), cultureInfo);
            _box237 = this.VATDeclarationFillerXml.GetValue("237");
            _box108 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("108", "0"), cultureInfo);
            _box109 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("109", "0"), cultureInfo);
            _box238 = this.VATDeclarationFillerXml.GetValue("238");
            _box152 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("152", "0"), cultureInfo);
            _box111 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("111", "0"), cultureInfo);
            _box112 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("112", "0"), cultureInfo);
            _box113 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("113", "0"), cultureInfo);
            // GetValueByResult receives the amount box together with the box of its computed
            // product, here 239 with 114. The percentage beside it receives "100" as its second
            // argument.
            _box239 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("239", "114"), cultureInfo);
            // When this yields "100", Box114 equals Box239: 10,000 × 100 / 100 = 10,000.00.
            _box240 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("240", "100"), cultureInfo);
            _box241 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("241", "243"), cultureInfo);
            _box242 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("242", "100"), cultureInfo);
            _box244 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("244", "246"), cultureInfo);
            _box245 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("245", "100"), cultureInfo);
            _box247 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("247", "249"), cultureInfo);
            _box248 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("248", "100"), cultureInfo);
            _box250 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("250", "252"), cultureInfo);
            _box251 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("251", "100"), cultureInfo);
            _box253 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("253", "255"), cultureInfo);
            _box254 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("254", "100"), cultureInfo);
            _box256 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("256", "258"), cultureInfo);
            _box257 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("257", "100"), cultureInfo);
            // VAT partners such as 259 receive a plain "0" as their second argument, unlike the
            // amounts beside them, which use GetValueByResult.
            _box259 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("259", "0"), cultureInfo);
            _box260 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("260", "262"), cultureInfo);
            _box261 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("261", "100"), cultureInfo);
            _box263 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("263", "0"), cultureInfo);
            _box264 = this.VATDeclarationFillerXml.GetValue("264");
            _box265 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("265", "267"), cultureInfo);
            _box266 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("266", "100"), cultureInfo);
            _box268 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("268", "0"), cultureInfo);
            _box269 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("269", "271"), cultureInfo);
            _box270 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("270", "100"), cultureInfo);
            _box272 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("272", "0"), cultureInfo);
            _box273 = this.VATDeclarationFillerXml.GetValue("273");
            _box274 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("274", "276"), cultureInfo);
            _box275 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("275", "100"), cultureInfo);
            _box277 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("277", "0"), cultureInfo);
            _box278 = this.VATDeclarationFillerXml.GetValue("278");
            _box279 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("279", "281"), cultureInfo);
            _box280 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("280", "100"), cultureInfo);
            _box282 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("282", "0"), cultureInfo);
            // 283 is paired with result box 183, matching the out-of-sequence Box183 product.
            _box283 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("283", "183"), cultureInfo);
            _box284 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("284", "100"), cultureInfo);
            _box184 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("184", "0"), cultureInfo);
            _box285 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("285", "287"), cultureInfo);
            _box286 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("286", "100"), cultureInfo);
            _box288 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("288", "0"), cultureInfo);
            _box289 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("289", "291"), cultureInfo);
            _box290 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("290", "100"), cultureInfo);
            _box292 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("292", "0"), cultureInfo);
            _box293 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("293", "295"), cultureInfo);
            _box294 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("294", "100"), cultureInfo);
            _box296 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("296", "0"), cultureInfo);
            _box297 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("297", "299"), cultureInfo);
            _box298 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("298", "100"), cultureInfo);
            _box300 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("300", "0"), cultureInfo);
            _box301 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("301", "303"), cultureInfo);
            _box302 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("302", "100"), cultureInfo);
            _box304 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("304", "0"), cultureInfo);
            // 305 is paired with result box 185, matching Box185.
            _box305 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("305", "185"), cultureInfo);
            _box306 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("306", "100"), cultureInfo);
            _box186 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("186", "0"), cultureInfo);
            _box307 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("307", "309"), cultureInfo);
            _box308 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("308", "100"), cultureInfo);
            _box310 = decimal.Parse(this.VATDeclarationFillerXml.GetValueByResult("310", "312"), cultureInfo);
            _box311 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("311", "100"), cultureInfo);
            _box313 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("313", "0"), cultureInfo);
            _box314 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("314", "100"), cultureInfo);
            _box315 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("315", "0"), cultureInfo);
            _box316 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("316", "100"), cultureInfo);
            _box317 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("317", "0"), cultureInfo);
            _box318 = this.VATDeclarationFillerXml.GetValue("318");
            _box319 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("319", "0"), cultureInfo);
            _box320 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("320", "0"), cultureInfo);
            _box321 = this.VATDeclarationFillerXml.GetValue("321");
            _box322 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("322", "0"), cultureInfo);
            _box323 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("323", "0"), cultureInfo);
            _box324 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("324", "0"), cultureInfo);
            _box325 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("325", "0"), cultureInfo);
            _box326 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("326", "0"), cultureInfo);
            _box327 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("327", "0"), cultureInfo);
            _box328 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("328", "0"), cultureInfo);
            _box329 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("329", "0"), cultureInfo);
            _box330 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("330", "0"), cultureInfo);
            _box331 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("331", "0"), cultureInfo);
            _box332 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("332", "0"), cultureInfo);
            _box333 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("333", "0"), cultureInfo);
            _box334 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("334", "0"), cultureInfo);
            _box335 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("335", "0"), cultureInfo);
            _box336 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("336", "0"), cultureInfo);
            _box337 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("337", "0"), cultureInfo);
            _box338 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("338", "0"), cultureInfo);
            _box115 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("115", "0"), cultureInfo);
            _box187 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("187", "0"), cultureInfo);
            _box188 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("188", "0"), cultureInfo);
            _box189 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("189", "0"), cultureInfo);
            _box343 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("343", "0"), cultureInfo);
            _box344 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("344", "0"), cultureInfo);
            _box345 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("345", "0"), cultureInfo);
            _box346 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("346", "0"), cultureInfo);
            _box347 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("347", "0"), cultureInfo);
            _box348 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("348", "0"), cultureInfo);
            _box349 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("349", "0"), cultureInfo);
            _box350 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("350", "0"), cultureInfo);
            _box351 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("351", "0"), cultureInfo);
            _box352 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("352", "0"), cultureInfo);
            _box353 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("353", "0"), cultureInfo);
            _box354 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("354", "0"), cultureInfo);
            _box355 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("355", "0"), cultureInfo);
            _box356 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("356", "0"), cultureInfo);
            _box357 = this.VATDeclarationFillerXml.GetValue("357");
            _box358 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("358", "0"), cultureInfo);
            _box359 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("359", "0"), cultureInfo);
            _box190 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("190", "0"), cultureInfo);
            _box191 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("191", "0"), cultureInfo);
            _box363 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("363", "0"), cultureInfo);
            _box364 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("364", "0"), cultureInfo);
            _box365 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("365", "0"), cultureInfo);
            _box366 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("366", "0"), cultureInfo);
            _box367 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("367", "0"), cultureInfo);
            _box368 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("368", "0"), cultureInfo);
            _box369 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("369", "0"), cultureInfo);
            _box372 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("372", "0"), cultureInfo);
            _box373 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("373", "0"), cultureInfo);
            _box374 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("374", "0"), cultureInfo);
            _box375 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("375", "0"), cultureInfo);
            _box376 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("376", "0"), cultureInfo);
            _box377 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("377", "0"), cultureInfo);
            _box378 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("378", "0"), cultureInfo);
            _box379 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("379", "0"), cultureInfo);
            _box383 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("383", "0"), cultureInfo);
            _box384 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("384", "0"), cultureInfo);
            _box387 = this.VATDeclarationFillerXml.GetValue("387");
            _box388 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("388", "0"), cultureInfo);
            _box122 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("122", "0"), cultureInfo);
            _box123 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("123", "0"), cultureInfo);
            _box124 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("124", "0"), cultureInfo);
            _box125 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("125", "0"), cultureInfo);
            _box126 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("126", "0"), cultureInfo);
            _box127 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("127", "0"), cultureInfo);
            _box394 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("394", "0"), cultureInfo);
            _box128 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("128", "0"), cultureInfo);
            _box197 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("197", "0"), cultureInfo);
            _box130 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("130", "0"), cultureInfo);
            _box132 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("132", "0"), cultureInfo);
            _box133 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("133", "0"), cultureInfo);
            _box134 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("134", "0"), cultureInfo);
            _box135 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("135", "0"), cultureInfo);
            _box136 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("136", "0"), cultureInfo);
            _box198 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("198", "0"), cultureInfo);
            _box138 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("138", "0"), cultureInfo);
            _box140 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("140", "0"), cultureInfo);
            _box141 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("141", "0"), cultureInfo);
            _box142 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("142", "0"), cultureInfo);
            _box143 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("143", "0"), cultureInfo);
            _box144 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("144", "0"), cultureInfo);
            _box199 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("199", "0"), cultureInfo);
            _box146 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("146", "0"), cultureInfo);
            _box150 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("150", "0"), cultureInfo);
            _box151 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("151", "0"), cultureInfo);
            _box155 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("155", "0"), cultureInfo);
            _box156 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("156", "0"), cultureInfo);
            _box157 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("157", "0"), cultureInfo);
            _box158 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("158", "0"), cultureInfo);
            _box159 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("159", "0"), cultureInfo);
            _box160 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("160", "0"), cultureInfo);
            _box161 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("161", "0"), cultureInfo);
            _box396 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("396", "0"), cultureInfo);
            _box162 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("162", "0"), cultureInfo);
            _box200 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("200", "0"), cultureInfo);
            _box164 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("164", "0"), cultureInfo);
            _box165 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("165", "0"), cultureInfo);
            _box167 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("167", "0"), cultureInfo);
            _box116 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("116", "0"), cultureInfo);
            _box118 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("118", "0"), cultureInfo);
            _box120 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("120", "0"), cultureInfo);
            _box169 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("169", "0"), cultureInfo);
            _box170 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("170", "0"), cultureInfo);
            _box171 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("171", "0"), cultureInfo);
            _box172 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("172", "0"), cultureInfo);
            _box173 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("173", "0"), cultureInfo);
            _box174 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("174", "0"), cultureInfo);
            _box175 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("175", "0"), cultureInfo);
            _box201 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("201", "0"), cultureInfo);
            _box177 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("177", "0"), cultureInfo);
            _box178 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("178", "0"), cultureInfo);
            _box180 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("180", "0"), cultureInfo);
            _box117 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("117", "0"), cultureInfo);
            _box119 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("119", "0"), cultureInfo);
            _box121 = decimal.Parse(this.VATDeclarationFillerXml.GetValue("121", "0"), cultureInfo);
            _box397 = this.VATDeclarationFillerXml.GetValue("397");
            _box398 = this.VATDeclarationFillerXml.GetValue("398");
            _box399 = this.VATDeclarationFillerXml.GetValue("399");
            _box400 = this.VATDeclarationFillerXml.GetValue("400");
            _box401 = this.VATDeclarationFillerXml.GetValue("401");
            _box402 = this.VATDeclarationFillerXml.GetValue("402");

            // Adds one new line for each value found for 411, so the number of 411 values sets the
            // number of lines before FormatData.
            List<string> lineValues = this.VATDeclarationFillerXml.GetValues("411");
            foreach (string lineValue in lineValues)
            {
                _schedule.Add(new ScheduleOfOverheadsLine());
            }
            // A null entry leaves that line's Box411 as the constructor set it.
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (lineValues[i] != null)
                {
                    _schedule[i].Box411 = lineValues[i];
                }
            }
            // 412 and 413 values are matched to lines by position, which requires their lists to
            // hold at least as many entries as the 411 list. Each non-null value is parsed in the
            // French culture.
            lineValues = this.VATDeclarationFillerXml.GetValues("412");
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (lineValues[i] != null)
                {
                    _schedule[i].Box412 = decimal.Parse(lineValues[i], cultureInfo);
                }
            }
            // 413 values go to Box413 in the same way, and Box415 sums them.
            lineValues = this.VATDeclarationFillerXml.GetValues("413");
            for (int i = 0; i < _schedule.Count; i++)
            {
                if (lineValues[i] != null)
                {
                    _schedule[i].Box413 = decimal.Parse(lineValues[i], cultureInfo);
                }
            }
            // Drops the lines that IsEmpty reports as empty, sorts by Box411 and pads the list
            // back up to 50, so saved blank lines do not pile up on reload.
            this.FormatData();
        }

        /// <summary>
        /// Declaration step of Generate. Most amounts come from VATDeclarationFiller.GetValue with
        /// the definition that FindBox returns, while flags, rates, counts and texts come directly
        /// from that definition's CheckField, NumericField or TextField. FindBox's result is used
        /// at once for every code listed here.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerDeclaration()
        {
            // Uses CheckField rather than the filler, so these flags follow the box definition,
            // not the entries.
            _box204 = this.FindBox("204").CheckField;
            _box205 = this.FindBox("205").CheckField;
            _box001 = this.VATDeclarationFiller.GetValue(this.FindBox("001"));
            _box002 = this.VATDeclarationFiller.GetValue(this.FindBox("002"));
            _box003 = this.VATDeclarationFiller.GetValue(this.FindBox("003"));
            _box004 = this.VATDeclarationFiller.GetValue(this.FindBox("004"));
            _box005 = this.VATDeclarationFiller.GetValue(this.FindBox("005"));
            _box206 = this.FindBox("206").TextField;
            _box007 = this.VATDeclarationFiller.GetValue(this.FindBox("007"));
            _box008 = this.VATDeclarationFiller.GetValue(this.FindBox("008"));
            _box009 = this.VATDeclarationFiller.GetValue(this.FindBox("009"));
            _box010 = this.VATDeclarationFiller.GetValue(this.FindBox("010"));
            _box011 = this.VATDeclarationFiller.GetValue(this.FindBox("011"));
            _box013 = this.VATDeclarationFiller.GetValue(this.FindBox("013"));
            _box202 = this.VATDeclarationFiller.GetValue(this.FindBox("202"));
            _box014 = this.VATDeclarationFiller.GetValue(this.FindBox("014"));
            _box015 = this.VATDeclarationFiller.GetValue(this.FindBox("015"));
            _box016 = this.VATDeclarationFiller.GetValue(this.FindBox("016"));
            _box017 = this.VATDeclarationFiller.GetValue(this.FindBox("017"));
            _box018 = this.VATDeclarationFiller.GetValue(this.FindBox("018"));
            _box203 = this.VATDeclarationFiller.GetValue(this.FindBox("203"));
            _box423 = this.VATDeclarationFiller.GetValue(this.FindBox("423"));
            _box424 = this.VATDeclarationFiller.GetValue(this.FindBox("424"));
            _box019 = this.VATDeclarationFiller.GetValue(this.FindBox("019"));
            _box419 = this.VATDeclarationFiller.GetValue(this.FindBox("419"));
            _box029 = this.VATDeclarationFiller.GetValue(this.FindBox("029"));
            _box030 = this.VATDeclarationFiller.GetValue(this.FindBox("030"));
            _box031 = this.VATDeclarationFiller.GetValue(this.FindBox("031"));
            _box032 = this.VATDeclarationFiller.GetValue(this.FindBox("032"));
            // Box403 is a percentage, so it comes from NumericField rather than from summed
            // entries.
            _box403 = this.FindBox("403").NumericField;
            _box033 = this.VATDeclarationFiller.GetValue(this.FindBox("033"));
            _box047 = this.VATDeclarationFiller.GetValue(this.FindBox("047"));
            _box048 = this.VATDeclarationFiller.GetValue(this.FindBox("048"));
            _box049 = this.VATDeclarationFiller.GetValue(this.FindBox("049"));
            _box050 = this.VATDeclarationFiller.GetValue(this.FindBox("050"));
            _box194 = this.VATDeclarationFiller.GetValue(this.FindBox("194"));
            _box057 = this.VATDeclarationFiller.GetValue(this.FindBox("057"));
            _box058 = this.VATDeclarationFiller.GetValue(this.FindBox("058"));
            _box059 = this.VATDeclarationFiller.GetValue(this.FindBox("059"));
            _box060 = this.VATDeclarationFiller.GetValue(this.FindBox("060"));
            _box195 = this.VATDeclarationFiller.GetValue(this.FindBox("195"));
            _box061 = this.VATDeclarationFiller.GetValue(this.FindBox("061"));
            _box062 = this.VATDeclarationFiller.GetValue(this.FindBox("062"));
            _box063 = this.VATDeclarationFiller.GetValue(this.FindBox("063"));
            _box064 = this.VATDeclarationFiller.GetValue(this.FindBox("064"));
            _box196 = this.VATDeclarationFiller.GetValue(this.FindBox("196"));
            _box420 = this.VATDeclarationFiller.GetValue(this.FindBox("420"));
            _box427 = this.VATDeclarationFiller.GetValue(this.FindBox("427"));
            _box429 = this.VATDeclarationFiller.GetValue(this.FindBox("429"));
            _box431 = this.VATDeclarationFiller.GetValue(this.FindBox("431"));
            _box433 = this.VATDeclarationFiller.GetValue(this.FindBox("433"));
            _box435 = this.VATDeclarationFiller.GetValue(this.FindBox("435"));
            _box437 = this.VATDeclarationFiller.GetValue(this.FindBox("437"));
            _box439 = this.VATDeclarationFiller.GetValue(this.FindBox("439"));
            _box441 = this.VATDeclarationFiller.GetValue(this.FindBox("441"));
            _box443 = this.VATDeclarationFiller.GetValue(this.FindBox("443"));
            _box445 = this.VATDeclarationFiller.GetValue(this.FindBox("445"));
            _box222 = this.VATDeclarationFiller.GetValue(this.FindBox("222"));
            _box077 = this.VATDeclarationFiller.GetValue(this.FindBox("077"));
            _box078 = this.VATDeclarationFiller.GetValue(this.FindBox("078"));
            _box079 = this.VATDeclarationFiller.GetValue(this.FindBox("079"));
            _box404 = this.VATDeclarationFiller.GetValue(this.FindBox("404"));
            _box081 = this.VATDeclarationFiller.GetValue(this.FindBox("081"));
            _box082 = this.VATDeclarationFiller.GetValue(this.FindBox("082"));
            _box083 = this.VATDeclarationFiller.GetValue(this.FindBox("083"));
            _box405 = this.VATDeclarationFiller.GetValue(this.FindBox("405"));
            _box085 = this.VATDeclarationFiller.GetValue(this.FindBox("085"));
            _box086 = this.VATDeclarationFiller.GetValue(this.FindBox("086"));
            _box087 = this.VATDeclarationFiller.GetValue(this.FindBox("087"));
            _box406 = this.VATDeclarationFiller.GetValue(this.FindBox("406"));
            _box090 = this.VATDeclarationFiller.GetValue(this.FindBox("090"));
            _box092 = this.VATDeclarationFiller.GetValue(this.FindBox("092"));
            // Boxes 094 to 096, which Box102 subtracts, are fixed values taken from the box
            // definitions.
            _box094 = this.FindBox("094").NumericField;
            _box095 = this.FindBox("095").NumericField;
            _box096 = this.FindBox("096").NumericField;
            _box098 = this.VATDeclarationFiller.GetValue(this.FindBox("098"));
            _box099 = this.VATDeclarationFiller.GetValue(this.FindBox("099"));
            _box229 = this.FindBox("229").TextField;
            _box100 = this.VATDeclarationFiller.GetValue(this.FindBox("100"));
            // Convert.ToInt32 rounds a decimal to the nearest integer and sends halves to the even
            // neighbour: 2.5 gives 2, 3.5 gives 4 and 2.6 gives 3. Values outside the int range
            // throw OverflowException.
            _box233 = Convert.ToInt32(this.FindBox("233").NumericField);
            _box234 = Convert.ToInt32(this.FindBox("234").NumericField);
            _box235 = Convert.ToInt32(this.FindBox("235").NumericField);
            _box236 = Convert.ToInt32(this.FindBox("236").NumericField);
            _box237 = this.FindBox("237").TextField;
            // 108 and 109, summed by Box110, also come from NumericField.
            _box108 = this.FindBox("108").NumericField;
            _box109 = this.FindBox("109").NumericField;
            _box238 = this.FindBox("238").TextField;
            // The last four amounts come from the filler again.
            _box152 = this.VATDeclarationFiller.GetValue(this.FindBox("152"));
            _box111 = this.VATDeclarationFiller.GetValue(this.FindBox("111"));
            _box112 = this.VATDeclarationFiller.GetValue(this.FindBox("112"));
            _box113 = this.VATDeclarationFiller.GetValue(this.FindBox("113"));
        }

        /// <summary>
        /// Schedule step of Generate. Amounts come from _vatDeclarationScheduleFiller.GetValue,
        /// matching VAT amounts from GetVATValue with the filtered tax codes, percentages and
        /// entered values from NumericField, and texts from TextField. It finishes by making one
        /// overhead line for each account that carries a box 361 amount, then calls FormatData.
        /// </summary>
        private void FillPropertiesFromVATDeclarationFillerSchedule()
        {
            // Keeps the tax codes whose TA_Provenance is 0. Every VAT lookup below uses this
            // filtered list, so codes with any other value never count toward a VAT partner box.
            List<F_TAXE> list = (from t in this._taxCodes
                                     where t.TA_Provenance == 0
                                     select t).ToList<F_TAXE>();
            // Local alias for the account list that is searched when naming overhead lines.
            List<F_COMPTEG> accounts = this._generalAccounts;
            // Pattern for the percentage pairs: the amount comes from the filler and the
            // percentage from NumericField, so Box114 = Box239 × Box240 / 100.
            _box239 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("239"));
            _box240 = this.FindBox("240").NumericField;
            _box241 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("241"));
            _box242 = this.FindBox("242").NumericField;
            _box244 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("244"));
            _box245 = this.FindBox("245").NumericField;
            _box247 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("247"));
            _box248 = this.FindBox("248").NumericField;
            _box250 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("250"));
            _box251 = this.FindBox("251").NumericField;
            _box253 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("253"));
            _box254 = this.FindBox("254").NumericField;
            _box256 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("256"));
            _box257 = this.FindBox("257").NumericField;
            // A VAT partner uses the amount box's definition, not its own. Box259 is the VAT for
            // box 256's entries, Box263 for box 260's, and so on, so changing an amount box's
            // definition moves both values.
            _box259 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("256"), list);
            _box260 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("260"));
            _box261 = this.FindBox("261").NumericField;
            _box263 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("260"), list);
            _box264 = this.FindBox("264").TextField;
            _box265 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("265"));
            _box266 = this.FindBox("266").NumericField;
            _box268 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("265"), list);
            _box269 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("269"));
            _box270 = this.FindBox("270").NumericField;
            _box272 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("269"), list);
            _box273 = this.FindBox("273").TextField;
            _box274 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("274"));
            _box275 = this.FindBox("275").NumericField;
            _box277 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("274"), list);
            _box278 = this.FindBox("278").TextField;
            _box279 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("279"));
            _box280 = this.FindBox("280").NumericField;
            _box282 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("279"), list);
            _box283 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("283"));
            _box284 = this.FindBox("284").NumericField;
            _box184 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("283"), list);
            _box285 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("285"));
            _box286 = this.FindBox("286").NumericField;
            _box288 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("285"), list);
            _box289 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("289"));
            _box290 = this.FindBox("290").NumericField;
            _box292 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("289"), list);
            _box293 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("293"));
            _box294 = this.FindBox("294").NumericField;
            _box296 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("293"), list);
            _box297 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("297"));
            _box298 = this.FindBox("298").NumericField;
            _box300 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("297"), list);
            _box301 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("301"));
            _box302 = this.FindBox("302").NumericField;
            _box304 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("301"), list);
            _box305 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("305"));
            _box306 = this.FindBox("306").NumericField;
            _box186 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("305"), list);
            _box307 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("307"));
            _box308 = this.FindBox("308").NumericField;
            _box310 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("310"));
            _box311 = this.FindBox("311").NumericField;
            _box313 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("310"), list);
            _box314 = this.FindBox("314").NumericField;
            _box315 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("315"));
            _box316 = this.FindBox("316").NumericField;
            _box317 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("317"));
            _box318 = this.FindBox("318").TextField;
            _box319 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("319"));
            _box320 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("319"), list);
            _box321 = this.FindBox("321").TextField;
            _box322 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("322"));
            _box323 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("322"), list);
            _box324 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("324"));
            _box325 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("325"));
            _box326 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("326"));
            _box327 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("327"));
            _box328 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("328"));
            _box329 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("328"), list);
            _box330 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("330"));
            _box331 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("331"));
            _box332 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("332"));
            _box333 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("332"), list);
            _box334 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("334"));
            _box335 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("334"), list);
            _box336 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("336"));
            _box337 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("337"));
            _box338 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("337"), list);
            // 115 and 188 pair with the VAT boxes 187 and 189, each computed from its amount box's
            // definition.
            _box115 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("115"));
            _box187 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("115"), list);
            _box188 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("188"));
            _box189 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("188"), list);
            _box343 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("343"));
            _box344 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("343"), list);
            _box345 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("345"));
            _box346 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("345"), list);
            _box347 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("347"));
            _box348 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("347"), list);
            _box349 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("349"));
            _box350 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("349"), list);
            _box351 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("351"));
            _box352 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("351"), list);
            _box353 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("353"));
            _box354 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("353"), list);
            _box355 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("355"));
            _box356 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("355"), list);
            _box357 = this.FindBox("357").TextField;
            _box358 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("358"));
            _box359 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("358"), list);
            _box190 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("190"));
            _box191 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("190"), list);
            _box363 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("363"));
            _box364 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("364"));
            _box365 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("365"));
            _box366 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("366"));
            _box367 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("367"));
            _box368 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("368"));
            _box369 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("368"), list);
            _box372 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("372"));
            _box373 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("372"), list);
            _box374 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("374"));
            _box375 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("374"), list);
            _box376 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("376"));
            _box377 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("376"), list);
            _box378 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("378"));
            _box379 = this._vatDeclarationScheduleFiller.GetVATValue(this.FindBox("378"), list);
            // 383 and 384 are entered values from NumericField. Box385 and Box386 divide by 383.
            _box383 = this.FindBox("383").NumericField;
            _box384 = this.FindBox("384").NumericField;
            _box387 = this.FindBox("387").TextField;
            // Box388 comes from the filler and is added to Box386 in Box389.
            _box388 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("388"));
            _box122 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("122"));
            _box123 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("123"));
            _box124 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("124"));
            _box125 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("125"));
            _box126 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("126"));
            _box127 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("127"));
            // Box394 comes from NumericField, unlike its neighbours 122 to 128, which come from
            // the filler.
            _box394 = this.FindBox("394").NumericField;
            _box128 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("128"));
            _box197 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("197"));
            _box130 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("130"));
            _box132 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("132"));
            _box133 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("133"));
            _box134 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("134"));
            _box135 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("135"));
            _box136 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("136"));
            _box198 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("198"));
            _box138 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("138"));
            _box140 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("140"));
            _box141 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("141"));
            _box142 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("142"));
            _box143 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("143"));
            _box144 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("144"));
            _box199 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("199"));
            _box146 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("146"));
            _box150 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("150"));
            _box151 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("151"));
            _box155 = this._vatDeclarationScheduleFiller.GetValue(this.FindBox("155"));
            // From here on the boxes come only from NumericField and TextField. Boxes 156 to 180
            // and 116 to 121 therefore follow the box definitions, and these are the same boxes
            // FillVATSettingsDetail copies from settings.
            _box156 = this.FindBox("156").NumericField;
            _box157 = this.FindBox("157").NumericField;
            _box158 = this.FindBox("158").NumericField;
            _box159 = this.FindBox("159").NumericField;
            _box160 = this.FindBox("160").NumericField;
            _box161 = this.FindBox("161").NumericField;
            _box396 = this.FindBox("396").NumericField;
            _box162 = this.FindBox("162").NumericField;
            _box200 = this.FindBox("200").NumericField;
            _box164 = this.FindBox("164").NumericField;
            _box165 = this.FindBox("165").NumericField;
            _box167 = this.FindBox("167").NumericField;
            _box116 = this.FindBox("116").NumericField;
            _box118 = this.FindBox("118").NumericField;
            _box120 = this.FindBox("120").NumericField;
            _box169 = this.FindBox("169").NumericField;
            _box170 = this.FindBox("170").NumericField;
            _box171 = this.FindBox("171").NumericField;
            _box172 = this.FindBox("172").NumericField;
            _box173 = this.FindBox("173").NumericField;
            _box174 = this.FindBox("174").NumericField;
            _box175 = this.FindBox("175").NumericField;
            _box201 = this.FindBox("201").NumericField;
            _box177 = this.FindBox("177").NumericField;
            _box178 = this.FindBox("178").NumericField;
            _box180 = this.FindBox("180").NumericField;
            _box117 = this.FindBox("117").NumericField;
            _box119 = this.FindBox("119").NumericField;
            _box121 = this.FindBox("121").NumericField;
            _box397 = this.FindBox("397").TextField;
            _box398 = this.FindBox("398").TextField;
            _box399 = this.FindBox("399").TextField;
            _box400 = this.FindBox("400").TextField;
            _box401 = this.FindBox("401").TextField;
            _box402 = this.FindBox("402").TextField;
            // Both dictionaries key box 361 amounts by account number. The VAT dictionary is
            // looked up with every key of the amount dictionary, which requires it to hold those
            // same keys.
            Dictionary<string, decimal> valuesByCG_Num = this._vatDeclarationScheduleFiller.GetValuesByCG_Num(this.FindBox("361"));
            Dictionary<string, decimal> vATValuesByCG_Num = this._vatDeclarationScheduleFiller.GetVATValuesByCG_Num(this.FindBox("361"), list);
            foreach (string cg_num in valuesByCG_Num.Keys)
            {
                // First throws InvalidOperationException when no account in the list has this
                // number, so the account list must include every account that box 361 returns.
                F_COMPTEG fCompteg = ((from c in accounts
                                         where c.CG_Num == cg_num
                                         select c).First<F_COMPTEG>());
                decimal amount = valuesByCG_Num[fCompteg.CG_Num];
                decimal vatAmount = vATValuesByCG_Num[fCompteg.CG_Num];
                // A line is skipped only when both amounts are zero. A line with an amount of 0
                // but VAT of 12.50 is kept.
                if (amount != new decimal(0) || vatAmount != new decimal(0))
                {
                    // The line is built from the account's CG_Intitule, the amount and the VAT
                    // amount, and the list keeps the order in which accounts arrive until the sort
                    // below.
                    this._schedule.Add(new ScheduleOfOverheadsLine(fCompteg.CG_Intitule, amount, vatAmount));
                }
            }
            // OrderBy is a stable sort, so lines with equal Box411 text keep their insertion
            // order.
            this._schedule = (from l in this._schedule
                                orderby l.Box411
                                select l).ToList<ScheduleOfOverheadsLine>();
            // FormatData then removes empty lines, sorts again and pads the list to 50.
            this.FormatData();
        }

        /// <summary>
        /// Creates the list on first use and only clears it afterwards, so the list object survives
        /// between calls and anyone holding it sees it emptied.
        /// </summary>
        private void InitTables()
        {
            if (this._schedule == null)
            {
                this._schedule = new List<ScheduleOfOverheadsLine>();
                return;
            }
            this._schedule.Clear();
        }

        /// <summary>
        /// Filters out the lines whose IsEmpty returns true, sorts the rest by Box411, then appends
        /// blank lines until the count reaches MaxLineSchedule. Each step builds a new list, so
        /// _schedule refers to a different object afterwards.
        /// </summary>
        private void FormatData()
        {
            this._schedule = _schedule.Where(l => !l.IsEmpty()).ToList<ScheduleOfOverheadsLine>();
            this._schedule = _schedule.OrderBy(l => l.Box411).ToList<ScheduleOfOverheadsLine>();
            int filledCount = _schedule.Count;
            int blankCount = 0;
            // With 12 filled lines the loop adds 38 blank ones to reach 50. With 50 or more filled
            // lines it adds none, and nothing is removed.
            while (blankCount < MaxLineSchedule - filledCount)
            {
                _schedule.Add(new ScheduleOfOverheadsLine());
                blankCount++;
            }
        }
    }
}
