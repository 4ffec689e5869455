/*
 * Extends the 2010 annual VAT declaration with boxes 416, 417, 418, 227 and 228 and flags 998 and
 * 999, and redefines totals 037, 046, 076 and 102 so they include the new amounts. Raw values sit
 * in private fields, and every numeric getter rounds to two decimals with midpoints away from
 * zero. The fields are filled from a settings detail, from the declaration filler, or from the XML
 * filler. Each override calls its base first, so the inherited boxes are set before the new ones.
 */
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.XSD.VATDeclarations_v2_0;
using Pro.Sage.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using Pro.Sage;
using Multi_100.XSD.Settings.Declarations;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    public class VATAnnual2011 : VATAnnual2010
    {
        private decimal _box418;
        private decimal _box416;
        private decimal _box227;
        private decimal _box228;
        private bool _box998;
        private bool _box999;

        /// <summary>
        /// Chains to the full constructor, passing null for the dossier, fiscal data, general
        /// accounts and tax codes.
        /// </summary>
        public VATAnnual2011(DeclarationType type, int year, VATSettings vatSettings, SageConnection sageConn)
            : this(type, year, vatSettings, null, null, null, null, sageConn)
        {
        }

        public VATAnnual2011(DeclarationType type, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal,
            List<F_COMPTEG> generalAccounts, List<F_TAXE> taxCodes, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, generalAccounts, taxCodes, sageConn)
        { }

        /// <summary>
        /// Constructs the VAT declaration based on the XML file
        /// </summary>
        /// <param name="vatIndex">The index of the VAT declaration</param>
        public VATAnnual2011(VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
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

        public decimal Box417
        {
            // Uses the rounded Box416 and Box418 and treats Box418 as a percentage: 1234.56 * 21 /
            // 100 = 259.2576, which rounds to 259.26.
            get { return decimal.Round(Box416 * Box418 / 100, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box037
        {
            // Box416 is added to the 029–033 sum, so amounts entered there raise this total.
            get { return decimal.Round(Box029 + Box030 + Box031 + Box032 + Box033 + Box416, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box046
        {
            // Box417 is the counterpart of Box416 in Box037, so its computed amount flows into
            // this total and from here into Box076.
            get { return decimal.Round(Box038 + Box039 + Box040 + Box041 + Box042 + Box417, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box227
        {
            get { return decimal.Round(_box227, 2, MidpointRounding.AwayFromZero); }
            set { _box227 = value; }
        }

        public decimal Box076
        {
            // Box227 is added here directly, and Box417 arrives through Box046.
            get { return decimal.Round(Box046 + Box056 + Box070 + Box075 + Box421 + Box219 + Box223 + Box227, 2, MidpointRounding.AwayFromZero); }
        }

        public decimal Box228
        {
            get { return decimal.Round(_box228, 2, MidpointRounding.AwayFromZero); }
            set { _box228 = value; }
        }

        public decimal Box102
        {
            // Box228 is added with the positive terms, while boxes 094, 095 and 096 are
            // subtracted.
            get { return decimal.Round(Box088 + Box084 + Box080 + Box090 + Box092 + Box228 - Box094 - Box095 - Box096 + Box098 + Box099 + Box100, 2, MidpointRounding.AwayFromZero); }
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

        public override void FillVATSettingsDetail(VATSettingsDetail detail)
        {
            base.FillVATSettingsDetail(detail);

            // A detail of any other type throws InvalidCastException here. Boxes 416, 227 and 228
            // are not read from settings and keep their current values.
            VATSettingsDetailVATAnnual2011 annual2011Detail = (VATSettingsDetailVATAnnual2011)detail;
            _box418 = annual2011Detail.Box418;
            _box998 = annual2011Detail.Box998;
            _box999 = annual2011Detail.Box999;
        }

        protected override void FillPropertiesFromVATDeclarationFiller()
        {
            base.FillPropertiesFromVATDeclarationFiller();

            // The branches fill disjoint boxes. In fill mode only the amounts are loaded;
            // otherwise only the two flags are, and the other branch's fields stay as they were.
            if (FillDeclaration)
            {
                // Box 418 is taken straight from NumericField, unlike the amounts, which go
                // through VATDeclarationFiller.GetValue.
                _box418 = FindBox("418").NumericField;
                _box416 = VATDeclarationFiller.GetValue(FindBox("416"));
                _box227 = VATDeclarationFiller.GetValue(FindBox("227"));
                _box228 = VATDeclarationFiller.GetValue(FindBox("228"));
            }
            else
            {
                _box998 = FindBox("998").CheckField;
                _box999 = FindBox("999").CheckField;
            }
        }

        protected override void FillPropertiesFromVATDeclarationFillerXml()
        {
            base.FillPropertiesFromVATDeclarationFillerXml();

            // fr-FR expects a comma as decimal separator, so "12,50" parses as 12.50. Missing
            // boxes default to "0", and unparseable text makes decimal.Parse throw
            // FormatException.
            CultureInfo ci = CultureInfo.GetCultureInfo("fr-FR");
            _box418 = decimal.Parse(VATDeclarationFillerXml.GetValue("418", "0"), ci);
            _box416 = decimal.Parse(VATDeclarationFillerXml.GetValue("416", "0"), ci);
            _box227 = decimal.Parse(VATDeclarationFillerXml.GetValue("227", "0"), ci);
            _box228 = decimal.Parse(VATDeclarationFillerXml.GetValue("228", "0"), ci);
            // A flag is true only when the stored value is exactly "1"; any other value gives
            // false.
            _box998 = VATDeclarationFillerXml.GetValue("998") == "1";
            _box999 = VATDeclarationFillerXml.GetValue("999") == "1";
        }
    }
}
