using System;
using System.Collections.Generic;
using System.Linq;

namespace Multi_100.XSD.Settings.Declarations.DeclarationsSettings {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Declaration {
        
        private System.Collections.Generic.List<Type> typesField;
        
        private DeclarationCategory nameField;

        public override string ToString() {
            return Name.ToString();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Type> Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeclarationCategory Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Type {
        
        private System.Collections.Generic.List<Period> periodsField;
        
        private DeclarationType nameField;

        public override string ToString() {
            return Name.ToString();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public System.Collections.Generic.List<Period> Periods {
            get {
                return this.periodsField;
            }
            set {
                this.periodsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DeclarationType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.veldevo.lu/multi100/settings/declarations/DeclarationsSettings.xsd", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Period : System.IEquatable<Period> {
        
        private System.DateTime fromField;
        
        private bool fromFieldSpecified;
        
        private System.DateTime toField;
        
        private bool toFieldSpecified;
        
        private string fileNameField;
        
        private PeriodType nameField;

        public static Period GetPeriod(DeclarationsSettings declarationsSettings, DeclarationCategory category, DeclarationType type, System.DateTime start, System.DateTime stop) {
            Period result = null;
            var periods = from a in from d in declarationsSettings.Declarations where d.Name == category from t in d.Types select new { d, t } where a.t.Name == type select a.t.Periods;
            foreach (var period in periods.FirstOrDefault() ?? new System.Collections.Generic.List<Period>()) {
                if (period.FromSpecified && period.ToSpecified) {
                    if (period.From.Date > stop.Date) continue;
                    if (stop.Date > period.To.Date) continue;
                    result = period;
                    break;
                } else {
                    if (period.FromSpecified) {
                        if (period.From.Date > stop.Date) continue;
                        result = period;
                        break;
                    }
                    else if (period.ToSpecified) {
                        if (period.To.Date >= stop.Date) {
                            result = period;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        public override string ToString() {
            if (FromSpecified && !ToSpecified) {
                return String.Format(Multi_100.Properties.Resources.PeriodAfterFormat, From.ToShortDateString());
            } else if (!FromSpecified && ToSpecified) {
                return String.Format(Multi_100.Properties.Resources.PeriodBeforeFormat, To.ToShortDateString());
            }
            return String.Format(Multi_100.Properties.Resources.PeriodBetweenFormat, From.ToShortDateString(), To.ToShortDateString());
        }

        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) return false;
            return Equals((Period)obj);
        }

        public override int GetHashCode() {
            return Name.GetHashCode();
        }

        public bool Equals(Period other) {
            return Name == other.Name;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="date")]
        public System.DateTime From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromSpecified {
            get {
                return this.fromFieldSpecified;
            }
            set {
                this.fromFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="date")]
        public System.DateTime To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToSpecified {
            get {
                return this.toFieldSpecified;
            }
            set {
                this.toFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PeriodType Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    public class DeclarationCategoryString : Classes.EnumString {

        private DeclarationCategory _category;

        public DeclarationCategoryString(DeclarationCategory category) {
            _category = category;
            switch (_category) {
                case DeclarationCategory.VAT:
                    Title = Multi_100.Properties.Resources.DeclarationCategoryVATString;
                    break;
                case DeclarationCategory.Delivery:
                    Title = Multi_100.Properties.Resources.DeclarationCategoryDeliveryString;
                    break;
                case DeclarationCategory.Provision:
                    Title = Multi_100.Properties.Resources.DeclarationCategoryProvisionString;
                    break;
                case DeclarationCategory.Immobilization:
                    Title = Multi_100.Properties.Resources.DeclarationCategoryImmobilization;
                    break;
            }
        }

        public DeclarationCategory Category { get { return _category; } }

    }

    public class DeclarationTypeString : Classes.EnumString {

        private DeclarationCategory _category;
        private DeclarationType _type;

        public DeclarationTypeString(DeclarationCategory category, DeclarationType type) {
            _category = category;
            _type = type;
            switch (_category) {
                case DeclarationCategory.VAT:
                    switch (_type) {
                        case DeclarationType.Monthly:
                            Title = Multi_100.Properties.Resources.VATDeclarationTypeMonthlyString;
                            break;
                        case DeclarationType.Quarterly:
                            Title = Multi_100.Properties.Resources.VATDeclarationTypeQuarterlyString;
                            break;
                        case DeclarationType.MonthlyQuarterly:
                            Title = Multi_100.Properties.Resources.VATDeclarationTypeMonthlyQuarterlyString;
                            break;
                        case DeclarationType.Annual:
                            Title = Multi_100.Properties.Resources.VATDeclarationTypeAnnualString;
                            break;
                        case DeclarationType.AnnualSimplified:
                            Title = Multi_100.Properties.Resources.VATDeclarationTypeAnnualSimplifiedString;
                            break;
                    }
                    break;
                case DeclarationCategory.Delivery:
                    switch (_type) {
                        case DeclarationType.Monthly:
                            Title = Multi_100.Properties.Resources.DeliveryDeclarationTypeMonthlyString;
                            break;
                        case DeclarationType.Quarterly:
                            Title = Multi_100.Properties.Resources.DeliveryDeclarationTypeQuarterlyString;
                            break;
                        case DeclarationType.ShortenedQuarterly:
                            Title = Multi_100.Properties.Resources.DeliveryDeclarationTypeShortenedQuarterlyString;
                            break;
                        case DeclarationType.Annual:
                            Title = Multi_100.Properties.Resources.DeliveryDeclarationTypeAnnualString;
                            break;
                        case DeclarationType.All:
                            Title = Multi_100.Properties.Resources.DeliveryDeclarationTypeAllString;
                            break;
                    }
                    break;
                case DeclarationCategory.Provision:
                    switch (_type) {
                        case DeclarationType.Monthly:
                            Title = Multi_100.Properties.Resources.ProvisionDeclarationTypeMonthlyString;
                            break;
                        case DeclarationType.Quarterly:
                            Title = Multi_100.Properties.Resources.ProvisionDeclarationTypeQuarterlyString;
                            break;
                        case DeclarationType.All:
                            Title = Multi_100.Properties.Resources.ProvisionDeclarationTypeAllString;
                            break;
                    }
                    break;
                case DeclarationCategory.Immobilization:
                    Title = Multi_100.Properties.Resources.VATDeclarationTypeAnnualString;
                    break;
            }
        }

        public DeclarationCategory Category { get { return _category; } }

        public DeclarationType Type { get { return _type; } }

    }

    public class DeclarationPeriodString : Classes.EnumString {

        private Pro.Globalization.Month _month;
        private Pro.Globalization.Quarter _quarter;
        private Pro.Globalization.ShortenedQuarter _shortenedQuarter;

        public DeclarationPeriodString() {
            Title = String.Empty;
        }

        public DeclarationPeriodString(Pro.Globalization.Month month) {
            _month = month;
            InitializeTitle(_month);
        }
        
        public DeclarationPeriodString(Pro.Globalization.Quarter quarter) {
            _quarter = quarter;
            InitializeTitle(_quarter);
        }

        public DeclarationPeriodString(Pro.Globalization.ShortenedQuarter shortenedQuarter) {
            _shortenedQuarter = shortenedQuarter;
            InitializeTitle(_shortenedQuarter);
        }

        public Pro.Globalization.Month Month { get { return _month; } }

        public Pro.Globalization.Quarter Quarter { get { return _quarter; } }

        public Pro.Globalization.ShortenedQuarter ShortenedQuarter { get { return _shortenedQuarter; } }

        private void InitializeTitle(Pro.Globalization.Month month) {
            switch (month) {
                case Pro.Globalization.Month.January:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodJanuaryString;
                    break;
                case Pro.Globalization.Month.February:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodFebruaryString;
                    break;
                case Pro.Globalization.Month.March:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodMarchString;
                    break;
                case Pro.Globalization.Month.April:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodAprilString;
                    break;
                case Pro.Globalization.Month.May:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodMayString;
                    break;
                case Pro.Globalization.Month.June:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodJuneString;
                    break;
                case Pro.Globalization.Month.July:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodJulyString;
                    break;
                case Pro.Globalization.Month.August:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodAugustString;
                    break;
                case Pro.Globalization.Month.September:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodSeptemberString;
                    break;
                case Pro.Globalization.Month.October:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodOctoberString;
                    break;
                case Pro.Globalization.Month.November:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodNovemberString;
                    break;
                case Pro.Globalization.Month.December:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodDecemberString;
                    break;
            }
        }

        private void InitializeTitle(Pro.Globalization.Quarter quarter) {
            switch (quarter) {
                case Pro.Globalization.Quarter.First:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodFirstQuarterString;
                    break;
                case Pro.Globalization.Quarter.Second:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodSecondQuarterString;
                    break;
                case Pro.Globalization.Quarter.Third:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodThirdQuarterString;
                    break;
                case Pro.Globalization.Quarter.Fourth:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodFourthQuarterString;
                    break;
            }
        }

        private void InitializeTitle(Pro.Globalization.ShortenedQuarter shortenedQuarter) {
            switch (shortenedQuarter) {
                case Pro.Globalization.ShortenedQuarter.First:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodFirstShortenedQuarterString;
                    break;
                case Pro.Globalization.ShortenedQuarter.Second:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodSecondShortenedQuarterString;
                    break;
                case Pro.Globalization.ShortenedQuarter.Third:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodThirdShortenedQuarterString;
                    break;
                case Pro.Globalization.ShortenedQuarter.Fourth:
                    Title = Multi_100.Properties.Resources.DeclarationPeriodFourthShortenedQuarterString;
                    break;
            }
        }

    }

}
