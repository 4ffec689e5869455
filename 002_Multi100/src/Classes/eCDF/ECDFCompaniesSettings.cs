/*
 * Keeps one dictionary for the whole process that maps each company to its list of eCDF settings,
 * so every caller reads and writes the same lists.
 */
using System.Collections.Generic;
using Multi_100.XSD.Settings.CompaniesSettings;

namespace Multi_100.Classes.eCDF
{
    /// <summary>
    /// Process-wide store of the electronic filing (eCDF) settings lists, keyed by company.
    /// </summary>
    public static class ECDFCompaniesSettings
    {
        #region Attributes

        private static Dictionary<Company, List<ECDFSettings>> _settings;

        #endregion Attributes

        #region Accessors

        public static Dictionary<Company, List<ECDFSettings>> Settings
        {
            get
            {
                // Created on the first read, then the same instance is returned on every later
                // read.
                if (_settings == null)
                {
                    _settings = new Dictionary<Company, List<ECDFSettings>>();
                }
                return _settings;
            }
        }

        #endregion Accessors
    }
}
