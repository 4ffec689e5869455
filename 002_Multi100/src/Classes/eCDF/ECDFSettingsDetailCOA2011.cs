/*
 * Extends the eCDF settings detail with one more text box value, Box2385, which is read and
 * written freely through its property and stays null until assigned.
 */
namespace Multi_100.Classes.eCDF
{
    public class ECDFSettingsDetailCOA2011 : ECDFSettingsDetail
    {
        // === fields ==========================================================
        private string _box2385;

        // === constructors/destructor =========================================

        public ECDFSettingsDetailCOA2011() : base()
        {
            _box2385 = null;
        }

        // === public properties ===============================================

        public string Box2385
        {
            get
            {
                return _box2385;
            }

            set
            {
                _box2385 = value;
            }
        }
    }
}
