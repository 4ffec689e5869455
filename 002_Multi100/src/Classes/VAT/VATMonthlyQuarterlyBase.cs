/*
 * Holds the boxes that every monthly or quarterly VAT form shares and derives the computed ones on
 * each read. The month and quarter constructors only set the period bounds; the boxes are then
 * filled by FillPropertiesFromVATDeclarationFiller, from the model's ticks and rates and from
 * entry totals, and FillVATSettingsDetail can replace the five model values with the user's
 * choices. The file constructor instead parses every stored box at once through
 * FillPropertiesFromVATDeclarationFillerXml. Each form's class overrides these fill methods,
 * calling this one first, and supplies Box22 and Box72, which Box98 and the balance Box74 read.
 */
using System;
using System.Globalization;
using Multi_100.Classes.Sage;
using Pro.Sage.Data;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro.Globalization;
using DeclarationCategory = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationCategory;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// What the monthly or quarterly VAT returns of every form (2010, second 2010, 2012, 2013)
    /// have in common. Each form's class derives from this one, adds the boxes of its form and
    /// gives the totals that the forms compute differently (boxes 22 and 72, and the totals to
    /// which a form adds terms). Built either from the entries of a month or a quarter and a VAT
    /// settings model, or from an eTVA file.
    /// Boxes 32 to 35 are taxed at the fixed rates of 15, 6, 3 and 12 %, and box 82 at the rate
    /// of box 84 (the same pattern holds for the acquisitions, imports and services received
    /// from abroad). Stored fields keep full precision and getters round to cents; boxes without
    /// a setter are computed from the others on each read.
    /// </summary>
    public abstract class VATMonthlyQuarterlyBase : VATDeclaration
    {
        #region Fields

        /// <summary>
        /// Only one of _month and _quarter is set by any constructor; the other keeps the enum's
        /// default value, so it means nothing for that declaration.
        /// </summary>
        private Month _month;
        private Quarter _quarter;
        /// <summary>
        /// The ticks of boxes 01 and 02 are stored as plain booleans, with no rounding. They come
        /// from the model's check fields, from the detail dialog, or from a file value equal to
        /// "1".
        /// </summary>
        private bool _box01;
        private bool _box02;
        /// <summary>
        /// The rate of box 84 is a percentage: a value of 17 means 17 %. Box83, Box87 and Box426
        /// divide by 100 when they apply it to the bases 82, 86 and 425.
        /// </summary>
        private decimal _box84;
        /// <summary>
        /// Boxes 29 and 30 are subtracted in Box31. Like _box84 they come from the model's numeric
        /// fields rather than from the entries, and FillVATSettingsDetail may overwrite them.
        /// </summary>
        private decimal _box29;
        private decimal _box30;
        /// <summary>
        /// The amounts from here on keep the precision they were given. Each getter rounds to cents
        /// on read, so every total below adds values that are already rounded.
        /// </summary>
        private decimal _box03;
        private decimal _box04;
        private decimal _box05;
        private decimal _box09;
        private decimal _box11;
        private decimal _box12;
        private decimal _box13;
        private decimal _box14;
        private decimal _box15;
        private decimal _box16;
        private decimal _box423;
        private decimal _box424;
        private decimal _box17;
        /// <summary>
        /// These are the bases taxed at fixed rates in Box37 to Box40. Box82 is taxed instead at
        /// the rate of box 84 in Box83.
        /// </summary>
        private decimal _box32;
        private decimal _box33;
        private decimal _box34;
        private decimal _box35;
        private decimal _box82;
        /// <summary>
        /// These are the intra-community acquisition bases. Box43 to Box46 are taxed at the fixed
        /// rates in Box48 to Box51, and Box86 at the rate of box 84 in Box87; Box47 totals all six
        /// bases.
        /// </summary>
        private decimal _box43;
        private decimal _box44;
        private decimal _box45;
        private decimal _box46;
        private decimal _box85;
        private decimal _box86;
        /// <summary>
        /// These are the import bases: Box53 to Box56 are taxed in Box62 to Box65, and Box57 to
        /// Box60 in Box66 to Box69.
        /// </summary>
        private decimal _box53;
        private decimal _box54;
        private decimal _box55;
        private decimal _box56;
        private decimal _box81;
        private decimal _box57;
        private decimal _box58;
        private decimal _box59;
        private decimal _box60;
        private decimal _box61;
        /// <summary>
        /// These are the bases of the services received from abroad. Box88 to Box91 are taxed at
        /// the fixed rates in Box93 to Box96, and Box425 at the rate of box 84 in Box426; Box422
        /// totals them. Box92 is taxed at 6 % in Box97.
        /// </summary>
        private decimal _box88;
        private decimal _box89;
        private decimal _box90;
        private decimal _box91;
        private decimal _box425;
        private decimal _box92;
        /// <summary>
        /// These are the input tax amounts that Box31 sums before it takes off boxes 29 and 30.
        /// </summary>
        private decimal _box23;
        private decimal _box24;
        private decimal _box25;
        private decimal _box26;
        private decimal _box27;
        private decimal _box28;

        #endregion

        #region Constructors

        /// <summary>
        /// Declaration of one month of the year, computed from the entries of that month.
        /// </summary>
        protected VATMonthlyQuarterlyBase(DeclarationType type, Month month, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.VAT);
            // Only the month is kept, so Quarter stays at its default value for a monthly
            // declaration.
            _month = month;
            // Start and Stop bound the period whose entries make up the amounts. For a monthly
            // declaration they are the first and last day of that month of the year, as DateUtils
            // computes them.
            Start = DateUtils.GetStartOfMonth(year, month);
            Stop = DateUtils.GetEndOfMonth(year, month);
        }

        /// <summary>
        /// Declaration of one quarter of the year, computed from the entries of that quarter.
        /// </summary>
        protected VATMonthlyQuarterlyBase(DeclarationType type, Quarter quarter, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
            SetCategory(DeclarationCategory.VAT);
            // Only the quarter is kept, so Month stays at its default value for a quarterly
            // declaration.
            _quarter = quarter;
            // Here Start and Stop span the whole quarter, from its first to its last day as
            // DateUtils gives them.
            Start = DateUtils.GetStartOfQuarter(year, quarter);
            Stop = DateUtils.GetEndOfQuarter(year, quarter);
        }

        /// <summary>
        /// Rebuilds the declaration from an eTVA file. The period is read from the file, as a
        /// number or as the name of the month or quarter.
        /// </summary>
        protected VATMonthlyQuarterlyBase(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
            SetCategory(DeclarationCategory.VAT);
            // The declaration's type decides whether the file's period names a month or a quarter.
            // Any other type matches no case and leaves both at their defaults.
            switch (DeclarationType)
            {
                case DeclarationType.Monthly:
                    // Enum.Parse accepts a member name or a numeric string, which is how the
                    // period can be either. The match on a name is case-sensitive, and text that
                    // matches neither throws ArgumentException, so the declaration is not built. A
                    // number with no matching member, such as "13", parses without error to an
                    // undefined value.
                    _month = (Month)Enum.Parse(typeof(Month), Declaration.Period.Value);
                    break;
                case DeclarationType.Quarterly:
                    // The quarter is parsed by the same rules as the month above.
                    _quarter = (Quarter)Enum.Parse(typeof(Quarter), Declaration.Period.Value);
                    break;
            }
            // The filler has to exist before the call below, which reads every box through it.
            VATDeclarationFillerXml = new VATDeclarationFillerXml(Declaration.FormData);
            // This virtual call made from a constructor runs the form class's override before that
            // class's own constructor body has run. The overrides shown call base first and then
            // read only their own boxes, so they do not depend on that body.
            FillPropertiesFromVATDeclarationFillerXml();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Month declared; meaningful for a monthly declaration only.
        /// </summary>
        public Month Month
        {
            get
            {
                return _month;
            }
        }

        /// <summary>
        /// Quarter declared; meaningful for a quarterly declaration only.
        /// </summary>
        public Quarter Quarter
        {
            get
            {
                return _quarter;
            }
        }

        /// <summary>
        /// Box01 and Box02 are ticks, so unlike the amounts they are returned as stored, with no
        /// rounding.
        /// </summary>
        public bool Box01
        {
            get
            {
                return _box01;
            }
            set
            {
                _box01 = value;
            }
        }

        public bool Box02
        {
            get
            {
                return _box02;
            }
            set
            {
                _box02 = value;
            }
        }

        /// <summary>
        /// This is the overall turnover. The form classes take the exempt boxes away from it in
        /// Box22.
        /// </summary>
        public decimal Box03
        {
            get
            {
                // Rounding uses AwayFromZero: a stored 10.005 reads as 10.01 and −10.005 reads as
                // −10.01. The setter keeps the unrounded value, so each read rounds it again.
                return decimal.Round(_box03, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box03 = value;
            }
        }

        public decimal Box04
        {
            get
            {
                return decimal.Round(_box04, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box04 = value;
            }
        }

        public decimal Box05
        {
            get
            {
                return decimal.Round(_box05, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box05 = value;
            }
        }

        public decimal Box09
        {
            get
            {
                return decimal.Round(_box09, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box09 = value;
            }
        }

        /// <summary>
        /// Total of the bases on which the customer owes the tax.
        /// </summary>
        public virtual decimal Box10
        {
            // This form's total is Box422 plus Box92. The form classes that have box 420 override
            // it to add that base.
            get
            {
                // For example, Box422 = 1000.00 and Box92 = 200.00 give 1200.00.
                return decimal.Round(Box422 + Box92, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box11
        {
            get
            {
                return decimal.Round(_box11, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box11 = value;
            }
        }

        public decimal Box12
        {
            get
            {
                return decimal.Round(_box12, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box12 = value;
            }
        }

        public decimal Box13
        {
            get
            {
                return decimal.Round(_box13, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box13 = value;
            }
        }

        public decimal Box14
        {
            get
            {
                return decimal.Round(_box14, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box14 = value;
            }
        }

        public decimal Box15
        {
            get
            {
                return decimal.Round(_box15, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box15 = value;
            }
        }

        public decimal Box16
        {
            get
            {
                return decimal.Round(_box16, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box16 = value;
            }
        }

        public decimal Box17
        {
            get
            {
                return decimal.Round(_box17, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box17 = value;
            }
        }

        /// <summary>
        /// Taxable turnover: the overall turnover less the exempt turnover.
        /// </summary>
        public abstract decimal Box22 { get; }

        public decimal Box23
        {
            get
            {
                return decimal.Round(_box23, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box23 = value;
            }
        }

        public decimal Box24
        {
            get
            {
                return decimal.Round(_box24, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box24 = value;
            }
        }

        public decimal Box25
        {
            get
            {
                return decimal.Round(_box25, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box25 = value;
            }
        }

        public decimal Box26
        {
            get
            {
                return decimal.Round(_box26, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box26 = value;
            }
        }

        public decimal Box27
        {
            get
            {
                return decimal.Round(_box27, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box27 = value;
            }
        }

        public decimal Box28
        {
            get
            {
                return decimal.Round(_box28, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box28 = value;
            }
        }

        public decimal Box29
        {
            get
            {
                return decimal.Round(_box29, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box29 = value;
            }
        }

        public decimal Box30
        {
            get
            {
                return decimal.Round(_box30, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box30 = value;
            }
        }

        /// <summary>
        /// Total of the deductible input tax: the input tax less the non-deductible part (boxes 29 and 30).
        /// </summary>
        public virtual decimal Box31
        {
            // The total is built from rounded parts and is rounded again, which leaves it
            // unchanged.
            get
            {
                // For example, if boxes 23 to 28 add up to 500.00, with Box29 = 20.00 and Box30 =
                // 5.00, the result is 475.00. Nothing here stops the result going negative when 29
                // and 30 are larger than the input tax.
                return decimal.Round(Box23 + Box24 + Box25 + Box26 + Box27 + Box28 - Box29 - Box30, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box32
        {
            get
            {
                return decimal.Round(_box32, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box32 = value;
            }
        }

        public decimal Box33
        {
            get
            {
                return decimal.Round(_box33, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box33 = value;
            }
        }

        public decimal Box34
        {
            get
            {
                return decimal.Round(_box34, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box34 = value;
            }
        }

        public decimal Box35
        {
            get
            {
                return decimal.Round(_box35, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box35 = value;
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 32.
        /// </summary>
        public decimal Box37
        {
            get
            {
                // The tax is taken on the rounded base and then rounded again: 33.33 × 0.15 =
                // 4.9995, which reads as 5.00.
                return decimal.Round(Box32 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 33.
        /// </summary>
        public decimal Box38
        {
            get
            {
                // For example, 100.10 × 0.06 = 6.006, which reads as 6.01.
                return decimal.Round(Box33 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 3 % on the base of box 34.
        /// </summary>
        public decimal Box39
        {
            get
            {
                // For example, 12.50 × 0.03 = 0.375; a midpoint rounds away from zero, so it reads
                // as 0.38.
                return decimal.Round(Box34 * 0.03m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 12 % on the base of box 35.
        /// </summary>
        public decimal Box40
        {
            get
            {
                // For example, 41.25 × 0.12 = 4.95 exactly, so rounding leaves it unchanged.
                return decimal.Round(Box35 * 0.12m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the taxable bases of the supplies.
        /// </summary>
        public virtual decimal Box41
        {
            get
            {
                // Box82 counts among the bases even though its rate is variable. The 2012 and 2013
                // forms override this total to add their free-rate bases.
                return decimal.Round(Box32 + Box33 + Box34 + Box35 + Box82, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the supplies.
        /// </summary>
        public virtual decimal Box42
        {
            get
            {
                // This adds up taxes that have each been rounded already, so it can differ by a
                // few cents from the total base multiplied by the rates.
                return decimal.Round(Box37 + Box38 + Box39 + Box40 + Box83, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box43
        {
            get
            {
                return decimal.Round(_box43, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box43 = value;
            }
        }

        public decimal Box44
        {
            get
            {
                return decimal.Round(_box44, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box44 = value;
            }
        }

        public decimal Box45
        {
            get
            {
                return decimal.Round(_box45, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box45 = value;
            }
        }

        public decimal Box46
        {
            get
            {
                return decimal.Round(_box46, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box46 = value;
            }
        }

        /// <summary>
        /// Total of the bases of the intra-community acquisitions.
        /// </summary>
        public decimal Box47
        {
            get
            {
                // The base total includes Box85 and Box86.
                return decimal.Round(Box43 + Box44 + Box45 + Box46 + Box85 + Box86, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 43.
        /// </summary>
        public decimal Box48
        {
            get
            {
                return decimal.Round(Box43 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 44.
        /// </summary>
        public decimal Box49
        {
            get
            {
                return decimal.Round(Box44 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 3 % on the base of box 45.
        /// </summary>
        public decimal Box50
        {
            get
            {
                return decimal.Round(Box45 * 0.03m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 12 % on the base of box 46.
        /// </summary>
        public decimal Box51
        {
            get
            {
                return decimal.Round(Box46 * 0.12m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the intra-community acquisitions.
        /// </summary>
        public decimal Box52
        {
            get
            {
                // The taxes at fixed rates plus Box87, the tax at the rate of box 84, make up this
                // total. The form classes add it to their Box72.
                return decimal.Round(Box48 + Box49 + Box50 + Box51 + Box87, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box53
        {
            get
            {
                return decimal.Round(_box53, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box53 = value;
            }
        }

        public decimal Box54
        {
            get
            {
                return decimal.Round(_box54, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box54 = value;
            }
        }

        public decimal Box55
        {
            get
            {
                return decimal.Round(_box55, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box55 = value;
            }
        }

        public decimal Box56
        {
            get
            {
                return decimal.Round(_box56, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box56 = value;
            }
        }

        public decimal Box57
        {
            get
            {
                return decimal.Round(_box57, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box57 = value;
            }
        }

        public decimal Box58
        {
            get
            {
                return decimal.Round(_box58, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box58 = value;
            }
        }

        public decimal Box59
        {
            get
            {
                return decimal.Round(_box59, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box59 = value;
            }
        }

        public decimal Box60
        {
            get
            {
                return decimal.Round(_box60, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box60 = value;
            }
        }

        public decimal Box61
        {
            get
            {
                return decimal.Round(_box61, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box61 = value;
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 53.
        /// </summary>
        public decimal Box62
        {
            get
            {
                // The import taxes Box62 to Box69 are added up in the form classes, as Box70 and
                // Box71 on the 2012 form or as Box407 on the 2013 form.
                return decimal.Round(Box53 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 54.
        /// </summary>
        public decimal Box63
        {
            get
            {
                return decimal.Round(Box54 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 3 % on the base of box 55.
        /// </summary>
        public decimal Box64
        {
            get
            {
                return decimal.Round(Box55 * 0.03m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 12 % on the base of box 56.
        /// </summary>
        public decimal Box65
        {
            get
            {
                return decimal.Round(Box56 * 0.12m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 57.
        /// </summary>
        public decimal Box66
        {
            get
            {
                // The second group of imports, Box57 to Box60, uses the same fixed rates as the
                // first.
                return decimal.Round(Box57 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 58.
        /// </summary>
        public decimal Box67
        {
            get
            {
                return decimal.Round(Box58 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 3 % on the base of box 59.
        /// </summary>
        public decimal Box68
        {
            get
            {
                return decimal.Round(Box59 * 0.03m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 12 % on the base of box 60.
        /// </summary>
        public decimal Box69
        {
            get
            {
                return decimal.Round(Box60 * 0.12m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax due.
        /// </summary>
        public abstract decimal Box72 { get; }

        /// <summary>
        /// Deductible input tax, carried to the balance.
        /// </summary>
        public decimal Box73
        {
            get
            {
                // Rounding Box31, which is already rounded, changes nothing. Box73 is the copy of
                // it that the balance uses.
                return decimal.Round(Box31, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Balance: a positive amount is owed, a negative one is a credit.
        /// </summary>
        public decimal Box74
        {
            get
            {
                // For example, Box98 = 1200.00 and Box73 = 1500.00 give −300.00, a credit. Because
                // Box98 reads the form's Box72, each form class defines the tax side of the
                // balance.
                return decimal.Round(Box98 - Box73, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box81
        {
            get
            {
                return decimal.Round(_box81, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box81 = value;
            }
        }

        public decimal Box82
        {
            get
            {
                // This base is taxed at the rate of box 84 rather than at a fixed rate.
                return decimal.Round(_box82, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box82 = value;
            }
        }

        /// <summary>
        /// Tax on the base of box 82 at the rate (percentage) of box 84.
        /// </summary>
        public decimal Box83
        {
            get
            {
                // Both operands are rounded first. A base of 250.00 at a rate of 17 gives 250 × 17
                // / 100 = 42.50, and a rate of zero gives no tax.
                return decimal.Round(Box82 * Box84 / 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box84
        {
            get
            {
                // The rate is rounded to two decimals as well, so a rate of 16.666 is applied as
                // 16.67.
                return decimal.Round(_box84, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box84 = value;
            }
        }

        public decimal Box85
        {
            get
            {
                return decimal.Round(_box85, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box85 = value;
            }
        }

        public decimal Box86
        {
            get
            {
                return decimal.Round(_box86, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box86 = value;
            }
        }

        /// <summary>
        /// Tax on the base of box 86 at the rate (percentage) of box 84.
        /// </summary>
        public decimal Box87
        {
            get
            {
                // This follows the same rule as Box83: 80.00 at a rate of 17 gives 13.60.
                return decimal.Round(Box86 * Box84 / 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal Box88
        {
            get
            {
                return decimal.Round(_box88, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box88 = value;
            }
        }

        public decimal Box89
        {
            get
            {
                return decimal.Round(_box89, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box89 = value;
            }
        }

        public decimal Box90
        {
            get
            {
                return decimal.Round(_box90, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box90 = value;
            }
        }

        public decimal Box91
        {
            get
            {
                return decimal.Round(_box91, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box91 = value;
            }
        }

        public decimal Box92
        {
            get
            {
                return decimal.Round(_box92, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box92 = value;
            }
        }

        /// <summary>
        /// Tax at 15 % on the base of box 88.
        /// </summary>
        public decimal Box93
        {
            get
            {
                // The services from abroad are taxed at the same fixed rates as the supplies, 15,
                // 6, 3 and 12 %, on Box88 to Box91.
                return decimal.Round(Box88 * 0.15m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 89.
        /// </summary>
        public decimal Box94
        {
            get
            {
                return decimal.Round(Box89 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 3 % on the base of box 90.
        /// </summary>
        public decimal Box95
        {
            get
            {
                return decimal.Round(Box90 * 0.03m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 12 % on the base of box 91.
        /// </summary>
        public decimal Box96
        {
            get
            {
                return decimal.Round(Box91 * 0.12m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax at 6 % on the base of box 92.
        /// </summary>
        public decimal Box97
        {
            get
            {
                // Box92 counts as a base in Box10. The form classes add this tax, Box97, to their
                // Box72.
                return decimal.Round(Box92 * 0.06m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Tax due, carried to the balance.
        /// </summary>
        public decimal Box98
        {
            get
            {
                // The form's own Box72 is read here; the value is already rounded to cents.
                return decimal.Round(Box72, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the tax on the services received from abroad.
        /// </summary>
        public decimal Box219
        {
            get
            {
                // The tax on the services from abroad is the four fixed-rate taxes plus Box426 at
                // the rate of box 84. The form classes add it to Box72.
                return decimal.Round(Box93 + Box94 + Box95 + Box96 + Box426, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Total of the bases of the services received from abroad.
        /// </summary>
        public decimal Box422
        {
            get
            {
                // This is the base total matching Box219: Box88 to Box91 plus Box425. Box10 adds
                // it in every form.
                return decimal.Round(Box88 + Box89 + Box90 + Box91 + Box425, 2, MidpointRounding.AwayFromZero);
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

        public decimal Box425
        {
            get
            {
                return decimal.Round(_box425, 2, MidpointRounding.AwayFromZero);
            }
            set
            {
                _box425 = value;
            }
        }

        /// <summary>
        /// Tax on the base of box 425 at the rate (percentage) of box 84.
        /// </summary>
        public decimal Box426
        {
            get
            {
                // The same rule as Box83 applies here: 500.00 at a rate of 17 gives 85.00.
                return decimal.Round(Box425 * Box84 / 100, 2, MidpointRounding.AwayFromZero);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Copies what the user set in the detail dialog over the values taken from the model.
        /// The detail must be a VATSettingsDetailVATMonthlyQuarterly2010 (the later forms' details
        /// derive from it), or the cast throws.
        /// </summary>
        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            // The cast runs before any field changes, so a detail of the wrong type throws
            // InvalidCastException and leaves the declaration as it was. A null detail gets
            // through the cast and fails at the first read below.
            VATSettingsDetailVATMonthlyQuarterly2010 vatDetail = (VATSettingsDetailVATMonthlyQuarterly2010)detail;
            // Only the ticks, the rate of box 84 and the amounts 29 and 30 come from the dialog.
            // The amounts totalled from the entries are not touched.
            _box01 = vatDetail.Box01;
            _box02 = vatDetail.Box02;
            _box84 = vatDetail.Box84;
            _box29 = vatDetail.Box29;
            _box30 = vatDetail.Box30;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Ticks and rates come from the model's boxes; amounts are the totals of the entries
        /// that match each box's clause. Every box read here must exist in the model. A form's
        /// class reads its own boxes after these.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            // These five values come straight from the model's boxes. They are the same five that
            // FillVATSettingsDetail can replace with the user's choices.
            _box01 = FindBox("01").CheckField;
            _box02 = FindBox("02").CheckField;
            _box84 = FindBox("84").NumericField;
            _box29 = FindBox("29").NumericField;
            _box30 = FindBox("30").NumericField;
            // From here on, each amount is the total that VATDeclarationFiller returns for that
            // box's model entry. Each read writes its own field, so their order does not change
            // the result.
            _box03 = VATDeclarationFiller.GetValue(FindBox("03"));
            _box04 = VATDeclarationFiller.GetValue(FindBox("04"));
            _box05 = VATDeclarationFiller.GetValue(FindBox("05"));
            _box09 = VATDeclarationFiller.GetValue(FindBox("09"));
            _box11 = VATDeclarationFiller.GetValue(FindBox("11"));
            _box12 = VATDeclarationFiller.GetValue(FindBox("12"));
            _box13 = VATDeclarationFiller.GetValue(FindBox("13"));
            _box14 = VATDeclarationFiller.GetValue(FindBox("14"));
            _box15 = VATDeclarationFiller.GetValue(FindBox("15"));
            _box16 = VATDeclarationFiller.GetValue(FindBox("16"));
            _box423 = VATDeclarationFiller.GetValue(FindBox("423"));
            _box424 = VATDeclarationFiller.GetValue(FindBox("424"));
            _box17 = VATDeclarationFiller.GetValue(FindBox("17"));
            _box32 = VATDeclarationFiller.GetValue(FindBox("32"));
            _box33 = VATDeclarationFiller.GetValue(FindBox("33"));
            _box34 = VATDeclarationFiller.GetValue(FindBox("34"));
            _box35 = VATDeclarationFiller.GetValue(FindBox("35"));
            _box82 = VATDeclarationFiller.GetValue(FindBox("82"));
            _box43 = VATDeclarationFiller.GetValue(FindBox("43"));
            _box44 = VATDeclarationFiller.GetValue(FindBox("44"));
            _box45 = VATDeclarationFiller.GetValue(FindBox("45"));
            _box46 = VATDeclarationFiller.GetValue(FindBox("46"));
            _box85 = VATDeclarationFiller.GetValue(FindBox("85"));
            _box86 = VATDeclarationFiller.GetValue(FindBox("86"));
            _box53 = VATDeclarationFiller.GetValue(FindBox("53"));
            _box54 = VATDeclarationFiller.GetValue(FindBox("54"));
            _box55 = VATDeclarationFiller.GetValue(FindBox("55"));
            _box56 = VATDeclarationFiller.GetValue(FindBox("56"));
            _box81 = VATDeclarationFiller.GetValue(FindBox("81"));
            _box57 = VATDeclarationFiller.GetValue(FindBox("57"));
            _box58 = VATDeclarationFiller.GetValue(FindBox("58"));
            _box59 = VATDeclarationFiller.GetValue(FindBox("59"));
            _box60 = VATDeclarationFiller.GetValue(FindBox("60"));
            _box61 = VATDeclarationFiller.GetValue(FindBox("61"));
            _box88 = VATDeclarationFiller.GetValue(FindBox("88"));
            _box89 = VATDeclarationFiller.GetValue(FindBox("89"));
            _box90 = VATDeclarationFiller.GetValue(FindBox("90"));
            _box91 = VATDeclarationFiller.GetValue(FindBox("91"));
            _box425 = VATDeclarationFiller.GetValue(FindBox("425"));
            _box92 = VATDeclarationFiller.GetValue(FindBox("92"));
            _box23 = VATDeclarationFiller.GetValue(FindBox("23"));
            _box24 = VATDeclarationFiller.GetValue(FindBox("24"));
            _box25 = VATDeclarationFiller.GetValue(FindBox("25"));
            _box26 = VATDeclarationFiller.GetValue(FindBox("26"));
            _box27 = VATDeclarationFiller.GetValue(FindBox("27"));
            // Every stored amount field of this class is set here. A new stored box needs a line
            // both here and in the file path below, and in FillVATSettingsDetail only if it comes
            // from the dialog.
            _box28 = VATDeclarationFiller.GetValue(FindBox("28"));
        }

        /// <summary>
        /// Amounts are stored with the fr-FR decimal comma; a box absent from the file reads as
        /// zero, and a tick counts only when stored as "1". Computed boxes are not read: they
        /// follow from the others.
        /// </summary>
        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            // Parsing with fr-FR expects a decimal comma, so "1234,56" reads as 1234.56. A dot is
            // not the fr-FR decimal separator, and a value written with one throws
            // FormatException.
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo("fr-FR");

            // The one-argument GetValue is compared with "1"; any other value, including "0",
            // leaves the box unticked.
            _box01 = VATDeclarationFillerXml.GetValue("01") == "1";
            _box02 = VATDeclarationFillerXml.GetValue("02") == "1";
            // The default "0" makes a box missing from the file parse as zero instead of failing.
            _box84 = decimal.Parse(VATDeclarationFillerXml.GetValue("84", "0"), cultureInfo);
            _box29 = decimal.Parse(VATDeclarationFillerXml.GetValue("29", "0"), cultureInfo);
            _box30 = decimal.Parse(VATDeclarationFillerXml.GetValue("30", "0"), cultureInfo);
            // These are the amounts stored in the file, not totals recomputed from entries. The
            // computed boxes are rebuilt from them each time they are read.
            _box03 = decimal.Parse(VATDeclarationFillerXml.GetValue("03", "0"), cultureInfo);
            _box04 = decimal.Parse(VATDeclarationFillerXml.GetValue("04", "0"), cultureInfo);
            _box05 = decimal.Parse(VATDeclarationFillerXml.GetValue("05", "0"), cultureInfo);
            _box09 = decimal.Parse(VATDeclarationFillerXml.GetValue("09", "0"), cultureInfo);
            _box11 = decimal.Parse(VATDeclarationFillerXml.GetValue("11", "0"), cultureInfo);
            _box12 = decimal.Parse(VATDeclarationFillerXml.GetValue("12", "0"), cultureInfo);
            _box13 = decimal.Parse(VATDeclarationFillerXml.GetValue("13", "0"), cultureInfo);
            _box14 = decimal.Parse(VATDeclarationFillerXml.GetValue("14", "0"), cultureInfo);
            _box15 = decimal.Parse(VATDeclarationFillerXml.GetValue("15", "0"), cultureInfo);
            _box16 = decimal.Parse(VATDeclarationFillerXml.GetValue("16", "0"), cultureInfo);
            _box423 = decimal.Parse(VATDeclarationFillerXml.GetValue("423", "0"), cultureInfo);
            _box424 = decimal.Parse(VATDeclarationFillerXml.GetValue("424", "0"), cultureInfo);
            _box17 = decimal.Parse(VATDeclarationFillerXml.GetValue("17", "0"), cultureInfo);
            _box32 = decimal.Parse(VATDeclarationFillerXml.GetValue("32", "0"), cultureInfo);
            _box33 = decimal.Parse(VATDeclarationFillerXml.GetValue("33", "0"), cultureInfo);
            _box34 = decimal.Parse(VATDeclarationFillerXml.GetValue("34", "0"), cultureInfo);
            _box35 = decimal.Parse(VATDeclarationFillerXml.GetValue("35", "0"), cultureInfo);
            _box82 = decimal.Parse(VATDeclarationFillerXml.GetValue("82", "0"), cultureInfo);
            _box43 = decimal.Parse(VATDeclarationFillerXml.GetValue("43", "0"), cultureInfo);
            _box44 = decimal.Parse(VATDeclarationFillerXml.GetValue("44", "0"), cultureInfo);
            _box45 = decimal.Parse(VATDeclarationFillerXml.GetValue("45", "0"), cultureInfo);
            _box46 = decimal.Parse(VATDeclarationFillerXml.GetValue("46", "0"), cultureInfo);
            _box85 = decimal.Parse(VATDeclarationFillerXml.GetValue("85", "0"), cultureInfo);
            _box86 = decimal.Parse(VATDeclarationFillerXml.GetValue("86", "0"), cultureInfo);
            _box53 = decimal.Parse(VATDeclarationFillerXml.GetValue("53", "0"), cultureInfo);
            _box54 = decimal.Parse(VATDeclarationFillerXml.GetValue("54", "0"), cultureInfo);
            _box55 = decimal.Parse(VATDeclarationFillerXml.GetValue("55", "0"), cultureInfo);
            _box56 = decimal.Parse(VATDeclarationFillerXml.GetValue("56", "0"), cultureInfo);
            _box81 = decimal.Parse(VATDeclarationFillerXml.GetValue("81", "0"), cultureInfo);
            _box57 = decimal.Parse(VATDeclarationFillerXml.GetValue("57", "0"), cultureInfo);
            _box58 = decimal.Parse(VATDeclarationFillerXml.GetValue("58", "0"), cultureInfo);
            _box59 = decimal.Parse(VATDeclarationFillerXml.GetValue("59", "0"), cultureInfo);
            _box60 = decimal.Parse(VATDeclarationFillerXml.GetValue("60", "0"), cultureInfo);
            _box61 = decimal.Parse(VATDeclarationFillerXml.GetValue("61", "0"), cultureInfo);
            _box88 = decimal.Parse(VATDeclarationFillerXml.GetValue("88", "0"), cultureInfo);
            _box89 = decimal.Parse(VATDeclarationFillerXml.GetValue("89", "0"), cultureInfo);
            _box90 = decimal.Parse(VATDeclarationFillerXml.GetValue("90", "0"), cultureInfo);
            _box91 = decimal.Parse(VATDeclarationFillerXml.GetValue("91", "0"), cultureInfo);
            // Box425 is read like the other bases, so Box426 gets its value from Box425 and the
            // rate of box 84 read above.
            _box425 = decimal.Parse(VATDeclarationFillerXml.GetValue("425", "0"), cultureInfo);
            _box92 = decimal.Parse(VATDeclarationFillerXml.GetValue("92", "0"), cultureInfo);
            _box23 = decimal.Parse(VATDeclarationFillerXml.GetValue("23", "0"), cultureInfo);
            _box24 = decimal.Parse(VATDeclarationFillerXml.GetValue("24", "0"), cultureInfo);
            _box25 = decimal.Parse(VATDeclarationFillerXml.GetValue("25", "0"), cultureInfo);
            _box26 = decimal.Parse(VATDeclarationFillerXml.GetValue("26", "0"), cultureInfo);
            _box27 = decimal.Parse(VATDeclarationFillerXml.GetValue("27", "0"), cultureInfo);
            // The boxes read here match the model path one for one. Box01, Box02, Box84, Box29 and
            // Box30 come from the file instead of the model or the dialog.
            _box28 = decimal.Parse(VATDeclarationFillerXml.GetValue("28", "0"), cultureInfo);
        }

        #endregion
    }
}
