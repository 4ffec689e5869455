/*
 * Carries one printable other reports section's identifier, description, title, parameter and sens
 * as five settable strings. Nothing is computed from them, so a reader gets back exactly the value
 * last assigned.
 */
namespace Multi_100.Classes.OtherReports
{
    /// <summary>
    /// Plain holder of one printable other reports section's identifiers, title, parameter and
    /// sens, all kept as strings without validation.
    /// </summary>
    public class PrintableSection
    {
        #region Declarations

        private string _id;
        private string _description;
        private string _title;
        private string _otherReportsParameter;
        private string _sens;

        #endregion

        #region Constructor

        /// <summary>
        /// All five fields stay null until their setters run, so a section read before it is filled
        /// returns null rather than empty strings.
        /// </summary>
        public PrintableSection()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// No uniqueness check is made here, so two sections may hold the same Id.
        /// </summary>
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        public string OtherReportsParameter
        {
            get
            {
                return _otherReportsParameter;
            }
            set
            {
                _otherReportsParameter = value;
            }
        }

        public string Sens
        {
            get
            {
                return _sens;
            }
            set
            {
                _sens = value;
            }
        }
        #endregion
    }
}
