/*
 * Holds the settings for several VAT declaration forms, built on the VATSettingsDetail base. The
 * monthly or quarterly classes form a chain: 2010, then 2012, then 2013. Each constructor that
 * takes the deserialized VATSettings first runs its base, which reads the older boxes, and then
 * reads the boxes its own form adds through FindBox. A box that is absent, or whose value was not
 * specified, falls back to false or zero, and the parameterless constructors give the same
 * defaults. The two summary classes keep correction lines in a list that starts empty.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Pro;
using System.Xml.Serialization;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;

namespace Multi_100.Classes.VAT {
    /// <summary>
    /// Box values of the 2010 monthly or quarterly form: two check boxes, 01 and 02, and three
    /// amounts, 84, 29 and 30.
    /// </summary>
    public class VATSettingsDetailVATMonthlyQuarterly2010 : VATSettingsDetail {

        private bool _box01;
        private bool _box02;
        private decimal _box84;
        private decimal _box29;
        private decimal _box30;

        #region Constructors

        public VATSettingsDetailVATMonthlyQuarterly2010()
        {
            _box01 = false;
            _box02 = false;
            _box84 = Convert.ToDecimal(0);
            _box29 = Convert.ToDecimal(0);
            _box30 = Convert.ToDecimal(0);
        }
        /// <summary>
        /// Each box is looked up by its number and read only when its Specified flag is set. That
        /// flag is how the XML serializer tells an omitted value from a false or zero one, so a box
        /// present without a value still gets the default.
        /// </summary>
        public VATSettingsDetailVATMonthlyQuarterly2010(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            Box tempBox;

            tempBox = FindBox("01");
            if (tempBox != null && tempBox.CheckFieldSpecified)
                _box01 = tempBox.CheckField;
            else
                _box01 = false;

            tempBox = FindBox("02");
            if (tempBox != null && tempBox.CheckFieldSpecified)
                _box02 = tempBox.CheckField;
            else
                _box02 = false;

            // Amount boxes test NumericFieldSpecified instead of CheckFieldSpecified; for example,
            // a settings file with box 84 but no numeric value leaves Box84 at 0.
            tempBox = FindBox("84");
            if (tempBox != null && tempBox.NumericFieldSpecified)
                _box84 = tempBox.NumericField;
            else
                _box84 = Convert.ToDecimal(0);

            tempBox = FindBox("29");
            if (tempBox != null && tempBox.NumericFieldSpecified)
                _box29 = tempBox.NumericField;
            else
                _box29 = Convert.ToDecimal(0);

            tempBox = FindBox("30");
            if (tempBox != null && tempBox.NumericFieldSpecified)
                _box30 = tempBox.NumericField;
            else
                _box30 = Convert.ToDecimal(0);
        }

        #endregion

        #region Properties
        #region Box01
        public bool Box01
        {
            get { return _box01; }
            set { _box01 = value; }
        }
        #endregion

        #region Box02
        public bool Box02
        {
            get { return _box02; }
            set { _box02 = value; }
        }
        #endregion

        #region Box84
        public decimal Box84
        {
            get { return _box84; }
            set { _box84 = value; }
        }
        #endregion

        #region Box29
        public decimal Box29
        {
            get { return _box29; }
            set { _box29 = value; }
        }
        #endregion

        #region Box30
        public decimal Box30
        {
            get { return _box30; }
            set { _box30 = value; }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Adds amount box 418 to the five boxes of the 2010 form, so the 2012 form carries six values.
    /// </summary>
    public class VATSettingsDetailVATMonthlyQuarterly2012 : VATSettingsDetailVATMonthlyQuarterly2010 {

        private decimal _box418;

        #region Constructors

        /// <summary>
        /// The 2010 parameterless constructor runs first, so the older boxes are already false or
        /// zero when this body runs.
        /// </summary>
        public VATSettingsDetailVATMonthlyQuarterly2012 ()
        {
            _box418 = Convert.ToDecimal(0);
        }
        /// <summary>
        /// base(vatSettings) reads boxes 01, 02, 84, 29 and 30 before box 418 is read here.
        /// </summary>
        public VATSettingsDetailVATMonthlyQuarterly2012(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            Box tempBox;

            tempBox = FindBox("418");
            if (tempBox != null && tempBox.NumericFieldSpecified)
                _box418 = tempBox.NumericField;
            else
                _box418 = Convert.ToDecimal(0);
        }

        #endregion

        #region Properties

        #region Box418
        public decimal Box418
        {
            get { return _box418; }
            set { _box418 = value; }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Adds amount box 453, giving seven boxes in all through the 2012 and 2010 bases.
    /// </summary>
    public class VATSettingsDetailVATMonthlyQuarterly2013 : VATSettingsDetailVATMonthlyQuarterly2012
    {
        private decimal _box453;

        #region Constructors

        public VATSettingsDetailVATMonthlyQuarterly2013()
        {
            _box453 = Convert.ToDecimal(0);
        }
        /// <summary>
        /// Construction runs the 2010 constructor, then the 2012 one, then this body, so FindBox is
        /// called for all seven box numbers.
        /// </summary>
        public VATSettingsDetailVATMonthlyQuarterly2013(Multi_100.XSD.Settings.Declarations.VATSettings.VATSettings vatSettings)
            : base(vatSettings)
        {
            Box tempBox;

            tempBox = FindBox("453");
            if (tempBox != null && tempBox.NumericFieldSpecified)
                _box453 = tempBox.NumericField;
            else
                _box453 = Convert.ToDecimal(0);
        }

        #endregion

        #region Properties

        #region Box453
        public decimal Box453
        {
            get { return _box453; }
            set { _box453 = value; }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Detail of the recapitulative statement of the supplies (2010): the corrections of earlier
    /// periods (section III), which the entries do not give and the user enters.
    /// </summary>
    public class VATSettingsDetailSummaryDelivery2010 : VATSettingsDetail
    {
        /// <summary>
        /// Section III correction lines. This class has only a parameterless constructor, so the
        /// list is filled through Lines rather than from a VATSettings object.
        /// </summary>
        private System.Collections.Generic.List<SummaryDeliveryLineIII> _lines;

        #region Constructors

        /// <summary>
        /// A new detail holds no correction.
        /// </summary>
        public VATSettingsDetailSummaryDelivery2010()
            : base()
        {
            _lines = new System.Collections.Generic.List<SummaryDeliveryLineIII>();
        }

        #endregion

        #region Properties

        #region Lines
        /// <summary>
        /// The setter stores the caller's list itself, so later changes to that list show here, and
        /// assigning null leaves Lines null.
        /// </summary>
        public System.Collections.Generic.List<SummaryDeliveryLineIII> Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Detail of the recapitulative statement of the services (2010): the corrections of earlier
    /// periods (section II), which the entries do not give and the user enters.
    /// </summary>
    public class VATSettingsDetailSummaryProvision2010 : VATSettingsDetail
    {
        /// <summary>
        /// Section II correction lines, filled only through Lines, as in the supplies detail.
        /// </summary>
        private System.Collections.Generic.List<SummaryProvisionLineII> _lines;

        #region Constructors

        /// <summary>
        /// A new detail holds no correction.
        /// </summary>
        public VATSettingsDetailSummaryProvision2010()
            : base()
        {
            _lines = new System.Collections.Generic.List<SummaryProvisionLineII>();
        }

        #endregion

        #region Properties

        #region Lines
        /// <summary>
        /// Same contract as the supplies detail: the setter stores the given list itself, null
        /// included.
        /// </summary>
        public System.Collections.Generic.List<SummaryProvisionLineII> Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }
        #endregion
        #endregion
    }
}
