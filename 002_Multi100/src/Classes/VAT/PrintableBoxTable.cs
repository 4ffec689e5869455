/*
 * Plain settable data holder for one printable box of a table, with an identifier, description,
 * title, optional other text and two VAT parameter strings; it has no logic of its own.
 */
namespace Multi_100.Classes.VAT
{
    public class PrintableBoxTable
    {
        private string _id;
        private string _description;
        private string _title;
        /// <summary>
        /// No code ties this flag to _other, so whoever fills the object must keep the two
        /// consistent.
        /// </summary>
        private bool _hasOther;
        private string _other;

        private string _vatParamGA;
        private string _vatParamTC;

        #region Constructor

        /// <summary>
        /// Leaves every string null and HasOther false until they are set.
        /// </summary>
        public PrintableBoxTable()
        { }

        #endregion

        #region Accessors
        public string Id
        {
            get { return (_id); }
            set { _id = value; }
        }

        public string Description
        {
            get { return (_description); }
            set { _description = value; }
        }

        public string Title
        {
            get { return (_title); }
            set { _title = value; }
        }

        public bool HasOther
        {
            get { return (_hasOther); }
            set { _hasOther = value; }
        }

        public string Other
        {
            get { return (_other); }
            set { _other = value; }
        }

        public string VATParameterGA
        {
            get { return (_vatParamGA); }
            set { _vatParamGA = value; }
        }

        public string VATParameterTC
        {
            get { return (_vatParamTC); }
            set { _vatParamTC = value; }
        }

        #endregion
    }
}
