using System;
using System.Collections.Generic;
using Multi_100.XSD.VATDeclarations_v2_0;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Reads back the boxes of a declaration from the form data of an eTVA file, the way
    /// TaxPayer wrote them: single fields (Choice, TextField, NumericField) by their id, and
    /// table fields (TableTextField, TableNumericField) by their id and line. Values are returned
    /// as the stored text; the declaration parses them.
    /// </summary>
    public class VATDeclarationFillerXml
    {
        #region Fields

        private List<TString> _formData;

        #endregion

        #region Constructors

        /// <summary>
        /// A null form data list reads as an empty one.
        /// </summary>
        public VATDeclarationFillerXml(List<TString> formData)
        {
            _formData = formData ?? new List<TString>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Stored text of the single field with this id, or an empty string when the file holds
        /// none (TaxPayer leaves out empty text boxes).
        /// </summary>
        public string GetValue(string id)
        {
            return GetValue(id, string.Empty);
        }

        /// <summary>
        /// Stored text of the single field with this id, or defaultValue when the file holds none.
        /// The first field with the id wins.
        /// </summary>
        public string GetValue(string id, string defaultValue)
        {
            foreach (TString field in _formData)
            {
                if (field != null && GetLine(field) == null && GetId(field) == id)
                {
                    return field.Value ?? defaultValue;
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// For the pairs that TaxPayer leaves out when their rate is 100: the stored value of the
        /// box when it was written, otherwise the value of its result box (at 100 % the result
        /// equals the base), otherwise "0".
        /// </summary>
        public string GetValueByResult(string id, string resultId)
        {
            string value = GetValue(id, null);
            if (value == null)
            {
                value = GetValue(resultId, "0");
            }

            return value;
        }

        /// <summary>
        /// Values of the table fields with this id, indexed by line: entry 0 is line 1. The list
        /// runs up to the highest line that holds the id, and a line without the id gives null
        /// (TaxPayer leaves out some zero boxes of a line).
        /// </summary>
        public List<string> GetValues(string id)
        {
            List<string> values = new List<string>();

            foreach (TString field in _formData)
            {
                string line = field == null ? null : GetLine(field);
                if (line == null || GetId(field) != id)
                {
                    continue;
                }

                int index;
                if (!int.TryParse(line, out index) || index < 1)
                {
                    continue;
                }

                while (values.Count < index)
                {
                    values.Add(null);
                }
                values[index - 1] = field.Value;
            }

            return values;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Id attribute of a form field; the generated field classes each carry their own.
        /// </summary>
        private static string GetId(TString field)
        {
            if (field is Choice)
            {
                return ((Choice)field).id;
            }
            if (field is TextField)
            {
                return ((TextField)field).id;
            }
            if (field is NumericField)
            {
                return ((NumericField)field).id;
            }
            if (field is TableTextField)
            {
                return ((TableTextField)field).id;
            }
            if (field is TableNumericField)
            {
                return ((TableNumericField)field).id;
            }

            return null;
        }

        /// <summary>
        /// Line attribute of a table field, or null for a single field.
        /// </summary>
        private static string GetLine(TString field)
        {
            if (field is TableTextField)
            {
                return ((TableTextField)field).line;
            }
            if (field is TableNumericField)
            {
                return ((TableNumericField)field).line;
            }

            return null;
        }

        #endregion
    }
}
