/*
 * Defines an empty abstract base for settings details and one subclass that holds a list of
 * ECDFSettingsDetailReferenceLine items. The list starts empty but can be replaced through the
 * References setter, including with null.
 */
using System.Collections.Generic;

namespace Multi_100.Classes.eCDF
{
    public abstract class ECDFSettingsDetail
    {

    }

    public class ECDFSettingsDetailReferences : ECDFSettingsDetail
    {
        #region Private declarations

        private List<ECDFSettingsDetailReferenceLine> _references;

        #endregion

        #region Constructors

        public ECDFSettingsDetailReferences()
        { 
            _references = new List<ECDFSettingsDetailReferenceLine>(); 
        }

        #endregion

        #region New Properties

        public List<ECDFSettingsDetailReferenceLine> References
        {
            get { return _references; }
            set { _references = value; }
        }

        #endregion
    }
}
