/*
 * Keeps one process-wide map from each company to its list of ETVASettings, created empty the
 * first time Settings is read and then shared by every caller.
 */
using System.Collections.Generic;
using Multi_100.XSD.Settings.CompaniesSettings;

namespace Multi_100.Classes.eTVA
{
    public static class ETVACompaniesSettings
    {
        #region Attributes

        private static Dictionary<XSD.Settings.CompaniesSettings.Company, List<ETVASettings>> _settings;

        #endregion Attributes

        #region Accessors

        public static Dictionary<XSD.Settings.CompaniesSettings.Company, List<ETVASettings>> Settings
        {
            get
            {
                if (_settings == null)
                {
                    _settings = new Dictionary<XSD.Settings.CompaniesSettings.Company, List<ETVASettings>>();
                }
                return _settings;
            }
        }

        #endregion Accessors
    }
}
