/*
 * Holds the eight values that identify an eCDF settings entry: model, category, type, period,
 * year, exercise, language and version. It also carries two settable attachments, SettingsFile and
 * Detail. Equality and hashing use only the eight identifying values, so instances that differ
 * only in their attachments compare equal.
 */
namespace Multi_100.Classes.eCDF
{
    using System;

    public class ECDFSettings: IEquatable<ECDFSettings>
    {
        #region Fields
        private string _model;
        private string _category;
        private string _type;
        private int _period;
        private string _year;
        private int _exercise;
        private string _language;
        private int _version;
        private string _settingsFile;
        private ECDFSettingsDetail _detail;
        #endregion

        #region Constructors
        /// <summary>
        /// Version is set to 0 here, so an instance built this way equals one built with the other
        /// constructor only if that one was given version 0.
        /// </summary>
        public ECDFSettings(string model, string category, string type, int period, string year, int exercise, string language)
        {
            _model = model;
            _category = category;
            _type = type;
            _period = period;
            _year = year;
            _exercise = exercise;
            _language = language;
            _version = 0;
        }

        public ECDFSettings(string model, string category, string type, int period, string year, int exercise, string language, int version)
        {
            _model = model;
            _category = category;
            _type = type;
            _period = period;
            _year = year;
            _exercise = exercise;
            _language = language;
            _version = version;
        }
        #endregion

        #region Get accessors
        public string Model
        {get { return _model; }}
        public string Category
        {get { return _category; }}
        public string Type
        {get { return _type; }}
        public int Period
        {get { return _period; }}
        public string Year
        {get { return _year; }}
        public int Exercise
        {get { return _exercise; }}
        public string Language
        {get { return _language; }}
        public int Version
        {get { return _version; }}
        #endregion
        #region Get & Set accessors

        /// <summary>
        /// SettingsFile and Detail are left out of Equals and GetHashCode. Changing them does not
        /// move an instance already used as a dictionary key.
        /// </summary>
        public string SettingsFile
        {
            get { return _settingsFile; }
            set { _settingsFile = value; }
        }
        public ECDFSettingsDetail Detail
        {
            get { return _detail; }
            set { _detail = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Object.ToString gives the fully qualified type name, not any field values.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }
        public override bool Equals(object obj)
        {
          return (obj != null &&
            GetType() == obj.GetType() &&
            Equals((ECDFSettings)obj)
          );
        }
        /// <summary>
        /// Equal instances hash alike because XOR combines the same eight values that Equals
        /// compares. Each string value is dereferenced, so all four must be non-null.
        /// </summary>
        public override int GetHashCode()
        {
            return (Model.GetHashCode() ^ Category.GetHashCode() ^ Type.GetHashCode() ^ Period.GetHashCode() ^ Year.GetHashCode() ^ Exercise.GetHashCode() ^ Language.GetHashCode() ^ Version.GetHashCode());
        }
        /// <summary>
        /// Strings are compared by value with ==. The object overload checks for null and an exact
        /// type match before calling this method.
        /// </summary>
        public bool Equals(ECDFSettings other)
        {
          return (Model == other.Model && Category == other.Category && Type == other.Type && Period == other.Period && Year == other.Year && Exercise == other.Exercise && Language == other.Language && Version == other.Version);
        }
        #endregion

    }
}
