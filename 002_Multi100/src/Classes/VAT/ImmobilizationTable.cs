/*
 * Holds the lines of a paged table and pads it with blank lines so that the last page is full. The
 * per-page capacities for the first page and for later pages come from each subclass. T needs a
 * parameterless constructor because the padding lines are created with new T().
 */
using System;
using System.Collections.Generic;

namespace Multi_100.Classes.VAT
{
    public abstract class ImmobilizationTable<T> where T : ImmobilizationLine, new()
    {
        private List<T> _immobilizationLines;
        private bool _isGroupedByFamily;
        
        public ImmobilizationTable()
        {
            _immobilizationLines = new List<T>();
        }

        public List<T> ImmobilizationLines
        {
            get { return _immobilizationLines; }
        }

        public bool IsGroupedByFamily
        {
            get { return _isGroupedByFamily; }
            set { _isGroupedByFamily = value; }
        }

        /// <summary>
        /// Both capacities are used as modulus divisors, so they must be greater than zero.
        /// </summary>
        public abstract int GetMaxLineFirstPage();
        public abstract int GetMaxLineOtherPage();

        public void AddLine(T line)
        {
            _immobilizationLines.Add(line);
        }

        public void AddEmptyLine()
        {
            _immobilizationLines.Add(new T());
        }

        /// <summary>
        /// Adds blank lines from the last page's current count up to that page's capacity. With a
        /// first page of 20 and later pages of 30: 7 lines gives (7, 20) and adds 13; 25 lines
        /// gives (5, 30) and adds 25, ending at 50; an empty table gets 20 blank lines.
        /// </summary>
        public void FillListWithEmptyLines()
        {
            Tuple<int, int> t = GetNbLineInLastPageAndMaxLine();

            for (int i = t.Item1; i < t.Item2; i++)
            {
                AddEmptyLine();
            }
        }

        private Tuple<int, int> GetNbLineInLastPageAndMaxLine()
        {
            int maxLineFirstPage = GetMaxLineFirstPage();
            int maxLineOtherPage = GetMaxLineOtherPage();

            int nbLinePerPage;
            int maxLine;
            if (_immobilizationLines.Count <= maxLineFirstPage)
            {
                nbLinePerPage = (_immobilizationLines.Count) % maxLineFirstPage;
                maxLine = maxLineFirstPage;
            }
            else
            {
                nbLinePerPage = (_immobilizationLines.Count - maxLineFirstPage) % maxLineOtherPage;
                maxLine = maxLineOtherPage;
            }

            return new Tuple<int, int>(nbLinePerPage, maxLine);
        } 
    }
}
