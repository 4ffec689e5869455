/*
 * Scans Sage general-ledger lines in a date range for VAT inconsistencies and collects each
 * finding as a VATGapLine. Search loads the lines of the selected journal types, splits them into
 * pieces keyed by journal, date and piece number, and sorts each piece's lines into third-party,
 * VAT-account and base lines. Each set is netted per tax code by GroupEcrituresByTA_Code, and the
 * mix of sets present decides which check, if any, runs; all checks append to the shared
 * _vatGapLines list. Progress, cancellation and the end reason are reported through the four
 * events, and Cancel sets a flag the loop reads after each piece.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Multi_100.Classes.Sage;
using Multi_100.Enums;
using Pro;
using Pro.Events;
using Pro.Sage.Data;

namespace Multi_100.Classes.VAT
{
    /// <summary>
    /// Zoekt naar onregelmatigheden in sage ivm de btw-aangifte.
    /// </summary>
    public class VATGapResearcher: IProgressable, ICancelable
    {
        /// <summary>
        /// Inclusive bounds of the search range; the overload of Search that takes dates overwrites
        /// both.
        /// </summary>
        private DateTime _startSearch;
        private DateTime _stopSearch;
        /// <summary>
        /// When false, differences that CheckVATCalculation judges to be rounding are left out of
        /// the results.
        /// </summary>
        private bool _showRoundingErrors;
        /// <summary>
        /// Set by Cancel and read by Search after each piece; Search resets it to false near its
        /// start.
        /// </summary>
        private bool _cancel;
        /// <summary>
        /// These two add journal types 3 and 4 to the query filter.
        /// </summary>
        private bool _includeGeneral;
        private bool _includeSituation;
        /// <summary>
        /// Results of the last Search; a new list is created at each call, so it is null until a
        /// search has run.
        /// </summary>
        private List<VATGapLine> _vatGapLines;

        // ProgressBegin-event
        public event EventHandler ProgressBegin;

        // Progress-event
        public event ProgressEventHandler Progress;

        // ProgressEnd-event
        public event ProgressEndEventHandler ProgressEnd;

        // ProgressCanceled-event
        public event EventHandler ProgressCanceled;

        public VATGapResearcher()
        {
        }

        /// <summary>
        /// Read by the Search overload without dates; the other overload overwrites it.
        /// </summary>
        public DateTime Start
        {
            get { return _startSearch; }
            set { _startSearch = value; }
        }

        public DateTime Stop
        {
            get { return _stopSearch; }
            set { _stopSearch = value; }
        }

        public bool ShowRoundingErrors
        {
            get { return _showRoundingErrors; }
            set { _showRoundingErrors = value; }
        }

        public bool IncludeGeneral
        {
            get { return _includeGeneral; }
            set { _includeGeneral = value; }
        }

        public bool IncludeSituation
        {
            get { return _includeSituation; }
            set { _includeSituation = value; }
        }

        /// <summary>
        /// Returns the list itself, which still holds the lines found so far after a cancel or an
        /// error.
        /// </summary>
        public List<VATGapLine> VATGapLines
        {
            get { return _vatGapLines; }
        }

        /// <summary>
        /// Zoeken naar BTW-gaps.
        /// </summary>
        public void Search(SageConnection sageConn, List<F_TAXE> taxCodes)
        {
            // Runs the search over the range stored in Start and Stop.
            Search(_startSearch, _stopSearch, sageConn, taxCodes);
        }

        /// <summary>
        /// Zoeken naar BTW-gaps.
        /// </summary>
        public void Search(DateTime dateStart, DateTime dateStop, SageConnection sageConn, List<F_TAXE> taxCodes)
        {
            // Storing the range keeps Start and Stop equal to the last search, and the fresh list
            // is in place before any listener is notified.
            _startSearch = dateStart;
            _stopSearch = dateStop;
            _vatGapLines = new List<VATGapLine>();
            OnProgressBegin(new EventArgs());

            // timestamp measures elapsed time for progress reports; lastProgress holds the last
            // percentage sent so the same percentage is not raised twice.
            DateTime timestamp = DateTime.Now;
            long currentCount = 0;
            long totalCount = 0;
            decimal lastProgress = 0;

            // Clearing the flag here discards any Cancel call made earlier, including one from a
            // ProgressBegin handler.
            _cancel = false;
            EndReason endReason = EndReason.Normally;
            string endMessage = null;

            try
            {
                List<SageParameter> parameters = new List<SageParameter>();
                parameters.Add(new SageParameter("@start", SageDbType.DateTime, _startSearch));
                parameters.Add(new SageParameter("@stop", SageDbType.DateTime, _stopSearch));
                // Journal types 0, 1 and 2 are always included. Type 3 is added only with
                // IncludeGeneral, and type 4 only with IncludeSituation.
                string extraWhere = ", F_JOURNAUX J WHERE T.JO_Num = J.JO_Num AND J.JO_Type IN (0, 1, 2";
                if (_includeGeneral)
                    extraWhere += ", 3";
                if (_includeSituation)
                    extraWhere += ", 4";
                // The compared date is formed in SQL from JM_Date and EC_Jour, and BETWEEN makes
                // both bounds inclusive.
                extraWhere += ") AND (T.JM_Date + T.EC_Jour - 1) BETWEEN @start AND @stop";

                // All matching lines are loaded at once; every later step filters this in-memory
                // list.
                List<F_ECRITUREC> ecritures = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, extraWhere, parameters);
                // Distinct on the anonymous type compares by value, so each journal, date and
                // piece number combination appears once; the query is lazy and is evaluated again
                // by Count and by the loop.
                var pieces = ecritures.Select(e => new { e.JO_Num, e.Date, e.EC_Piece }).Distinct();
                totalCount = pieces.Count();

                // General account numbers used by any tax code; a line posted to one of them
                // counts as a VAT line.
                List<string> vatCG_NumList = taxCodes.Select(t => t.CG_Num).Distinct().ToList();
                foreach (var piece in pieces)
                {
                    currentCount++;
                    // The piece's lines are found by scanning all loaded lines again for each
                    // piece.
                    List<F_ECRITUREC> group = ecritures.Where(e => e.JO_Num == piece.JO_Num && e.Date == piece.Date && e.EC_Piece == piece.EC_Piece).ToList();
                    List<F_ECRITUREC> tiers;
                    List<F_ECRITUREC> vats;
                    List<F_ECRITUREC> bases;
                    List<F_ECRITUREC> tiersGroup;
                    List<F_ECRITUREC> basesGroup;
                    List<F_ECRITUREC> vatsGroup;

                    // A line with a third-party number is a tiers line and a line on a VAT account
                    // is a VAT line; a line can be both, and bases are the lines in neither set.
                    tiers = group.Where(e => string.IsNullOrEmpty(e.CT_Num) == false).ToList();
                    vats = group.Where(e => vatCG_NumList.Contains(e.CG_Num)).ToList();
                    bases = group.Where(e => (tiers.Contains(e) == false) && (vats.Contains(e) == false)).ToList();

                    // Each set is netted to one clone per tax code whose Tag holds the number of
                    // merged lines; the checks read that Tag.
                    tiersGroup = GroupEcrituresByTA_Code(tiers);
                    basesGroup = GroupEcrituresByTA_Code(bases);
                    vatsGroup = GroupEcrituresByTA_Code(vats);

                    // The three conditions exclude each other, so at most one check runs per
                    // piece, and a piece with only tiers lines gets none; the counts tested are
                    // those of the ungrouped sets.
                    if ((bases.Count > 0) && (vats.Count > 0))
                    {
                        // Verschillende controles uitvoeren
                        // 1. Controle van de BTW-berekening: of de berekende BTW van elke BKM globaal gelijk stemt met het
                        // totaal BTW
                        CheckVATCalculation(taxCodes, basesGroup, vatsGroup);
                    }

                    // The tiers lines are passed too, so tax codes that appear only on third-party
                    // lines are also examined.
                    if ((bases.Count > 0) && (vats.Count == 0))
                    {
                        // 2. Controle van de BTW-berekening: of alle BKMS zonder BTW-rekeningen een BTW-code met hetzelfde
                        // tarief ontvangen hebben
                        CheckNoVAT(taxCodes, tiersGroup, basesGroup);
                    }

                    // Reached only when every line of the piece is on a VAT account and none has a
                    // third-party number.
                    if (tiers.Count == 0 && bases.Count == 0 && vats.Count > 0)
                    {
                        // 3: Controle vertelt dan enkel of alle BTW-rekeningen werden aangepast
                        CheckOnlyVAT(taxCodes, vatsGroup);
                    }


                    // Progress is raised only when the whole-piece percentage changes, not once
                    // per piece.
                    ProgressEventArgs progressArgs = new ProgressEventArgs(currentCount, totalCount, DateTime.Now - timestamp);
                    if (lastProgress != progressArgs.Percentage)
                    {
                        OnProgress(progressArgs);
                        lastProgress = progressArgs.Percentage;
                    }

                    // Cancellation is checked only between pieces, so the current piece is always
                    // completed.
                    if (_cancel)
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop; lines found so far stay in VATGapLines and the
                // message is passed to ProgressEnd.
                endReason = EndReason.OnError;
                endMessage = ex.Message;
            }

            // A cancel takes precedence over an error as end reason, while endMessage still
            // carries the error text if there was one.
            if (_cancel)
            {
                OnProgressCanceled(new EventArgs());
                endReason = EndReason.Canceled;
            }
            else if (endReason != EndReason.OnError)
                endReason = EndReason.Normally;

            // ProgressEnd is raised on every path, after ProgressCanceled when the search was
            // cancelled.
            OnProgressEnd(new ProgressEndEventArgs(endReason, endMessage));
        }

        #region -- EventHandlers

        /// <summary>
        /// Each raiser invokes its event with this instance as sender, only when a handler is
        /// attached.
        /// </summary>
        protected void OnProgressBegin(EventArgs e)
        {
            if (ProgressBegin != null)
                ProgressBegin(this, e);
        }

        protected void OnProgress(ProgressEventArgs e)
        {
            if (Progress != null)
                Progress(this, e);
        }

        protected void OnProgressEnd(ProgressEndEventArgs e)
        {
            if (ProgressEnd != null)
                ProgressEnd(this, e);
        }

        protected void OnProgressCanceled(EventArgs e)
        {
            if (ProgressCanceled != null)
                ProgressCanceled(this, e);
        }

        #endregion

        #region -- Private members
        
        /// <summary>
        /// Compares, per EC_Sens value and tax code, the posted VAT with the VAT derived from the
        /// bases and appends a gap line on any difference. bases and vats must come from
        /// GroupEcrituresByTA_Code, because Tag is cast to int.
        /// </summary>
        private void CheckVATCalculation(List<F_TAXE> taxCodes, List<F_ECRITUREC> bases, List<F_ECRITUREC> vats)
        {
            List<string> TA_CodeList;
            // Each sens value present is handled on its own, so a code that appears on both sides
            // is checked once per side.
            List<short> ec_senses = bases.Union(vats).Select(e => e.EC_Sens.Value).Distinct().ToList();
            foreach (short EC_Sens in ec_senses)
            {
                // try this for both debit sens and credit sens
                TA_CodeList = bases.Union(vats).Where(e => (string.IsNullOrEmpty(e.TA_Code) == false) && (e.EC_Sens == EC_Sens)).Select(e => e.TA_Code).Distinct().ToList();
                foreach (var TA_Code in TA_CodeList)
                {
                    // Tax codes absent from taxCodes are skipped.
                    F_TAXE taxe = taxCodes.Where(t => t.TA_Code == TA_Code).FirstOrDefault();
                    if (taxe != null)
                    {
                        // First get the VAT
                        List<F_ECRITUREC> vatAmounts = vats.Where(e => (e.TA_Code == TA_Code) && (e.EC_Sens == EC_Sens)).ToList();

                        // Now get the bases
                        List<F_ECRITUREC> baseAmounts;
                        // A code that is its own regroup code takes its base from the same sens;
                        // otherwise the base is the regroup code on the opposite sens.
                        if (taxe.TA_Code == taxe.TA_Regroup)
                        {
                            baseAmounts = bases.Where(e => (e.TA_Code == TA_Code) && (e.EC_Sens == EC_Sens)).ToList();
                        }
                        else
                        {
                            baseAmounts = bases.Where(e => (e.TA_Code == taxe.TA_Regroup) && (e.EC_Sens == (EC_Sens == 0 ? 1 : 0))).ToList();
                        }

                        decimal sumBase = baseAmounts.Sum(e => e.EC_Montant.Value);
                        decimal sumVat = vatAmounts.Sum(e => e.EC_Montant.Value);

                        if (taxe.TA_Code == taxe.TA_Regroup)
                        {
                            // Example: base 1000.00 at rate 21 gives 210.00; a posted VAT of
                            // 209.99 leaves diffSum 0.01.
                            decimal calculatedSum = decimal.Round(sumBase * taxe.TA_Taux.Value / 100, 2, MidpointRounding.AwayFromZero);
                            decimal diffSum = Math.Abs(sumVat - calculatedSum);
                            if (diffSum > 0) // Als de som van de basis verschilt
                            {
                                // Conclusie: Iets verwijderd, toegevoegd: TA_Code aangepast?
                                int mergedBaseLines = baseAmounts.Sum(e => (int)e.Tag);
                                int mergedVatLines = vatAmounts.Sum(e => (int)e.Tag);
                                // A gap counts as rounding when its size in cents does not exceed
                                // the larger merged-line count: 0.01 against one merged line is
                                // rounding, while 0.02 against one line is not.
                                bool isRoundingField = Math.Max(mergedBaseLines, mergedVatLines) >= (int)(diffSum * 100);
                                // Rounding gaps are reported only when ShowRoundingErrors is set;
                                // other gaps always are.
                                if (_showRoundingErrors || (!_showRoundingErrors && isRoundingField == false))
                                {
                                    // All lines of a piece share journal, date and piece number,
                                    // so the first VAT line supplies them.
                                    var vatBase = vats.First();
                                    VATGapLine vatGapLine = new VATGapLine();
                                    vatGapLine.JO_Num = vatBase.JO_Num;
                                    vatGapLine.Date = vatBase.Date;
                                    vatGapLine.EC_Piece = vatBase.EC_Piece;
                                    vatGapLine.TA_Code = taxe.TA_Code;
                                    vatGapLine.TA_Taux = taxe.TA_Taux.Value;
                                    vatGapLine.SageAmount = sumBase;
                                    vatGapLine.SageVAT = sumVat;
                                    vatGapLine.CalculatedVAT = calculatedSum;
                                    _vatGapLines.Add(vatGapLine);
                                }
                            }
                        }
                        else
                        {
                            // A code that regroups under another is checked by comparing its VAT
                            // with the VAT posted on the regroup code on the opposite sens, and
                            // that amount is reported as CalculatedVAT.
                            decimal sumVatCompare = vats.Where(e => (e.TA_Code == taxe.TA_Regroup) && (e.EC_Sens == (EC_Sens == 0 ? 1 : 0))).Sum(e => e.EC_Montant.Value);
                            if (sumVat != sumVatCompare)
                            {
                                // Conclusie: Iets verwijderd, toegevoegd: TA_Code aangepast?
                                var vatBase = vats.First();
                                VATGapLine vatGapLine = new VATGapLine();
                                vatGapLine.JO_Num = vatBase.JO_Num;
                                vatGapLine.Date = vatBase.Date;
                                vatGapLine.EC_Piece = vatBase.EC_Piece;
                                vatGapLine.TA_Code = taxe.TA_Code;
                                vatGapLine.TA_Taux = taxe.TA_Taux.Value;
                                vatGapLine.SageAmount = sumBase;
                                vatGapLine.SageVAT = sumVat;
                                vatGapLine.CalculatedVAT = sumVatCompare;
                                _vatGapLines.Add(vatGapLine);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used for pieces with base lines but no VAT-account line: flags each qualifying tax code
        /// whose bases would yield non-zero VAT, and reports SageVAT as 0.
        /// </summary>
        private void CheckNoVAT(List<F_TAXE> taxCodes, List<F_ECRITUREC> tiers, List<F_ECRITUREC> bases)
        {
            List<string> TA_CodeList;
            // Sens values and tax codes come from both the tiers and the base lines.
            List<short> ec_senses = tiers.Union(bases).Select(e => e.EC_Sens.Value).Distinct().ToList();
            foreach (short EC_Sens in ec_senses)
            {
                // try this for both debit sens and credit sens
                TA_CodeList = tiers.Union(bases).Where(e => (string.IsNullOrEmpty(e.TA_Code) == false) && (e.EC_Sens == EC_Sens)).Select(e => e.TA_Code).Distinct().ToList();
                foreach (var TA_Code in TA_CodeList)
                {
                    F_TAXE taxe = taxCodes.Where(t => t.TA_Code == TA_Code).FirstOrDefault();
                    // Only codes with a non-zero rate and either TA_Provenance 0, or TA_Provenance
                    // 1 or 2 with TA_Sens 0, are examined.
                    if (taxe != null && taxe.TA_Taux.Value != 0 &&
                        (taxe.TA_Provenance.Value == 0 ||
                         ((taxe.TA_Provenance.Value == 1 || taxe.TA_Provenance.Value == 2) && taxe.TA_Sens.Value == 0)))
                    {
                        List<F_ECRITUREC> baseAmounts;
                        // The base follows the same regroup rule as CheckVATCalculation, and only
                        // base lines are summed, even when the code was found on a tiers line.
                        if (taxe.TA_Code == taxe.TA_Regroup)
                        {
                            baseAmounts = bases.Where(e => (e.TA_Code == TA_Code) && (e.EC_Sens == EC_Sens)).ToList();
                        }
                        else
                        {
                            baseAmounts = bases.Where(e => (e.TA_Code == taxe.TA_Regroup) && (e.EC_Sens == (EC_Sens == 0 ? 1 : 0))).ToList();
                        }

                        decimal sumBase = baseAmounts.Sum(e => e.EC_Montant.Value);
                        // A small base can round to zero and go unreported: 0.02 at rate 21 gives
                        // 0.0042, rounded to 0.00.
                        decimal calculatedSum = decimal.Round(sumBase * (taxe.TA_Taux.Value / 100), 2, MidpointRounding.AwayFromZero);
                        if (calculatedSum != 0)
                        {
                            // Conclusie: Iets verwijderd, toegevoegd: TA_Code aangepast?
                            VATGapLine vatGapLine = new VATGapLine();
                            // bases is not empty here, since Search calls this only when base
                            // lines exist.
                            var vatBase = bases.First();
                            vatGapLine.JO_Num = vatBase.JO_Num;
                            vatGapLine.Date = vatBase.Date;
                            vatGapLine.EC_Piece = vatBase.EC_Piece;
                            vatGapLine.TA_Code = taxe.TA_Code;
                            vatGapLine.TA_Taux = taxe.TA_Taux.Value;
                            vatGapLine.SageAmount = sumBase;
                            vatGapLine.SageVAT = 0;
                            vatGapLine.CalculatedVAT = calculatedSum;
                            _vatGapLines.Add(vatGapLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Used for pieces made only of VAT-account lines: appends one gap line per EC_Sens value
        /// and tax code, with the posted VAT sum and zero base and calculated VAT; lines without a
        /// tax code produce nothing.
        /// </summary>
        private void CheckOnlyVAT(List<F_TAXE> taxCodes, List<F_ECRITUREC> vats)
        {
            List<string> TA_CodeList;
            List<short> ec_senses = vats.Select(e => e.EC_Sens.Value).Distinct().ToList();
            foreach (short EC_Sens in ec_senses)
            {
                // try this for both debit sens and credit sens
                TA_CodeList = vats.Where(e => (string.IsNullOrEmpty(e.TA_Code) == false) && (e.EC_Sens == EC_Sens)).Select(e => e.TA_Code).Distinct().ToList();
                foreach (var TA_Code in TA_CodeList)
                {
                    F_TAXE taxe = taxCodes.Where(t => t.TA_Code == TA_Code).FirstOrDefault();
                    var vatBase = vats.First();
                    VATGapLine vatGapLine = new VATGapLine();
                    vatGapLine.JO_Num = vatBase.JO_Num;
                    vatGapLine.Date = vatBase.Date;
                    vatGapLine.EC_Piece = vatBase.EC_Piece;
                    vatGapLine.TA_Code = taxe.TA_Code;
                    vatGapLine.TA_Taux = taxe.TA_Taux.Value;
                    vatGapLine.SageAmount = 0;
                    vatGapLine.SageVAT = vats.Where(e => (e.TA_Code == TA_Code) && (e.EC_Sens == EC_Sens)).Sum(e => e.EC_Montant.Value);
                    vatGapLine.CalculatedVAT = 0;
                    _vatGapLines.Add(vatGapLine);
                }
            }
        }

        /// <summary>
        /// Nets the lines per TA_Code into one cloned line each and leaves the input lines
        /// unchanged. The result carries the sens with the larger total, its amount is the net in
        /// that direction and Tag counts the merged lines; null and empty codes form separate
        /// groups.
        /// </summary>
        private List<F_ECRITUREC> GroupEcrituresByTA_Code(List<F_ECRITUREC> ecritures)
        {
            List<F_ECRITUREC> items = new List<F_ECRITUREC>();

            var groups = ecritures.Select(e => new { e.TA_Code }).Distinct();
            foreach (var group in groups)
            {
                decimal debit = ecritures.Where(e => (e.EC_Sens == 0) && (e.TA_Code == group.TA_Code)).Sum(e => e.EC_Montant.Value);
                decimal credit = ecritures.Where(e => (e.EC_Sens == 1) && (e.TA_Code == group.TA_Code)).Sum(e => e.EC_Montant.Value);
                // The debit side is kept on a tie; the sens switches only when the EC_Sens 1 total
                // is greater.
                EC_Sens sens = EC_Sens.Debit;
                if (debit < credit)
                    sens = EC_Sens.Credit;

                foreach (var ecriture in ecritures.Where(e => (e.TA_Code == group.TA_Code)).ToList())
                {
                    var clone = (F_ECRITUREC)ecriture.Clone();
                    // The first line of a group seeds the result; later lines are added when on
                    // the same sens and subtracted otherwise.
                    var groupItem = items.Where(g => g.TA_Code == clone.TA_Code).FirstOrDefault();
                    if (groupItem != null)
                    {
                        if (groupItem.EC_Sens == clone.EC_Sens)
                            groupItem.EC_Montant += clone.EC_Montant;
                        else
                            groupItem.EC_Montant -= clone.EC_Montant;

                        groupItem.Tag = (int)groupItem.Tag + 1;
                    }
                    else
                    {
                        // Example: credit 30 then debit 100 under one code gives a debit group;
                        // the credit line is seeded as debit -30 and the debit line adds 100,
                        // giving debit 70 with Tag 2.
                        if (clone.EC_Sens != (short)sens)
                        {
                            clone.EC_Sens = (short)sens;
                            clone.EC_Montant = decimal.Negate(clone.EC_Montant.Value);
                        }
                        clone.Tag = 1;
                        items.Add(clone);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Same netting as GroupEcrituresByTA_Code, with each group keyed by both general account
        /// and tax code.
        /// </summary>
        private List<F_ECRITUREC> GroupEcrituresByCG_Num_TA_Code(List<F_ECRITUREC> ecritures)
        {
            List<F_ECRITUREC> items = new List<F_ECRITUREC>();

            var groups = ecritures.Select(e => new { e.CG_Num, e.TA_Code }).Distinct();
            foreach (var group in groups)
            {
                decimal debit = ecritures.Where(e => (e.EC_Sens == 0) && (e.CG_Num == group.CG_Num) && (e.TA_Code == group.TA_Code)).Sum(e => e.EC_Montant.Value);
                decimal credit = ecritures.Where(e => (e.EC_Sens == 1) && (e.CG_Num == group.CG_Num) && (e.TA_Code == group.TA_Code)).Sum(e => e.EC_Montant.Value);
                EC_Sens sens = EC_Sens.Debit;
                if (debit < credit)
                    sens = EC_Sens.Credit;

                foreach (var ecriture in ecritures.Where(e => (e.CG_Num == group.CG_Num) && (e.TA_Code == group.TA_Code)).ToList())
                {
                    var clone = (F_ECRITUREC)ecriture.Clone();
                    var groupItem = items.Where(g => (g.CG_Num == clone.CG_Num) && (g.TA_Code == clone.TA_Code)).FirstOrDefault();
                    if (groupItem != null)
                    {
                        if (groupItem.EC_Sens == clone.EC_Sens)
                            groupItem.EC_Montant += clone.EC_Montant;
                        else
                            groupItem.EC_Montant -= clone.EC_Montant;

                        groupItem.Tag = (int)groupItem.Tag + 1;
                    }
                    else
                    {
                        if (clone.EC_Sens != (short)sens)
                        {
                            clone.EC_Sens = (short)sens;
                            clone.EC_Montant = decimal.Negate(clone.EC_Montant.Value);
                        }
                        clone.Tag = 1;
                        items.Add(clone);
                    }
                }
            }

            return items;
        }

        #endregion

        /// <summary>
        /// Search sees the flag after the current piece, then raises ProgressCanceled and
        /// ProgressEnd with the Canceled reason.
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }
    }
}
