using System.Collections.Generic;
using Multi_100.Classes.Sage;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro.Sage.Data;
using DeclarationType = Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// What the recapitulative statements of the 2010 forms (supplies of goods and of services)
    /// share: the padding of their sections, the lines read back from an eTVA file, and the member
    /// state and number of a third party's VAT number.
    /// </summary>
    public abstract class Summary2010Base : VATDeclaration
    {
        #region Constructors

        protected Summary2010Base(DeclarationType type, int year, VATSettings vatSettings, P_DOSSIER dossier, P_FISCAL fiscal, SageConnection sageConn)
            : base(type, year, vatSettings, dossier, fiscal, sageConn)
        {
        }

        protected Summary2010Base(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
            : base(vatDeclarations, vatIndex)
        {
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Pads the lines of a section with empty lines to its size.
        /// </summary>
        protected static List<T> Pad<T>(List<T> lines, int count) where T : new()
        {
            while (lines.Count < count)
            {
                lines.Add(new T());
            }
            return lines;
        }

        protected static string GetAt(List<string> values, int index)
        {
            return index < values.Count ? values[index] : null;
        }

        /// <summary>
        /// Reads the VAT number of the third party and splits it into its member state (the first
        /// two letters) and the number that follows. A third party without a VAT number gives two
        /// empty strings.
        /// </summary>
        protected void SplitIdentifiant(string ctNum, out string country, out string number)
        {
            string identifiant = new F_COMPTET(SageConnection, ctNum).CT_IdentifiantFormatted;
            if (identifiant.Length >= 2)
            {
                country = identifiant.Substring(0, 2).ToUpperInvariant();
                number = identifiant.Substring(2);
            }
            else
            {
                country = string.Empty;
                number = identifiant;
            }
        }

        #endregion
    }
}
