namespace Multi_100.Classes.Balance
{
    /// <summary>
    /// Printable section for Balance
    /// </summary>
    public class PrintableSection
    {
        #region Fields

        private string _id;
        private string _description;
        private string _title;
        private string _balanceParameter;
        private string _sens;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public PrintableSection()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Id of this Section
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the description of this Section
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        /// <summary>
        /// Gets or sets a title description of this Section
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the parameter of the Balance
        /// </summary>
        public string BalanceParameter
        {
            get { return _balanceParameter; }
            set { _balanceParameter = value; }
        }

        /// <summary>
        /// Gets or sets the balance sens
        /// </summary>
        public string Sens
        {
            get { return _sens; }
            set { _sens = value; }
        }
        #endregion
    }
}
