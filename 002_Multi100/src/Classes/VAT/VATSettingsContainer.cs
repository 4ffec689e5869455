/*
 * Builds typed, editable views of the boxes in an annual VAT settings document, with one class per
 * form year and each year extending the previous one. The constructor that takes the XSD-generated
 * VATSettings object looks up each box by its code string through FindBox. It copies check, text
 * or numeric values into private fields, and stores false, string.Empty or zero when a box is
 * absent or not flagged as specified. The parameterless constructors leave every box at false,
 * null or zero. The public properties only read and write those fields and are marked XmlIgnore.
 */
using System;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using System.Xml.Serialization;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Holds the boxes of the first annual form year as strongly typed fields on top of
    /// VATSettingsDetail. The 2011 and 2012 classes inherit every box declared here, so removing or
    /// retyping a field here changes all later years too.
    /// </summary>
    public class VATSettingsDetailVATAnnual2010 : VATSettingsDetail
    {
        /// <summary>
        /// Check boxes. After the settings constructor, each is true only when the source box
        /// exists, its CheckFieldSpecified flag is set and CheckField is true.
        /// </summary>
        private bool _box204;
        private bool _box205;
        /// <summary>
        /// Text box. It is null after the parameterless constructor but never null after the
        /// settings constructor, which stores string.Empty for a missing or blank box. Readers must
        /// therefore handle both null and empty unless they know which constructor ran.
        /// </summary>
        private string _box206;
        /// <summary>
        /// Numeric boxes kept as decimal. A value of 0 can mean either an explicit zero in the
        /// source or a box that was missing or unspecified, because the constructors do not keep
        /// that difference.
        /// </summary>
        private decimal _box403;
        private decimal _box094;
        private decimal _box095;
        private decimal _box096;
        private string _box229;
        /// <summary>
        /// These four boxes are the only integer-typed ones in this class. Their source values are
        /// numeric and are converted with Convert.ToInt32 in the settings constructor, so any
        /// fractional part does not survive.
        /// </summary>
        private int _box233;
        private int _box234;
        private int _box235;
        private int _box236;
        private string _box237;
        private decimal _box108;
        private decimal _box109;
        private string _box238;
        private string _box264;
        private string _box273;
        private string _box278;
        private string _box318;
        private string _box321;
        private string _box357;
        private decimal _box383;
        private decimal _box384;
        private string _box387;
        private decimal _box394;
        /// <summary>
        /// From here to _box180, the numeric boxes are declared and read in interleaved pairs (156
        /// with 169, 157 with 170 and so on) rather than in code order. Every box is looked up
        /// independently by code, so this order does not change the stored values.
        /// </summary>
        private decimal _box156;
        private decimal _box169;
        private decimal _box157;
        private decimal _box170;
        private decimal _box158;
        private decimal _box171;
        private decimal _box159;
        private decimal _box172;
        private decimal _box160;
        private decimal _box173;
        private decimal _box161;
        private decimal _box174;
        /// <summary>
        /// _box396 breaks the paired sequence but is handled like its neighbours: a decimal that
        /// defaults to zero.
        /// </summary>
        private decimal _box396;
        private decimal _box162;
        private decimal _box175;
        private decimal _box200;
        private decimal _box201;
        private decimal _box164;
        private decimal _box177;
        private decimal _box165;
        private decimal _box178;
        private decimal _box167;
        private decimal _box180;
        /// <summary>
        /// The run 116 to 121 is read last among the decimals, after the paired boxes, and each one
        /// is independent of the others.
        /// </summary>
        private decimal _box116;
        private decimal _box117;
        private decimal _box118;
        private decimal _box119;
        private decimal _box120;
        private decimal _box121;
        /// <summary>
        /// The last six text boxes, 397 through 402, follow the same null-versus-empty rule as the
        /// other strings.
        /// </summary>
        private string _box397;
        private string _box398;
        private string _box399;
        private string _box400;
        private string _box401;
        private string _box402;

        /// <summary>
        /// Creates an instance with every box at its empty value, without reading any settings.
        /// XmlSerializer requires a public parameterless constructor to create objects when
        /// deserializing, and the 2011 and 2012 parameterless constructors chain to this one.
        /// </summary>
        public VATSettingsDetailVATAnnual2010()
            : base()
        {
            // These assignments repeat the values the runtime already gives new fields (false, 0,
            // null), so removing them would not change the result, but they show the starting
            // state of each box in one place.
            _box204 = false;
            _box205 = false;
            // Text boxes start as null here, unlike the string.Empty default that the settings
            // constructor uses for the same boxes.
            _box206 = null;
            _box403 = 0;
            _box094 = 0;
            _box095 = 0;
            _box096 = 0;
            _box229 = null;
            _box233 = 0;
            _box234 = 0;
            _box235 = 0;
            _box236 = 0;
            _box237 = null;
            _box108 = 0;
            _box109 = 0;
            _box238 = null;
            _box264 = null;
            _box273 = null;
            _box278 = null;
            _box318 = null;
            _box321 = null;
            _box357 = null;
            _box383 = 0;
            _box384 = 0;
            _box387 = null;
            _box394 = 0;
            _box156 = 0;
            _box169 = 0;
            _box157 = 0;
            _box170 = 0;
            _box158 = 0;
            _box171 = 0;
            _box159 = 0;
            _box172 = 0;
            _box160 = 0;
            _box173 = 0;
            _box161 = 0;
            _box174 = 0;
            _box396 = 0;
            _box162 = 0;
            _box175 = 0;
            _box200 = 0;
            _box201 = 0;
            _box164 = 0;
            _box177 = 0;
            _box165 = 0;
            _box178 = 0;
            _box167 = 0;
            _box180 = 0;
            _box116 = 0;
            _box117 = 0;
            _box118 = 0;
            _box119 = 0;
            _box120 = 0;
            _box121 = 0;
            _box397 = null;
            _box398 = null;
            _box399 = null;
            _box400 = null;
            _box401 = null;
            _box402 = null;
        }

        /// <summary>
        /// Fills each box from the supplied settings after base(vatSettings) has run, so the base
        /// class is constructed before the first FindBox call. Each box follows one of three
        /// patterns chosen by field type: check boxes gated by CheckFieldSpecified, text boxes
        /// gated by a non-blank TextField, and numeric boxes gated by NumericFieldSpecified.
        /// Lookups are independent, so a missing box never stops the others from loading. An
        /// exception from FindBox or from a Convert.ToInt32 step would abort construction.
        /// </summary>
        public VATSettingsDetailVATAnnual2010(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            // FindBox takes the box code as a string. A null result and a box whose
            // CheckFieldSpecified is false are treated alike.
            XSD.Settings.Declarations.VATSettings.Box box204 = FindBox("204");
            if (box204 != null && box204.CheckFieldSpecified)
            {
                // CheckFieldSpecified follows the XmlSerializer convention of a companion flag for
                // optional value-type elements. Reading CheckField only when the flag is set means
                // a CheckField value present without the flag is ignored.
                _box204 = box204.CheckField;
            }
            else
            {
                // A missing or unspecified check box is stored as false, the same value as an
                // explicitly unchecked box.
                _box204 = false;
            }
            XSD.Settings.Declarations.VATSettings.Box box205 = FindBox("205");
            if (box205 != null && box205.CheckFieldSpecified)
            {
                _box205 = box205.CheckField;
            }
            else
            {
                _box205 = false;
            }
            XSD.Settings.Declarations.VATSettings.Box box206 = FindBox("206");
            // IsNullOrWhiteSpace treats null, empty and whitespace-only text alike. For example, "
            // " is stored as string.Empty, while " AB " keeps its surrounding spaces because the
            // text is not trimmed.
            if (box206 != null && !string.IsNullOrWhiteSpace(box206.TextField))
            {
                _box206 = box206.TextField;
            }
            else
            {
                // Blank or missing text becomes string.Empty rather than null, so after this
                // constructor Box206 is never null.
                _box206 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box403 = FindBox("403");
            // This is the numeric pattern: NumericField is copied only when NumericFieldSpecified
            // is true, otherwise zero is stored.
            if (box403 != null && box403.NumericFieldSpecified)
            {
                _box403 = box403.NumericField;
            }
            else
            {
                // Zero is also what the parameterless constructor gives, so both construction
                // paths agree for numeric boxes, unlike the text boxes.
                _box403 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box094 = FindBox("094");
            if (box094 != null && box094.NumericFieldSpecified)
            {
                _box094 = box094.NumericField;
            }
            else
            {
                _box094 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box095 = FindBox("095");
            if (box095 != null && box095.NumericFieldSpecified)
            {
                _box095 = box095.NumericField;
            }
            else
            {
                _box095 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box096 = FindBox("096");
            if (box096 != null && box096.NumericFieldSpecified)
            {
                _box096 = box096.NumericField;
            }
            else
            {
                _box096 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box229 = FindBox("229");
            if (box229 != null && !string.IsNullOrWhiteSpace(box229.TextField))
            {
                _box229 = box229.TextField;
            }
            else
            {
                _box229 = string.Empty;
            }
            // First of four integer boxes: the source value is converted to int rather than stored
            // as decimal.
            XSD.Settings.Declarations.VATSettings.Box box233 = FindBox("233");
            if (box233 != null && box233.NumericFieldSpecified)
            {
                // Convert.ToInt32 rounds a fractional value to the nearest integer, with halves
                // going to the even neighbour (2.5 gives 2, 3.5 gives 4, 2.6 gives 3). It throws
                // OverflowException for a value outside the Int32 range, which is not caught here
                // and would end the constructor.
                _box233 = Convert.ToInt32(box233.NumericField);
            }
            else
            {
                // An unspecified integer box stays 0.
                _box233 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box234 = FindBox("234");
            if (box234 != null && box234.NumericFieldSpecified)
            {
                _box234 = Convert.ToInt32(box234.NumericField);
            }
            else
            {
                _box234 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box235 = FindBox("235");
            if (box235 != null && box235.NumericFieldSpecified)
            {
                _box235 = Convert.ToInt32(box235.NumericField);
            }
            else
            {
                _box235 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box236 = FindBox("236");
            if (box236 != null && box236.NumericFieldSpecified)
            {
                // Box 236 uses the same rounding and overflow rule as 233. The four integer boxes
                // are converted independently, so a source of 2.5 in one and 3.5 in another ends
                // up as 2 and 4.
                _box236 = Convert.ToInt32(box236.NumericField);
            }
            else
            {
                _box236 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box237 = FindBox("237");
            if (box237 != null && !string.IsNullOrWhiteSpace(box237.TextField))
            {
                _box237 = box237.TextField;
            }
            else
            {
                _box237 = string.Empty;
            }
            // Back to plain decimal copies: 108 and 109 keep any fractional part, unlike the
            // integer boxes just above.
            XSD.Settings.Declarations.VATSettings.Box box108 = FindBox("108");
            if (box108 != null && box108.NumericFieldSpecified)
            {
                _box108 = box108.NumericField;
            }
            else
            {
                _box108 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box109 = FindBox("109");
            if (box109 != null && box109.NumericFieldSpecified)
            {
                _box109 = box109.NumericField;
            }
            else
            {
                _box109 = 0;
            }
            // A run of seven text boxes (238 through 357) follows, each replacing blank input with
            // string.Empty.
            XSD.Settings.Declarations.VATSettings.Box box238 = FindBox("238");
            if (box238 != null && !string.IsNullOrWhiteSpace(box238.TextField))
            {
                _box238 = box238.TextField;
            }
            else
            {
                _box238 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box264 = FindBox("264");
            if (box264 != null && !string.IsNullOrWhiteSpace(box264.TextField))
            {
                _box264 = box264.TextField;
            }
            else
            {
                _box264 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box273 = FindBox("273");
            if (box273 != null && !string.IsNullOrWhiteSpace(box273.TextField))
            {
                _box273 = box273.TextField;
            }
            else
            {
                _box273 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box278 = FindBox("278");
            if (box278 != null && !string.IsNullOrWhiteSpace(box278.TextField))
            {
                _box278 = box278.TextField;
            }
            else
            {
                _box278 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box318 = FindBox("318");
            if (box318 != null && !string.IsNullOrWhiteSpace(box318.TextField))
            {
                _box318 = box318.TextField;
            }
            else
            {
                _box318 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box321 = FindBox("321");
            if (box321 != null && !string.IsNullOrWhiteSpace(box321.TextField))
            {
                _box321 = box321.TextField;
            }
            else
            {
                _box321 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box357 = FindBox("357");
            if (box357 != null && !string.IsNullOrWhiteSpace(box357.TextField))
            {
                _box357 = box357.TextField;
            }
            else
            {
                _box357 = string.Empty;
            }
            // 383 and 384 are decimals read with the numeric pattern; they sit between text boxes
            // only because of declaration order.
            XSD.Settings.Declarations.VATSettings.Box box383 = FindBox("383");
            if (box383 != null && box383.NumericFieldSpecified)
            {
                _box383 = box383.NumericField;
            }
            else
            {
                _box383 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box384 = FindBox("384");
            if (box384 != null && box384.NumericFieldSpecified)
            {
                _box384 = box384.NumericField;
            }
            else
            {
                _box384 = 0;
            }
            // Box 387 is the last text box before the long decimal run; like the others, its value
            // is never null after this point.
            XSD.Settings.Declarations.VATSettings.Box box387 = FindBox("387");
            if (box387 != null && !string.IsNullOrWhiteSpace(box387.TextField))
            {
                _box387 = box387.TextField;
            }
            else
            {
                _box387 = string.Empty;
            }
            // 394 is the last standalone decimal before the interleaved pairs.
            XSD.Settings.Declarations.VATSettings.Box box394 = FindBox("394");
            if (box394 != null && box394.NumericFieldSpecified)
            {
                _box394 = box394.NumericField;
            }
            else
            {
                _box394 = 0;
            }
            // The paired reads start here. Each code is looked up on its own, so the pairing order
            // could be changed without affecting the stored values.
            XSD.Settings.Declarations.VATSettings.Box box156 = FindBox("156");
            if (box156 != null && box156.NumericFieldSpecified)
            {
                _box156 = box156.NumericField;
            }
            else
            {
                _box156 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box169 = FindBox("169");
            if (box169 != null && box169.NumericFieldSpecified)
            {
                _box169 = box169.NumericField;
            }
            else
            {
                _box169 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box157 = FindBox("157");
            if (box157 != null && box157.NumericFieldSpecified)
            {
                _box157 = box157.NumericField;
            }
            else
            {
                _box157 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box170 = FindBox("170");
            if (box170 != null && box170.NumericFieldSpecified)
            {
                _box170 = box170.NumericField;
            }
            else
            {
                _box170 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box158 = FindBox("158");
            if (box158 != null && box158.NumericFieldSpecified)
            {
                _box158 = box158.NumericField;
            }
            else
            {
                _box158 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box171 = FindBox("171");
            if (box171 != null && box171.NumericFieldSpecified)
            {
                _box171 = box171.NumericField;
            }
            else
            {
                _box171 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box159 = FindBox("159");
            if (box159 != null && box159.NumericFieldSpecified)
            {
                _box159 = box159.NumericField;
            }
            else
            {
                _box159 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box172 = FindBox("172");
            if (box172 != null && box172.NumericFieldSpecified)
            {
                _box172 = box172.NumericField;
            }
            else
            {
                _box172 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box160 = FindBox("160");
            if (box160 != null && box160.NumericFieldSpecified)
            {
                _box160 = box160.NumericField;
            }
            else
            {
                _box160 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box173 = FindBox("173");
            if (box173 != null && box173.NumericFieldSpecified)
            {
                _box173 = box173.NumericField;
            }
            else
            {
                _box173 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box161 = FindBox("161");
            if (box161 != null && box161.NumericFieldSpecified)
            {
                _box161 = box161.NumericField;
            }
            else
            {
                _box161 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box174 = FindBox("174");
            if (box174 != null && box174.NumericFieldSpecified)
            {
                _box174 = box174.NumericField;
            }
            else
            {
                _box174 = 0;
            }
            // 396 is read between the 161/174 pair and the 162/175 pair, matching the field
            // declaration order.
            XSD.Settings.Declarations.VATSettings.Box box396 = FindBox("396");
            if (box396 != null && box396.NumericFieldSpecified)
            {
                _box396 = box396.NumericField;
            }
            else
            {
                _box396 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box162 = FindBox("162");
            if (box162 != null && box162.NumericFieldSpecified)
            {
                _box162 = box162.NumericField;
            }
            else
            {
                _box162 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box175 = FindBox("175");
            if (box175 != null && box175.NumericFieldSpecified)
            {
                _box175 = box175.NumericField;
            }
            else
            {
                _box175 = 0;
            }
            // 200 and 201 are read as a consecutive pair with the same numeric pattern.
            XSD.Settings.Declarations.VATSettings.Box box200 = FindBox("200");
            if (box200 != null && box200.NumericFieldSpecified)
            {
                _box200 = box200.NumericField;
            }
            else
            {
                _box200 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box201 = FindBox("201");
            if (box201 != null && box201.NumericFieldSpecified)
            {
                _box201 = box201.NumericField;
            }
            else
            {
                _box201 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box164 = FindBox("164");
            if (box164 != null && box164.NumericFieldSpecified)
            {
                _box164 = box164.NumericField;
            }
            else
            {
                _box164 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box177 = FindBox("177");
            if (box177 != null && box177.NumericFieldSpecified)
            {
                _box177 = box177.NumericField;
            }
            else
            {
                _box177 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box165 = FindBox("165");
            if (box165 != null && box165.NumericFieldSpecified)
            {
                _box165 = box165.NumericField;
            }
            else
            {
                _box165 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box178 = FindBox("178");
            if (box178 != null && box178.NumericFieldSpecified)
            {
                _box178 = box178.NumericField;
            }
            else
            {
                _box178 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box167 = FindBox("167");
            if (box167 != null && box167.NumericFieldSpecified)
            {
                _box167 = box167.NumericField;
            }
            else
            {
                _box167 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box180 = FindBox("180");
            if (box180 != null && box180.NumericFieldSpecified)
            {
                _box180 = box180.NumericField;
            }
            else
            {
                _box180 = 0;
            }
            // 116 through 121 are six independent numeric lookups; a missing box among them leaves
            // only that field at zero.
            XSD.Settings.Declarations.VATSettings.Box box116 = FindBox("116");
            if (box116 != null && box116.NumericFieldSpecified)
            {
                _box116 = box116.NumericField;
            }
            else
            {
                _box116 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box117 = FindBox("117");
            if (box117 != null && box117.NumericFieldSpecified)
            {
                _box117 = box117.NumericField;
            }
            else
            {
                _box117 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box118 = FindBox("118");
            if (box118 != null && box118.NumericFieldSpecified)
            {
                _box118 = box118.NumericField;
            }
            else
            {
                _box118 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box119 = FindBox("119");
            if (box119 != null && box119.NumericFieldSpecified)
            {
                _box119 = box119.NumericField;
            }
            else
            {
                _box119 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box120 = FindBox("120");
            if (box120 != null && box120.NumericFieldSpecified)
            {
                _box120 = box120.NumericField;
            }
            else
            {
                _box120 = 0;
            }
            XSD.Settings.Declarations.VATSettings.Box box121 = FindBox("121");
            if (box121 != null && box121.NumericFieldSpecified)
            {
                _box121 = box121.NumericField;
            }
            else
            {
                _box121 = 0;
            }
            // The closing text boxes, 397 through 402, use the same blank-to-empty rule.
            XSD.Settings.Declarations.VATSettings.Box box397 = FindBox("397");
            if (box397 != null && !string.IsNullOrWhiteSpace(box397.TextField))
            {
                _box397 = box397.TextField;
            }
            else
            {
                _box397 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box398 = FindBox("398");
            if (box398 != null && !string.IsNullOrWhiteSpace(box398.TextField))
            {
                _box398 = box398.TextField;
            }
            else
            {
                _box398 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box399 = FindBox("399");
            if (box399 != null && !string.IsNullOrWhiteSpace(box399.TextField))
            {
                _box399 = box399.TextField;
            }
            else
            {
                _box399 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box400 = FindBox("400");
            if (box400 != null && !string.IsNullOrWhiteSpace(box400.TextField))
            {
                _box400 = box400.TextField;
            }
            else
            {
                _box400 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box401 = FindBox("401");
            if (box401 != null && !string.IsNullOrWhiteSpace(box401.TextField))
            {
                _box401 = box401.TextField;
            }
            else
            {
                _box401 = string.Empty;
            }
            XSD.Settings.Declarations.VATSettings.Box box402 = FindBox("402");
            if (box402 != null && !string.IsNullOrWhiteSpace(box402.TextField))
            {
                _box402 = box402.TextField;
            }
            else
            {
                // After this final assignment, every text field of this class holds either the
                // source text or string.Empty. The subclasses then add their own boxes in their
                // constructor bodies.
                _box402 = string.Empty;
            }
        }

        /// <summary>
        /// Every property in this class is marked XmlIgnore, so XmlSerializer skips them when
        /// serializing or deserializing this type. The values get in through the constructors and
        /// the setters.
        /// </summary>
        [XmlIgnore]
        public bool Box204
        {
            get
            {
                return _box204;
            }//end get
            set
            {
                _box204 = value;
            }//end set
        }
        [XmlIgnore]
        public bool Box205
        {
            get
            {
                return _box205;
            }//end get
            set
            {
                _box205 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box206
        {
            get
            {
                return _box206;
            }//end get
            // The setter accepts null, which the settings constructor never produces, so a caller
            // can put the field back into the null state of the parameterless constructor.
            set
            {
                _box206 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box403
        {
            get
            {
                return _box403;
            }//end get
            // Any decimal is accepted, including negatives; no range check happens here.
            set
            {
                _box403 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box094
        {
            get
            {
                return _box094;
            }//end get
            set
            {
                _box094 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box095
        {
            get
            {
                return _box095;
            }//end get
            set
            {
                _box095 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box096
        {
            get
            {
                return _box096;
            }//end get
            set
            {
                _box096 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box229
        {
            get
            {
                return _box229;
            }//end get
            set
            {
                _box229 = value;
            }//end set
        }
        [XmlIgnore]
        public int Box233
        {
            get
            {
                return _box233;
            }//end get
            // The setter takes an int directly, so a value set here is not subject to the rounding
            // applied when loading from settings.
            set
            {
                _box233 = value;
            }//end set
        }
        [XmlIgnore]
        public int Box234
        {
            get
            {
                return _box234;
            }//end get
            set
            {
                _box234 = value;
            }//end set
        }
        [XmlIgnore]
        public int Box235
        {
            get
            {
                return _box235;
            }//end get
            set
            {
                _box235 = value;
            }//end set
        }
        [XmlIgnore]
        public int Box236
        {
            get
            {
                return _box236;
            }//end get
            set
            {
                _box236 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box237
        {
            get
            {
                return _box237;
            }//end get
            set
            {
                _box237 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box108
        {
            get
            {
                return _box108;
            }//end get
            set
            {
                _box108 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box109
        {
            get
            {
                return _box109;
            }//end get
            set
            {
                _box109 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box238
        {
            get
            {
                return _box238;
            }//end get
            set
            {
                _box238 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box264
        {
            get
            {
                return _box264;
            }//end get
            set
            {
                _box264 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box273
        {
            get
            {
                return _box273;
            }//end get
            set
            {
                _box273 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box278
        {
            get
            {
                return _box278;
            }//end get
            set
            {
                _box278 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box318
        {
            get
            {
                return _box318;
            }//end get
            set
            {
                _box318 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box321
        {
            get
            {
                return _box321;
            }//end get
            set
            {
                _box321 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box357
        {
            get
            {
                return _box357;
            }//end get
            set
            {
                _box357 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box383
        {
            get
            {
                return _box383;
            }//end get
            set
            {
                _box383 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box384
        {
            get
            {
                return _box384;
            }//end get
            set
            {
                _box384 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box387
        {
            get
            {
                return _box387;
            }//end get
            set
            {
                _box387 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box394
        {
            get
            {
                return _box394;
            }//end get
            set
            {
                _box394 = value;
            }//end set
        }
        /// <summary>
        /// Properties for the paired decimal boxes follow the same order as the fields; each is a
        /// plain get/set pair over its own field.
        /// </summary>
        [XmlIgnore]
        public decimal Box156
        {
            get
            {
                return _box156;
            }//end get
            set
            {
                _box156 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box169
        {
            get
            {
                return _box169;
            }//end get
            set
            {
                _box169 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box157
        {
            get
            {
                return _box157;
            }//end get
            set
            {
                _box157 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box170
        {
            get
            {
                return _box170;
            }//end get
            set
            {
                _box170 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box158
        {
            get
            {
                return _box158;
            }//end get
            set
            {
                _box158 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box171
        {
            get
            {
                return _box171;
            }//end get
            set
            {
                _box171 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box159
        {
            get
            {
                return _box159;
            }//end get
            set
            {
                _box159 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box172
        {
            get
            {
                return _box172;
            }//end get
            set
            {
                _box172 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box160
        {
            get
            {
                return _box160;
            }//end get
            set
            {
                _box160 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box173
        {
            get
            {
                return _box173;
            }//end get
            set
            {
                _box173 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box161
        {
            get
            {
                return _box161;
            }//end get
            set
            {
                _box161 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box174
        {
            get
            {
                return _box174;
            }//end get
            set
            {
                _box174 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box396
        {
            get
            {
                return _box396;
            }//end get
            set
            {
                _box396 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box162
        {
            get
            {
                return _box162;
            }//end get
            set
            {
                _box162 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box175
        {
            get
            {
                return _box175;
            }//end get
            set
            {
                _box175 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box200
        {
            get
            {
                return _box200;
            }//end get
            set
            {
                _box200 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box201
        {
            get
            {
                return _box201;
            }//end get
            set
            {
                _box201 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box164
        {
            get
            {
                return _box164;
            }//end get
            set
            {
                _box164 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box177
        {
            get
            {
                return _box177;
            }//end get
            set
            {
                _box177 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box165
        {
            get
            {
                return _box165;
            }//end get
            set
            {
                _box165 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box178
        {
            get
            {
                return _box178;
            }//end get
            set
            {
                _box178 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box167
        {
            get
            {
                return _box167;
            }//end get
            set
            {
                _box167 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box180
        {
            get
            {
                return _box180;
            }//end get
            set
            {
                _box180 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box116
        {
            get
            {
                return _box116;
            }//end get
            set
            {
                _box116 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box117
        {
            get
            {
                return _box117;
            }//end get
            set
            {
                _box117 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box118
        {
            get
            {
                return _box118;
            }//end get
            set
            {
                _box118 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box119
        {
            get
            {
                return _box119;
            }//end get
            set
            {
                _box119 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box120
        {
            get
            {
                return _box120;
            }//end get
            set
            {
                _box120 = value;
            }//end set
        }
        [XmlIgnore]
        public decimal Box121
        {
            get
            {
                return _box121;
            }//end get
            set
            {
                _box121 = value;
            }//end set
        }
        /// <summary>
        /// Text property that may hold null or string.Empty, depending on the constructor used or
        /// an earlier set.
        /// </summary>
        [XmlIgnore]
        public string Box397
        {
            get
            {
                return _box397;
            }//end get
            set
            {
                _box397 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box398
        {
            get
            {
                return _box398;
            }//end get
            set
            {
                _box398 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box399
        {
            get
            {
                return _box399;
            }//end get
            set
            {
                _box399 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box400
        {
            get
            {
                return _box400;
            }//end get
            set
            {
                _box400 = value;
            }//end set
        }
        [XmlIgnore]
        public string Box401
        {
            get
            {
                return _box401;
            }//end get
            set
            {
                _box401 = value;
            }//end set
        }
        /// <summary>
        /// Last box of the 2010 set. Later year classes add their own properties and inherit all of
        /// these.
        /// </summary>
        [XmlIgnore]
        public string Box402
        {
            get
            {
                return _box402;
            }//end get
            set
            {
                _box402 = value;
            }//end set
        }
    }//end public class VATSettingsDetailVATAnnual2010 : VATSettingsDetail

    /// <summary>
    /// Adds one numeric box (418) and two check boxes (998, 999) to the 2010 set. All 2010 boxes
    /// are still read because each constructor chains to the one above it.
    /// </summary>
    public class VATSettingsDetailVATAnnual2011 : VATSettingsDetailVATAnnual2010
    {
        /// <summary>
        /// Numeric box added in this class, zero unless specified in the source.
        /// </summary>
        private decimal _box418;
        private bool _box998;
        /// <summary>
        /// Check boxes added for this year; each is false unless present and flagged as specified
        /// in the source.
        /// </summary>
        private bool _box999;

        /// <summary>
        /// Runs the 2010 parameterless constructor first, then sets the three new boxes to zero and
        /// false.
        /// </summary>
        public VATSettingsDetailVATAnnual2011()
            : base()
        {
            _box418 = 0;
            _box998 = false;
            _box999 = false;
        }

        /// <summary>
        /// base(vatSettings) runs the full 2010 load before this body, so by the time 418 is looked
        /// up every earlier box is already filled. The new boxes follow the same specified-flag
        /// rules.
        /// </summary>
        public VATSettingsDetailVATAnnual2011(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            // 418 uses the numeric pattern: it is copied only when NumericFieldSpecified is true,
            // otherwise zero is stored.
            XSD.Settings.Declarations.VATSettings.Box box418 = FindBox("418");
            if (box418 != null && box418.NumericFieldSpecified)
            {
                _box418 = box418.NumericField;
            }
            else
            {
                _box418 = 0;
            }
            // 998 and 999 are check boxes; each is false unless present with CheckFieldSpecified
            // set.
            XSD.Settings.Declarations.VATSettings.Box box998 = FindBox("998");
            if (box998 != null && box998.CheckFieldSpecified)
            {
                _box998 = box998.CheckField;
            }
            else
            {
                _box998 = false;
            }
            XSD.Settings.Declarations.VATSettings.Box box999 = FindBox("999");
            if (box999 != null && box999.CheckFieldSpecified)
            {
                _box999 = box999.CheckField;
            }
            else
            {
                _box999 = false;
            }
        }

        /// <summary>
        /// Marked XmlIgnore, like every inherited box property.
        /// </summary>
        [XmlIgnore]
        public decimal Box418
        {
            get
            {
                return _box418;
            }//end get
            set
            {
                _box418 = value;
            }//end set
        }
        [XmlIgnore]
        public bool Box998
        {
            get
            {
                return _box998;
            }//end get
            set
            {
                _box998 = value;
            }//end set
        }
        [XmlIgnore]
        public bool Box999
        {
            get
            {
                return _box999;
            }//end get
            set
            {
                _box999 = value;
            }//end set
        }
    }//end public class VATSettingsDetailVATAnnual2011 : VATSettingsDetailVATAnnual2010

    /// <summary>
    /// Adds a single numeric box, 453, to the 2011 set. Constructing it from settings loads the
    /// 2010 boxes, then the 2011 boxes, then 453, in that order.
    /// </summary>
    public class VATSettingsDetailVATAnnual2012 : VATSettingsDetailVATAnnual2011
    {
        /// <summary>
        /// The only box this year adds, held as a decimal.
        /// </summary>
        private decimal _box453;

        /// <summary>
        /// Chains through the 2011 and 2010 parameterless constructors, then sets 453 to zero.
        /// </summary>
        public VATSettingsDetailVATAnnual2012()
            : base()
        {
            _box453 = 0;
        }

        public VATSettingsDetailVATAnnual2012(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            // 453 uses the numeric pattern. If the settings lack it, the value is zero, the same
            // as in a freshly created instance.
            XSD.Settings.Declarations.VATSettings.Box box453 = FindBox("453");
            if (box453 != null && box453.NumericFieldSpecified)
            {
                _box453 = box453.NumericField;
            }
            else
            {
                _box453 = 0;
            }
        }

        /// <summary>
        /// Plain accessor over _box453, skipped by XmlSerializer like the rest.
        /// </summary>
        [XmlIgnore]
        public decimal Box453
        {
            get
            {
                return _box453;
            }//end get
            set
            {
                _box453 = value;
            }//end set
        }
    }//end public class VATSettingsDetailVATAnnual2012 : VATSettingsDetailVATAnnual2011
}
