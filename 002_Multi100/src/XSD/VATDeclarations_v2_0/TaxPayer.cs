/*
 * Turns a dossier record and a set of VAT form objects into the XML-serializable TaxPayer tree.
 * The constructor validates the dossier and fills the identity elements. Each AddVAT call builds
 * one Declaration: it picks a type code and period string from the form's exact runtime class,
 * fills the header, and hands off to a per-class Fill method that appends the form's boxes to
 * FormData in a fixed order. Every Fill method builds its entries through the GetTString
 * overloads, which turn a value's runtime type into a choice, text or numeric field, with or
 * without a table line number. The Id element drives equality and hashing.
 */
namespace Multi_100.XSD.VATDeclarations_v2_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Multi_100.Classes.Sage;
    
    public partial class TaxPayer
    {
        /// <summary>
        /// Leaves every element null, including Id and Designation. The dossier constructor chains
        /// here first. An instance made only through this constructor throws NullReferenceException
        /// from ToString, GetHashCode and both Equals methods until Id and Designation are
        /// assigned, because each of those reads a Value through one of these properties without a
        /// null check.
        /// </summary>
        public TaxPayer()
        { }

        /// <summary>
        /// Builds the identity part of the taxpayer from a dossier and leaves Declaration null
        /// until the first AddVAT call. Validation runs before any assignment. A null dossier, or
        /// one with a bad matricule, VAT number or name, ends in an exception, and no partly filled
        /// TaxPayer reaches the caller.
        /// </summary>
        public TaxPayer(P_DOSSIER dossier) : this()
        {
            // The validator checks the raw MatriculeNumber and VATNumber, but the elements below
            // take the Formatted variants. The length ranges therefore hold for the unformatted
            // values only, and nothing here checks the length or content of the formatted text
            // that is written out.
            if (!P_DOSSIERIsValid(dossier))
            {
                // A plain Exception with a message from the project's resource strings. It does
                // not say which rule failed, and callers cannot catch a narrower exception type
                // for this case.
                throw new Exception(Properties.Resources.ExceptionDossierNotValidString);
            }

            // Each wrapper element is created fresh and its Value set on the next line. Per the
            // XmlElement Order attributes on the other half of this partial class, Id is
            // serialized first, then VATNbr, Designation, Telephone and the Declaration list.
            Id = new TId();
            Id.Value = dossier.MatriculeNumberFormatted;

            VATNbr = new TVATNbr();
            VATNbr.Value = dossier.VATNumberFormatted;

            // D_RaisonSoc is known to be non-blank here, because validation rejects null, empty
            // and whitespace-only names. ToString later returns this same value.
            Designation = new TDesignation();
            Designation.Value = dossier.D_RaisonSoc;

            // Telephone is optional. A null or empty phone leaves the Telephone property null, and
            // XmlSerializer writes no element for a null reference member, so the output then has
            // no phone entry. A whitespace-only phone passes this test and is written unchanged.
            if (!string.IsNullOrEmpty(dossier.D_Telephone))
            {
                Telephone = new TTelephone();
                Telephone.Value = dossier.D_Telephone;
            }
        }
        
        /// <summary>
        /// Appends one Declaration built from a VAT form. It works in three steps: choose the type
        /// code and period from the form's runtime class and DeclarationType, fill the header and
        /// call the matching Fill method, then add the result to the Declaration list. Matching
        /// uses exact GetType() equality, so a subclass of a listed form class matches no branch
        /// and gets type M, a null period and an empty FormData list. No duplicate check runs, so
        /// passing the same form twice yields two declarations.
        /// </summary>
        public void AddVAT(Classes.VAT.VATDeclaration vat)
        {
            // A new object on every call; nothing is shared with declarations added earlier, so
            // later changes to one declaration do not reach another.
            Declaration declaration = new Declaration();

            // Defaults used when no branch below assigns: type M with a null period. They also
            // survive when a form class matches but its DeclarationType has no case, for example
            // an Annual or ShortenedQuarterly setting on one of the monthly/quarterly form
            // classes.
            DeclarationType type = DeclarationType.M;
            string p = null;
            
            // Each monthly/quarterly form class gets its own branch of the same shape. Month and
            // Quarter are reached through a cast to the concrete class, because the base
            // VATDeclaration type is only used here for DeclarationType and VATYear.
            if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2010))
            {
                switch (vat.DeclarationType)
                {
                    // Monthly maps to type M. The period is the month enum's underlying number
                    // written as a decimal string with no zero padding, so a member whose value is
                    // 3 gives "3" rather than "03".
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        type = DeclarationType.M;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2010)vat).Month).ToString();
                        break;
                    // Quarterly maps to type Q, with the quarter's underlying number as the
                    // period; a Quarter member whose value is 2 gives "2".
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.Q;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2010)vat).Quarter).ToString();
                        break;
                }
            }
                
            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2010v2))
            {                
                // Same Monthly/Quarterly mapping as the 2010 branch; only the cast target changes.
                // Any other DeclarationType leaves the M default and a null period.
                switch (vat.DeclarationType)
                {
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        type = DeclarationType.M;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2010v2)vat).Month).ToString();
                        break;
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.Q;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2010v2)vat).Quarter).ToString();
                        break;
                }
            }

            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2012))
            {
                // 2012 monthly/quarterly forms follow the identical M/Q mapping, reading Month or
                // Quarter through their own class.
                switch (vat.DeclarationType)
                {
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        type = DeclarationType.M;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2012)vat).Month).ToString();
                        break;
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.Q;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2012)vat).Quarter).ToString();
                        break;
                }
            }

            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2013))
            {
                // 2013 forms, same mapping again. Across these four classes, a ShortenedQuarterly
                // or Annual setting matches no case and falls through to the defaults.
                switch (vat.DeclarationType)
                {
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        type = DeclarationType.M;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2013)vat).Month).ToString();
                        break;
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.Q;
                        p = ((int)((Classes.VAT.VATMonthlyQuarterly2013)vat).Quarter).ToString();
                        break;
                }
            }
            
            else if (vat.GetType() == typeof(Classes.VAT.VATAnnual2010) ||
              vat.GetType() == typeof(Classes.VAT.VATAnnual2011) ||
              vat.GetType() == typeof(Classes.VAT.VATAnnual2012) ||
              vat.GetType() == typeof(Classes.VAT.VATAnnual2013))
            {
                // All four annual classes share type Y and the fixed period "0", whatever their
                // DeclarationType holds. For these declarations only the Year element differs from
                // one declaration to another.
                type = DeclarationType.Y;
                p = "0";
            }

            else if (vat.GetType() == typeof(Classes.VAT.SummaryDelivery2010))
            {
                // Summary-of-deliveries forms use the R-prefixed codes. This is the only form
                // class in the method with cases for ShortenedQuarterly and Annual; the summary of
                // provisions below handles only monthly and quarterly.
                switch (vat.DeclarationType)
                {
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        // Monthly delivery summaries get RM with the month number as the period,
                        // built the same way as for the monthly VAT forms.
                        type = DeclarationType.RM;
                        p = ((int)((Classes.VAT.SummaryDelivery2010)vat).Month).ToString();
                        break;
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.RQ;
                        p = ((int)((Classes.VAT.SummaryDelivery2010)vat).Quarter).ToString();
                        break;
                    // ShortenedQuarterly maps to RE, and the period comes from the
                    // ShortenedQuarter property rather than Quarter, again as the underlying enum
                    // number.
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.ShortenedQuarterly:
                        type = DeclarationType.RE;
                        p = ((int)((Classes.VAT.SummaryDelivery2010)vat).ShortenedQuarter).ToString();
                        break;
                    // Annual delivery summaries get RY with the same fixed period "0" used for the
                    // annual VAT forms.
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Annual:
                        type = DeclarationType.RY;
                        p = "0";
                        break;

                }
            }

            else if (vat.GetType() == typeof(Classes.VAT.SummaryProvision2010))
            {
                // Summary-of-provisions forms map to PM and PQ. Only monthly and quarterly
                // cadences have cases, so any other setting leaves the M default and a null
                // period.
                switch (vat.DeclarationType)
                {
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Monthly:
                        type = DeclarationType.PM;
                        p = ((int)((Classes.VAT.SummaryProvision2010)vat).Month).ToString();
                        break;
                    case Multi_100.XSD.Settings.Declarations.DeclarationsSettings.DeclarationType.Quarterly:
                        type = DeclarationType.PQ;
                        p = ((int)((Classes.VAT.SummaryProvision2010)vat).Quarter).ToString();
                        break;
                }
            }

            else if (vat.GetType() == typeof(Classes.VAT.VATImmobilization2010))
            {
                // The immobilization form always maps to YA with period "0", without reading
                // DeclarationType.
                type = DeclarationType.YA;
                p = "0";
            }

            // The header is filled only after the type and period are settled. Year is the
            // ToString of VATYear, so its text is whatever that property's type produces; an
            // integer year is written as plain digits.
            declaration.type = type;
            declaration.Year = new TYear();
            declaration.Year.Value = vat.VATYear.ToString();
            declaration.Period = new TPeriod();
            // p can still be null here when no branch or case matched; Period is then created with
            // a null Value rather than left out.
            declaration.Period.Value = p;
            // FormData has to exist before the Fill call, because every Fill method appends to it
            // with Add and none of them creates the list.
            declaration.FormData = new List<TString>();

            // Second dispatch on the exact runtime type, kept in step with the branches above. A
            // form class added there also needs a Fill branch here, or its declaration keeps a
            // valid header and an empty FormData list.
            if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2010))
            {
                // Each Fill call receives the declaration already holding its header; the Fill
                // methods only append to FormData and never touch type, Year or Period.
                FillVATMonthlyQuarterly2010(declaration, (Classes.VAT.VATMonthlyQuarterly2010)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2010v2))
            {
                FillVATMonthlyQuarterly2010v2(declaration, (Classes.VAT.VATMonthlyQuarterly2010v2)vat);               
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2012))
            {
                FillVATMonthlyQuarterly2012(declaration, (Classes.VAT.VATMonthlyQuarterly2012)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATMonthlyQuarterly2013))
            {
                FillVATMonthlyQuarterly2013(declaration, (Classes.VAT.VATMonthlyQuarterly2013)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATAnnual2010))
            {
                // Each annual year has its own filler because the box list changes between years;
                // the differences are spelled out at the top of each annual Fill method.
                FillVATAnnual2010(declaration, (Classes.VAT.VATAnnual2010)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATAnnual2011))
            {
                FillVATAnnual2011(declaration, (Classes.VAT.VATAnnual2011)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATAnnual2012))
            {
                FillVATAnnual2012(declaration, (Classes.VAT.VATAnnual2012)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATAnnual2013))
            {
                FillVATAnnual2013(declaration, (Classes.VAT.VATAnnual2013)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.SummaryDelivery2010))
            {
                // The summary forms write table rows with line numbers, which is why they use the
                // three-argument GetTString overload inside their own fillers.
                FillSummaryDelivery2010(declaration, (Classes.VAT.SummaryDelivery2010)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.SummaryProvision2010))
            {
                FillSummaryProvision2010(declaration, (Classes.VAT.SummaryProvision2010)vat);
            }
            else if (vat.GetType() == typeof(Classes.VAT.VATImmobilization2010))
            {
                // There is no final else, so an unmatched form keeps the empty FormData list
                // created above and is still appended below.
                FillVATImmobilization2010(declaration, (Classes.VAT.VATImmobilization2010)vat);
            }

            // The list is created lazily, so a TaxPayer that never receives a declaration keeps
            // Declaration null. The Order=4 attribute on the property places the Declaration
            // elements after Telephone when serialized.
            if (Declaration == null)
            {
                Declaration = new List<Declaration>();
            }

            // Declarations keep insertion order, which is the order of the AddVAT calls.
            Declaration.Add(declaration);
        }

        /// <summary>
        /// Returns the company name stored by the dossier constructor. It throws
        /// NullReferenceException when Designation is null, as it is after the parameterless
        /// constructor alone.
        /// </summary>
        public override string ToString()
        {
            return Designation.Value;
        }

        /// <summary>
        /// Equality requires the same exact runtime type, so a subclass instance never equals a
        /// plain TaxPayer. The cast selects the IEquatable overload at the end of the class, so the
        /// call does not recurse into this method.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj != null) && (this.GetType() == obj.GetType()) && this.Equals((TaxPayer)obj);
        }

        /// <summary>
        /// Hashes the same Id.Value string that Equals(TaxPayer) compares, so equal taxpayers hash
        /// alike. Id is a settable property, so changing it while the object is a key in a
        /// hash-based collection leaves it filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.Value.GetHashCode();
        }

        /// <summary>
        /// Applies the dossier rules in order and returns false at the first one that fails, so
        /// later rules are not evaluated once an earlier one fails. A null dossier is rejected
        /// before any member is read, which keeps the checks below free of null dereferences.
        /// </summary>
        private bool P_DOSSIERIsValid(P_DOSSIER dossier)
        {
            if (dossier == null)
            {
                return false;
            }

            // A whitespace-only matricule counts as missing. The length test below then counts the
            // raw string, including any spaces around the digits.
            if (string.IsNullOrWhiteSpace(dossier.MatriculeNumber))
            {
                return false;
            }

            // Accepted matricule length is 11 to 14 characters inclusive: 11 and 14 pass, 10 and
            // 15 fail. Content is not checked, so letters of the right length pass.
            if (dossier.MatriculeNumber.Length < 11 || dossier.MatriculeNumber.Length > 14)
            {
                return false;
            }

            // Same blank test for the VAT number, done before its length is read.
            if (string.IsNullOrWhiteSpace(dossier.VATNumber))
            {
                return false;
            }

            // The VAT number must be 8 to 11 characters inclusive, counted on the raw value; 7 or
            // 12 characters fail.
            if (dossier.VATNumber.Length < 8 || dossier.VATNumber.Length > 11)
            {
                return false;
            }

            // The name is only checked for being blank; no length limit applies here.
            if (string.IsNullOrWhiteSpace(dossier.D_RaisonSoc))
            {
                return false;
            }

            // Telephone is never checked, since the constructor treats it as optional and skips it
            // when empty.
            return true;
        }

        /// <summary>
        /// Appends the 2010 monthly/quarterly form's boxes as non-table fields, one GetTString call
        /// per box. The order of the Add calls is the order of entries in FormData, and it is not
        /// numeric: 423 and 424 follow 16, several later runs interleave two series, and the tail
        /// runs 10, 72, 23 to 31, 98, 73, 74. Each box's runtime type decides the field kind; an
        /// empty string box yields null, and that null is still added to the list.
        /// </summary>
        private void FillVATMonthlyQuarterly2010(Declaration declaration, Classes.VAT.VATMonthlyQuarterly2010 vat)
        {
            // Ids are two-digit strings with a leading zero below 10. GetTString copies the id as
            // given, so "01" and "1" would be two different ids.
            declaration.FormData.Add(GetTString("01", vat.Box01 ));
            declaration.FormData.Add(GetTString("02", vat.Box02 ));
            declaration.FormData.Add(GetTString("03", vat.Box03 ));
            declaration.FormData.Add(GetTString("04", vat.Box04 ));
            declaration.FormData.Add(GetTString("05", vat.Box05 ));
            declaration.FormData.Add(GetTString("06", vat.Box06 ));
            // The sequence goes from 06 straight to 09; no entries with ids 07 or 08 are written
            // by this filler.
            declaration.FormData.Add(GetTString("09", vat.Box09 ));
            declaration.FormData.Add(GetTString("11", vat.Box11));
            declaration.FormData.Add(GetTString("12", vat.Box12 ));
            declaration.FormData.Add(GetTString("13", vat.Box13));
            declaration.FormData.Add(GetTString("14", vat.Box14 ));
            declaration.FormData.Add(GetTString("15", vat.Box15));
            declaration.FormData.Add(GetTString("16", vat.Box16 ));
            // 423 and 424 are written between 16 and 17, and FormData keeps them in that position
            // rather than in numeric order.
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("17", vat.Box17 ));
            // From 32 onward the ids run in pairs such as 32/37, 33/38 and 34/39, interleaving two
            // numeric series; each pair stays adjacent in FormData.
            declaration.FormData.Add(GetTString("22", vat.Box22));
            declaration.FormData.Add(GetTString("32", vat.Box32));
            declaration.FormData.Add(GetTString("37", vat.Box37));
            declaration.FormData.Add(GetTString("33", vat.Box33));
            declaration.FormData.Add(GetTString("38", vat.Box38));
            declaration.FormData.Add(GetTString("34", vat.Box34));
            declaration.FormData.Add(GetTString("39", vat.Box39));
            declaration.FormData.Add(GetTString("35", vat.Box35));
            declaration.FormData.Add(GetTString("40", vat.Box40));
            // 84, 82 and 83 are appended in that order, after 40 and before 41.
            declaration.FormData.Add(GetTString("84", vat.Box84));
            declaration.FormData.Add(GetTString("82", vat.Box82));
            declaration.FormData.Add(GetTString("83", vat.Box83));
            declaration.FormData.Add(GetTString("41", vat.Box41));
            declaration.FormData.Add(GetTString("42", vat.Box42));
            declaration.FormData.Add(GetTString("47", vat.Box47));
            declaration.FormData.Add(GetTString("43", vat.Box43));
            declaration.FormData.Add(GetTString("48", vat.Box48));
            declaration.FormData.Add(GetTString("44", vat.Box44));
            declaration.FormData.Add(GetTString("49", vat.Box49));
            declaration.FormData.Add(GetTString("45", vat.Box45));
            declaration.FormData.Add(GetTString("50", vat.Box50));
            declaration.FormData.Add(GetTString("85", vat.Box85));
            declaration.FormData.Add(GetTString("46", vat.Box46));
            declaration.FormData.Add(GetTString("51", vat.Box51));
            declaration.FormData.Add(GetTString("52", vat.Box52));
            declaration.FormData.Add(GetTString("86", vat.Box86));
            declaration.FormData.Add(GetTString("87", vat.Box87));
            declaration.FormData.Add(GetTString("53", vat.Box53));
            declaration.FormData.Add(GetTString("62", vat.Box62));
            declaration.FormData.Add(GetTString("54", vat.Box54));
            declaration.FormData.Add(GetTString("63", vat.Box63));
            declaration.FormData.Add(GetTString("55", vat.Box55));
            declaration.FormData.Add(GetTString("64", vat.Box64));
            declaration.FormData.Add(GetTString("56", vat.Box56));
            declaration.FormData.Add(GetTString("65", vat.Box65));
            // 81 and 70 come between 65 and 57, another place where the order leaves the numeric
            // sequence.
            declaration.FormData.Add(GetTString("81", vat.Box81));
            declaration.FormData.Add(GetTString("70", vat.Box70));
            declaration.FormData.Add(GetTString("57", vat.Box57));
            declaration.FormData.Add(GetTString("66", vat.Box66));
            declaration.FormData.Add(GetTString("58", vat.Box58));
            declaration.FormData.Add(GetTString("67", vat.Box67));
            declaration.FormData.Add(GetTString("59", vat.Box59));
            declaration.FormData.Add(GetTString("68", vat.Box68));
            declaration.FormData.Add(GetTString("60", vat.Box60));
            declaration.FormData.Add(GetTString("69", vat.Box69));
            declaration.FormData.Add(GetTString("71", vat.Box71));
            declaration.FormData.Add(GetTString("61", vat.Box61));
            // 88/93 through 91/96 again interleave two series, one pair at a time.
            declaration.FormData.Add(GetTString("88", vat.Box88));
            declaration.FormData.Add(GetTString("93", vat.Box93));
            declaration.FormData.Add(GetTString("89", vat.Box89));
            declaration.FormData.Add(GetTString("94", vat.Box94));
            declaration.FormData.Add(GetTString("90", vat.Box90));
            declaration.FormData.Add(GetTString("95", vat.Box95));
            declaration.FormData.Add(GetTString("91", vat.Box91));
            declaration.FormData.Add(GetTString("96", vat.Box96));
            // 425, 426, 422 and 219 follow 96 in this order.
            declaration.FormData.Add(GetTString("425", vat.Box425));
            declaration.FormData.Add(GetTString("426", vat.Box426));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("92", vat.Box92));
            declaration.FormData.Add(GetTString("97", vat.Box97));
            // Box 10 is written near the end, after 97, not next to 09 and 11.
            declaration.FormData.Add(GetTString("10", vat.Box10));
            declaration.FormData.Add(GetTString("72", vat.Box72));
            // 23 through 31 run in numeric order; 98, 73 and 74 then close the list.
            declaration.FormData.Add(GetTString("23", vat.Box23));
            declaration.FormData.Add(GetTString("24", vat.Box24));
            declaration.FormData.Add(GetTString("25", vat.Box25));
            declaration.FormData.Add(GetTString("26", vat.Box26));
            declaration.FormData.Add(GetTString("27", vat.Box27));
            declaration.FormData.Add(GetTString("28", vat.Box28));
            declaration.FormData.Add(GetTString("29", vat.Box29));
            declaration.FormData.Add(GetTString("30", vat.Box30));
            declaration.FormData.Add(GetTString("31", vat.Box31));
            declaration.FormData.Add(GetTString("98", vat.Box98));
            declaration.FormData.Add(GetTString("73", vat.Box73));
            declaration.FormData.Add(GetTString("74", vat.Box74));
        }

        /// <summary>
        /// Same sequence as FillVATMonthlyQuarterly2010 with three extra boxes: 419 after 17, and
        /// 420 and 421 after 219. Everything else, including the order, is unchanged, so a change
        /// to a box the two lists share has to be made in both.
        /// </summary>
        private void FillVATMonthlyQuarterly2010v2(Declaration declaration, Classes.VAT.VATMonthlyQuarterly2010v2 vat)
        {
            declaration.FormData.Add(GetTString("01", vat.Box01));
            declaration.FormData.Add(GetTString("02", vat.Box02));
            declaration.FormData.Add(GetTString("03", vat.Box03));
            declaration.FormData.Add(GetTString("04", vat.Box04));
            declaration.FormData.Add(GetTString("05", vat.Box05));
            declaration.FormData.Add(GetTString("06", vat.Box06));
            declaration.FormData.Add(GetTString("09", vat.Box09));
            declaration.FormData.Add(GetTString("11", vat.Box11));
            declaration.FormData.Add(GetTString("12", vat.Box12));
            declaration.FormData.Add(GetTString("13", vat.Box13));
            declaration.FormData.Add(GetTString("14", vat.Box14));
            declaration.FormData.Add(GetTString("15", vat.Box15));
            declaration.FormData.Add(GetTString("16", vat.Box16));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("17", vat.Box17));
            // 419 appears in this variant only from here on, placed right after 17.
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("22", vat.Box22));
            declaration.FormData.Add(GetTString("32", vat.Box32));
            declaration.FormData.Add(GetTString("37", vat.Box37));
            declaration.FormData.Add(GetTString("33", vat.Box33));
            declaration.FormData.Add(GetTString("38", vat.Box38));
            declaration.FormData.Add(GetTString("34", vat.Box34));
            declaration.FormData.Add(GetTString("39", vat.Box39));
            declaration.FormData.Add(GetTString("35", vat.Box35));
            declaration.FormData.Add(GetTString("40", vat.Box40));
            declaration.FormData.Add(GetTString("84", vat.Box84));
            declaration.FormData.Add(GetTString("82", vat.Box82));
            declaration.FormData.Add(GetTString("83", vat.Box83));
            declaration.FormData.Add(GetTString("41", vat.Box41));
            declaration.FormData.Add(GetTString("42", vat.Box42));
            declaration.FormData.Add(GetTString("47", vat.Box47));
            declaration.FormData.Add(GetTString("43", vat.Box43));
            declaration.FormData.Add(GetTString("48", vat.Box48));
            declaration.FormData.Add(GetTString("44", vat.Box44));
            declaration.FormData.Add(GetTString("49", vat.Box49));
            declaration.FormData.Add(GetTString("45", vat.Box45));
            declaration.FormData.Add(GetTString("50", vat.Box50));
            declaration.FormData.Add(GetTString("85", vat.Box85));
            declaration.FormData.Add(GetTString("46", vat.Box46));
            declaration.FormData.Add(GetTString("51", vat.Box51));
            declaration.FormData.Add(GetTString("52", vat.Box52));
            declaration.FormData.Add(GetTString("86", vat.Box86));
            declaration.FormData.Add(GetTString("87", vat.Box87));
            declaration.FormData.Add(GetTString("53", vat.Box53));
            declaration.FormData.Add(GetTString("62", vat.Box62));
            declaration.FormData.Add(GetTString("54", vat.Box54));
            declaration.FormData.Add(GetTString("63", vat.Box63));
            declaration.FormData.Add(GetTString("55", vat.Box55));
            declaration.FormData.Add(GetTString("64", vat.Box64));
            declaration.FormData.Add(GetTString("56", vat.Box56));
            declaration.FormData.Add(GetTString("65", vat.Box65));
            declaration.FormData.Add(GetTString("81", vat.Box81));
            declaration.FormData.Add(GetTString("70", vat.Box70));
            declaration.FormData.Add(GetTString("57", vat.Box57));
            declaration.FormData.Add(GetTString("66", vat.Box66));
            declaration.FormData.Add(GetTString("58", vat.Box58));
            declaration.FormData.Add(GetTString("67", vat.Box67));
            declaration.FormData.Add(GetTString("59", vat.Box59));
            declaration.FormData.Add(GetTString("68", vat.Box68));
            declaration.FormData.Add(GetTString("60", vat.Box60));
            declaration.FormData.Add(GetTString("69", vat.Box69));
            declaration.FormData.Add(GetTString("71", vat.Box71));
            declaration.FormData.Add(GetTString("61", vat.Box61));
            declaration.FormData.Add(GetTString("88", vat.Box88));
            declaration.FormData.Add(GetTString("93", vat.Box93));
            declaration.FormData.Add(GetTString("89", vat.Box89));
            declaration.FormData.Add(GetTString("94", vat.Box94));
            declaration.FormData.Add(GetTString("90", vat.Box90));
            declaration.FormData.Add(GetTString("95", vat.Box95));
            declaration.FormData.Add(GetTString("91", vat.Box91));
            declaration.FormData.Add(GetTString("96", vat.Box96));
            declaration.FormData.Add(GetTString("425", vat.Box425));
            declaration.FormData.Add(GetTString("426", vat.Box426));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            // 420 and 421 follow 219; the 2010 filler writes neither.
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("92", vat.Box92));
            declaration.FormData.Add(GetTString("97", vat.Box97));
            declaration.FormData.Add(GetTString("10", vat.Box10));
            declaration.FormData.Add(GetTString("72", vat.Box72));
            declaration.FormData.Add(GetTString("23", vat.Box23));
            declaration.FormData.Add(GetTString("24", vat.Box24));
            declaration.FormData.Add(GetTString("25", vat.Box25));
            declaration.FormData.Add(GetTString("26", vat.Box26));
            declaration.FormData.Add(GetTString("27", vat.Box27));
            declaration.FormData.Add(GetTString("28", vat.Box28));
            declaration.FormData.Add(GetTString("29", vat.Box29));
            declaration.FormData.Add(GetTString("30", vat.Box30));
            declaration.FormData.Add(GetTString("31", vat.Box31));
            declaration.FormData.Add(GetTString("98", vat.Box98));
            declaration.FormData.Add(GetTString("73", vat.Box73));
            declaration.FormData.Add(GetTString("74", vat.Box74));
        }

        /// <summary>
        /// Builds on the 2010v2 sequence with these differences: box 06 is not written, 418, 416
        /// and 417 follow 83, 227 follows 10, and 228 sits between 28 and 29. Boxes 419, 420 and
        /// 421 stay where the v2 list has them.
        /// </summary>
        private void FillVATMonthlyQuarterly2012(Declaration declaration, Classes.VAT.VATMonthlyQuarterly2012 vat)
        {
            declaration.FormData.Add(GetTString("01", vat.Box01));
            declaration.FormData.Add(GetTString("02", vat.Box02));
            declaration.FormData.Add(GetTString("03", vat.Box03));
            declaration.FormData.Add(GetTString("04", vat.Box04));
            declaration.FormData.Add(GetTString("05", vat.Box05));
            // After 05 the list goes straight to 09; no entry with id 06 is written for this form.
            declaration.FormData.Add(GetTString("09", vat.Box09));
            declaration.FormData.Add(GetTString("11", vat.Box11));
            declaration.FormData.Add(GetTString("12", vat.Box12));
            declaration.FormData.Add(GetTString("13", vat.Box13));
            declaration.FormData.Add(GetTString("14", vat.Box14));
            declaration.FormData.Add(GetTString("15", vat.Box15));
            declaration.FormData.Add(GetTString("16", vat.Box16));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("17", vat.Box17));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("22", vat.Box22));
            declaration.FormData.Add(GetTString("32", vat.Box32));
            declaration.FormData.Add(GetTString("37", vat.Box37));
            declaration.FormData.Add(GetTString("33", vat.Box33));
            declaration.FormData.Add(GetTString("38", vat.Box38));
            declaration.FormData.Add(GetTString("34", vat.Box34));
            declaration.FormData.Add(GetTString("39", vat.Box39));
            declaration.FormData.Add(GetTString("35", vat.Box35));
            declaration.FormData.Add(GetTString("40", vat.Box40));
            declaration.FormData.Add(GetTString("84", vat.Box84));
            declaration.FormData.Add(GetTString("82", vat.Box82));
            declaration.FormData.Add(GetTString("83", vat.Box83));
            // Written in the order 418, 416, 417, between 83 and 41.
            declaration.FormData.Add(GetTString("418", vat.Box418));
            declaration.FormData.Add(GetTString("416", vat.Box416));
            declaration.FormData.Add(GetTString("417", vat.Box417));
            declaration.FormData.Add(GetTString("41", vat.Box41));
            declaration.FormData.Add(GetTString("42", vat.Box42));
            declaration.FormData.Add(GetTString("47", vat.Box47));
            declaration.FormData.Add(GetTString("43", vat.Box43));
            declaration.FormData.Add(GetTString("48", vat.Box48));
            declaration.FormData.Add(GetTString("44", vat.Box44));
            declaration.FormData.Add(GetTString("49", vat.Box49));
            declaration.FormData.Add(GetTString("45", vat.Box45));
            declaration.FormData.Add(GetTString("50", vat.Box50));
            declaration.FormData.Add(GetTString("85", vat.Box85));
            declaration.FormData.Add(GetTString("46", vat.Box46));
            declaration.FormData.Add(GetTString("51", vat.Box51));
            declaration.FormData.Add(GetTString("52", vat.Box52));
            declaration.FormData.Add(GetTString("86", vat.Box86));
            declaration.FormData.Add(GetTString("87", vat.Box87));
            declaration.FormData.Add(GetTString("53", vat.Box53));
            declaration.FormData.Add(GetTString("62", vat.Box62));
            declaration.FormData.Add(GetTString("54", vat.Box54));
            declaration.FormData.Add(GetTString("63", vat.Box63));
            declaration.FormData.Add(GetTString("55", vat.Box55));
            declaration.FormData.Add(GetTString("64", vat.Box64));
            declaration.FormData.Add(GetTString("56", vat.Box56));
            declaration.FormData.Add(GetTString("65", vat.Box65));
            declaration.FormData.Add(GetTString("81", vat.Box81));
            // 70 is still written here, between 81 and 57, and 71 still sits between 69 and 61;
            // the 2013 list drops both.
            declaration.FormData.Add(GetTString("70", vat.Box70));
            declaration.FormData.Add(GetTString("57", vat.Box57));
            declaration.FormData.Add(GetTString("66", vat.Box66));
            declaration.FormData.Add(GetTString("58", vat.Box58));
            declaration.FormData.Add(GetTString("67", vat.Box67));
            declaration.FormData.Add(GetTString("59", vat.Box59));
            declaration.FormData.Add(GetTString("68", vat.Box68));
            declaration.FormData.Add(GetTString("60", vat.Box60));
            declaration.FormData.Add(GetTString("69", vat.Box69));
            declaration.FormData.Add(GetTString("71", vat.Box71));
            declaration.FormData.Add(GetTString("61", vat.Box61));
            declaration.FormData.Add(GetTString("88", vat.Box88));
            declaration.FormData.Add(GetTString("93", vat.Box93));
            declaration.FormData.Add(GetTString("89", vat.Box89));
            declaration.FormData.Add(GetTString("94", vat.Box94));
            declaration.FormData.Add(GetTString("90", vat.Box90));
            declaration.FormData.Add(GetTString("95", vat.Box95));
            declaration.FormData.Add(GetTString("91", vat.Box91));
            declaration.FormData.Add(GetTString("96", vat.Box96));
            declaration.FormData.Add(GetTString("425", vat.Box425));
            declaration.FormData.Add(GetTString("426", vat.Box426));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("92", vat.Box92));
            declaration.FormData.Add(GetTString("97", vat.Box97));
            declaration.FormData.Add(GetTString("10", vat.Box10));
            // 227 is written directly after 10 and before 72.
            declaration.FormData.Add(GetTString("227", vat.Box227));
            declaration.FormData.Add(GetTString("72", vat.Box72));
            declaration.FormData.Add(GetTString("23", vat.Box23));
            declaration.FormData.Add(GetTString("24", vat.Box24));
            declaration.FormData.Add(GetTString("25", vat.Box25));
            declaration.FormData.Add(GetTString("26", vat.Box26));
            declaration.FormData.Add(GetTString("27", vat.Box27));
            declaration.FormData.Add(GetTString("28", vat.Box28));
            // 228 falls between 28 and 29.
            declaration.FormData.Add(GetTString("228", vat.Box228));
            declaration.FormData.Add(GetTString("29", vat.Box29));
            declaration.FormData.Add(GetTString("30", vat.Box30));
            declaration.FormData.Add(GetTString("31", vat.Box31));
            declaration.FormData.Add(GetTString("98", vat.Box98));
            declaration.FormData.Add(GetTString("73", vat.Box73));
            declaration.FormData.Add(GetTString("74", vat.Box74));
        }

        /// <summary>
        /// Same as the 2012 sequence, plus 453, 451 and 452 after 417 and 407 between 69 and 61.
        /// Boxes 70 and 71 are not written, so 81 is followed directly by 57, and 69 by 407.
        /// </summary>
        private void FillVATMonthlyQuarterly2013(Declaration declaration, Classes.VAT.VATMonthlyQuarterly2013 vat)
        {
            declaration.FormData.Add(GetTString("01", vat.Box01));
            declaration.FormData.Add(GetTString("02", vat.Box02));
            declaration.FormData.Add(GetTString("03", vat.Box03));
            declaration.FormData.Add(GetTString("04", vat.Box04));
            declaration.FormData.Add(GetTString("05", vat.Box05));
            declaration.FormData.Add(GetTString("09", vat.Box09));
            declaration.FormData.Add(GetTString("11", vat.Box11));
            declaration.FormData.Add(GetTString("12", vat.Box12));
            declaration.FormData.Add(GetTString("13", vat.Box13));
            declaration.FormData.Add(GetTString("14", vat.Box14));
            declaration.FormData.Add(GetTString("15", vat.Box15));
            declaration.FormData.Add(GetTString("16", vat.Box16));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("17", vat.Box17));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("22", vat.Box22));
            declaration.FormData.Add(GetTString("32", vat.Box32));
            declaration.FormData.Add(GetTString("37", vat.Box37));
            declaration.FormData.Add(GetTString("33", vat.Box33));
            declaration.FormData.Add(GetTString("38", vat.Box38));
            declaration.FormData.Add(GetTString("34", vat.Box34));
            declaration.FormData.Add(GetTString("39", vat.Box39));
            declaration.FormData.Add(GetTString("35", vat.Box35));
            declaration.FormData.Add(GetTString("40", vat.Box40));
            declaration.FormData.Add(GetTString("84", vat.Box84));
            declaration.FormData.Add(GetTString("82", vat.Box82));
            declaration.FormData.Add(GetTString("83", vat.Box83));
            declaration.FormData.Add(GetTString("418", vat.Box418));
            declaration.FormData.Add(GetTString("416", vat.Box416));
            declaration.FormData.Add(GetTString("417", vat.Box417));
            // Order 453, 451, 452, placed after the 418/416/417 group and before 41.
            declaration.FormData.Add(GetTString("453", vat.Box453));
            declaration.FormData.Add(GetTString("451", vat.Box451));
            declaration.FormData.Add(GetTString("452", vat.Box452));
            declaration.FormData.Add(GetTString("41", vat.Box41));
            declaration.FormData.Add(GetTString("42", vat.Box42));
            declaration.FormData.Add(GetTString("47", vat.Box47));
            declaration.FormData.Add(GetTString("43", vat.Box43));
            declaration.FormData.Add(GetTString("48", vat.Box48));
            declaration.FormData.Add(GetTString("44", vat.Box44));
            declaration.FormData.Add(GetTString("49", vat.Box49));
            declaration.FormData.Add(GetTString("45", vat.Box45));
            declaration.FormData.Add(GetTString("50", vat.Box50));
            declaration.FormData.Add(GetTString("85", vat.Box85));
            declaration.FormData.Add(GetTString("46", vat.Box46));
            declaration.FormData.Add(GetTString("51", vat.Box51));
            declaration.FormData.Add(GetTString("52", vat.Box52));
            declaration.FormData.Add(GetTString("86", vat.Box86));
            declaration.FormData.Add(GetTString("87", vat.Box87));
            declaration.FormData.Add(GetTString("53", vat.Box53));
            declaration.FormData.Add(GetTString("62", vat.Box62));
            declaration.FormData.Add(GetTString("54", vat.Box54));
            declaration.FormData.Add(GetTString("63", vat.Box63));
            declaration.FormData.Add(GetTString("55", vat.Box55));
            declaration.FormData.Add(GetTString("64", vat.Box64));
            declaration.FormData.Add(GetTString("56", vat.Box56));
            declaration.FormData.Add(GetTString("65", vat.Box65));
            declaration.FormData.Add(GetTString("81", vat.Box81));
            // No entry with id 70 comes before this one in this filler; 57 follows 81 directly.
            declaration.FormData.Add(GetTString("57", vat.Box57));
            declaration.FormData.Add(GetTString("66", vat.Box66));
            declaration.FormData.Add(GetTString("58", vat.Box58));
            declaration.FormData.Add(GetTString("67", vat.Box67));
            declaration.FormData.Add(GetTString("59", vat.Box59));
            declaration.FormData.Add(GetTString("68", vat.Box68));
            declaration.FormData.Add(GetTString("60", vat.Box60));
            declaration.FormData.Add(GetTString("69", vat.Box69));
            // 407 takes the slot between 69 and 61 that 71 holds in the 2012 list.
            declaration.FormData.Add(GetTString("407", vat.Box407));
            declaration.FormData.Add(GetTString("61", vat.Box61));
            declaration.FormData.Add(GetTString("88", vat.Box88));
            declaration.FormData.Add(GetTString("93", vat.Box93));
            declaration.FormData.Add(GetTString("89", vat.Box89));
            declaration.FormData.Add(GetTString("94", vat.Box94));
            declaration.FormData.Add(GetTString("90", vat.Box90));
            declaration.FormData.Add(GetTString("95", vat.Box95));
            declaration.FormData.Add(GetTString("91", vat.Box91));
            declaration.FormData.Add(GetTString("96", vat.Box96));
            declaration.FormData.Add(GetTString("425", vat.Box425));
            declaration.FormData.Add(GetTString("426", vat.Box426));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("92", vat.Box92));
            declaration.FormData.Add(GetTString("97", vat.Box97));
            declaration.FormData.Add(GetTString("10", vat.Box10));
            declaration.FormData.Add(GetTString("227", vat.Box227));
            declaration.FormData.Add(GetTString("72", vat.Box72));
            declaration.FormData.Add(GetTString("23", vat.Box23));
            declaration.FormData.Add(GetTString("24", vat.Box24));
            declaration.FormData.Add(GetTString("25", vat.Box25));
            declaration.FormData.Add(GetTString("26", vat.Box26));
            declaration.FormData.Add(GetTString("27", vat.Box27));
            declaration.FormData.Add(GetTString("28", vat.Box28));
            declaration.FormData.Add(GetTString("228", vat.Box228));
            declaration.FormData.Add(GetTString("29", vat.Box29));
            declaration.FormData.Add(GetTString("30", vat.Box30));
            declaration.FormData.Add(GetTString("31", vat.Box31));
            declaration.FormData.Add(GetTString("98", vat.Box98));
            declaration.FormData.Add(GetTString("73", vat.Box73));
            declaration.FormData.Add(GetTString("74", vat.Box74));
        }

        /// <summary>
        /// Appends the 2010 annual form: a long fixed sequence of three-digit ids, then pairs that
        /// are written only when the second box of the pair is not 100, then single gated boxes 314
        /// and 316, a further fixed run, the overheads schedule as table lines, and finally 414 and
        /// 415. Ids below 100 carry leading zeros, "001" to "099", unlike the two-digit ids of the
        /// monthly forms.
        /// </summary>
        private void FillVATAnnual2010(Declaration declaration, Classes.VAT.VATAnnual2010 vat)
        {
            // 204 and 205 come first, before 001.
            declaration.FormData.Add(GetTString("204", vat.Box204));
            declaration.FormData.Add(GetTString("205", vat.Box205));
            declaration.FormData.Add(GetTString("001", vat.Box001));
            declaration.FormData.Add(GetTString("002", vat.Box002));
            declaration.FormData.Add(GetTString("003", vat.Box003));
            declaration.FormData.Add(GetTString("004", vat.Box004));
            declaration.FormData.Add(GetTString("005", vat.Box005));
            // 206 is placed between 005 and 007; no entry with id 006 is written.
            declaration.FormData.Add(GetTString("206", vat.Box206));
            declaration.FormData.Add(GetTString("007", vat.Box007));
            declaration.FormData.Add(GetTString("008", vat.Box008));
            declaration.FormData.Add(GetTString("009", vat.Box009));
            declaration.FormData.Add(GetTString("010", vat.Box010));
            declaration.FormData.Add(GetTString("011", vat.Box011));
            declaration.FormData.Add(GetTString("012", vat.Box012));
            declaration.FormData.Add(GetTString("013", vat.Box013));
            // 202 sits between 013 and 014, and 203 follows 018.
            declaration.FormData.Add(GetTString("202", vat.Box202));
            declaration.FormData.Add(GetTString("014", vat.Box014));
            declaration.FormData.Add(GetTString("015", vat.Box015));
            declaration.FormData.Add(GetTString("016", vat.Box016));
            declaration.FormData.Add(GetTString("017", vat.Box017));
            declaration.FormData.Add(GetTString("018", vat.Box018));
            declaration.FormData.Add(GetTString("203", vat.Box203));
            // 423 and 424 come after 203, followed by 019 and 419.
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("019", vat.Box019));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("021", vat.Box021));
            declaration.FormData.Add(GetTString("022", vat.Box022));
            // From 029 the ids pair up with a second series, 029/038, 030/039 and so on, as in the
            // monthly forms.
            declaration.FormData.Add(GetTString("029", vat.Box029));
            declaration.FormData.Add(GetTString("038", vat.Box038));
            declaration.FormData.Add(GetTString("030", vat.Box030));
            declaration.FormData.Add(GetTString("039", vat.Box039));
            declaration.FormData.Add(GetTString("031", vat.Box031));
            declaration.FormData.Add(GetTString("040", vat.Box040));
            declaration.FormData.Add(GetTString("032", vat.Box032));
            declaration.FormData.Add(GetTString("041", vat.Box041));
            // 403 is inserted after 041, between the 032/041 and 033/042 pairs.
            declaration.FormData.Add(GetTString("403", vat.Box403));
            declaration.FormData.Add(GetTString("033", vat.Box033));
            declaration.FormData.Add(GetTString("042", vat.Box042));
            declaration.FormData.Add(GetTString("037", vat.Box037));
            declaration.FormData.Add(GetTString("046", vat.Box046));
            declaration.FormData.Add(GetTString("047", vat.Box047));
            declaration.FormData.Add(GetTString("052", vat.Box052));
            declaration.FormData.Add(GetTString("048", vat.Box048));
            declaration.FormData.Add(GetTString("053", vat.Box053));
            declaration.FormData.Add(GetTString("049", vat.Box049));
            declaration.FormData.Add(GetTString("054", vat.Box054));
            declaration.FormData.Add(GetTString("050", vat.Box050));
            declaration.FormData.Add(GetTString("055", vat.Box055));
            // 194, 195 and 196 are slotted into the interleaved series rather than placed by
            // number.
            declaration.FormData.Add(GetTString("194", vat.Box194));
            declaration.FormData.Add(GetTString("051", vat.Box051));
            declaration.FormData.Add(GetTString("056", vat.Box056));
            declaration.FormData.Add(GetTString("057", vat.Box057));
            declaration.FormData.Add(GetTString("066", vat.Box066));
            declaration.FormData.Add(GetTString("058", vat.Box058));
            declaration.FormData.Add(GetTString("067", vat.Box067));
            declaration.FormData.Add(GetTString("059", vat.Box059));
            declaration.FormData.Add(GetTString("068", vat.Box068));
            declaration.FormData.Add(GetTString("060", vat.Box060));
            declaration.FormData.Add(GetTString("069", vat.Box069));
            declaration.FormData.Add(GetTString("195", vat.Box195));
            declaration.FormData.Add(GetTString("070", vat.Box070));
            declaration.FormData.Add(GetTString("061", vat.Box061));
            declaration.FormData.Add(GetTString("071", vat.Box071));
            declaration.FormData.Add(GetTString("062", vat.Box062));
            declaration.FormData.Add(GetTString("072", vat.Box072));
            declaration.FormData.Add(GetTString("063", vat.Box063));
            declaration.FormData.Add(GetTString("073", vat.Box073));
            declaration.FormData.Add(GetTString("064", vat.Box064));
            declaration.FormData.Add(GetTString("074", vat.Box074));
            declaration.FormData.Add(GetTString("196", vat.Box196));
            declaration.FormData.Add(GetTString("075", vat.Box075));
            declaration.FormData.Add(GetTString("065", vat.Box065));
            // In this year's list 420 and 421 come right after 065; the later annual fillers move
            // them after 219.
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            // 427 through 445 run in order except that 436 is written before 435.
            declaration.FormData.Add(GetTString("427", vat.Box427));
            declaration.FormData.Add(GetTString("428", vat.Box428));
            declaration.FormData.Add(GetTString("429", vat.Box429));
            declaration.FormData.Add(GetTString("430", vat.Box430));
            declaration.FormData.Add(GetTString("431", vat.Box431));
            declaration.FormData.Add(GetTString("432", vat.Box432));
            declaration.FormData.Add(GetTString("433", vat.Box433));
            declaration.FormData.Add(GetTString("434", vat.Box434));
            declaration.FormData.Add(GetTString("436", vat.Box436));
            declaration.FormData.Add(GetTString("435", vat.Box435));
            declaration.FormData.Add(GetTString("437", vat.Box437));
            declaration.FormData.Add(GetTString("438", vat.Box438));
            declaration.FormData.Add(GetTString("439", vat.Box439));
            declaration.FormData.Add(GetTString("440", vat.Box440));
            declaration.FormData.Add(GetTString("441", vat.Box441));
            declaration.FormData.Add(GetTString("442", vat.Box442));
            declaration.FormData.Add(GetTString("443", vat.Box443));
            declaration.FormData.Add(GetTString("444", vat.Box444));
            declaration.FormData.Add(GetTString("445", vat.Box445));
            // Here 219 precedes 422; the 2011 to 2013 annual fillers write 422 first.
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("222", vat.Box222));
            declaration.FormData.Add(GetTString("223", vat.Box223));
            // 023 is written after 223, far from 022.
            declaration.FormData.Add(GetTString("023", vat.Box023));
            declaration.FormData.Add(GetTString("076", vat.Box076));
            declaration.FormData.Add(GetTString("077", vat.Box077));
            declaration.FormData.Add(GetTString("078", vat.Box078));
            declaration.FormData.Add(GetTString("079", vat.Box079));
            // 404, 405 and 406 each follow a run of three boxes: 079, 083 and 087.
            declaration.FormData.Add(GetTString("404", vat.Box404));
            declaration.FormData.Add(GetTString("081", vat.Box081));
            declaration.FormData.Add(GetTString("082", vat.Box082));
            declaration.FormData.Add(GetTString("083", vat.Box083));
            declaration.FormData.Add(GetTString("405", vat.Box405));
            declaration.FormData.Add(GetTString("085", vat.Box085));
            declaration.FormData.Add(GetTString("086", vat.Box086));
            declaration.FormData.Add(GetTString("087", vat.Box087));
            declaration.FormData.Add(GetTString("406", vat.Box406));
            declaration.FormData.Add(GetTString("088", vat.Box088));
            // 084 and 080 are written after 088, out of numeric order.
            declaration.FormData.Add(GetTString("084", vat.Box084));
            declaration.FormData.Add(GetTString("080", vat.Box080));
            declaration.FormData.Add(GetTString("090", vat.Box090));
            declaration.FormData.Add(GetTString("092", vat.Box092));
            declaration.FormData.Add(GetTString("094", vat.Box094));
            declaration.FormData.Add(GetTString("095", vat.Box095));
            declaration.FormData.Add(GetTString("096", vat.Box096));
            declaration.FormData.Add(GetTString("098", vat.Box098));
            declaration.FormData.Add(GetTString("099", vat.Box099));
            // 229 sits between 099 and 100.
            declaration.FormData.Add(GetTString("229", vat.Box229));
            declaration.FormData.Add(GetTString("100", vat.Box100));
            declaration.FormData.Add(GetTString("102", vat.Box102));
            declaration.FormData.Add(GetTString("103", vat.Box103));
            declaration.FormData.Add(GetTString("104", vat.Box104));
            declaration.FormData.Add(GetTString("105", vat.Box105));
            // 233 to 237 follow 105; 238 comes after 110, and 152 after 238.
            declaration.FormData.Add(GetTString("233", vat.Box233));
            declaration.FormData.Add(GetTString("234", vat.Box234));
            declaration.FormData.Add(GetTString("235", vat.Box235));
            declaration.FormData.Add(GetTString("236", vat.Box236));
            declaration.FormData.Add(GetTString("237", vat.Box237));
            declaration.FormData.Add(GetTString("108", vat.Box108));
            declaration.FormData.Add(GetTString("109", vat.Box109));
            declaration.FormData.Add(GetTString("110", vat.Box110));
            declaration.FormData.Add(GetTString("238", vat.Box238));
            declaration.FormData.Add(GetTString("152", vat.Box152));
            declaration.FormData.Add(GetTString("111", vat.Box111));
            declaration.FormData.Add(GetTString("112", vat.Box112));
            declaration.FormData.Add(GetTString("113", vat.Box113));

            // A pair is written only when its second box is not 100: if Box240 is 100, neither 239
            // nor 240 appears, and any other value, 0 included, writes both. The same test repeats
            // for every pair below, each time keyed on the higher id of the pair.
            if (vat.Box240 != 100)
            {
                declaration.FormData.Add(GetTString("239", vat.Box239));
                declaration.FormData.Add(GetTString("240", vat.Box240));
            }

            // 114 is unconditional and sits between the first two gated pairs.
            declaration.FormData.Add(GetTString("114", vat.Box114));

            // Same rule for 241/242, keyed on Box242.
            if (vat.Box242 != 100)
            {
                declaration.FormData.Add(GetTString("241", vat.Box241));
                declaration.FormData.Add(GetTString("242", vat.Box242));
            }

            declaration.FormData.Add(GetTString("243", vat.Box243));

            if (vat.Box245 != 100)
            {
                declaration.FormData.Add(GetTString("244", vat.Box244));
                declaration.FormData.Add(GetTString("245", vat.Box245));
            }

            declaration.FormData.Add(GetTString("246", vat.Box246));

            if (vat.Box248 != 100)
            {
                declaration.FormData.Add(GetTString("247", vat.Box247));
                declaration.FormData.Add(GetTString("248", vat.Box248));
            }

            declaration.FormData.Add(GetTString("249", vat.Box249));

            if (vat.Box251 != 100)
            {
                declaration.FormData.Add(GetTString("250", vat.Box250));
                declaration.FormData.Add(GetTString("251", vat.Box251));
            }

            declaration.FormData.Add(GetTString("252", vat.Box252));

            if (vat.Box254 != 100)
            {
                declaration.FormData.Add(GetTString("253", vat.Box253));
                declaration.FormData.Add(GetTString("254", vat.Box254));
            }

            declaration.FormData.Add(GetTString("255", vat.Box255));

            if (vat.Box257 != 100)
            {
                declaration.FormData.Add(GetTString("256", vat.Box256));
                declaration.FormData.Add(GetTString("257", vat.Box257));
            }

            // After 258 and 259 the unconditional runs between gated pairs grow to two or three
            // boxes, but the gating rule stays the same.
            declaration.FormData.Add(GetTString("258", vat.Box258));
            declaration.FormData.Add(GetTString("259", vat.Box259));

            if (vat.Box261 != 100)
            {
                declaration.FormData.Add(GetTString("260", vat.Box260));
                declaration.FormData.Add(GetTString("261", vat.Box261));
            }

            declaration.FormData.Add(GetTString("262", vat.Box262));
            declaration.FormData.Add(GetTString("263", vat.Box263));
            declaration.FormData.Add(GetTString("264", vat.Box264));

            if (vat.Box266 != 100)
            {
                declaration.FormData.Add(GetTString("265", vat.Box265));
                declaration.FormData.Add(GetTString("266", vat.Box266));
            }

            declaration.FormData.Add(GetTString("267", vat.Box267));
            declaration.FormData.Add(GetTString("268", vat.Box268));

            if (vat.Box270 != 100)
            {
                declaration.FormData.Add(GetTString("269", vat.Box269));
                declaration.FormData.Add(GetTString("270", vat.Box270));
            }

            declaration.FormData.Add(GetTString("271", vat.Box271));
            declaration.FormData.Add(GetTString("272", vat.Box272));
            declaration.FormData.Add(GetTString("273", vat.Box273));

            if (vat.Box275 != 100)
            {
                declaration.FormData.Add(GetTString("274", vat.Box274));
                declaration.FormData.Add(GetTString("275", vat.Box275));
            }

            declaration.FormData.Add(GetTString("276", vat.Box276));
            declaration.FormData.Add(GetTString("277", vat.Box277));
            declaration.FormData.Add(GetTString("278", vat.Box278));

            if (vat.Box280 != 100)
            {
                declaration.FormData.Add(GetTString("279", vat.Box279));
                declaration.FormData.Add(GetTString("280", vat.Box280));
            }

            declaration.FormData.Add(GetTString("281", vat.Box281));
            declaration.FormData.Add(GetTString("282", vat.Box282));

            if (vat.Box284 != 100)
            {
                declaration.FormData.Add(GetTString("283", vat.Box283));
                declaration.FormData.Add(GetTString("284", vat.Box284));
            }

            // 183 and 184 are written between the 283/284 and 285/286 pairs, outside the 2xx
            // numbering.
            declaration.FormData.Add(GetTString("183", vat.Box183));
            declaration.FormData.Add(GetTString("184", vat.Box184));


            if (vat.Box286 != 100)
            {
                declaration.FormData.Add(GetTString("285", vat.Box285));
                declaration.FormData.Add(GetTString("286", vat.Box286));
            }

            declaration.FormData.Add(GetTString("287", vat.Box287));
            declaration.FormData.Add(GetTString("288", vat.Box288));

            if (vat.Box290 != 100)
            {
                declaration.FormData.Add(GetTString("289", vat.Box289));
                declaration.FormData.Add(GetTString("290", vat.Box290));
            }

            declaration.FormData.Add(GetTString("291", vat.Box291));
            declaration.FormData.Add(GetTString("292", vat.Box292));

            if (vat.Box294 != 100)
            {
                declaration.FormData.Add(GetTString("293", vat.Box293));
                declaration.FormData.Add(GetTString("294", vat.Box294));
            }

            declaration.FormData.Add(GetTString("295", vat.Box295));
            declaration.FormData.Add(GetTString("296", vat.Box296));

            if (vat.Box298 != 100)
            {
                declaration.FormData.Add(GetTString("297", vat.Box297));
                declaration.FormData.Add(GetTString("298", vat.Box298));
            }

            declaration.FormData.Add(GetTString("299", vat.Box299));
            declaration.FormData.Add(GetTString("300", vat.Box300));

            if (vat.Box302 != 100)
            {
                declaration.FormData.Add(GetTString("301", vat.Box301));
                declaration.FormData.Add(GetTString("302", vat.Box302));
            }

            declaration.FormData.Add(GetTString("303", vat.Box303));
            declaration.FormData.Add(GetTString("304", vat.Box304));

            if (vat.Box306 != 100)
            {
                declaration.FormData.Add(GetTString("305", vat.Box305));
                declaration.FormData.Add(GetTString("306", vat.Box306));
            }

            // 185 and 186 likewise sit between the 305/306 and 307/308 pairs.
            declaration.FormData.Add(GetTString("185", vat.Box185));
            declaration.FormData.Add(GetTString("186", vat.Box186));

            if (vat.Box308 != 100)
            {
                declaration.FormData.Add(GetTString("307", vat.Box307));
                declaration.FormData.Add(GetTString("308", vat.Box308));
            }

            declaration.FormData.Add(GetTString("309", vat.Box309));

            if (vat.Box311 != 100)
            {
                declaration.FormData.Add(GetTString("310", vat.Box310));
                declaration.FormData.Add(GetTString("311", vat.Box311));
            }

            declaration.FormData.Add(GetTString("312", vat.Box312));
            declaration.FormData.Add(GetTString("313", vat.Box313));

            // 314 and 316 are single boxes gated on their own value: a value of 100 drops just
            // that one entry.
            if (vat.Box314 != 100)
            {
                declaration.FormData.Add(GetTString("314", vat.Box314));
            }

            declaration.FormData.Add(GetTString("315", vat.Box315));

            if (vat.Box316 != 100)
            {
                declaration.FormData.Add(GetTString("316", vat.Box316));
            }

            // From 317 to 342 every box is unconditional and in numeric order.
            declaration.FormData.Add(GetTString("317", vat.Box317));
            declaration.FormData.Add(GetTString("318", vat.Box318));
            declaration.FormData.Add(GetTString("319", vat.Box319));
            declaration.FormData.Add(GetTString("320", vat.Box320));
            declaration.FormData.Add(GetTString("321", vat.Box321));
            declaration.FormData.Add(GetTString("322", vat.Box322));
            declaration.FormData.Add(GetTString("323", vat.Box323));
            declaration.FormData.Add(GetTString("324", vat.Box324));
            declaration.FormData.Add(GetTString("325", vat.Box325));
            declaration.FormData.Add(GetTString("326", vat.Box326));
            declaration.FormData.Add(GetTString("327", vat.Box327));
            declaration.FormData.Add(GetTString("328", vat.Box328));
            declaration.FormData.Add(GetTString("329", vat.Box329));
            declaration.FormData.Add(GetTString("330", vat.Box330));
            declaration.FormData.Add(GetTString("331", vat.Box331));
            declaration.FormData.Add(GetTString("332", vat.Box332));
            declaration.FormData.Add(GetTString("333", vat.Box333));
            declaration.FormData.Add(GetTString("334", vat.Box334));
            declaration.FormData.Add(GetTString("335", vat.Box335));
            declaration.FormData.Add(GetTString("336", vat.Box336));
            declaration.FormData.Add(GetTString("337", vat.Box337));
            declaration.FormData.Add(GetTString("338", vat.Box338));
            declaration.FormData.Add(GetTString("339", vat.Box339));
            declaration.FormData.Add(GetTString("340", vat.Box340));
            declaration.FormData.Add(GetTString("341", vat.Box341));
            declaration.FormData.Add(GetTString("342", vat.Box342));
            // 115 and 187 to 189 interrupt the 3xx run before it resumes at 343.
            declaration.FormData.Add(GetTString("115", vat.Box115));
            declaration.FormData.Add(GetTString("187", vat.Box187));
            declaration.FormData.Add(GetTString("188", vat.Box188));
            declaration.FormData.Add(GetTString("189", vat.Box189));
            declaration.FormData.Add(GetTString("343", vat.Box343));
            declaration.FormData.Add(GetTString("344", vat.Box344));
            declaration.FormData.Add(GetTString("345", vat.Box345));
            declaration.FormData.Add(GetTString("346", vat.Box346));
            declaration.FormData.Add(GetTString("347", vat.Box347));
            declaration.FormData.Add(GetTString("348", vat.Box348));
            declaration.FormData.Add(GetTString("349", vat.Box349));
            declaration.FormData.Add(GetTString("350", vat.Box350));
            declaration.FormData.Add(GetTString("351", vat.Box351));
            declaration.FormData.Add(GetTString("352", vat.Box352));
            declaration.FormData.Add(GetTString("353", vat.Box353));
            declaration.FormData.Add(GetTString("354", vat.Box354));
            declaration.FormData.Add(GetTString("355", vat.Box355));
            declaration.FormData.Add(GetTString("356", vat.Box356));
            declaration.FormData.Add(GetTString("357", vat.Box357));
            declaration.FormData.Add(GetTString("358", vat.Box358));
            declaration.FormData.Add(GetTString("359", vat.Box359));
            // 359 is followed by 361; no entry with id 360 is written.
            declaration.FormData.Add(GetTString("361", vat.Box361));
            declaration.FormData.Add(GetTString("362", vat.Box362));
            declaration.FormData.Add(GetTString("190", vat.Box190));
            declaration.FormData.Add(GetTString("191", vat.Box191));
            declaration.FormData.Add(GetTString("192", vat.Box192));
            declaration.FormData.Add(GetTString("193", vat.Box193));
            declaration.FormData.Add(GetTString("363", vat.Box363));
            declaration.FormData.Add(GetTString("364", vat.Box364));
            declaration.FormData.Add(GetTString("365", vat.Box365));
            declaration.FormData.Add(GetTString("366", vat.Box366));
            declaration.FormData.Add(GetTString("367", vat.Box367));
            declaration.FormData.Add(GetTString("368", vat.Box368));
            declaration.FormData.Add(GetTString("369", vat.Box369));
            // 369 is followed by 372, with no entries for 370 or 371.
            declaration.FormData.Add(GetTString("372", vat.Box372));
            declaration.FormData.Add(GetTString("373", vat.Box373));
            declaration.FormData.Add(GetTString("374", vat.Box374));
            declaration.FormData.Add(GetTString("375", vat.Box375));
            declaration.FormData.Add(GetTString("376", vat.Box376));
            declaration.FormData.Add(GetTString("377", vat.Box377));
            declaration.FormData.Add(GetTString("378", vat.Box378));
            declaration.FormData.Add(GetTString("379", vat.Box379));
            declaration.FormData.Add(GetTString("380", vat.Box380));
            // 383 to 385 come before 381 and 382.
            declaration.FormData.Add(GetTString("383", vat.Box383));
            declaration.FormData.Add(GetTString("384", vat.Box384));
            declaration.FormData.Add(GetTString("385", vat.Box385));
            declaration.FormData.Add(GetTString("381", vat.Box381));
            declaration.FormData.Add(GetTString("382", vat.Box382));
            declaration.FormData.Add(GetTString("386", vat.Box386));
            declaration.FormData.Add(GetTString("387", vat.Box387));
            declaration.FormData.Add(GetTString("388", vat.Box388));
            declaration.FormData.Add(GetTString("389", vat.Box389));
            // From 122 the run is mostly numeric, with 394 after 127 and 197, 198 and 199 slotted
            // in.
            declaration.FormData.Add(GetTString("122", vat.Box122));
            declaration.FormData.Add(GetTString("123", vat.Box123));
            declaration.FormData.Add(GetTString("124", vat.Box124));
            declaration.FormData.Add(GetTString("125", vat.Box125));
            declaration.FormData.Add(GetTString("126", vat.Box126));
            declaration.FormData.Add(GetTString("127", vat.Box127));
            declaration.FormData.Add(GetTString("394", vat.Box394));
            declaration.FormData.Add(GetTString("128", vat.Box128));
            declaration.FormData.Add(GetTString("197", vat.Box197));
            declaration.FormData.Add(GetTString("129", vat.Box129));
            declaration.FormData.Add(GetTString("130", vat.Box130));
            declaration.FormData.Add(GetTString("132", vat.Box132));
            declaration.FormData.Add(GetTString("133", vat.Box133));
            declaration.FormData.Add(GetTString("134", vat.Box134));
            declaration.FormData.Add(GetTString("135", vat.Box135));
            declaration.FormData.Add(GetTString("136", vat.Box136));
            declaration.FormData.Add(GetTString("198", vat.Box198));
            declaration.FormData.Add(GetTString("137", vat.Box137));
            declaration.FormData.Add(GetTString("138", vat.Box138));
            declaration.FormData.Add(GetTString("140", vat.Box140));
            declaration.FormData.Add(GetTString("141", vat.Box141));
            declaration.FormData.Add(GetTString("142", vat.Box142));
            declaration.FormData.Add(GetTString("143", vat.Box143));
            declaration.FormData.Add(GetTString("144", vat.Box144));
            declaration.FormData.Add(GetTString("199", vat.Box199));
            declaration.FormData.Add(GetTString("145", vat.Box145));
            declaration.FormData.Add(GetTString("146", vat.Box146));
            declaration.FormData.Add(GetTString("147", vat.Box147));
            // 139 and 131 appear after 147, out of order.
            declaration.FormData.Add(GetTString("139", vat.Box139));
            declaration.FormData.Add(GetTString("131", vat.Box131));
            declaration.FormData.Add(GetTString("148", vat.Box148));
            declaration.FormData.Add(GetTString("150", vat.Box150));
            declaration.FormData.Add(GetTString("151", vat.Box151));
            declaration.FormData.Add(GetTString("154", vat.Box154));
            declaration.FormData.Add(GetTString("155", vat.Box155));
            declaration.FormData.Add(GetTString("156", vat.Box156));
            declaration.FormData.Add(GetTString("157", vat.Box157));
            declaration.FormData.Add(GetTString("158", vat.Box158));
            declaration.FormData.Add(GetTString("159", vat.Box159));
            declaration.FormData.Add(GetTString("160", vat.Box160));
            declaration.FormData.Add(GetTString("161", vat.Box161));
            declaration.FormData.Add(GetTString("396", vat.Box396));
            declaration.FormData.Add(GetTString("162", vat.Box162));
            declaration.FormData.Add(GetTString("200", vat.Box200));
            declaration.FormData.Add(GetTString("163", vat.Box163));
            declaration.FormData.Add(GetTString("164", vat.Box164));
            declaration.FormData.Add(GetTString("165", vat.Box165));
            declaration.FormData.Add(GetTString("167", vat.Box167));
            declaration.FormData.Add(GetTString("168", vat.Box168));
            // 116, 118 and 120 form one group here; 117, 119 and 121 follow later as a separate
            // group.
            declaration.FormData.Add(GetTString("116", vat.Box116));
            declaration.FormData.Add(GetTString("118", vat.Box118));
            declaration.FormData.Add(GetTString("120", vat.Box120));
            declaration.FormData.Add(GetTString("169", vat.Box169));
            declaration.FormData.Add(GetTString("170", vat.Box170));
            declaration.FormData.Add(GetTString("171", vat.Box171));
            declaration.FormData.Add(GetTString("172", vat.Box172));
            declaration.FormData.Add(GetTString("173", vat.Box173));
            declaration.FormData.Add(GetTString("174", vat.Box174));
            declaration.FormData.Add(GetTString("175", vat.Box175));
            declaration.FormData.Add(GetTString("201", vat.Box201));
            declaration.FormData.Add(GetTString("176", vat.Box176));
            declaration.FormData.Add(GetTString("177", vat.Box177));
            declaration.FormData.Add(GetTString("178", vat.Box178));
            declaration.FormData.Add(GetTString("180", vat.Box180));
            declaration.FormData.Add(GetTString("181", vat.Box181));
            declaration.FormData.Add(GetTString("117", vat.Box117));
            declaration.FormData.Add(GetTString("119", vat.Box119));
            declaration.FormData.Add(GetTString("121", vat.Box121));
            // 397 to 402 close the fixed part. The 2011 and later annual fillers add 998 and 999
            // after 402; this one does not.
            declaration.FormData.Add(GetTString("397", vat.Box397));
            declaration.FormData.Add(GetTString("398", vat.Box398));
            declaration.FormData.Add(GetTString("399", vat.Box399));
            declaration.FormData.Add(GetTString("400", vat.Box400));
            declaration.FormData.Add(GetTString("401", vat.Box401));
            declaration.FormData.Add(GetTString("402", vat.Box402));

            // Line counter for the overheads schedule. It starts at 1 and rises only for rows that
            // pass the filter.
            int i = 1;
            foreach (Classes.VAT.ScheduleOfOverheadsLine overhead in vat.ScheduleOfOverheads.Where(l => !l.IsEmpty()))
            {
                // Each row yields three table entries, 411, 412 and 413, all with the same line
                // number. The field kind of each comes from that box's runtime type through the
                // three-argument overload.
                declaration.FormData.Add(GetTString("411", i.ToString(), overhead.Box411));
                declaration.FormData.Add(GetTString("412", i.ToString(), overhead.Box412));
                declaration.FormData.Add(GetTString("413", i.ToString(), overhead.Box413));
                // Incremented once per kept row, after all three of its entries are added.
                i++;
            }

            // 414 and 415 are written once, after every schedule row.
            declaration.FormData.Add(GetTString("414", vat.Box414));
            declaration.FormData.Add(GetTString("415", vat.Box415));
        }

        /// <summary>
        /// Follows FillVATAnnual2010 with these differences: 418, 416 and 417 after 042; 420 and
        /// 421 moved after 219, with 422 now before 219; 227 after 023; 228 between 092 and 094;
        /// 998 and 999 after 402. The gated pairs, the single gated boxes and the overheads
        /// schedule are the same.
        /// </summary>
        private void FillVATAnnual2011(Declaration declaration, Classes.VAT.VATAnnual2011 vat)
        {
            // The opening run up to 042 matches the 2010 annual list exactly.
            declaration.FormData.Add(GetTString("204", vat.Box204));
            declaration.FormData.Add(GetTString("205", vat.Box205));
            declaration.FormData.Add(GetTString("001", vat.Box001));
            declaration.FormData.Add(GetTString("002", vat.Box002));
            declaration.FormData.Add(GetTString("003", vat.Box003));
            declaration.FormData.Add(GetTString("004", vat.Box004));
            declaration.FormData.Add(GetTString("005", vat.Box005));
            declaration.FormData.Add(GetTString("206", vat.Box206));
            declaration.FormData.Add(GetTString("007", vat.Box007));
            declaration.FormData.Add(GetTString("008", vat.Box008));
            declaration.FormData.Add(GetTString("009", vat.Box009));
            declaration.FormData.Add(GetTString("010", vat.Box010));
            declaration.FormData.Add(GetTString("011", vat.Box011));
            declaration.FormData.Add(GetTString("012", vat.Box012));
            declaration.FormData.Add(GetTString("013", vat.Box013));
            declaration.FormData.Add(GetTString("202", vat.Box202));
            declaration.FormData.Add(GetTString("014", vat.Box014));
            declaration.FormData.Add(GetTString("015", vat.Box015));
            declaration.FormData.Add(GetTString("016", vat.Box016));
            declaration.FormData.Add(GetTString("017", vat.Box017));
            declaration.FormData.Add(GetTString("018", vat.Box018));
            declaration.FormData.Add(GetTString("203", vat.Box203));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("019", vat.Box019));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("021", vat.Box021));
            declaration.FormData.Add(GetTString("022", vat.Box022));
            declaration.FormData.Add(GetTString("029", vat.Box029));
            declaration.FormData.Add(GetTString("038", vat.Box038));
            declaration.FormData.Add(GetTString("030", vat.Box030));
            declaration.FormData.Add(GetTString("039", vat.Box039));
            declaration.FormData.Add(GetTString("031", vat.Box031));
            declaration.FormData.Add(GetTString("040", vat.Box040));
            declaration.FormData.Add(GetTString("032", vat.Box032));
            declaration.FormData.Add(GetTString("041", vat.Box041));
            declaration.FormData.Add(GetTString("403", vat.Box403));
            declaration.FormData.Add(GetTString("033", vat.Box033));
            declaration.FormData.Add(GetTString("042", vat.Box042));
            // 418, 416 and 417 appear here for the first time in the annual lists, after 042 and
            // before 037.
            declaration.FormData.Add(GetTString("418", vat.Box418));
            declaration.FormData.Add(GetTString("416", vat.Box416));
            declaration.FormData.Add(GetTString("417", vat.Box417));
            declaration.FormData.Add(GetTString("037", vat.Box037));
            declaration.FormData.Add(GetTString("046", vat.Box046));
            declaration.FormData.Add(GetTString("047", vat.Box047));
            declaration.FormData.Add(GetTString("052", vat.Box052));
            declaration.FormData.Add(GetTString("048", vat.Box048));
            declaration.FormData.Add(GetTString("053", vat.Box053));
            declaration.FormData.Add(GetTString("049", vat.Box049));
            declaration.FormData.Add(GetTString("054", vat.Box054));
            declaration.FormData.Add(GetTString("050", vat.Box050));
            declaration.FormData.Add(GetTString("055", vat.Box055));
            declaration.FormData.Add(GetTString("194", vat.Box194));
            declaration.FormData.Add(GetTString("051", vat.Box051));
            declaration.FormData.Add(GetTString("056", vat.Box056));
            declaration.FormData.Add(GetTString("057", vat.Box057));
            declaration.FormData.Add(GetTString("066", vat.Box066));
            declaration.FormData.Add(GetTString("058", vat.Box058));
            declaration.FormData.Add(GetTString("067", vat.Box067));
            declaration.FormData.Add(GetTString("059", vat.Box059));
            declaration.FormData.Add(GetTString("068", vat.Box068));
            declaration.FormData.Add(GetTString("060", vat.Box060));
            declaration.FormData.Add(GetTString("069", vat.Box069));
            declaration.FormData.Add(GetTString("195", vat.Box195));
            declaration.FormData.Add(GetTString("070", vat.Box070));
            declaration.FormData.Add(GetTString("061", vat.Box061));
            declaration.FormData.Add(GetTString("071", vat.Box071));
            declaration.FormData.Add(GetTString("062", vat.Box062));
            declaration.FormData.Add(GetTString("072", vat.Box072));
            declaration.FormData.Add(GetTString("063", vat.Box063));
            declaration.FormData.Add(GetTString("073", vat.Box073));
            declaration.FormData.Add(GetTString("064", vat.Box064));
            declaration.FormData.Add(GetTString("074", vat.Box074));
            declaration.FormData.Add(GetTString("196", vat.Box196));
            declaration.FormData.Add(GetTString("075", vat.Box075));
            declaration.FormData.Add(GetTString("065", vat.Box065));
            // Right after 065 the list goes to 427; 420 and 421 no longer sit here.
            declaration.FormData.Add(GetTString("427", vat.Box427));
            declaration.FormData.Add(GetTString("428", vat.Box428));
            declaration.FormData.Add(GetTString("429", vat.Box429));
            declaration.FormData.Add(GetTString("430", vat.Box430));
            declaration.FormData.Add(GetTString("431", vat.Box431));
            declaration.FormData.Add(GetTString("432", vat.Box432));
            declaration.FormData.Add(GetTString("433", vat.Box433));
            declaration.FormData.Add(GetTString("434", vat.Box434));
            declaration.FormData.Add(GetTString("436", vat.Box436));
            declaration.FormData.Add(GetTString("435", vat.Box435));
            declaration.FormData.Add(GetTString("437", vat.Box437));
            declaration.FormData.Add(GetTString("438", vat.Box438));
            declaration.FormData.Add(GetTString("439", vat.Box439));
            declaration.FormData.Add(GetTString("440", vat.Box440));
            declaration.FormData.Add(GetTString("441", vat.Box441));
            declaration.FormData.Add(GetTString("442", vat.Box442));
            declaration.FormData.Add(GetTString("443", vat.Box443));
            declaration.FormData.Add(GetTString("444", vat.Box444));
            declaration.FormData.Add(GetTString("445", vat.Box445));
            // 422 is written before 219, then 420 and 421.
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("222", vat.Box222));
            declaration.FormData.Add(GetTString("223", vat.Box223));
            declaration.FormData.Add(GetTString("023", vat.Box023));
            // 227 follows 023 and comes before 076.
            declaration.FormData.Add(GetTString("227", vat.Box227));
            declaration.FormData.Add(GetTString("076", vat.Box076));
            declaration.FormData.Add(GetTString("077", vat.Box077));
            declaration.FormData.Add(GetTString("078", vat.Box078));
            declaration.FormData.Add(GetTString("079", vat.Box079));
            declaration.FormData.Add(GetTString("404", vat.Box404));
            declaration.FormData.Add(GetTString("081", vat.Box081));
            declaration.FormData.Add(GetTString("082", vat.Box082));
            declaration.FormData.Add(GetTString("083", vat.Box083));
            declaration.FormData.Add(GetTString("405", vat.Box405));
            declaration.FormData.Add(GetTString("085", vat.Box085));
            declaration.FormData.Add(GetTString("086", vat.Box086));
            declaration.FormData.Add(GetTString("087", vat.Box087));
            declaration.FormData.Add(GetTString("406", vat.Box406));
            declaration.FormData.Add(GetTString("088", vat.Box088));
            declaration.FormData.Add(GetTString("084", vat.Box084));
            declaration.FormData.Add(GetTString("080", vat.Box080));
            declaration.FormData.Add(GetTString("090", vat.Box090));
            declaration.FormData.Add(GetTString("092", vat.Box092));
            // 228 sits between 092 and 094.
            declaration.FormData.Add(GetTString("228", vat.Box228));
            declaration.FormData.Add(GetTString("094", vat.Box094));
            declaration.FormData.Add(GetTString("095", vat.Box095));
            declaration.FormData.Add(GetTString("096", vat.Box096));
            declaration.FormData.Add(GetTString("098", vat.Box098));
            declaration.FormData.Add(GetTString("099", vat.Box099));
            declaration.FormData.Add(GetTString("229", vat.Box229));
            declaration.FormData.Add(GetTString("100", vat.Box100));
            declaration.FormData.Add(GetTString("102", vat.Box102));
            declaration.FormData.Add(GetTString("103", vat.Box103));
            declaration.FormData.Add(GetTString("104", vat.Box104));
            declaration.FormData.Add(GetTString("105", vat.Box105));
            declaration.FormData.Add(GetTString("233", vat.Box233));
            declaration.FormData.Add(GetTString("234", vat.Box234));
            declaration.FormData.Add(GetTString("235", vat.Box235));
            declaration.FormData.Add(GetTString("236", vat.Box236));
            declaration.FormData.Add(GetTString("237", vat.Box237));
            declaration.FormData.Add(GetTString("108", vat.Box108));
            declaration.FormData.Add(GetTString("109", vat.Box109));
            declaration.FormData.Add(GetTString("110", vat.Box110));
            declaration.FormData.Add(GetTString("238", vat.Box238));
            declaration.FormData.Add(GetTString("152", vat.Box152));
            declaration.FormData.Add(GetTString("111", vat.Box111));
            declaration.FormData.Add(GetTString("112", vat.Box112));
            declaration.FormData.Add(GetTString("113", vat.Box113));

            // The gated pairs and their order match the 2010 annual filler exactly, each pair
            // still keyed on its higher id against 100.
            if (vat.Box240 != 100)
            {
                declaration.FormData.Add(GetTString("239", vat.Box239));
                declaration.FormData.Add(GetTString("240", vat.Box240));
            }

            declaration.FormData.Add(GetTString("114", vat.Box114));

            if (vat.Box242 != 100)
            {
                declaration.FormData.Add(GetTString("241", vat.Box241));
                declaration.FormData.Add(GetTString("242", vat.Box242));
            }

            declaration.FormData.Add(GetTString("243", vat.Box243));

            if (vat.Box245 != 100)
            {
                declaration.FormData.Add(GetTString("244", vat.Box244));
                declaration.FormData.Add(GetTString("245", vat.Box245));
            }

            declaration.FormData.Add(GetTString("246", vat.Box246));

            if (vat.Box248 != 100)
            {
                declaration.FormData.Add(GetTString("247", vat.Box247));
                declaration.FormData.Add(GetTString("248", vat.Box248));
            }

            declaration.FormData.Add(GetTString("249", vat.Box249));

            if (vat.Box251 != 100)
            {
                declaration.FormData.Add(GetTString("250", vat.Box250));
                declaration.FormData.Add(GetTString("251", vat.Box251));
            }

            declaration.FormData.Add(GetTString("252", vat.Box252));

            if (vat.Box254 != 100)
            {
                declaration.FormData.Add(GetTString("253", vat.Box253));
                declaration.FormData.Add(GetTString("254", vat.Box254));
            }

            declaration.FormData.Add(GetTString("255", vat.Box255));

            if (vat.Box257 != 100)
            {
                declaration.FormData.Add(GetTString("256", vat.Box256));
                declaration.FormData.Add(GetTString("257", vat.Box257));
            }

            declaration.FormData.Add(GetTString("258", vat.Box258));
            declaration.FormData.Add(GetTString("259", vat.Box259));

            if (vat.Box261 != 100)
            {
                declaration.FormData.Add(GetTString("260", vat.Box260));
                declaration.FormData.Add(GetTString("261", vat.Box261));
            }

            declaration.FormData.Add(GetTString("262", vat.Box262));
            declaration.FormData.Add(GetTString("263", vat.Box263));
            declaration.FormData.Add(GetTString("264", vat.Box264));

            if (vat.Box266 != 100)
            {
                declaration.FormData.Add(GetTString("265", vat.Box265));
                declaration.FormData.Add(GetTString("266", vat.Box266));
            }

            declaration.FormData.Add(GetTString("267", vat.Box267));
            declaration.FormData.Add(GetTString("268", vat.Box268));

            if (vat.Box270 != 100)
            {
                declaration.FormData.Add(GetTString("269", vat.Box269));
                declaration.FormData.Add(GetTString("270", vat.Box270));
            }

            declaration.FormData.Add(GetTString("271", vat.Box271));
            declaration.FormData.Add(GetTString("272", vat.Box272));
            declaration.FormData.Add(GetTString("273", vat.Box273));

            if (vat.Box275 != 100)
            {
                declaration.FormData.Add(GetTString("274", vat.Box274));
                declaration.FormData.Add(GetTString("275", vat.Box275));
            }

            declaration.FormData.Add(GetTString("276", vat.Box276));
            declaration.FormData.Add(GetTString("277", vat.Box277));
            declaration.FormData.Add(GetTString("278", vat.Box278));

            if (vat.Box280 != 100)
            {
                declaration.FormData.Add(GetTString("279", vat.Box279));
                declaration.FormData.Add(GetTString("280", vat.Box280));
            }

            declaration.FormData.Add(GetTString("281", vat.Box281));
            declaration.FormData.Add(GetTString("282", vat.Box282));

            if (vat.Box284 != 100)
            {
                declaration.FormData.Add(GetTString("283", vat.Box283));
                declaration.FormData.Add(GetTString("284", vat.Box284));
            }

            declaration.FormData.Add(GetTString("183", vat.Box183));
            declaration.FormData.Add(GetTString("184", vat.Box184));


            // 285/286 follows the unconditional 183 and 184, as in 2010.
            if (vat.Box286 != 100)
            {
                declaration.FormData.Add(GetTString("285", vat.Box285));
                declaration.FormData.Add(GetTString("286", vat.Box286));
            }

            declaration.FormData.Add(GetTString("287", vat.Box287));
            declaration.FormData.Add(GetTString("288", vat.Box288));

            if (vat.Box290 != 100)
            {
                declaration.FormData.Add(GetTString("289", vat.Box289));
                declaration.FormData.Add(GetTString("290", vat.Box290));
            }

            declaration.FormData.Add(GetTString("291", vat.Box291));
            declaration.FormData.Add(GetTString("292", vat.Box292));

            if (vat.Box294 != 100)
            {
                declaration.FormData.Add(GetTString("293", vat.Box293));
                declaration.FormData.Add(GetTString("294", vat.Box294));
            }

            declaration.FormData.Add(GetTString("295", vat.Box295));
            declaration.FormData.Add(GetTString("296", vat.Box296));

            if (vat.Box298 != 100)
            {
                declaration.FormData.Add(GetTString("297", vat.Box297));
                declaration.FormData.Add(GetTString("298", vat.Box298));
            }

            declaration.FormData.Add(GetTString("299", vat.Box299));
            declaration.FormData.Add(GetTString("300", vat.Box300));

            if (vat.Box302 != 100)
            {
                declaration.FormData.Add(GetTString("301", vat.Box301));
                declaration.FormData.Add(GetTString("302", vat.Box302));
            }

            declaration.FormData.Add(GetTString("303", vat.Box303));
            declaration.FormData.Add(GetTString("304", vat.Box304));

            if (vat.Box306 != 100)
            {
                declaration.FormData.Add(GetTString("305", vat.Box305));
                declaration.FormData.Add(GetTString("306", vat.Box306));
            }

            declaration.FormData.Add(GetTString("185", vat.Box185));
            declaration.FormData.Add(GetTString("186", vat.Box186));

            if (vat.Box308 != 100)
            {
                declaration.FormData.Add(GetTString("307", vat.Box307));
                declaration.FormData.Add(GetTString("308", vat.Box308));
            }

            declaration.FormData.Add(GetTString("309", vat.Box309));

            if (vat.Box311 != 100)
            {
                declaration.FormData.Add(GetTString("310", vat.Box310));
                declaration.FormData.Add(GetTString("311", vat.Box311));
            }

            declaration.FormData.Add(GetTString("312", vat.Box312));
            declaration.FormData.Add(GetTString("313", vat.Box313));

            // 314 and 316 keep their single-box gates here too.
            if (vat.Box314 != 100)
            {
                declaration.FormData.Add(GetTString("314", vat.Box314));
            }

            declaration.FormData.Add(GetTString("315", vat.Box315));

            if (vat.Box316 != 100)
            {
                declaration.FormData.Add(GetTString("316", vat.Box316));
            }

            declaration.FormData.Add(GetTString("317", vat.Box317));
            declaration.FormData.Add(GetTString("318", vat.Box318));
            declaration.FormData.Add(GetTString("319", vat.Box319));
            declaration.FormData.Add(GetTString("320", vat.Box320));
            declaration.FormData.Add(GetTString("321", vat.Box321));
            declaration.FormData.Add(GetTString("322", vat.Box322));
            declaration.FormData.Add(GetTString("323", vat.Box323));
            declaration.FormData.Add(GetTString("324", vat.Box324));
            declaration.FormData.Add(GetTString("325", vat.Box325));
            declaration.FormData.Add(GetTString("326", vat.Box326));
            declaration.FormData.Add(GetTString("327", vat.Box327));
            declaration.FormData.Add(GetTString("328", vat.Box328));
            declaration.FormData.Add(GetTString("329", vat.Box329));
            declaration.FormData.Add(GetTString("330", vat.Box330));
            declaration.FormData.Add(GetTString("331", vat.Box331));
            declaration.FormData.Add(GetTString("332", vat.Box332));
            declaration.FormData.Add(GetTString("333", vat.Box333));
            declaration.FormData.Add(GetTString("334", vat.Box334));
            declaration.FormData.Add(GetTString("335", vat.Box335));
            declaration.FormData.Add(GetTString("336", vat.Box336));
            declaration.FormData.Add(GetTString("337", vat.Box337));
            declaration.FormData.Add(GetTString("338", vat.Box338));
            declaration.FormData.Add(GetTString("339", vat.Box339));
            declaration.FormData.Add(GetTString("340", vat.Box340));
            declaration.FormData.Add(GetTString("341", vat.Box341));
            declaration.FormData.Add(GetTString("342", vat.Box342));
            declaration.FormData.Add(GetTString("115", vat.Box115));
            declaration.FormData.Add(GetTString("187", vat.Box187));
            declaration.FormData.Add(GetTString("188", vat.Box188));
            declaration.FormData.Add(GetTString("189", vat.Box189));
            declaration.FormData.Add(GetTString("343", vat.Box343));
            declaration.FormData.Add(GetTString("344", vat.Box344));
            declaration.FormData.Add(GetTString("345", vat.Box345));
            declaration.FormData.Add(GetTString("346", vat.Box346));
            declaration.FormData.Add(GetTString("347", vat.Box347));
            declaration.FormData.Add(GetTString("348", vat.Box348));
            declaration.FormData.Add(GetTString("349", vat.Box349));
            declaration.FormData.Add(GetTString("350", vat.Box350));
            declaration.FormData.Add(GetTString("351", vat.Box351));
            declaration.FormData.Add(GetTString("352", vat.Box352));
            declaration.FormData.Add(GetTString("353", vat.Box353));
            declaration.FormData.Add(GetTString("354", vat.Box354));
            declaration.FormData.Add(GetTString("355", vat.Box355));
            declaration.FormData.Add(GetTString("356", vat.Box356));
            declaration.FormData.Add(GetTString("357", vat.Box357));
            declaration.FormData.Add(GetTString("358", vat.Box358));
            declaration.FormData.Add(GetTString("359", vat.Box359));
            declaration.FormData.Add(GetTString("361", vat.Box361));
            declaration.FormData.Add(GetTString("362", vat.Box362));
            declaration.FormData.Add(GetTString("190", vat.Box190));
            declaration.FormData.Add(GetTString("191", vat.Box191));
            declaration.FormData.Add(GetTString("192", vat.Box192));
            declaration.FormData.Add(GetTString("193", vat.Box193));
            declaration.FormData.Add(GetTString("363", vat.Box363));
            declaration.FormData.Add(GetTString("364", vat.Box364));
            declaration.FormData.Add(GetTString("365", vat.Box365));
            declaration.FormData.Add(GetTString("366", vat.Box366));
            declaration.FormData.Add(GetTString("367", vat.Box367));
            declaration.FormData.Add(GetTString("368", vat.Box368));
            declaration.FormData.Add(GetTString("369", vat.Box369));
            declaration.FormData.Add(GetTString("372", vat.Box372));
            declaration.FormData.Add(GetTString("373", vat.Box373));
            declaration.FormData.Add(GetTString("374", vat.Box374));
            declaration.FormData.Add(GetTString("375", vat.Box375));
            declaration.FormData.Add(GetTString("376", vat.Box376));
            declaration.FormData.Add(GetTString("377", vat.Box377));
            declaration.FormData.Add(GetTString("378", vat.Box378));
            declaration.FormData.Add(GetTString("379", vat.Box379));
            declaration.FormData.Add(GetTString("380", vat.Box380));
            declaration.FormData.Add(GetTString("383", vat.Box383));
            declaration.FormData.Add(GetTString("384", vat.Box384));
            declaration.FormData.Add(GetTString("385", vat.Box385));
            declaration.FormData.Add(GetTString("381", vat.Box381));
            declaration.FormData.Add(GetTString("382", vat.Box382));
            declaration.FormData.Add(GetTString("386", vat.Box386));
            declaration.FormData.Add(GetTString("387", vat.Box387));
            declaration.FormData.Add(GetTString("388", vat.Box388));
            declaration.FormData.Add(GetTString("389", vat.Box389));
            declaration.FormData.Add(GetTString("122", vat.Box122));
            declaration.FormData.Add(GetTString("123", vat.Box123));
            declaration.FormData.Add(GetTString("124", vat.Box124));
            declaration.FormData.Add(GetTString("125", vat.Box125));
            declaration.FormData.Add(GetTString("126", vat.Box126));
            declaration.FormData.Add(GetTString("127", vat.Box127));
            declaration.FormData.Add(GetTString("394", vat.Box394));
            declaration.FormData.Add(GetTString("128", vat.Box128));
            declaration.FormData.Add(GetTString("197", vat.Box197));
            declaration.FormData.Add(GetTString("129", vat.Box129));
            declaration.FormData.Add(GetTString("130", vat.Box130));
            declaration.FormData.Add(GetTString("132", vat.Box132));
            declaration.FormData.Add(GetTString("133", vat.Box133));
            declaration.FormData.Add(GetTString("134", vat.Box134));
            declaration.FormData.Add(GetTString("135", vat.Box135));
            declaration.FormData.Add(GetTString("136", vat.Box136));
            declaration.FormData.Add(GetTString("198", vat.Box198));
            declaration.FormData.Add(GetTString("137", vat.Box137));
            declaration.FormData.Add(GetTString("138", vat.Box138));
            declaration.FormData.Add(GetTString("140", vat.Box140));
            declaration.FormData.Add(GetTString("141", vat.Box141));
            declaration.FormData.Add(GetTString("142", vat.Box142));
            declaration.FormData.Add(GetTString("143", vat.Box143));
            declaration.FormData.Add(GetTString("144", vat.Box144));
            declaration.FormData.Add(GetTString("199", vat.Box199));
            declaration.FormData.Add(GetTString("145", vat.Box145));
            declaration.FormData.Add(GetTString("146", vat.Box146));
            declaration.FormData.Add(GetTString("147", vat.Box147));
            declaration.FormData.Add(GetTString("139", vat.Box139));
            declaration.FormData.Add(GetTString("131", vat.Box131));
            declaration.FormData.Add(GetTString("148", vat.Box148));
            declaration.FormData.Add(GetTString("150", vat.Box150));
            declaration.FormData.Add(GetTString("151", vat.Box151));
            declaration.FormData.Add(GetTString("154", vat.Box154));
            declaration.FormData.Add(GetTString("155", vat.Box155));
            declaration.FormData.Add(GetTString("156", vat.Box156));
            declaration.FormData.Add(GetTString("157", vat.Box157));
            declaration.FormData.Add(GetTString("158", vat.Box158));
            declaration.FormData.Add(GetTString("159", vat.Box159));
            declaration.FormData.Add(GetTString("160", vat.Box160));
            declaration.FormData.Add(GetTString("161", vat.Box161));
            declaration.FormData.Add(GetTString("396", vat.Box396));
            declaration.FormData.Add(GetTString("162", vat.Box162));
            declaration.FormData.Add(GetTString("200", vat.Box200));
            declaration.FormData.Add(GetTString("163", vat.Box163));
            declaration.FormData.Add(GetTString("164", vat.Box164));
            declaration.FormData.Add(GetTString("165", vat.Box165));
            declaration.FormData.Add(GetTString("167", vat.Box167));
            declaration.FormData.Add(GetTString("168", vat.Box168));
            declaration.FormData.Add(GetTString("116", vat.Box116));
            declaration.FormData.Add(GetTString("118", vat.Box118));
            declaration.FormData.Add(GetTString("120", vat.Box120));
            declaration.FormData.Add(GetTString("169", vat.Box169));
            declaration.FormData.Add(GetTString("170", vat.Box170));
            declaration.FormData.Add(GetTString("171", vat.Box171));
            declaration.FormData.Add(GetTString("172", vat.Box172));
            declaration.FormData.Add(GetTString("173", vat.Box173));
            declaration.FormData.Add(GetTString("174", vat.Box174));
            declaration.FormData.Add(GetTString("175", vat.Box175));
            declaration.FormData.Add(GetTString("201", vat.Box201));
            declaration.FormData.Add(GetTString("176", vat.Box176));
            declaration.FormData.Add(GetTString("177", vat.Box177));
            declaration.FormData.Add(GetTString("178", vat.Box178));
            declaration.FormData.Add(GetTString("180", vat.Box180));
            declaration.FormData.Add(GetTString("181", vat.Box181));
            declaration.FormData.Add(GetTString("117", vat.Box117));
            declaration.FormData.Add(GetTString("119", vat.Box119));
            declaration.FormData.Add(GetTString("121", vat.Box121));
            declaration.FormData.Add(GetTString("397", vat.Box397));
            declaration.FormData.Add(GetTString("398", vat.Box398));
            declaration.FormData.Add(GetTString("399", vat.Box399));
            declaration.FormData.Add(GetTString("400", vat.Box400));
            declaration.FormData.Add(GetTString("401", vat.Box401));
            declaration.FormData.Add(GetTString("402", vat.Box402));
            // 998 and 999 are new in this year's list, written after 402 and before the schedule
            // rows.
            declaration.FormData.Add(GetTString("998", vat.Box998));
            declaration.FormData.Add(GetTString("999", vat.Box999));

            // Overheads rows are numbered as in the 2010 filler, from 1 and only for non-empty
            // rows.
            int i = 1;
            foreach (Classes.VAT.ScheduleOfOverheadsLine overhead in vat.ScheduleOfOverheads.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("411", i.ToString(), overhead.Box411));
                declaration.FormData.Add(GetTString("412", i.ToString(), overhead.Box412));
                declaration.FormData.Add(GetTString("413", i.ToString(), overhead.Box413));
                i++;
            }

            // Totals 414 and 415 again close the declaration after the schedule.
            declaration.FormData.Add(GetTString("414", vat.Box414));
            declaration.FormData.Add(GetTString("415", vat.Box415));
        }

        /// <summary>
        /// Like FillVATAnnual2011, plus 453, 451 and 452 after 417 and 407 after 065. Boxes 070 and
        /// 075 are not written, so 195 is followed by 061 and 196 by 065. The overheads loop uses a
        /// foreach with an inner if instead of a Where filter; the entries and numbering come out
        /// the same.
        /// </summary>
        private void FillVATAnnual2012(Declaration declaration, Classes.VAT.VATAnnual2012 vat)
        {
            declaration.FormData.Add(GetTString("204", vat.Box204));
            declaration.FormData.Add(GetTString("205", vat.Box205));
            declaration.FormData.Add(GetTString("001", vat.Box001));
            declaration.FormData.Add(GetTString("002", vat.Box002));
            declaration.FormData.Add(GetTString("003", vat.Box003));
            declaration.FormData.Add(GetTString("004", vat.Box004));
            declaration.FormData.Add(GetTString("005", vat.Box005));
            declaration.FormData.Add(GetTString("206", vat.Box206));
            declaration.FormData.Add(GetTString("007", vat.Box007));
            declaration.FormData.Add(GetTString("008", vat.Box008));
            declaration.FormData.Add(GetTString("009", vat.Box009));
            declaration.FormData.Add(GetTString("010", vat.Box010));
            declaration.FormData.Add(GetTString("011", vat.Box011));
            declaration.FormData.Add(GetTString("012", vat.Box012));
            declaration.FormData.Add(GetTString("013", vat.Box013));
            declaration.FormData.Add(GetTString("202", vat.Box202));
            declaration.FormData.Add(GetTString("014", vat.Box014));
            declaration.FormData.Add(GetTString("015", vat.Box015));
            declaration.FormData.Add(GetTString("016", vat.Box016));
            declaration.FormData.Add(GetTString("017", vat.Box017));
            declaration.FormData.Add(GetTString("018", vat.Box018));
            declaration.FormData.Add(GetTString("203", vat.Box203));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("019", vat.Box019));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("021", vat.Box021));
            declaration.FormData.Add(GetTString("022", vat.Box022));
            declaration.FormData.Add(GetTString("029", vat.Box029));
            declaration.FormData.Add(GetTString("038", vat.Box038));
            declaration.FormData.Add(GetTString("030", vat.Box030));
            declaration.FormData.Add(GetTString("039", vat.Box039));
            declaration.FormData.Add(GetTString("031", vat.Box031));
            declaration.FormData.Add(GetTString("040", vat.Box040));
            declaration.FormData.Add(GetTString("032", vat.Box032));
            declaration.FormData.Add(GetTString("041", vat.Box041));
            declaration.FormData.Add(GetTString("403", vat.Box403));
            declaration.FormData.Add(GetTString("033", vat.Box033));
            declaration.FormData.Add(GetTString("042", vat.Box042));
            declaration.FormData.Add(GetTString("418", vat.Box418));
            declaration.FormData.Add(GetTString("416", vat.Box416));
            declaration.FormData.Add(GetTString("417", vat.Box417));
            // 453, 451 and 452 in that order, after the 418 group and before 037.
            declaration.FormData.Add(GetTString("453", vat.Box453));
            declaration.FormData.Add(GetTString("451", vat.Box451));
            declaration.FormData.Add(GetTString("452", vat.Box452));
            declaration.FormData.Add(GetTString("037", vat.Box037));
            declaration.FormData.Add(GetTString("046", vat.Box046));
            declaration.FormData.Add(GetTString("047", vat.Box047));
            declaration.FormData.Add(GetTString("052", vat.Box052));
            declaration.FormData.Add(GetTString("048", vat.Box048));
            declaration.FormData.Add(GetTString("053", vat.Box053));
            declaration.FormData.Add(GetTString("049", vat.Box049));
            declaration.FormData.Add(GetTString("054", vat.Box054));
            declaration.FormData.Add(GetTString("050", vat.Box050));
            declaration.FormData.Add(GetTString("055", vat.Box055));
            declaration.FormData.Add(GetTString("194", vat.Box194));
            declaration.FormData.Add(GetTString("051", vat.Box051));
            declaration.FormData.Add(GetTString("056", vat.Box056));
            declaration.FormData.Add(GetTString("057", vat.Box057));
            declaration.FormData.Add(GetTString("066", vat.Box066));
            declaration.FormData.Add(GetTString("058", vat.Box058));
            declaration.FormData.Add(GetTString("067", vat.Box067));
            declaration.FormData.Add(GetTString("059", vat.Box059));
            declaration.FormData.Add(GetTString("068", vat.Box068));
            declaration.FormData.Add(GetTString("060", vat.Box060));
            declaration.FormData.Add(GetTString("069", vat.Box069));
            declaration.FormData.Add(GetTString("195", vat.Box195));
            // 061 comes straight after 195; no 070 entry.
            declaration.FormData.Add(GetTString("061", vat.Box061));
            declaration.FormData.Add(GetTString("071", vat.Box071));
            declaration.FormData.Add(GetTString("062", vat.Box062));
            declaration.FormData.Add(GetTString("072", vat.Box072));
            declaration.FormData.Add(GetTString("063", vat.Box063));
            declaration.FormData.Add(GetTString("073", vat.Box073));
            declaration.FormData.Add(GetTString("064", vat.Box064));
            declaration.FormData.Add(GetTString("074", vat.Box074));
            declaration.FormData.Add(GetTString("196", vat.Box196));
            // 065 follows 196 directly; the 075 entry of the earlier annual lists is not written.
            declaration.FormData.Add(GetTString("065", vat.Box065));
            // 407 goes right after 065 and before 427.
            declaration.FormData.Add(GetTString("407", vat.Box407));
            declaration.FormData.Add(GetTString("427", vat.Box427));
            declaration.FormData.Add(GetTString("428", vat.Box428));
            declaration.FormData.Add(GetTString("429", vat.Box429));
            declaration.FormData.Add(GetTString("430", vat.Box430));
            declaration.FormData.Add(GetTString("431", vat.Box431));
            declaration.FormData.Add(GetTString("432", vat.Box432));
            declaration.FormData.Add(GetTString("433", vat.Box433));
            declaration.FormData.Add(GetTString("434", vat.Box434));
            declaration.FormData.Add(GetTString("436", vat.Box436));
            declaration.FormData.Add(GetTString("435", vat.Box435));
            declaration.FormData.Add(GetTString("437", vat.Box437));
            declaration.FormData.Add(GetTString("438", vat.Box438));
            declaration.FormData.Add(GetTString("439", vat.Box439));
            declaration.FormData.Add(GetTString("440", vat.Box440));
            declaration.FormData.Add(GetTString("441", vat.Box441));
            declaration.FormData.Add(GetTString("442", vat.Box442));
            declaration.FormData.Add(GetTString("443", vat.Box443));
            declaration.FormData.Add(GetTString("444", vat.Box444));
            declaration.FormData.Add(GetTString("445", vat.Box445));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("222", vat.Box222));
            declaration.FormData.Add(GetTString("223", vat.Box223));
            declaration.FormData.Add(GetTString("023", vat.Box023));
            declaration.FormData.Add(GetTString("227", vat.Box227));
            declaration.FormData.Add(GetTString("076", vat.Box076));
            declaration.FormData.Add(GetTString("077", vat.Box077));
            declaration.FormData.Add(GetTString("078", vat.Box078));
            declaration.FormData.Add(GetTString("079", vat.Box079));
            declaration.FormData.Add(GetTString("404", vat.Box404));
            declaration.FormData.Add(GetTString("081", vat.Box081));
            declaration.FormData.Add(GetTString("082", vat.Box082));
            declaration.FormData.Add(GetTString("083", vat.Box083));
            declaration.FormData.Add(GetTString("405", vat.Box405));
            declaration.FormData.Add(GetTString("085", vat.Box085));
            declaration.FormData.Add(GetTString("086", vat.Box086));
            declaration.FormData.Add(GetTString("087", vat.Box087));
            declaration.FormData.Add(GetTString("406", vat.Box406));
            declaration.FormData.Add(GetTString("088", vat.Box088));
            declaration.FormData.Add(GetTString("084", vat.Box084));
            declaration.FormData.Add(GetTString("080", vat.Box080));
            declaration.FormData.Add(GetTString("090", vat.Box090));
            declaration.FormData.Add(GetTString("092", vat.Box092));
            declaration.FormData.Add(GetTString("228", vat.Box228));
            declaration.FormData.Add(GetTString("094", vat.Box094));
            declaration.FormData.Add(GetTString("095", vat.Box095));
            declaration.FormData.Add(GetTString("096", vat.Box096));
            declaration.FormData.Add(GetTString("098", vat.Box098));
            declaration.FormData.Add(GetTString("099", vat.Box099));
            declaration.FormData.Add(GetTString("229", vat.Box229));
            declaration.FormData.Add(GetTString("100", vat.Box100));
            declaration.FormData.Add(GetTString("102", vat.Box102));
            declaration.FormData.Add(GetTString("103", vat.Box103));
            declaration.FormData.Add(GetTString("104", vat.Box104));
            declaration.FormData.Add(GetTString("105", vat.Box105));
            declaration.FormData.Add(GetTString("233", vat.Box233));
            declaration.FormData.Add(GetTString("234", vat.Box234));
            declaration.FormData.Add(GetTString("235", vat.Box235));
            declaration.FormData.Add(GetTString("236", vat.Box236));
            declaration.FormData.Add(GetTString("237", vat.Box237));
            declaration.FormData.Add(GetTString("108", vat.Box108));
            declaration.FormData.Add(GetTString("109", vat.Box109));
            declaration.FormData.Add(GetTString("110", vat.Box110));
            declaration.FormData.Add(GetTString("238", vat.Box238));
            declaration.FormData.Add(GetTString("152", vat.Box152));
            declaration.FormData.Add(GetTString("111", vat.Box111));
            declaration.FormData.Add(GetTString("112", vat.Box112));
            declaration.FormData.Add(GetTString("113", vat.Box113));

            // Gated pairs unchanged from the 2011 filler.
            if (vat.Box240 != 100)
            {
                declaration.FormData.Add(GetTString("239", vat.Box239));
                declaration.FormData.Add(GetTString("240", vat.Box240));
            }

            declaration.FormData.Add(GetTString("114", vat.Box114));

            if (vat.Box242 != 100)
            {
                declaration.FormData.Add(GetTString("241", vat.Box241));
                declaration.FormData.Add(GetTString("242", vat.Box242));
            }

            declaration.FormData.Add(GetTString("243", vat.Box243));

            if (vat.Box245 != 100)
            {
                declaration.FormData.Add(GetTString("244", vat.Box244));
                declaration.FormData.Add(GetTString("245", vat.Box245));
            }

            declaration.FormData.Add(GetTString("246", vat.Box246));

            if (vat.Box248 != 100)
            {
                declaration.FormData.Add(GetTString("247", vat.Box247));
                declaration.FormData.Add(GetTString("248", vat.Box248));
            }

            declaration.FormData.Add(GetTString("249", vat.Box249));

            if (vat.Box251 != 100)
            {
                declaration.FormData.Add(GetTString("250", vat.Box250));
                declaration.FormData.Add(GetTString("251", vat.Box251));
            }

            declaration.FormData.Add(GetTString("252", vat.Box252));

            if (vat.Box254 != 100)
            {
                declaration.FormData.Add(GetTString("253", vat.Box253));
                declaration.FormData.Add(GetTString("254", vat.Box254));
            }

            declaration.FormData.Add(GetTString("255", vat.Box255));

            if (vat.Box257 != 100)
            {
                declaration.FormData.Add(GetTString("256", vat.Box256));
                declaration.FormData.Add(GetTString("257", vat.Box257));
            }

            declaration.FormData.Add(GetTString("258", vat.Box258));
            declaration.FormData.Add(GetTString("259", vat.Box259));

            if (vat.Box261 != 100)
            {
                declaration.FormData.Add(GetTString("260", vat.Box260));
                declaration.FormData.Add(GetTString("261", vat.Box261));
            }

            declaration.FormData.Add(GetTString("262", vat.Box262));
            declaration.FormData.Add(GetTString("263", vat.Box263));
            declaration.FormData.Add(GetTString("264", vat.Box264));

            if (vat.Box266 != 100)
            {
                declaration.FormData.Add(GetTString("265", vat.Box265));
                declaration.FormData.Add(GetTString("266", vat.Box266));
            }

            declaration.FormData.Add(GetTString("267", vat.Box267));
            declaration.FormData.Add(GetTString("268", vat.Box268));

            if (vat.Box270 != 100)
            {
                declaration.FormData.Add(GetTString("269", vat.Box269));
                declaration.FormData.Add(GetTString("270", vat.Box270));
            }

            declaration.FormData.Add(GetTString("271", vat.Box271));
            declaration.FormData.Add(GetTString("272", vat.Box272));
            declaration.FormData.Add(GetTString("273", vat.Box273));

            if (vat.Box275 != 100)
            {
                declaration.FormData.Add(GetTString("274", vat.Box274));
                declaration.FormData.Add(GetTString("275", vat.Box275));
            }

            declaration.FormData.Add(GetTString("276", vat.Box276));
            declaration.FormData.Add(GetTString("277", vat.Box277));
            declaration.FormData.Add(GetTString("278", vat.Box278));

            if (vat.Box280 != 100)
            {
                declaration.FormData.Add(GetTString("279", vat.Box279));
                declaration.FormData.Add(GetTString("280", vat.Box280));
            }

            declaration.FormData.Add(GetTString("281", vat.Box281));
            declaration.FormData.Add(GetTString("282", vat.Box282));

            if (vat.Box284 != 100)
            {
                declaration.FormData.Add(GetTString("283", vat.Box283));
                declaration.FormData.Add(GetTString("284", vat.Box284));
            }

            declaration.FormData.Add(GetTString("183", vat.Box183));
            declaration.FormData.Add(GetTString("184", vat.Box184));


            if (vat.Box286 != 100)
            {
                declaration.FormData.Add(GetTString("285", vat.Box285));
                declaration.FormData.Add(GetTString("286", vat.Box286));
            }

            declaration.FormData.Add(GetTString("287", vat.Box287));
            declaration.FormData.Add(GetTString("288", vat.Box288));

            if (vat.Box290 != 100)
            {
                declaration.FormData.Add(GetTString("289", vat.Box289));
                declaration.FormData.Add(GetTString("290", vat.Box290));
            }

            declaration.FormData.Add(GetTString("291", vat.Box291));
            declaration.FormData.Add(GetTString("292", vat.Box292));

            if (vat.Box294 != 100)
            {
                declaration.FormData.Add(GetTString("293", vat.Box293));
                declaration.FormData.Add(GetTString("294", vat.Box294));
            }

            declaration.FormData.Add(GetTString("295", vat.Box295));
            declaration.FormData.Add(GetTString("296", vat.Box296));

            if (vat.Box298 != 100)
            {
                declaration.FormData.Add(GetTString("297", vat.Box297));
                declaration.FormData.Add(GetTString("298", vat.Box298));
            }

            declaration.FormData.Add(GetTString("299", vat.Box299));
            declaration.FormData.Add(GetTString("300", vat.Box300));

            if (vat.Box302 != 100)
            {
                declaration.FormData.Add(GetTString("301", vat.Box301));
                declaration.FormData.Add(GetTString("302", vat.Box302));
            }

            declaration.FormData.Add(GetTString("303", vat.Box303));
            declaration.FormData.Add(GetTString("304", vat.Box304));

            if (vat.Box306 != 100)
            {
                declaration.FormData.Add(GetTString("305", vat.Box305));
                declaration.FormData.Add(GetTString("306", vat.Box306));
            }

            declaration.FormData.Add(GetTString("185", vat.Box185));
            declaration.FormData.Add(GetTString("186", vat.Box186));

            if (vat.Box308 != 100)
            {
                declaration.FormData.Add(GetTString("307", vat.Box307));
                declaration.FormData.Add(GetTString("308", vat.Box308));
            }

            declaration.FormData.Add(GetTString("309", vat.Box309));

            if (vat.Box311 != 100)
            {
                declaration.FormData.Add(GetTString("310", vat.Box310));
                declaration.FormData.Add(GetTString("311", vat.Box311));
            }

            declaration.FormData.Add(GetTString("312", vat.Box312));
            declaration.FormData.Add(GetTString("313", vat.Box313));

            // Single gate on 314 as in the earlier years.
            if (vat.Box314 != 100)
            {
                declaration.FormData.Add(GetTString("314", vat.Box314));
            }

            declaration.FormData.Add(GetTString("315", vat.Box315));

            if (vat.Box316 != 100)
            {
                declaration.FormData.Add(GetTString("316", vat.Box316));
            }

            declaration.FormData.Add(GetTString("317", vat.Box317));
            declaration.FormData.Add(GetTString("318", vat.Box318));
            declaration.FormData.Add(GetTString("319", vat.Box319));
            declaration.FormData.Add(GetTString("320", vat.Box320));
            declaration.FormData.Add(GetTString("321", vat.Box321));
            declaration.FormData.Add(GetTString("322", vat.Box322));
            declaration.FormData.Add(GetTString("323", vat.Box323));
            declaration.FormData.Add(GetTString("324", vat.Box324));
            declaration.FormData.Add(GetTString("325", vat.Box325));
            declaration.FormData.Add(GetTString("326", vat.Box326));
            declaration.FormData.Add(GetTString("327", vat.Box327));
            declaration.FormData.Add(GetTString("328", vat.Box328));
            declaration.FormData.Add(GetTString("329", vat.Box329));
            declaration.FormData.Add(GetTString("330", vat.Box330));
            declaration.FormData.Add(GetTString("331", vat.Box331));
            declaration.FormData.Add(GetTString("332", vat.Box332));
            declaration.FormData.Add(GetTString("333", vat.Box333));
            declaration.FormData.Add(GetTString("334", vat.Box334));
            declaration.FormData.Add(GetTString("335", vat.Box335));
            declaration.FormData.Add(GetTString("336", vat.Box336));
            declaration.FormData.Add(GetTString("337", vat.Box337));
            declaration.FormData.Add(GetTString("338", vat.Box338));
            declaration.FormData.Add(GetTString("339", vat.Box339));
            declaration.FormData.Add(GetTString("340", vat.Box340));
            declaration.FormData.Add(GetTString("341", vat.Box341));
            declaration.FormData.Add(GetTString("342", vat.Box342));
            declaration.FormData.Add(GetTString("115", vat.Box115));
            declaration.FormData.Add(GetTString("187", vat.Box187));
            declaration.FormData.Add(GetTString("188", vat.Box188));
            declaration.FormData.Add(GetTString("189", vat.Box189));
            declaration.FormData.Add(GetTString("343", vat.Box343));
            declaration.FormData.Add(GetTString("344", vat.Box344));
            declaration.FormData.Add(GetTString("345", vat.Box345));
            declaration.FormData.Add(GetTString("346", vat.Box346));
            declaration.FormData.Add(GetTString("347", vat.Box347));
            declaration.FormData.Add(GetTString("348", vat.Box348));
            declaration.FormData.Add(GetTString("349", vat.Box349));
            declaration.FormData.Add(GetTString("350", vat.Box350));
            declaration.FormData.Add(GetTString("351", vat.Box351));
            declaration.FormData.Add(GetTString("352", vat.Box352));
            declaration.FormData.Add(GetTString("353", vat.Box353));
            declaration.FormData.Add(GetTString("354", vat.Box354));
            declaration.FormData.Add(GetTString("355", vat.Box355));
            declaration.FormData.Add(GetTString("356", vat.Box356));
            declaration.FormData.Add(GetTString("357", vat.Box357));
            declaration.FormData.Add(GetTString("358", vat.Box358));
            declaration.FormData.Add(GetTString("359", vat.Box359));
            declaration.FormData.Add(GetTString("361", vat.Box361));
            declaration.FormData.Add(GetTString("362", vat.Box362));
            declaration.FormData.Add(GetTString("190", vat.Box190));
            declaration.FormData.Add(GetTString("191", vat.Box191));
            declaration.FormData.Add(GetTString("192", vat.Box192));
            declaration.FormData.Add(GetTString("193", vat.Box193));
            declaration.FormData.Add(GetTString("363", vat.Box363));
            declaration.FormData.Add(GetTString("364", vat.Box364));
            declaration.FormData.Add(GetTString("365", vat.Box365));
            declaration.FormData.Add(GetTString("366", vat.Box366));
            declaration.FormData.Add(GetTString("367", vat.Box367));
            declaration.FormData.Add(GetTString("368", vat.Box368));
            declaration.FormData.Add(GetTString("369", vat.Box369));
            declaration.FormData.Add(GetTString("372", vat.Box372));
            declaration.FormData.Add(GetTString("373", vat.Box373));
            declaration.FormData.Add(GetTString("374", vat.Box374));
            declaration.FormData.Add(GetTString("375", vat.Box375));
            declaration.FormData.Add(GetTString("376", vat.Box376));
            declaration.FormData.Add(GetTString("377", vat.Box377));
            declaration.FormData.Add(GetTString("378", vat.Box378));
            declaration.FormData.Add(GetTString("379", vat.Box379));
            declaration.FormData.Add(GetTString("380", vat.Box380));
            declaration.FormData.Add(GetTString("383", vat.Box383));
            declaration.FormData.Add(GetTString("384", vat.Box384));
            declaration.FormData.Add(GetTString("385", vat.Box385));
            declaration.FormData.Add(GetTString("381", vat.Box381));
            declaration.FormData.Add(GetTString("382", vat.Box382));
            declaration.FormData.Add(GetTString("386", vat.Box386));
            declaration.FormData.Add(GetTString("387", vat.Box387));
            declaration.FormData.Add(GetTString("388", vat.Box388));
            declaration.FormData.Add(GetTString("389", vat.Box389));
            declaration.FormData.Add(GetTString("122", vat.Box122));
            declaration.FormData.Add(GetTString("123", vat.Box123));
            declaration.FormData.Add(GetTString("124", vat.Box124));
            declaration.FormData.Add(GetTString("125", vat.Box125));
            declaration.FormData.Add(GetTString("126", vat.Box126));
            declaration.FormData.Add(GetTString("127", vat.Box127));
            declaration.FormData.Add(GetTString("394", vat.Box394));
            declaration.FormData.Add(GetTString("128", vat.Box128));
            declaration.FormData.Add(GetTString("197", vat.Box197));
            declaration.FormData.Add(GetTString("129", vat.Box129));
            declaration.FormData.Add(GetTString("130", vat.Box130));
            declaration.FormData.Add(GetTString("132", vat.Box132));
            declaration.FormData.Add(GetTString("133", vat.Box133));
            declaration.FormData.Add(GetTString("134", vat.Box134));
            declaration.FormData.Add(GetTString("135", vat.Box135));
            declaration.FormData.Add(GetTString("136", vat.Box136));
            declaration.FormData.Add(GetTString("198", vat.Box198));
            declaration.FormData.Add(GetTString("137", vat.Box137));
            declaration.FormData.Add(GetTString("138", vat.Box138));
            declaration.FormData.Add(GetTString("140", vat.Box140));
            declaration.FormData.Add(GetTString("141", vat.Box141));
            declaration.FormData.Add(GetTString("142", vat.Box142));
            declaration.FormData.Add(GetTString("143", vat.Box143));
            declaration.FormData.Add(GetTString("144", vat.Box144));
            declaration.FormData.Add(GetTString("199", vat.Box199));
            declaration.FormData.Add(GetTString("145", vat.Box145));
            declaration.FormData.Add(GetTString("146", vat.Box146));
            declaration.FormData.Add(GetTString("147", vat.Box147));
            declaration.FormData.Add(GetTString("139", vat.Box139));
            declaration.FormData.Add(GetTString("131", vat.Box131));
            declaration.FormData.Add(GetTString("148", vat.Box148));
            declaration.FormData.Add(GetTString("150", vat.Box150));
            declaration.FormData.Add(GetTString("151", vat.Box151));
            declaration.FormData.Add(GetTString("154", vat.Box154));
            declaration.FormData.Add(GetTString("155", vat.Box155));
            declaration.FormData.Add(GetTString("156", vat.Box156));
            declaration.FormData.Add(GetTString("157", vat.Box157));
            declaration.FormData.Add(GetTString("158", vat.Box158));
            declaration.FormData.Add(GetTString("159", vat.Box159));
            declaration.FormData.Add(GetTString("160", vat.Box160));
            declaration.FormData.Add(GetTString("161", vat.Box161));
            declaration.FormData.Add(GetTString("396", vat.Box396));
            declaration.FormData.Add(GetTString("162", vat.Box162));
            declaration.FormData.Add(GetTString("200", vat.Box200));
            declaration.FormData.Add(GetTString("163", vat.Box163));
            declaration.FormData.Add(GetTString("164", vat.Box164));
            declaration.FormData.Add(GetTString("165", vat.Box165));
            declaration.FormData.Add(GetTString("167", vat.Box167));
            declaration.FormData.Add(GetTString("168", vat.Box168));
            declaration.FormData.Add(GetTString("116", vat.Box116));
            declaration.FormData.Add(GetTString("118", vat.Box118));
            declaration.FormData.Add(GetTString("120", vat.Box120));
            declaration.FormData.Add(GetTString("169", vat.Box169));
            declaration.FormData.Add(GetTString("170", vat.Box170));
            declaration.FormData.Add(GetTString("171", vat.Box171));
            declaration.FormData.Add(GetTString("172", vat.Box172));
            declaration.FormData.Add(GetTString("173", vat.Box173));
            declaration.FormData.Add(GetTString("174", vat.Box174));
            declaration.FormData.Add(GetTString("175", vat.Box175));
            declaration.FormData.Add(GetTString("201", vat.Box201));
            declaration.FormData.Add(GetTString("176", vat.Box176));
            declaration.FormData.Add(GetTString("177", vat.Box177));
            declaration.FormData.Add(GetTString("178", vat.Box178));
            declaration.FormData.Add(GetTString("180", vat.Box180));
            declaration.FormData.Add(GetTString("181", vat.Box181));
            declaration.FormData.Add(GetTString("117", vat.Box117));
            declaration.FormData.Add(GetTString("119", vat.Box119));
            declaration.FormData.Add(GetTString("121", vat.Box121));
            declaration.FormData.Add(GetTString("397", vat.Box397));
            declaration.FormData.Add(GetTString("398", vat.Box398));
            declaration.FormData.Add(GetTString("399", vat.Box399));
            declaration.FormData.Add(GetTString("400", vat.Box400));
            declaration.FormData.Add(GetTString("401", vat.Box401));
            declaration.FormData.Add(GetTString("402", vat.Box402));
            // 998 and 999 close the fixed part as in 2011.
            declaration.FormData.Add(GetTString("998", vat.Box998));
            declaration.FormData.Add(GetTString("999", vat.Box999));

            // Same counter rule as the other annual fillers.
            int i = 1;
            // Every row is visited and IsEmpty is tested inside the loop, which gives the same
            // result as the Where filter used in the other annual fillers.
            foreach (Classes.VAT.ScheduleOfOverheadsLine overhead in vat.ScheduleOfOverheads)
            {
                if (!overhead.IsEmpty())
                {
                    declaration.FormData.Add(GetTString("411", i.ToString(), overhead.Box411));
                    declaration.FormData.Add(GetTString("412", i.ToString(), overhead.Box412));
                    declaration.FormData.Add(GetTString("413", i.ToString(), overhead.Box413));
                    // Incrementing inside the if keeps the line numbers free of gaps, as skipped
                    // rows take no number.
                    i++;
                }
            }

            // Totals after the schedule, as in every annual filler.
            declaration.FormData.Add(GetTString("414", vat.Box414));
            declaration.FormData.Add(GetTString("415", vat.Box415));
        }

        /// <summary>
        /// Same box list as FillVATAnnual2012 except that 111, 112 and 113 are not written, so 152
        /// is followed directly by the 239/240 gate. The gated pairs, the single gated boxes,
        /// 998/999 and the overheads schedule are unchanged.
        /// </summary>
        private void FillVATAnnual2013(Declaration declaration, Classes.VAT.VATAnnual2013 vat)
        {
            // The opening run through 152 matches the 2012 annual list.
            declaration.FormData.Add(GetTString("204", vat.Box204));
            declaration.FormData.Add(GetTString("205", vat.Box205));
            declaration.FormData.Add(GetTString("001", vat.Box001));
            declaration.FormData.Add(GetTString("002", vat.Box002));
            declaration.FormData.Add(GetTString("003", vat.Box003));
            declaration.FormData.Add(GetTString("004", vat.Box004));
            declaration.FormData.Add(GetTString("005", vat.Box005));
            declaration.FormData.Add(GetTString("206", vat.Box206));
            declaration.FormData.Add(GetTString("007", vat.Box007));
            declaration.FormData.Add(GetTString("008", vat.Box008));
            declaration.FormData.Add(GetTString("009", vat.Box009));
            declaration.FormData.Add(GetTString("010", vat.Box010));
            declaration.FormData.Add(GetTString("011", vat.Box011));
            declaration.FormData.Add(GetTString("012", vat.Box012));
            declaration.FormData.Add(GetTString("013", vat.Box013));
            declaration.FormData.Add(GetTString("202", vat.Box202));
            declaration.FormData.Add(GetTString("014", vat.Box014));
            declaration.FormData.Add(GetTString("015", vat.Box015));
            declaration.FormData.Add(GetTString("016", vat.Box016));
            declaration.FormData.Add(GetTString("017", vat.Box017));
            declaration.FormData.Add(GetTString("018", vat.Box018));
            declaration.FormData.Add(GetTString("203", vat.Box203));
            declaration.FormData.Add(GetTString("423", vat.Box423));
            declaration.FormData.Add(GetTString("424", vat.Box424));
            declaration.FormData.Add(GetTString("019", vat.Box019));
            declaration.FormData.Add(GetTString("419", vat.Box419));
            declaration.FormData.Add(GetTString("021", vat.Box021));
            declaration.FormData.Add(GetTString("022", vat.Box022));
            declaration.FormData.Add(GetTString("029", vat.Box029));
            declaration.FormData.Add(GetTString("038", vat.Box038));
            declaration.FormData.Add(GetTString("030", vat.Box030));
            declaration.FormData.Add(GetTString("039", vat.Box039));
            declaration.FormData.Add(GetTString("031", vat.Box031));
            declaration.FormData.Add(GetTString("040", vat.Box040));
            declaration.FormData.Add(GetTString("032", vat.Box032));
            declaration.FormData.Add(GetTString("041", vat.Box041));
            declaration.FormData.Add(GetTString("403", vat.Box403));
            declaration.FormData.Add(GetTString("033", vat.Box033));
            declaration.FormData.Add(GetTString("042", vat.Box042));
            declaration.FormData.Add(GetTString("418", vat.Box418));
            declaration.FormData.Add(GetTString("416", vat.Box416));
            declaration.FormData.Add(GetTString("417", vat.Box417));
            declaration.FormData.Add(GetTString("453", vat.Box453));
            declaration.FormData.Add(GetTString("451", vat.Box451));
            declaration.FormData.Add(GetTString("452", vat.Box452));
            declaration.FormData.Add(GetTString("037", vat.Box037));
            declaration.FormData.Add(GetTString("046", vat.Box046));
            declaration.FormData.Add(GetTString("047", vat.Box047));
            declaration.FormData.Add(GetTString("052", vat.Box052));
            declaration.FormData.Add(GetTString("048", vat.Box048));
            declaration.FormData.Add(GetTString("053", vat.Box053));
            declaration.FormData.Add(GetTString("049", vat.Box049));
            declaration.FormData.Add(GetTString("054", vat.Box054));
            declaration.FormData.Add(GetTString("050", vat.Box050));
            declaration.FormData.Add(GetTString("055", vat.Box055));
            declaration.FormData.Add(GetTString("194", vat.Box194));
            declaration.FormData.Add(GetTString("051", vat.Box051));
            declaration.FormData.Add(GetTString("056", vat.Box056));
            declaration.FormData.Add(GetTString("057", vat.Box057));
            declaration.FormData.Add(GetTString("066", vat.Box066));
            declaration.FormData.Add(GetTString("058", vat.Box058));
            declaration.FormData.Add(GetTString("067", vat.Box067));
            declaration.FormData.Add(GetTString("059", vat.Box059));
            declaration.FormData.Add(GetTString("068", vat.Box068));
            declaration.FormData.Add(GetTString("060", vat.Box060));
            declaration.FormData.Add(GetTString("069", vat.Box069));
            declaration.FormData.Add(GetTString("195", vat.Box195));
            declaration.FormData.Add(GetTString("061", vat.Box061));
            declaration.FormData.Add(GetTString("071", vat.Box071));
            declaration.FormData.Add(GetTString("062", vat.Box062));
            declaration.FormData.Add(GetTString("072", vat.Box072));
            declaration.FormData.Add(GetTString("063", vat.Box063));
            declaration.FormData.Add(GetTString("073", vat.Box073));
            declaration.FormData.Add(GetTString("064", vat.Box064));
            declaration.FormData.Add(GetTString("074", vat.Box074));
            declaration.FormData.Add(GetTString("196", vat.Box196));
            declaration.FormData.Add(GetTString("065", vat.Box065));
            declaration.FormData.Add(GetTString("407", vat.Box407));
            declaration.FormData.Add(GetTString("427", vat.Box427));
            declaration.FormData.Add(GetTString("428", vat.Box428));
            declaration.FormData.Add(GetTString("429", vat.Box429));
            declaration.FormData.Add(GetTString("430", vat.Box430));
            declaration.FormData.Add(GetTString("431", vat.Box431));
            declaration.FormData.Add(GetTString("432", vat.Box432));
            declaration.FormData.Add(GetTString("433", vat.Box433));
            declaration.FormData.Add(GetTString("434", vat.Box434));
            declaration.FormData.Add(GetTString("436", vat.Box436));
            declaration.FormData.Add(GetTString("435", vat.Box435));
            declaration.FormData.Add(GetTString("437", vat.Box437));
            declaration.FormData.Add(GetTString("438", vat.Box438));
            declaration.FormData.Add(GetTString("439", vat.Box439));
            declaration.FormData.Add(GetTString("440", vat.Box440));
            declaration.FormData.Add(GetTString("441", vat.Box441));
            declaration.FormData.Add(GetTString("442", vat.Box442));
            declaration.FormData.Add(GetTString("443", vat.Box443));
            declaration.FormData.Add(GetTString("444", vat.Box444));
            declaration.FormData.Add(GetTString("445", vat.Box445));
            declaration.FormData.Add(GetTString("422", vat.Box422));
            declaration.FormData.Add(GetTString("219", vat.Box219));
            declaration.FormData.Add(GetTString("420", vat.Box420));
            declaration.FormData.Add(GetTString("421", vat.Box421));
            declaration.FormData.Add(GetTString("222", vat.Box222));
            declaration.FormData.Add(GetTString("223", vat.Box223));
            declaration.FormData.Add(GetTString("023", vat.Box023));
            declaration.FormData.Add(GetTString("227", vat.Box227));
            declaration.FormData.Add(GetTString("076", vat.Box076));
            declaration.FormData.Add(GetTString("077", vat.Box077));
            declaration.FormData.Add(GetTString("078", vat.Box078));
            declaration.FormData.Add(GetTString("079", vat.Box079));
            declaration.FormData.Add(GetTString("404", vat.Box404));
            declaration.FormData.Add(GetTString("081", vat.Box081));
            declaration.FormData.Add(GetTString("082", vat.Box082));
            declaration.FormData.Add(GetTString("083", vat.Box083));
            declaration.FormData.Add(GetTString("405", vat.Box405));
            declaration.FormData.Add(GetTString("085", vat.Box085));
            declaration.FormData.Add(GetTString("086", vat.Box086));
            declaration.FormData.Add(GetTString("087", vat.Box087));
            declaration.FormData.Add(GetTString("406", vat.Box406));
            declaration.FormData.Add(GetTString("088", vat.Box088));
            declaration.FormData.Add(GetTString("084", vat.Box084));
            declaration.FormData.Add(GetTString("080", vat.Box080));
            declaration.FormData.Add(GetTString("090", vat.Box090));
            declaration.FormData.Add(GetTString("092", vat.Box092));
            declaration.FormData.Add(GetTString("228", vat.Box228));
            declaration.FormData.Add(GetTString("094", vat.Box094));
            declaration.FormData.Add(GetTString("095", vat.Box095));
            declaration.FormData.Add(GetTString("096", vat.Box096));
            declaration.FormData.Add(GetTString("098", vat.Box098));
            declaration.FormData.Add(GetTString("099", vat.Box099));
            declaration.FormData.Add(GetTString("229", vat.Box229));
            declaration.FormData.Add(GetTString("100", vat.Box100));
            declaration.FormData.Add(GetTString("102", vat.Box102));
            declaration.FormData.Add(GetTString("103", vat.Box103));
            declaration.FormData.Add(GetTString("104", vat.Box104));
            declaration.FormData.Add(GetTString("105", vat.Box105));
            declaration.FormData.Add(GetTString("233", vat.Box233));
            declaration.FormData.Add(GetTString("234", vat.Box234));
            declaration.FormData.Add(GetTString("235", vat.Box235));
            declaration.FormData.Add(GetTString("236", vat.Box236));
            declaration.FormData.Add(GetTString("237", vat.Box237));
            declaration.FormData.Add(GetTString("108", vat.Box108));
            declaration.FormData.Add(GetTString("109", vat.Box109));
            declaration.FormData.Add(GetTString("110", vat.Box110));
            declaration.FormData.Add(GetTString("238", vat.Box238));
            // 152 is the last box before the first gated pair; the 111 to 113 entries of the
            // earlier years do not appear.
            declaration.FormData.Add(GetTString("152", vat.Box152));

            // Pair gating as in the other annual fillers.
            if (vat.Box240 != 100)
            {
                declaration.FormData.Add(GetTString("239", vat.Box239));
                declaration.FormData.Add(GetTString("240", vat.Box240));
            }

            declaration.FormData.Add(GetTString("114", vat.Box114));

            if (vat.Box242 != 100)
            {
                declaration.FormData.Add(GetTString("241", vat.Box241));
                declaration.FormData.Add(GetTString("242", vat.Box242));
            }

            declaration.FormData.Add(GetTString("243", vat.Box243));

            if (vat.Box245 != 100)
            {
                declaration.FormData.Add(GetTString("244", vat.Box244));
                declaration.FormData.Add(GetTString("245", vat.Box245));
            }

            declaration.FormData.Add(GetTString("246", vat.Box246));

            if (vat.Box248 != 100)
            {
                declaration.FormData.Add(GetTString("247", vat.Box247));
                declaration.FormData.Add(GetTString("248", vat.Box248));
            }

            declaration.FormData.Add(GetTString("249", vat.Box249));

            if (vat.Box251 != 100)
            {
                declaration.FormData.Add(GetTString("250", vat.Box250));
                declaration.FormData.Add(GetTString("251", vat.Box251));
            }

            declaration.FormData.Add(GetTString("252", vat.Box252));

            if (vat.Box254 != 100)
            {
                declaration.FormData.Add(GetTString("253", vat.Box253));
                declaration.FormData.Add(GetTString("254", vat.Box254));
            }

            declaration.FormData.Add(GetTString("255", vat.Box255));

            if (vat.Box257 != 100)
            {
                declaration.FormData.Add(GetTString("256", vat.Box256));
                declaration.FormData.Add(GetTString("257", vat.Box257));
            }

            declaration.FormData.Add(GetTString("258", vat.Box258));
            declaration.FormData.Add(GetTString("259", vat.Box259));

            if (vat.Box261 != 100)
            {
                declaration.FormData.Add(GetTString("260", vat.Box260));
                declaration.FormData.Add(GetTString("261", vat.Box261));
            }

            declaration.FormData.Add(GetTString("262", vat.Box262));
            declaration.FormData.Add(GetTString("263", vat.Box263));
            declaration.FormData.Add(GetTString("264", vat.Box264));

            if (vat.Box266 != 100)
            {
                declaration.FormData.Add(GetTString("265", vat.Box265));
                declaration.FormData.Add(GetTString("266", vat.Box266));
            }

            declaration.FormData.Add(GetTString("267", vat.Box267));
            declaration.FormData.Add(GetTString("268", vat.Box268));

            if (vat.Box270 != 100)
            {
                declaration.FormData.Add(GetTString("269", vat.Box269));
                declaration.FormData.Add(GetTString("270", vat.Box270));
            }

            declaration.FormData.Add(GetTString("271", vat.Box271));
            declaration.FormData.Add(GetTString("272", vat.Box272));
            declaration.FormData.Add(GetTString("273", vat.Box273));

            if (vat.Box275 != 100)
            {
                declaration.FormData.Add(GetTString("274", vat.Box274));
                declaration.FormData.Add(GetTString("275", vat.Box275));
            }

            declaration.FormData.Add(GetTString("276", vat.Box276));
            declaration.FormData.Add(GetTString("277", vat.Box277));
            declaration.FormData.Add(GetTString("278", vat.Box278));

            if (vat.Box280 != 100)
            {
                declaration.FormData.Add(GetTString("279", vat.Box279));
                declaration.FormData.Add(GetTString("280", vat.Box280));
            }

            declaration.FormData.Add(GetTString("281", vat.Box281));
            declaration.FormData.Add(GetTString("282", vat.Box282));

            if (vat.Box284 != 100)
            {
                declaration.FormData.Add(GetTString("283", vat.Box283));
                declaration.FormData.Add(GetTString("284", vat.Box284));
            }

            declaration.FormData.Add(GetTString("183", vat.Box183));
            declaration.FormData.Add(GetTString("184", vat.Box184));


            if (vat.Box286 != 100)
            {
                declaration.FormData.Add(GetTString("285", vat.Box285));
                declaration.FormData.Add(GetTString("286", vat.Box286));
            }

            declaration.FormData.Add(GetTString("287", vat.Box287));
            declaration.FormData.Add(GetTString("288", vat.Box288));

            if (vat.Box290 != 100)
            {
                declaration.FormData.Add(GetTString("289", vat.Box289));
                declaration.FormData.Add(GetTString("290", vat.Box290));
            }

            declaration.FormData.Add(GetTString("291", vat.Box291));
            declaration.FormData.Add(GetTString("292", vat.Box292));

            if (vat.Box294 != 100)
            {
                declaration.FormData.Add(GetTString("293", vat.Box293));
                declaration.FormData.Add(GetTString("294", vat.Box294));
            }

            declaration.FormData.Add(GetTString("295", vat.Box295));
            declaration.FormData.Add(GetTString("296", vat.Box296));

            if (vat.Box298 != 100)
            {
                declaration.FormData.Add(GetTString("297", vat.Box297));
                declaration.FormData.Add(GetTString("298", vat.Box298));
            }

            declaration.FormData.Add(GetTString("299", vat.Box299));
            declaration.FormData.Add(GetTString("300", vat.Box300));

            if (vat.Box302 != 100)
            {
                declaration.FormData.Add(GetTString("301", vat.Box301));
                declaration.FormData.Add(GetTString("302", vat.Box302));
            }

            declaration.FormData.Add(GetTString("303", vat.Box303));
            declaration.FormData.Add(GetTString("304", vat.Box304));

            if (vat.Box306 != 100)
            {
                declaration.FormData.Add(GetTString("305", vat.Box305));
                declaration.FormData.Add(GetTString("306", vat.Box306));
            }

            declaration.FormData.Add(GetTString("185", vat.Box185));
            declaration.FormData.Add(GetTString("186", vat.Box186));

            if (vat.Box308 != 100)
            {
                declaration.FormData.Add(GetTString("307", vat.Box307));
                declaration.FormData.Add(GetTString("308", vat.Box308));
            }

            declaration.FormData.Add(GetTString("309", vat.Box309));

            if (vat.Box311 != 100)
            {
                declaration.FormData.Add(GetTString("310", vat.Box310));
                declaration.FormData.Add(GetTString("311", vat.Box311));
            }

            declaration.FormData.Add(GetTString("312", vat.Box312));
            declaration.FormData.Add(GetTString("313", vat.Box313));

            // Single gate on 314, unchanged.
            if (vat.Box314 != 100)
            {
                declaration.FormData.Add(GetTString("314", vat.Box314));
            }

            declaration.FormData.Add(GetTString("315", vat.Box315));

            if (vat.Box316 != 100)
            {
                declaration.FormData.Add(GetTString("316", vat.Box316));
            }

            declaration.FormData.Add(GetTString("317", vat.Box317));
            declaration.FormData.Add(GetTString("318", vat.Box318));
            declaration.FormData.Add(GetTString("319", vat.Box319));
            declaration.FormData.Add(GetTString("320", vat.Box320));
            declaration.FormData.Add(GetTString("321", vat.Box321));
            declaration.FormData.Add(GetTString("322", vat.Box322));
            declaration.FormData.Add(GetTString("323", vat.Box323));
            declaration.FormData.Add(GetTString("324", vat.Box324));
            declaration.FormData.Add(GetTString("325", vat.Box325));
            declaration.FormData.Add(GetTString("326", vat.Box326));
            declaration.FormData.Add(GetTString("327", vat.Box327));
            declaration.FormData.Add(GetTString("328", vat.Box328));
            declaration.FormData.Add(GetTString("329", vat.Box329));
            declaration.FormData.Add(GetTString("330", vat.Box330));
            declaration.FormData.Add(GetTString("331", vat.Box331));
            declaration.FormData.Add(GetTString("332", vat.Box332));
            declaration.FormData.Add(GetTString("333", vat.Box333));
            declaration.FormData.Add(GetTString("334", vat.Box334));
            declaration.FormData.Add(GetTString("335", vat.Box335));
            declaration.FormData.Add(GetTString("336", vat.Box336));
            declaration.FormData.Add(GetTString("337", vat.Box337));
            declaration.FormData.Add(GetTString("338", vat.Box338));
            declaration.FormData.Add(GetTString("339", vat.Box339));
            declaration.FormData.Add(GetTString("340", vat.Box340));
            declaration.FormData.Add(GetTString("341", vat.Box341));
            declaration.FormData.Add(GetTString("342", vat.Box342));
            declaration.FormData.Add(GetTString("115", vat.Box115));
            declaration.FormData.Add(GetTString("187", vat.Box187));
            declaration.FormData.Add(GetTString("188", vat.Box188));
            declaration.FormData.Add(GetTString("189", vat.Box189));
            declaration.FormData.Add(GetTString("343", vat.Box343));
            declaration.FormData.Add(GetTString("344", vat.Box344));
            declaration.FormData.Add(GetTString("345", vat.Box345));
            declaration.FormData.Add(GetTString("346", vat.Box346));
            declaration.FormData.Add(GetTString("347", vat.Box347));
            declaration.FormData.Add(GetTString("348", vat.Box348));
            declaration.FormData.Add(GetTString("349", vat.Box349));
            declaration.FormData.Add(GetTString("350", vat.Box350));
            declaration.FormData.Add(GetTString("351", vat.Box351));
            declaration.FormData.Add(GetTString("352", vat.Box352));
            declaration.FormData.Add(GetTString("353", vat.Box353));
            declaration.FormData.Add(GetTString("354", vat.Box354));
            declaration.FormData.Add(GetTString("355", vat.Box355));
            declaration.FormData.Add(GetTString("356", vat.Box356));
            declaration.FormData.Add(GetTString("357", vat.Box357));
            declaration.FormData.Add(GetTString("358", vat.Box358));
            declaration.FormData.Add(GetTString("359", vat.Box359));
            declaration.FormData.Add(GetTString("361", vat.Box361));
            declaration.FormData.Add(GetTString("362", vat.Box362));
            declaration.FormData.Add(GetTString("190", vat.Box190));
            declaration.FormData.Add(GetTString("191", vat.Box191));
            declaration.FormData.Add(GetTString("192", vat.Box192));
            declaration.FormData.Add(GetTString("193", vat.Box193));
            declaration.FormData.Add(GetTString("363", vat.Box363));
            declaration.FormData.Add(GetTString("364", vat.Box364));
            declaration.FormData.Add(GetTString("365", vat.Box365));
            declaration.FormData.Add(GetTString("366", vat.Box366));
            declaration.FormData.Add(GetTString("367", vat.Box367));
            declaration.FormData.Add(GetTString("368", vat.Box368));
            declaration.FormData.Add(GetTString("369", vat.Box369));
            declaration.FormData.Add(GetTString("372", vat.Box372));
            declaration.FormData.Add(GetTString("373", vat.Box373));
            declaration.FormData.Add(GetTString("374", vat.Box374));
            declaration.FormData.Add(GetTString("375", vat.Box375));
            declaration.FormData.Add(GetTString("376", vat.Box376));
            declaration.FormData.Add(GetTString("377", vat.Box377));
            declaration.FormData.Add(GetTString("378", vat.Box378));
            declaration.FormData.Add(GetTString("379", vat.Box379));
            declaration.FormData.Add(GetTString("380", vat.Box380));
            declaration.FormData.Add(GetTString("383", vat.Box383));
            declaration.FormData.Add(GetTString("384", vat.Box384));
            declaration.FormData.Add(GetTString("385", vat.Box385));
            declaration.FormData.Add(GetTString("381", vat.Box381));
            declaration.FormData.Add(GetTString("382", vat.Box382));
            declaration.FormData.Add(GetTString("386", vat.Box386));
            declaration.FormData.Add(GetTString("387", vat.Box387));
            declaration.FormData.Add(GetTString("388", vat.Box388));
            declaration.FormData.Add(GetTString("389", vat.Box389));
            declaration.FormData.Add(GetTString("122", vat.Box122));
            declaration.FormData.Add(GetTString("123", vat.Box123));
            declaration.FormData.Add(GetTString("124", vat.Box124));
            declaration.FormData.Add(GetTString("125", vat.Box125));
            declaration.FormData.Add(GetTString("126", vat.Box126));
            declaration.FormData.Add(GetTString("127", vat.Box127));
            declaration.FormData.Add(GetTString("394", vat.Box394));
            declaration.FormData.Add(GetTString("128", vat.Box128));
            declaration.FormData.Add(GetTString("197", vat.Box197));
            declaration.FormData.Add(GetTString("129", vat.Box129));
            declaration.FormData.Add(GetTString("130", vat.Box130));
            declaration.FormData.Add(GetTString("132", vat.Box132));
            declaration.FormData.Add(GetTString("133", vat.Box133));
            declaration.FormData.Add(GetTString("134", vat.Box134));
            declaration.FormData.Add(GetTString("135", vat.Box135));
            declaration.FormData.Add(GetTString("136", vat.Box136));
            declaration.FormData.Add(GetTString("198", vat.Box198));
            declaration.FormData.Add(GetTString("137", vat.Box137));
            declaration.FormData.Add(GetTString("138", vat.Box138));
            declaration.FormData.Add(GetTString("140", vat.Box140));
            declaration.FormData.Add(GetTString("141", vat.Box141));
            declaration.FormData.Add(GetTString("142", vat.Box142));
            declaration.FormData.Add(GetTString("143", vat.Box143));
            declaration.FormData.Add(GetTString("144", vat.Box144));
            declaration.FormData.Add(GetTString("199", vat.Box199));
            declaration.FormData.Add(GetTString("145", vat.Box145));
            declaration.FormData.Add(GetTString("146", vat.Box146));
            declaration.FormData.Add(GetTString("147", vat.Box147));
            declaration.FormData.Add(GetTString("139", vat.Box139));
            declaration.FormData.Add(GetTString("131", vat.Box131));
            declaration.FormData.Add(GetTString("148", vat.Box148));
            declaration.FormData.Add(GetTString("150", vat.Box150));
            declaration.FormData.Add(GetTString("151", vat.Box151));
            declaration.FormData.Add(GetTString("154", vat.Box154));
            declaration.FormData.Add(GetTString("155", vat.Box155));
            declaration.FormData.Add(GetTString("156", vat.Box156));
            declaration.FormData.Add(GetTString("157", vat.Box157));
            declaration.FormData.Add(GetTString("158", vat.Box158));
            declaration.FormData.Add(GetTString("159", vat.Box159));
            declaration.FormData.Add(GetTString("160", vat.Box160));
            declaration.FormData.Add(GetTString("161", vat.Box161));
            declaration.FormData.Add(GetTString("396", vat.Box396));
            declaration.FormData.Add(GetTString("162", vat.Box162));
            declaration.FormData.Add(GetTString("200", vat.Box200));
            declaration.FormData.Add(GetTString("163", vat.Box163));
            declaration.FormData.Add(GetTString("164", vat.Box164));
            declaration.FormData.Add(GetTString("165", vat.Box165));
            declaration.FormData.Add(GetTString("167", vat.Box167));
            declaration.FormData.Add(GetTString("168", vat.Box168));
            declaration.FormData.Add(GetTString("116", vat.Box116));
            declaration.FormData.Add(GetTString("118", vat.Box118));
            declaration.FormData.Add(GetTString("120", vat.Box120));
            declaration.FormData.Add(GetTString("169", vat.Box169));
            declaration.FormData.Add(GetTString("170", vat.Box170));
            declaration.FormData.Add(GetTString("171", vat.Box171));
            declaration.FormData.Add(GetTString("172", vat.Box172));
            declaration.FormData.Add(GetTString("173", vat.Box173));
            declaration.FormData.Add(GetTString("174", vat.Box174));
            declaration.FormData.Add(GetTString("175", vat.Box175));
            declaration.FormData.Add(GetTString("201", vat.Box201));
            declaration.FormData.Add(GetTString("176", vat.Box176));
            declaration.FormData.Add(GetTString("177", vat.Box177));
            declaration.FormData.Add(GetTString("178", vat.Box178));
            declaration.FormData.Add(GetTString("180", vat.Box180));
            declaration.FormData.Add(GetTString("181", vat.Box181));
            declaration.FormData.Add(GetTString("117", vat.Box117));
            declaration.FormData.Add(GetTString("119", vat.Box119));
            declaration.FormData.Add(GetTString("121", vat.Box121));
            declaration.FormData.Add(GetTString("397", vat.Box397));
            declaration.FormData.Add(GetTString("398", vat.Box398));
            declaration.FormData.Add(GetTString("399", vat.Box399));
            declaration.FormData.Add(GetTString("400", vat.Box400));
            declaration.FormData.Add(GetTString("401", vat.Box401));
            declaration.FormData.Add(GetTString("402", vat.Box402));
            // 998 and 999 close the fixed part as in 2011 and 2012.
            declaration.FormData.Add(GetTString("998", vat.Box998));
            declaration.FormData.Add(GetTString("999", vat.Box999));

            // Schedule numbering restarts at 1 for this declaration.
            int i = 1;
            // Where-based filtering again, as in the 2010 and 2011 fillers.
            foreach (Classes.VAT.ScheduleOfOverheadsLine overhead in vat.ScheduleOfOverheads.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("411", i.ToString(), overhead.Box411));
                declaration.FormData.Add(GetTString("412", i.ToString(), overhead.Box412));
                declaration.FormData.Add(GetTString("413", i.ToString(), overhead.Box413));
                i++;
            }

            // 414 and 415 end the list.
            declaration.FormData.Add(GetTString("414", vat.Box414));
            declaration.FormData.Add(GetTString("415", vat.Box415));
        }

        private void FillSummaryDelivery2010(Declaration declaration, Classes.VAT.SummaryDelivery2010 vat)
        {
            // One counter per section. It is reset before tables II and III but not before the
            // annexes.
            int i = 1;
            // Empty rows are dropped before numbering. TableI must be non-null, because Where is
            // called on it directly.
            foreach(Classes.VAT.SummaryDeliveryLineI line in vat.TableI.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("01", i.ToString(), line.Box01));
                declaration.FormData.Add(GetTString("02", i.ToString(), line.Box02));
                declaration.FormData.Add(GetTString("03", i.ToString(), line.Box03));
                i++;
            }

            if (vat.HasAnnexeI)
            {
                foreach (Classes.VAT.SummaryDeliveryLineI line in vat.AnnexeI.Where(l => !l.IsEmpty()))
                {
                    declaration.FormData.Add(GetTString("01", i.ToString(), line.Box01));
                    declaration.FormData.Add(GetTString("02", i.ToString(), line.Box02));
                    declaration.FormData.Add(GetTString("03", i.ToString(), line.Box03));
                    i++;
                }
            }

            declaration.FormData.Add(GetTString("04", vat.Box04));

            // Restart at 1 so section II numbering does not depend on section I.
            i = 1;
            foreach (Classes.VAT.SummaryDeliveryLineII line in vat.TableII.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("05", i.ToString(), line.Box05));
                declaration.FormData.Add(GetTString("06", i.ToString(), line.Box06));
                declaration.FormData.Add(GetTString("07", i.ToString(), line.Box07));
                i++;
            }

            // Annex II continues section II's numbering in the same way when its flag is set.
            if (vat.HasAnnexeII)
            {                
                foreach (Classes.VAT.SummaryDeliveryLineII line in vat.AnnexeII.Where(l => !l.IsEmpty()))
                {
                    declaration.FormData.Add(GetTString("05", i.ToString(), line.Box05));
                    declaration.FormData.Add(GetTString("06", i.ToString(), line.Box06));
                    declaration.FormData.Add(GetTString("07", i.ToString(), line.Box07));
                    i++;
                }
            }

            // Section II total.
            declaration.FormData.Add(GetTString("08", vat.Box08));

            // Section III restarts at 1.
            i = 1;
            foreach (Classes.VAT.SummaryDeliveryLineIII line in vat.TableIII.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("09", i.ToString(), line.Box09));
                declaration.FormData.Add(GetTString("10", i.ToString(), line.Box10));
                declaration.FormData.Add(GetTString("11", i.ToString(), line.Box11));
                declaration.FormData.Add(GetTString("12", i.ToString(), line.Box12));

                // Box13 is written only when it is exactly "+" or "-"; any other text, an empty
                // string or null leaves no 13 entry for this line. A switch on a null string
                // matches no case and does not throw.
                switch (line.Box13)
                {
                    case "+":
                    case "-":
                        declaration.FormData.Add(GetTString("13", i.ToString(), line.Box13));
                        break;
                }

                // 14 is always written, between the optional 13 and 15.
                declaration.FormData.Add(GetTString("14", i.ToString(), line.Box14));

                // Box15 is written only for the exact strings "Oui" or "Ja", compared
                // case-sensitively; anything else, including lower-case "oui", omits entry 15 for
                // this line.
                switch (line.Box15)
                {
                    case "Oui":
                    case "Ja":
                        declaration.FormData.Add(GetTString("15", i.ToString(), line.Box15));
                        break;
                }

                // 17 and 18 always follow. Id 16 is not used per line; it carries the section
                // total below.
                declaration.FormData.Add(GetTString("17", i.ToString(), line.Box17));
                declaration.FormData.Add(GetTString("18", i.ToString(), line.Box18));
                i++;
            }

            // Annex III rows get the same per-line treatment, including the "+"/"-" and "Oui"/"Ja"
            // filters, and continue section III's numbering.
            if (vat.HasAnnexeIII)
            {       
                foreach (Classes.VAT.SummaryDeliveryLineIII line in vat.AnnexeIII.Where(l => !l.IsEmpty()))
                {
                    declaration.FormData.Add(GetTString("09", i.ToString(), line.Box09));
                    declaration.FormData.Add(GetTString("10", i.ToString(), line.Box10));
                    declaration.FormData.Add(GetTString("11", i.ToString(), line.Box11));
                    declaration.FormData.Add(GetTString("12", i.ToString(), line.Box12));

                    // Same sign filter as for the table III rows.
                    switch (line.Box13)
                    {
                        case "+":
                        case "-":
                            declaration.FormData.Add(GetTString("13", i.ToString(), line.Box13));
                            break;
                    }

                    declaration.FormData.Add(GetTString("14", i.ToString(), line.Box14));

                    // Same yes-value filter as for the table III rows.
                    switch (line.Box15)
                    {
                        case "Oui":
                        case "Ja":
                            declaration.FormData.Add(GetTString("15", i.ToString(), line.Box15));
                            break;
                    }

                    declaration.FormData.Add(GetTString("17", i.ToString(), line.Box17));
                    declaration.FormData.Add(GetTString("18", i.ToString(), line.Box18));
                    i++;
                }
            }

            // Table III total, written last, with id 16 even though the per-line ids run up to 18.
            declaration.FormData.Add(GetTString("16", vat.Box16));
        }

        private void FillSummaryProvision2010(Declaration declaration, Classes.VAT.SummaryProvision2010 vat)
        {
            int i = 1;
            foreach (Classes.VAT.SummaryProvisionLineI line in vat.TableI.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("01", i.ToString(), line.Box01));
                declaration.FormData.Add(GetTString("02", i.ToString(), line.Box02));
                declaration.FormData.Add(GetTString("03", i.ToString(), line.Box03));
                i++;
            }

            if (vat.HasAnnexeI)
            {
                foreach (Classes.VAT.SummaryProvisionLineI line in vat.AnnexeI.Where(l => !l.IsEmpty()))
                {
                    declaration.FormData.Add(GetTString("01", i.ToString(), line.Box01));
                    declaration.FormData.Add(GetTString("02", i.ToString(), line.Box02));
                    declaration.FormData.Add(GetTString("03", i.ToString(), line.Box03));
                    i++;
                }
            }

            declaration.FormData.Add(GetTString("04", vat.Box04));

            // Section II restarts at 1 even though its ids start at 09.
            i = 1;
            foreach (Classes.VAT.SummaryProvisionLineII line in vat.TableII.Where(l => !l.IsEmpty()))
            {
                declaration.FormData.Add(GetTString("09", i.ToString(), line.Box09));
                declaration.FormData.Add(GetTString("10", i.ToString(), line.Box10));
                declaration.FormData.Add(GetTString("11", i.ToString(), line.Box11));
                declaration.FormData.Add(GetTString("12", i.ToString(), line.Box12));

                // Sign box filtered to "+" or "-" as in the deliveries summary.
                switch (line.Box13)
                {
                    case "+":
                    case "-":
                        declaration.FormData.Add(GetTString("13", i.ToString(), line.Box13));
                        break;
                }

                declaration.FormData.Add(GetTString("14", i.ToString(), line.Box14));
                // 18 follows 14 directly; these lines have no 15 or 17 entries.
                declaration.FormData.Add(GetTString("18", i.ToString(), line.Box18));
                i++;
            }

            // Annex II continues section II's numbering.
            if (vat.HasAnnexeII)
            {
                foreach (Classes.VAT.SummaryProvisionLineII line in vat.AnnexeII.Where(l => !l.IsEmpty()))
                {
                    declaration.FormData.Add(GetTString("09", i.ToString(), line.Box09));
                    declaration.FormData.Add(GetTString("10", i.ToString(), line.Box10));
                    declaration.FormData.Add(GetTString("11", i.ToString(), line.Box11));
                    declaration.FormData.Add(GetTString("12", i.ToString(), line.Box12));

                    switch (line.Box13)
                    {
                        case "+":
                        case "-":
                            declaration.FormData.Add(GetTString("13", i.ToString(), line.Box13));
                            break;
                    }

                    declaration.FormData.Add(GetTString("14", i.ToString(), line.Box14));
                    declaration.FormData.Add(GetTString("18", i.ToString(), line.Box18));
                    i++;
                }
            }

            // Section II total, id 16, written last.
            declaration.FormData.Add(GetTString("16", vat.Box16));
        }

        /// <summary>
        /// Writes the acquisition table (501 to 508 per line, totals 509 and 510) and the
        /// amortization table (617 and 601 to 609 per line, totals 610 to 616), each numbered from
        /// 1 after empty rows are dropped. Several per-line boxes are left out when zero, so one
        /// line can carry fewer entries than another.
        /// </summary>
        private void FillVATImmobilization2010(Declaration declaration, Classes.VAT.VATImmobilization2010 vat)
        {
            int i = 1;
            // AcquisitionTable and its ImmobilizationLines must be non-null, because both are
            // dereferenced before filtering.
            foreach (Classes.VAT.AcquisitionLine2010 line in vat.AcquisitionTable.ImmobilizationLines.Where(l => !l.IsEmpty()))
            {
                // Box501 is forced to a numeric table field by the explicit typeof(int) argument,
                // whatever its runtime type; a value that is not an int is written through its own
                // ToString.
                declaration.FormData.Add(GetTString("501", i.ToString(), line.Box501, typeof(int)));
                declaration.FormData.Add(GetTString("502", i.ToString(), line.Box502));
                declaration.FormData.Add(GetTString("503", i.ToString(), line.Box503));
                // 504 to 508 are each written only when non-zero, so a line with zeros in all of
                // them carries just 501 to 503.
                if (line.Box504 != 0)
                {
                    declaration.FormData.Add(GetTString("504", i.ToString(), line.Box504));
                }
                if (line.Box505 != 0)
                {
                    declaration.FormData.Add(GetTString("505", i.ToString(), line.Box505));
                }
                if (line.Box506 != 0)
                {
                    declaration.FormData.Add(GetTString("506", i.ToString(), line.Box506));
                }
                if (line.Box507 != 0)
                {
                    declaration.FormData.Add(GetTString("507", i.ToString(), line.Box507));
                }
                if (line.Box508 != 0)
                {
                    declaration.FormData.Add(GetTString("508", i.ToString(), line.Box508));
                }
                i++;
            }

            // Acquisition totals, written once after all lines.
            declaration.FormData.Add(GetTString("509", vat.AcquisitionTable.Box509));
            declaration.FormData.Add(GetTString("510", vat.AcquisitionTable.Box510));

            // Amortization numbering restarts at 1.
            i = 1;
            foreach (Classes.VAT.AmortizationLine2010 line in vat.AmortizationTable.ImmobilizationLines.Where(l => !l.IsEmpty()))
            {
                // 617 leads each amortization line, forced numeric like 501; 602 is then written
                // before 601.
                declaration.FormData.Add(GetTString("617", i.ToString(), line.Box617, typeof(int)));
                declaration.FormData.Add(GetTString("602", i.ToString(), line.Box602));
                declaration.FormData.Add(GetTString("601", i.ToString(), line.Box601));
                declaration.FormData.Add(GetTString("603", i.ToString(), line.Box603));
                declaration.FormData.Add(GetTString("604", i.ToString(), line.Box604));
                // 605 to 608 are skipped when zero.
                if (line.Box605 != 0)
                {
                    declaration.FormData.Add(GetTString("605", i.ToString(), line.Box605));
                }
                if (line.Box606 != 0)
                {
                    declaration.FormData.Add(GetTString("606", i.ToString(), line.Box606));
                }
                if (line.Box607 != 0)
                {
                    declaration.FormData.Add(GetTString("607", i.ToString(), line.Box607));
                }
                if (line.Box608 != 0)
                {
                    declaration.FormData.Add(GetTString("608", i.ToString(), line.Box608));
                }
                // 609 is always written, even when zero.
                declaration.FormData.Add(GetTString("609", i.ToString(), line.Box609));
                i++;
            }

            // Seven totals close the amortization table in numeric order.
            declaration.FormData.Add(GetTString("610", vat.AmortizationTable.Box610));
            declaration.FormData.Add(GetTString("611", vat.AmortizationTable.Box611));
            declaration.FormData.Add(GetTString("612", vat.AmortizationTable.Box612));
            declaration.FormData.Add(GetTString("613", vat.AmortizationTable.Box613));
            declaration.FormData.Add(GetTString("614", vat.AmortizationTable.Box614));
            declaration.FormData.Add(GetTString("615", vat.AmortizationTable.Box615));
            declaration.FormData.Add(GetTString("616", vat.AmortizationTable.Box616));
        }           

        /// <summary>
        /// Builds a non-table entry from the value's exact runtime type: bool gives a Choice, a
        /// non-empty string a TextField, int and decimal a NumericField. Any other type, and an
        /// empty string, gives null, and the Fill methods add that null to FormData unchanged. A
        /// null value throws NullReferenceException on the first GetType call, since no null check
        /// runs before it.
        /// </summary>
        private TString GetTString(string id, object value)
        {
            TString result = null;
            // GetType on a boxed bool, int or decimal returns that plain type, so these
            // comparisons work on values passed as object.
            if (value.GetType() == typeof(bool))
            {
                // true becomes "1" and false "0".
                result = new Choice();
                ((Choice)result).id = id;
                ((Choice)result).Value = (bool)value ? "1" : "0";
            }
            else if (value.GetType() == typeof(string))
            {
                // An empty string produces no field and leaves result null.
                if (!string.IsNullOrEmpty((string)value))
                {
                    result = new TextField();
                    ((TextField)result).id = id;
                    ((TextField)result).Value = (string)value;
                }
            }
            else if (value.GetType() == typeof(int))
            {
                // Integers use plain ToString, with no decimal places.
                result = new NumericField();
                ((NumericField)result).id = id;
                ((NumericField)result).Value = ((int)value).ToString();
            }
            else if (value.GetType() == typeof(decimal))
            {
                // Decimals always get exactly two decimal places, the fr-FR comma separator and no
                // thousands grouping: 1234.5 becomes "1234,50" and 0.126 becomes "0,13". The
                // culture is fixed, so the machine's regional settings do not change the output.
                result = new NumericField();
                ((NumericField)result).id = id;
                ((NumericField)result).Value = ((decimal)value).ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
            }
            // null when the type matched no branch or the string was empty.
            return result;
        }

        /// <summary>
        /// Table variant that takes the field kind from the value's runtime type. value must be
        /// non-null, since GetType is called before any check.
        /// </summary>
        private TString GetTString(string id, string line, object value)
        {
            return GetTString(id, line, value, value.GetType());
        }

        /// <summary>
        /// Builds a table entry carrying both the box id and the line number. type picks the field
        /// kind and value supplies the text. With the three-argument call they agree; when a caller
        /// forces a type, as the immobilization filler does with typeof(int), a value of another
        /// type is converted with its own ToString. Types other than string, int, decimal and
        /// DateTime, bool included, give null.
        /// </summary>
        private TString GetTString(string id, string line, object value, Type type)
        {
            TString result = null;
            // Unlike the non-table overload, an empty string still yields a TableTextField, with
            // an empty Value.
            if (type == typeof(string))
            {
                result = new TableTextField();
                ((TableTextField)result).id = id;
                ((TableTextField)result).line = line;
                // The test on the value's own type only matters when a type was forced; with the
                // three-argument call both tests agree.
                if (value.GetType() == typeof(string))
                {
                    ((TableTextField)result).Value = (string)value;
                }
                else
                {
                    ((TableTextField)result).Value = value.ToString();
                }
            }
            else if (type == typeof(int))
            {
                // Integer table values use plain ToString.
                result = new TableNumericField();
                ((TableNumericField)result).id = id;
                ((TableNumericField)result).line = line;
                if (value.GetType() == typeof(int))
                {
                    ((TableNumericField)result).Value = ((int)value).ToString();
                }
                else
                {
                    ((TableNumericField)result).Value = value.ToString();
                }
            }
            else if (type == typeof(decimal))
            {
                // Decimals use the same two-decimal fr-FR format as non-table fields, so 1234.5
                // becomes "1234,50" here too.
                result = new TableNumericField();
                ((TableNumericField)result).id = id;
                ((TableNumericField)result).line = line;
                if (value.GetType() == typeof(decimal))
                {
                    ((TableNumericField)result).Value = ((decimal)value).ToString("0.00", System.Globalization.CultureInfo.GetCultureInfo("fr-FR"));
                }
                else
                {
                    ((TableNumericField)result).Value = value.ToString();
                }
            }
            else if (type == typeof(DateTime))
            {
                // Dates become text fields in year-month-day form, with a four-digit year and
                // two-digit month and day joined by hyphens.
                result = new TableTextField();
                ((TableTextField)result).id = id;
                ((TableTextField)result).line = line;
                if (value.GetType() == typeof(DateTime))
                {
                    ((TableTextField)result).Value = ((DateTime)value).ToString("yyyy-MM-dd");
                }
                else
                {
                    ((TableTextField)result).Value = value.ToString();
                }
            }
            // null when the requested type matched no branch.
            return result;
        }

        /// <summary>
        /// Compares only the Id strings, with ordinal ==. A null other gives false, while a null Id
        /// on either object throws. Names and VAT numbers are not compared, so two taxpayers with
        /// the same Id and different names count as equal.
        /// </summary>
        public bool Equals(TaxPayer other)
        {
            return other != null && this.Id.Value == other.Id.Value;
        }
    }
}
