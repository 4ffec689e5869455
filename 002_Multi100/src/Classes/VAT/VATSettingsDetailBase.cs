using Multi_100.XSD.Settings.Declarations.VATSettings;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Base of the details that a declaration takes from the user before it is generated: the
    /// ticks, rates and amounts that the entries do not give. A detail built from a VAT settings
    /// model starts from the values stored in its boxes; a detail built without one starts empty.
    /// The declaration copies the detail's values in FillVATSettingsDetail.
    /// </summary>
    public abstract class VATSettingsDetail
    {
        #region Fields

        /// <summary>
        /// Settings model the detail reads its starting values from; null for an empty detail.
        /// </summary>
        private VATSettings _vatSettings;

        #endregion

        #region Constructors

        /// <summary>
        /// An empty detail, read from no settings: FindBox finds nothing.
        /// </summary>
        protected VATSettingsDetail()
            : this(null)
        {
        }

        /// <summary>
        /// A detail whose subclasses read their starting values from the given settings.
        /// </summary>
        protected VATSettingsDetail(VATSettings vatSettings)
        {
            _vatSettings = vatSettings;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Searches the settings for the box with this Id. Gives null when the box is absent or
        /// when the detail was built without settings, so callers fall back to their defaults.
        /// </summary>
        protected Box FindBox(string id)
        {
            if (_vatSettings == null)
            {
                return null;
            }

            Box box = new Box();
            box.Id = id;
            return _vatSettings.FindBox(box);
        }

        #endregion
    }
}
