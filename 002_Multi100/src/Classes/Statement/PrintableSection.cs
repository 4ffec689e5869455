/*
 * Holds five string values (Id, Description, Title, StatementParameter and Sens) as a plain
 * mutable record. Each property reads and writes its own backing field with no checks or
 * conversion. Nothing ties the values together, so any combination, including empty strings, is
 * accepted as given.
 */
namespace Multi_100.Classes.Statement
{
    public class PrintableSection
    {
        #region Declarations
        
        private string _id;
        private string _description;
        private string _title;
        private string _statementParameter;
        private string _sens;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves every field null; callers fill the properties one by one afterwards, and any
        /// property never set reads back as null.
        /// </summary>
        public PrintableSection()
        {
        }

        #endregion

        #region Properties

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

        public string StatementParameter
        {
            get
            {
                return _statementParameter;
            }
            set
            {
                _statementParameter = value;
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
