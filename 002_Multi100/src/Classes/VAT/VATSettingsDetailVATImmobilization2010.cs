namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Contains the VAT settings detail for immobilizations (2010 version), with the box 615 value.
    /// </summary>
    public class VATSettingsDetailVATImmobilization2010 : VATSettingsDetail
    {
        /// <summary>
        /// Box 615 value
        /// </summary>
        private decimal _box615;

        /// <summary>
        /// Initializes a new instance of the VATSettingsDetailVATImmobilization2010 class.
        /// </summary>
        public VATSettingsDetailVATImmobilization2010() : base()
        {
            // A new instance starts with box 615 at zero, independent of whatever the base
            // constructor sets.
            _box615 = 0;
        }

        /// <summary>
        /// Gets or sets the Box615 value.
        /// </summary>
        public decimal Box615
        {
            get
            {
                return _box615;
            }
            set
            {
                _box615 = value;
            }
        }
    }
}
