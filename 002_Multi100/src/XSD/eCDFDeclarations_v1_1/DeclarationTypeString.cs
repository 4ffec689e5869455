/*
 * Turns an eCDF declaration type code into its display title, and
 * Declaration.DeclarationTypeString reads that title. The constructor compares the code with each
 * resource code string in turn, and the first match sets Title from the matching resource title.
 */
namespace Multi_100.XSD.eCDFDeclarations_v1_1 {
    using Multi_100.Classes;
    using System;

    public class DeclarationTypeString : EnumString {
        private string _type;

        /// <summary>
        /// Each test uses ordinal string equality, so case or spacing differences do not match. A
        /// null or unknown code falls through every branch and Title is never assigned here.
        /// </summary>
        public DeclarationTypeString(string type) {
            _type = type;

            if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANABRString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANABRTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANSPFString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_BILANSPFTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPABRString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPABRTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPSPFString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_COMPPSPFTitleString;
            }
            else if (_type == Multi_100.Properties.Resources.ECDFDeclarationTypeCA_PLANCOMPTAString) {
                Title = Multi_100.Properties.Resources.ECDFDeclarationTypeCA_PLANCOMPTATitleString;
            }
        }

        /// <summary>
        /// Returns the code exactly as passed in, even when no title matched.
        /// </summary>
        public string Type {
            get { return _type; }
        }
    }
}
