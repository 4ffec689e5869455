/*
 * Base for VAT declaration types, built in one of two ways. The database path takes a year,
 * optional settings and optional dossier and fiscal parameter records. When either record is null
 * it falls back to the first stored P_DOSSIER or P_FISCAL record, then copies the company identity
 * from them. The XML path takes a parsed VATDeclarations document and an index, and reads
 * identity, creation date, period type and year from it. Generate loads entries for the
 * start-to-stop range into a VATDeclarationFiller, hands control to the subclass through
 * FillPropertiesFromVATDeclarationFiller, and then drops the filler.
 */
using System;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Multi_100.Classes.Sage;
using Pro.Sage;
using Pro.Sage.Data;

namespace Multi_100.Classes.VAT
{
    public abstract class VATDeclaration
    {
        // === private fields ==================================================
        private DeclarationCategory _category;
        /// <summary>
        /// Period type; on the XML path it is derived from the declaration code and stays at the
        /// enum default for codes not listed.
        /// </summary>
        private DeclarationType _type;
        private string _companyName;
        private string _companyAddress;
        private string _companyZipCode;
        private string _companyCity;
        private string _companyCountry;
        private string _companyMatriculeNumber;
        private string _companyVATNumber;
        private string _companyTaxOffice;
        private int _vatYear;
        private DateTime _vatDate;
        private DateTime _start;
        private DateTime _stop;
        /// <summary>
        /// Null when a dossier-based constructor or the XML constructor is used; FindBox and
        /// FindTable call into it directly, so they need an instance built with settings.
        /// </summary>
        private VATSettings _vatSettings;
        /// <summary>
        /// Set only while Generate runs; its finally block resets it to null.
        /// </summary>
        private VATDeclarationFiller _filler;
        private P_DOSSIER _dossier;
        private P_FISCAL _fiscal;
        private SageConnection _sageConn;
        private VATDeclarationFillerXml _fillerXml;
        /// <summary>
        /// These three fields are filled by the XML constructor or the protected setters; the
        /// database constructors leave them null and zero.
        /// </summary>
        private XSD.VATDeclarations_v2_0.VATDeclarations _vatDeclarations;
        private XSD.VATDeclarations_v2_0.Declaration _vatDeclaration;
        private int _vatIndex;

        // === constructors/destructor =========================================

        protected VATDeclaration(DeclarationType type, 
            int year, 
            VATSettings vatSettings,
            SageConnection sageConn) : this(type, 
            year, 
            vatSettings,
            null,
            null,
            sageConn)
        {
        }

        protected VATDeclaration(DeclarationType type,
            int year,
            P_DOSSIER dossier,
            SageConnection sageConn) : this(type,
            year,
            null,
            dossier,
            null,
            sageConn)
        {
        }

        protected VATDeclaration(DeclarationType type,
            int year,
            P_DOSSIER dossier,
            P_FISCAL fiscal,
            SageConnection sageConn) : this(type,
            year,
            null,
            dossier,
            fiscal,
            sageConn)
        {
        }

        /// <summary>
        /// Start and Stop are derived from the year through DateUtils, and VATDate defaults to
        /// today.
        /// </summary>
        protected VATDeclaration(DeclarationType type,
            int year,
            VATSettings vatSettings,
            P_DOSSIER dossier,
            P_FISCAL fiscal,
            SageConnection sageConn)
        {
            _type = type;
            _start = Pro.Globalization.DateUtils.GetStartOfYear(year);
            _stop = Pro.Globalization.DateUtils.GetEndOfYear(year);
            _vatYear = year;
            _vatDate = DateTime.Today;
            _vatSettings = vatSettings;
            _sageConn = sageConn;

            // Without a dossier, the first record of the P_DOSSIER collection is used, so at least
            // one must exist in the database; the same holds for P_FISCAL below.
            if (dossier != null)
                _dossier = dossier;
            else
                _dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(_sageConn)[0];

            if (fiscal != null)
                _fiscal = fiscal;
            else
                _fiscal = SageObjectParameterCollection<P_FISCAL>.GetAll(_sageConn)[0];

            // Company details are copied once here; later edits go through the properties and are
            // not written back to the dossier.
            _companyName = _dossier.D_RaisonSoc;
            _companyAddress = _dossier.D_Adresse;
            _companyZipCode = _dossier.D_CodePostal;
            _companyCity = _dossier.D_Ville;
            _companyCountry = _dossier.D_Pays;
            _companyMatriculeNumber = _dossier.MatriculeNumberFormatted;
            _companyVATNumber = _dossier.VATNumberFormatted;
            _companyTaxOffice = _fiscal.TaxOffice;
        }

        /// <summary>
        /// Only the first entry of Declarations is read for company identity, while vatIndex picks
        /// the declaration inside it. Address, zip code, city, country, tax office, start, stop,
        /// settings and connection are not set on this path.
        /// </summary>
        protected VATDeclaration(XSD.VATDeclarations_v2_0.VATDeclarations vatDeclarations, int vatIndex)
        {
            _vatDeclarations = vatDeclarations;
            _vatIndex = vatIndex;

            // Declarations[0] must exist and vatIndex must lie within its Declaration array,
            // otherwise indexing throws.
            _vatDeclaration = _vatDeclarations.Declarations[0].Declaration[_vatIndex];
            _vatDate = _vatDeclarations.Creation.Value;
            _companyMatriculeNumber = _vatDeclarations.Declarations[0].Id.Value;
            _companyVATNumber = _vatDeclarations.Declarations[0].VATNbr.Value;
            _companyName = _vatDeclarations.Declarations[0].Designation.Value;

            // Provisional and revised codes share a period type with the plain code, and Y, YA
            // and RY map to Annual. Any other code leaves the type at its default.
            switch (_vatDeclaration.type)
            {
                case XSD.VATDeclarations_v2_0.DeclarationType.M:
                case XSD.VATDeclarations_v2_0.DeclarationType.PM:
                case XSD.VATDeclarations_v2_0.DeclarationType.RM:
                    _type = DeclarationType.Monthly;
                    break;

                case XSD.VATDeclarations_v2_0.DeclarationType.Q:
                case XSD.VATDeclarations_v2_0.DeclarationType.PQ:
                case XSD.VATDeclarations_v2_0.DeclarationType.RQ:
                    _type = DeclarationType.Quarterly;
                    break;

                case XSD.VATDeclarations_v2_0.DeclarationType.RE:
                    _type = DeclarationType.ShortenedQuarterly;
                    break;

                case XSD.VATDeclarations_v2_0.DeclarationType.Y:
                    _type = DeclarationType.Annual;
                    break;

                case XSD.VATDeclarations_v2_0.DeclarationType.YA:
                case XSD.VATDeclarations_v2_0.DeclarationType.RY:
                    _type = DeclarationType.Annual;
                    break;
            }

            // The year text must be numeric; otherwise int.Parse throws FormatException.
            _vatYear = int.Parse(_vatDeclaration.Year.Value);
        }

        // === public properties ===============================================

        public DeclarationCategory DeclarationCategory
        {
            get
            {
                return _category;
            }
        }

        public DeclarationType DeclarationType
        {
            get
            {
                return _type;
            }
        }

        public string CompanyName
        {
            get
            {
                return _companyName;
            }

            set
            {
                _companyName = value;
            }
        }

        public string CompanyAddress
        {
            get
            {
                return _companyAddress;
            }

            set
            {
                _companyAddress = value;
            }
        }

        public string CompanyZipCode
        {
            get
            {
                return _companyZipCode;
            }

            set
            {
                _companyZipCode = value;
            }
        }

        public string CompanyCity
        {
            get
            {
                return _companyCity;
            }

            set
            {
                _companyCity = value;
            }
        }

        public string CompanyCountry
        {
            get
            {
                return _companyCountry;
            }

            set
            {
                _companyCountry = value;
            }
        }

        public string CompanyMatriculeNumber
        {
            get
            {
                return _companyMatriculeNumber;
            }

            set
            {
                _companyMatriculeNumber = value;
            }
        }

        public string CompanyVATNumber
        {
            get
            {
                return _companyVATNumber;
            }

            set
            {
                _companyVATNumber = value;
            }
        }

        public string CompanyTaxOffice
        {
            get
            {
                return _companyTaxOffice;
            }

            set
            {
                _companyTaxOffice = value;
            }
        }

        public int VATYear
        {
            get
            {
                return _vatYear;
            }
        }

        public DateTime VATDate
        {
            get
            {
                return _vatDate;
            }

            set
            {
                _vatDate = value;
            }
        }

        /// <summary>
        /// Settings take precedence over the XML document's report language, and FR is returned
        /// when neither is present.
        /// </summary>
        public string Language
        {
            get
            {
                string language = XSD.Settings.Declarations.VATSettings.LanguageType.FR.ToString();

                if (_vatSettings != null)
                {
                    language = _vatSettings.Language.ToString();
                }
                else if (_vatDeclarations != null)
                {
                    language = _vatDeclarations.ReportLanguage.Value;
                }

                return language;
            }
        }

        /// <summary>
        /// Generate reads the start and stop fields, so a subclass that changes these before
        /// calling it changes the range loaded.
        /// </summary>
        protected System.DateTime Start
        {
            get
            {
                return _start;
            }

            set
            {
                _start = value;
            }
        }

        protected System.DateTime Stop
        {
            get
            {
                return _stop;
            }

            set
            {
                _stop = value;
            }
        }

        protected SageConnection SageConnection
        {
            get
            {
                return _sageConn;
            }

            set
            {
                _sageConn = value;
            }
        }

        protected VATDeclarationFiller VATDeclarationFiller
        {
            get
            {
                return _filler;
            }

            set
            {
                _filler = value;
            }
        }

        protected VATDeclarationFillerXml VATDeclarationFillerXml
        {
            get
            {
                return _fillerXml;
            }

            set
            {
                _fillerXml = value;
            }
        }

        protected XSD.VATDeclarations_v2_0.VATDeclarations VATDeclarations
        {
            get
            {
                return _vatDeclarations;
            }

            set
            {
                _vatDeclarations = value;
            }
        }

        protected XSD.VATDeclarations_v2_0.Declaration Declaration
        {
            get
            {
                return _vatDeclaration;
            }

            set
            {
                _vatDeclaration = value;
            }
        }

        protected int VATIndex
        {
            get
            {
                return _vatIndex;
            }

            set
            {
                _vatIndex = value;
            }
        }

        // === public methods ==================================================

        public virtual void Generate()
        {
            try
            {
                // The filler is built from the settings given at construction, which are null on
                // the dossier-only paths.
                VATDeclarationFiller = new VATDeclarationFiller(_vatSettings);

                // With optimization off, the category plays no part in what is loaded.
                if (!Properties.Settings.Default.UseOptimization)
                {
                    VATDeclarationFiller.LoadEcritures(_start, _stop, _sageConn);
                }
                else
                {
                    // Delivery and Provision pass true as an extra argument to LoadEcritures2, and
                    // a category not listed here loads nothing.
                    switch (DeclarationCategory)
                    {
                        case DeclarationCategory.VAT:
                            VATDeclarationFiller.LoadEcritures2(_start, _stop, _sageConn);
                            break;

                        case DeclarationCategory.Delivery:
                        case DeclarationCategory.Provision:
                            VATDeclarationFiller.LoadEcritures2(_start, _stop, _sageConn, true);
                            break;
                    }
                }

                // Runs only if loading succeeded; the filler is available to the subclass only
                // during this call.
                FillPropertiesFromVATDeclarationFiller();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs on success and failure alike, so VATDeclarationFiller is null again once
                // Generate returns or throws, followed by a forced garbage collection.
                VATDeclarationFiller = null;
                GC.Collect();
            }
        }

        public P_DOSSIER GetP_DOSSIER()
        {
            return _dossier;
        }

        public VATSettings GetVATSettings()
        {
            return _vatSettings;
        }

        // === protected methods ===============================================

        protected Box FindBox(string id)
        {
            // Passes a Box carrying only the id to the settings lookup; _vatSettings must not be
            // null.
            Box box = new Box();
            box.Id = id;
            return _vatSettings.FindBox(box);
        }

        protected Table FindTable(string id)
        {
            Table table = new Table();
            table.Id = id;
            return _vatSettings.FindTable(table);
        }

        /// <summary>
        /// Must be called before Generate when optimization is on, since the load switch reads this
        /// value.
        /// </summary>
        protected void SetCategory(DeclarationCategory category)
        {
            _category = category;
        }

        // === abstract methods ================================================

        public abstract void FillVATSettingsDetail(VATSettingsDetail detail);
        /// <summary>
        /// Called by Generate after loading, while VATDeclarationFiller is still set.
        /// </summary>
        protected abstract void FillPropertiesFromVATDeclarationFiller();
        /// <summary>
        /// Not called anywhere in this class.
        /// </summary>
        protected abstract void FillPropertiesFromVATDeclarationFillerXml();
    }
}
