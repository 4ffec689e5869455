namespace Multi_100.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Multi_100.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap AddImage {
            get {
                object obj = ResourceManager.GetObject("AddImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ArrowLeftImage {
            get {
                object obj = ResourceManager.GetObject("ArrowLeftImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ArrowRightImage {
            get {
                object obj = ResourceManager.GetObject("ArrowRightImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string BalanceDeclarationTypeFullString {
            get {
                return ResourceManager.GetString("BalanceDeclarationTypeFullString", resourceCulture);
            }
        }
        internal static string BalanceDeclarationTypeShortString {
            get {
                return ResourceManager.GetString("BalanceDeclarationTypeShortString", resourceCulture);
            }
        }
        internal static string BalanceDeclarationTypeSPFString {
            get {
                return ResourceManager.GetString("BalanceDeclarationTypeSPFString", resourceCulture);
            }
        }
        internal static string BalanceIdFull2010String {
            get {
                return ResourceManager.GetString("BalanceIdFull2010String", resourceCulture);
            }
        }
        internal static string BalanceIdFull2011String {
            get {
                return ResourceManager.GetString("BalanceIdFull2011String", resourceCulture);
            }
        }
        internal static string BalanceIdHolding2010String {
            get {
                return ResourceManager.GetString("BalanceIdHolding2010String", resourceCulture);
            }
        }
        internal static string BalanceIdNormal2010String {
            get {
                return ResourceManager.GetString("BalanceIdNormal2010String", resourceCulture);
            }
        }
        internal static string BalanceIdNormal2011String {
            get {
                return ResourceManager.GetString("BalanceIdNormal2011String", resourceCulture);
            }
        }
        internal static string BalanceIdShort2010String {
            get {
                return ResourceManager.GetString("BalanceIdShort2010String", resourceCulture);
            }
        }
        internal static string BalanceIdSOPARFI2010String {
            get {
                return ResourceManager.GetString("BalanceIdSOPARFI2010String", resourceCulture);
            }
        }
        internal static string BalanceIdSOPARFI2011String {
            get {
                return ResourceManager.GetString("BalanceIdSOPARFI2011String", resourceCulture);
            }
        }
        internal static string BalanceIdSPF2010String {
            get {
                return ResourceManager.GetString("BalanceIdSPF2010String", resourceCulture);
            }
        }
        internal static string BalanceIdSPF2011String {
            get {
                return ResourceManager.GetString("BalanceIdSPF2011String", resourceCulture);
            }
        }
        internal static string BalanceNameFormat {
            get {
                return ResourceManager.GetString("BalanceNameFormat", resourceCulture);
            }
        }
        internal static string BalanceNameFull2010String {
            get {
                return ResourceManager.GetString("BalanceNameFull2010String", resourceCulture);
            }
        }
        internal static string BalanceNameShort2010String {
            get {
                return ResourceManager.GetString("BalanceNameShort2010String", resourceCulture);
            }
        }
        internal static string BalanceNameSPF2010String {
            get {
                return ResourceManager.GetString("BalanceNameSPF2010String", resourceCulture);
            }
        }
        internal static string BalanceNameSPF2011String {
            get {
                return ResourceManager.GetString("BalanceNameSPF2011String", resourceCulture);
            }
        }
        internal static string BalanceSettingsSectionDescriptionFormat {
            get {
                return ResourceManager.GetString("BalanceSettingsSectionDescriptionFormat", resourceCulture);
            }
        }
        internal static string BalanceSettingsSectionParameterFormat {
            get {
                return ResourceManager.GetString("BalanceSettingsSectionParameterFormat", resourceCulture);
            }
        }
        internal static string BalanceString {
            get {
                return ResourceManager.GetString("BalanceString", resourceCulture);
            }
        }
        internal static string BalanceTypeFullString {
            get {
                return ResourceManager.GetString("BalanceTypeFullString", resourceCulture);
            }
        }
        internal static string BalanceTypeShortString {
            get {
                return ResourceManager.GetString("BalanceTypeShortString", resourceCulture);
            }
        }
        internal static string BalanceTypeSOPARFIString {
            get {
                return ResourceManager.GetString("BalanceTypeSOPARFIString", resourceCulture);
            }
        }
        internal static string BalanceTypeSPFString {
            get {
                return ResourceManager.GetString("BalanceTypeSPFString", resourceCulture);
            }
        }
        internal static string ButtonCloseString {
            get {
                return ResourceManager.GetString("ButtonCloseString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap CancelImage {
            get {
                object obj = ResourceManager.GetObject("CancelImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ClauseTypeBetweenSeparatorFormat {
            get {
                return ResourceManager.GetString("ClauseTypeBetweenSeparatorFormat", resourceCulture);
            }
        }
        internal static string ClauseTypeBetweenString {
            get {
                return ResourceManager.GetString("ClauseTypeBetweenString", resourceCulture);
            }
        }
        internal static string ClauseTypeInSeparatorString {
            get {
                return ResourceManager.GetString("ClauseTypeInSeparatorString", resourceCulture);
            }
        }
        internal static string ClauseTypeInString {
            get {
                return ResourceManager.GetString("ClauseTypeInString", resourceCulture);
            }
        }
        internal static string ClauseTypeLikeString {
            get {
                return ResourceManager.GetString("ClauseTypeLikeString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap CloseImage {
            get {
                object obj = ResourceManager.GetObject("CloseImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string COANameFormat {
            get {
                return ResourceManager.GetString("COANameFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap CompaniesAddImage {
            get {
                object obj = ResourceManager.GetObject("CompaniesAddImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap CompaniesImage {
            get {
                object obj = ResourceManager.GetObject("CompaniesImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string CompanyFormTextFormat {
            get {
                return ResourceManager.GetString("CompanyFormTextFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ConfigureImage {
            get {
                object obj = ResourceManager.GetObject("ConfigureImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string DeclarationCategoryBalanceString {
            get {
                return ResourceManager.GetString("DeclarationCategoryBalanceString", resourceCulture);
            }
        }
        internal static string DeclarationCategoryCOAString {
            get {
                return ResourceManager.GetString("DeclarationCategoryCOAString", resourceCulture);
            }
        }
        internal static string DeclarationCategoryDeliveryString {
            get {
                return ResourceManager.GetString("DeclarationCategoryDeliveryString", resourceCulture);
            }
        }
        internal static string DeclarationCategoryImmobilization {
            get {
                return ResourceManager.GetString("DeclarationCategoryImmobilization", resourceCulture);
            }
        }
        internal static string DeclarationCategoryProvisionString {
            get {
                return ResourceManager.GetString("DeclarationCategoryProvisionString", resourceCulture);
            }
        }
        internal static string DeclarationCategoryStatementString {
            get {
                return ResourceManager.GetString("DeclarationCategoryStatementString", resourceCulture);
            }
        }
        internal static string DeclarationCategoryVATString {
            get {
                return ResourceManager.GetString("DeclarationCategoryVATString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodAprilString {
            get {
                return ResourceManager.GetString("DeclarationPeriodAprilString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodAugustString {
            get {
                return ResourceManager.GetString("DeclarationPeriodAugustString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodDecemberString {
            get {
                return ResourceManager.GetString("DeclarationPeriodDecemberString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodFebruaryString {
            get {
                return ResourceManager.GetString("DeclarationPeriodFebruaryString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodFirstQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodFirstQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodFirstShortenedQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodFirstShortenedQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodFourthQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodFourthQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodFourthShortenedQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodFourthShortenedQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodJanuaryString {
            get {
                return ResourceManager.GetString("DeclarationPeriodJanuaryString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodJulyString {
            get {
                return ResourceManager.GetString("DeclarationPeriodJulyString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodJuneString {
            get {
                return ResourceManager.GetString("DeclarationPeriodJuneString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodMarchString {
            get {
                return ResourceManager.GetString("DeclarationPeriodMarchString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodMayString {
            get {
                return ResourceManager.GetString("DeclarationPeriodMayString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodNovemberString {
            get {
                return ResourceManager.GetString("DeclarationPeriodNovemberString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodOctoberString {
            get {
                return ResourceManager.GetString("DeclarationPeriodOctoberString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodSecondQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodSecondQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodSecondShortenedQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodSecondShortenedQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodSeptemberString {
            get {
                return ResourceManager.GetString("DeclarationPeriodSeptemberString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodThirdQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodThirdQuarterString", resourceCulture);
            }
        }
        internal static string DeclarationPeriodThirdShortenedQuarterString {
            get {
                return ResourceManager.GetString("DeclarationPeriodThirdShortenedQuarterString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap DeleteImage {
            get {
                object obj = ResourceManager.GetObject("DeleteImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string DeliveryDeclarationTypeAllString {
            get {
                return ResourceManager.GetString("DeliveryDeclarationTypeAllString", resourceCulture);
            }
        }
        internal static string DeliveryDeclarationTypeAnnualString {
            get {
                return ResourceManager.GetString("DeliveryDeclarationTypeAnnualString", resourceCulture);
            }
        }
        internal static string DeliveryDeclarationTypeMonthlyString {
            get {
                return ResourceManager.GetString("DeliveryDeclarationTypeMonthlyString", resourceCulture);
            }
        }
        internal static string DeliveryDeclarationTypeQuarterlyString {
            get {
                return ResourceManager.GetString("DeliveryDeclarationTypeQuarterlyString", resourceCulture);
            }
        }
        internal static string DeliveryDeclarationTypeShortenedQuarterlyString {
            get {
                return ResourceManager.GetString("DeliveryDeclarationTypeShortenedQuarterlyString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILAN2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILAN2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANABR2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANABR2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANABRString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANABRString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANABRTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANABRTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANSPF2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANSPF2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANSPFString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANSPFString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANSPFTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANSPFTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_BILANTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_BILANTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPP2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPP2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPP2011SPFFileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPP2011SPFFileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPABR2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPABR2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPABRString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPABRString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPABRTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPABRTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPSPFString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPSPFString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPSPFTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPSPFTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_COMPPTitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_COMPPTitleString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_PLANCOMPTA2011FileFormat {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_PLANCOMPTA2011FileFormat", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_PLANCOMPTAString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_PLANCOMPTAString", resourceCulture);
            }
        }
        internal static string ECDFDeclarationTypeCA_PLANCOMPTATitleString {
            get {
                return ResourceManager.GetString("ECDFDeclarationTypeCA_PLANCOMPTATitleString", resourceCulture);
            }
        }
        internal static string ECDFFileReferenceFormat {
            get {
                return ResourceManager.GetString("ECDFFileReferenceFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ECDFHistoryImage {
            get {
                object obj = ResourceManager.GetObject("ECDFHistoryImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ECDFIdentificationImage {
            get {
                object obj = ResourceManager.GetObject("ECDFIdentificationImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ECDFImage {
            get {
                object obj = ResourceManager.GetObject("ECDFImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap EditImage {
            get {
                object obj = ResourceManager.GetObject("EditImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ErrorEndReasonNoneString {
            get {
                return ResourceManager.GetString("ErrorEndReasonNoneString", resourceCulture);
            }
        }
        internal static string ErrorFieldMandatoryFormat {
            get {
                return ResourceManager.GetString("ErrorFieldMandatoryFormat", resourceCulture);
            }
        }
        internal static string ErrorRegistrationCodeInconsistencyString {
            get {
                return ResourceManager.GetString("ErrorRegistrationCodeInconsistencyString", resourceCulture);
            }
        }
        internal static string ErrorRegistrationString {
            get {
                return ResourceManager.GetString("ErrorRegistrationString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeCAString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeCAString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeMString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeMString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypePMString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypePMString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypePQString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypePQString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeQString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeQString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeREString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeREString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeRMString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeRMString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeRQString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeRQString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeRYString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeRYString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeYAString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeYAString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeYCString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeYCString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeYSString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeYSString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeYString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeYString", resourceCulture);
            }
        }
        internal static string ETVADeclarationTypeYVString {
            get {
                return ResourceManager.GetString("ETVADeclarationTypeYVString", resourceCulture);
            }
        }
        internal static string ETVAFileReferenceFormat {
            get {
                return ResourceManager.GetString("ETVAFileReferenceFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ETVAHistoryImage {
            get {
                object obj = ResourceManager.GetObject("ETVAHistoryImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ETVAIdentificationImage {
            get {
                object obj = ResourceManager.GetObject("ETVAIdentificationImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ETVAImage {
            get {
                object obj = ResourceManager.GetObject("ETVAImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ETVASoftwareRevisionFormat {
            get {
                return ResourceManager.GetString("ETVASoftwareRevisionFormat", resourceCulture);
            }
        }
        internal static string ExceptionApplicationCurrentlyInUseString {
            get {
                return ResourceManager.GetString("ExceptionApplicationCurrentlyInUseString", resourceCulture);
            }
        }
        internal static string ExceptionCompanyAlreadyExistString {
            get {
                return ResourceManager.GetString("ExceptionCompanyAlreadyExistString", resourceCulture);
            }
        }
        internal static string ExceptionDeleteDefaultModelString {
            get {
                return ResourceManager.GetString("ExceptionDeleteDefaultModelString", resourceCulture);
            }
        }
        internal static string ExceptionDeserializationFormat {
            get {
                return ResourceManager.GetString("ExceptionDeserializationFormat", resourceCulture);
            }
        }
        internal static string ExceptionDossierNotValidString {
            get {
                return ResourceManager.GetString("ExceptionDossierNotValidString", resourceCulture);
            }
        }
        internal static string ExceptionECDFIdentificationNotValidString {
            get {
                return ResourceManager.GetString("ExceptionECDFIdentificationNotValidString", resourceCulture);
            }
        }
        internal static string ExceptionETVAIdentificationNotValidString {
            get {
                return ResourceManager.GetString("ExceptionETVAIdentificationNotValidString", resourceCulture);
            }
        }
        internal static string ExceptionFileNotFoundString {
            get {
                return ResourceManager.GetString("ExceptionFileNotFoundString", resourceCulture);
            }
        }
        internal static string ExceptionIncompatibleTargetSystemFormat {
            get {
                return ResourceManager.GetString("ExceptionIncompatibleTargetSystemFormat", resourceCulture);
            }
        }
        internal static string ExceptionInvalidFileString {
            get {
                return ResourceManager.GetString("ExceptionInvalidFileString", resourceCulture);
            }
        }
        internal static string ExceptionListFormat {
            get {
                return ResourceManager.GetString("ExceptionListFormat", resourceCulture);
            }
        }
        internal static string ExceptionLoginString {
            get {
                return ResourceManager.GetString("ExceptionLoginString", resourceCulture);
            }
        }
        internal static string ExceptionModelAlreadyExistString {
            get {
                return ResourceManager.GetString("ExceptionModelAlreadyExistString", resourceCulture);
            }
        }
        internal static string ExceptionSerializationFormat {
            get {
                return ResourceManager.GetString("ExceptionSerializationFormat", resourceCulture);
            }
        }
        internal static string ExceptionSettingsAlreadyExistString {
            get {
                return ResourceManager.GetString("ExceptionSettingsAlreadyExistString", resourceCulture);
            }
        }
        internal static string ExceptionVATNumberNotFoundFormat {
            get {
                return ResourceManager.GetString("ExceptionVATNumberNotFoundFormat", resourceCulture);
            }
        }
        internal static string ExclamationEndReasonCanceledString {
            get {
                return ResourceManager.GetString("ExclamationEndReasonCanceledString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap FileImportImage {
            get {
                object obj = ResourceManager.GetObject("FileImportImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap FolderImage {
            get {
                object obj = ResourceManager.GetObject("FolderImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string FreeFieldAccountDescriptionFormat {
            get {
                return ResourceManager.GetString("FreeFieldAccountDescriptionFormat", resourceCulture);
            }
        }
        internal static string HistoryAdditionalDataString {
            get {
                return ResourceManager.GetString("HistoryAdditionalDataString", resourceCulture);
            }
        }
        internal static string ImmobilizationAcquisitionString {
            get {
                return ResourceManager.GetString("ImmobilizationAcquisitionString", resourceCulture);
            }
        }
        internal static string ImmobilizationAmortizationString {
            get {
                return ResourceManager.GetString("ImmobilizationAmortizationString", resourceCulture);
            }
        }
        internal static string ImmobilizationDeclarationTypeAnnualString {
            get {
                return ResourceManager.GetString("ImmobilizationDeclarationTypeAnnualString", resourceCulture);
            }
        }
        internal static string InformationEndReasonNormallyString {
            get {
                return ResourceManager.GetString("InformationEndReasonNormallyString", resourceCulture);
            }
        }
        internal static string InformationFeatureNotAvailableDemoString {
            get {
                return ResourceManager.GetString("InformationFeatureNotAvailableDemoString", resourceCulture);
            }
        }
        internal static string InformationNoUpdateString {
            get {
                return ResourceManager.GetString("InformationNoUpdateString", resourceCulture);
            }
        }
        internal static string InformationRegistrationRestartString {
            get {
                return ResourceManager.GetString("InformationRegistrationRestartString", resourceCulture);
            }
        }
        internal static string InformationReopenRequiredString {
            get {
                return ResourceManager.GetString("InformationReopenRequiredString", resourceCulture);
            }
        }
        internal static string InformationTaxCodesReallocationNumberFormat {
            get {
                return ResourceManager.GetString("InformationTaxCodesReallocationNumberFormat", resourceCulture);
            }
        }
        internal static string InformationUpdateRestartString {
            get {
                return ResourceManager.GetString("InformationUpdateRestartString", resourceCulture);
            }
        }
        internal static string InformationVATGapsNoGapString {
            get {
                return ResourceManager.GetString("InformationVATGapsNoGapString", resourceCulture);
            }
        }
        internal static string LinqQueryAndString {
            get {
                return ResourceManager.GetString("LinqQueryAndString", resourceCulture);
            }
        }
        internal static string LinqQueryBetweenFormat {
            get {
                return ResourceManager.GetString("LinqQueryBetweenFormat", resourceCulture);
            }
        }
        internal static string LinqQueryGeneralAccountFieldString {
            get {
                return ResourceManager.GetString("LinqQueryGeneralAccountFieldString", resourceCulture);
            }
        }
        internal static string LinqQueryInFormat {
            get {
                return ResourceManager.GetString("LinqQueryInFormat", resourceCulture);
            }
        }
        internal static string LinqQueryLikeFormat {
            get {
                return ResourceManager.GetString("LinqQueryLikeFormat", resourceCulture);
            }
        }
        internal static string LinqQueryOrString {
            get {
                return ResourceManager.GetString("LinqQueryOrString", resourceCulture);
            }
        }
        internal static string LinqQueryTaxCodeFieldString {
            get {
                return ResourceManager.GetString("LinqQueryTaxCodeFieldString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap MessageErrorImage {
            get {
                object obj = ResourceManager.GetObject("MessageErrorImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MessageInfoImage {
            get {
                object obj = ResourceManager.GetObject("MessageInfoImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap MessageWarningImage {
            get {
                object obj = ResourceManager.GetObject("MessageWarningImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ModelFormTextFormat {
            get {
                return ResourceManager.GetString("ModelFormTextFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ModelsBalanceImage {
            get {
                object obj = ResourceManager.GetObject("ModelsBalanceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ModelsDeclarationsImage {
            get {
                object obj = ResourceManager.GetObject("ModelsDeclarationsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ModelsOtherImage {
            get {
                object obj = ResourceManager.GetObject("ModelsOtherImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap ModelsStatementImage {
            get {
                object obj = ResourceManager.GetObject("ModelsStatementImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string Multi100ContactEmailString {
            get {
                return ResourceManager.GetString("Multi100ContactEmailString", resourceCulture);
            }
        }
        internal static string Multi100ContactString {
            get {
                return ResourceManager.GetString("Multi100ContactString", resourceCulture);
            }
        }
        internal static string Multi100ContactTelString {
            get {
                return ResourceManager.GetString("Multi100ContactTelString", resourceCulture);
            }
        }
        internal static string Multi100DemoTitleFormat {
            get {
                return ResourceManager.GetString("Multi100DemoTitleFormat", resourceCulture);
            }
        }
        internal static string Multi100ExeFilterString {
            get {
                return ResourceManager.GetString("Multi100ExeFilterString", resourceCulture);
            }
        }
        internal static System.Drawing.Icon Multi100Icon {
            get {
                object obj = ResourceManager.GetObject("Multi100Icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        internal static string Multi100ImoFilterString {
            get {
                return ResourceManager.GetString("Multi100ImoFilterString", resourceCulture);
            }
        }
        internal static string Multi100LicenseTitleFormat {
            get {
                return ResourceManager.GetString("Multi100LicenseTitleFormat", resourceCulture);
            }
        }
        internal static string Multi100MaeFilterString {
            get {
                return ResourceManager.GetString("Multi100MaeFilterString", resourceCulture);
            }
        }
        internal static string Multi100PackPlusTitleFormat {
            get {
                return ResourceManager.GetString("Multi100PackPlusTitleFormat", resourceCulture);
            }
        }
        internal static string Multi100PackTitleFormat {
            get {
                return ResourceManager.GetString("Multi100PackTitleFormat", resourceCulture);
            }
        }
        internal static string Multi100SQLServerTitleFormat {
            get {
                return ResourceManager.GetString("Multi100SQLServerTitleFormat", resourceCulture);
            }
        }
        internal static string Multi100XlsDefaultExtString {
            get {
                return ResourceManager.GetString("Multi100XlsDefaultExtString", resourceCulture);
            }
        }
        internal static string Multi100XlsFilterString {
            get {
                return ResourceManager.GetString("Multi100XlsFilterString", resourceCulture);
            }
        }
        internal static string Multi100XmlDefaultExtString {
            get {
                return ResourceManager.GetString("Multi100XmlDefaultExtString", resourceCulture);
            }
        }
        internal static string Multi100XmlFilterString {
            get {
                return ResourceManager.GetString("Multi100XmlFilterString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap OKImage {
            get {
                object obj = ResourceManager.GetObject("OKImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap OptionsImage {
            get {
                object obj = ResourceManager.GetObject("OptionsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string OtherReportsNameFormat {
            get {
                return ResourceManager.GetString("OtherReportsNameFormat", resourceCulture);
            }
        }
        internal static string OtherReportsSettingsSectionDescriptionFormat {
            get {
                return ResourceManager.GetString("OtherReportsSettingsSectionDescriptionFormat", resourceCulture);
            }
        }
        internal static string OtherReportsSettingsSectionParameterFormat {
            get {
                return ResourceManager.GetString("OtherReportsSettingsSectionParameterFormat", resourceCulture);
            }
        }
        internal static string OtherReportsString {
            get {
                return ResourceManager.GetString("OtherReportsString", resourceCulture);
            }
        }
        internal static string PeriodAfterFormat {
            get {
                return ResourceManager.GetString("PeriodAfterFormat", resourceCulture);
            }
        }
        internal static string PeriodBeforeFormat {
            get {
                return ResourceManager.GetString("PeriodBeforeFormat", resourceCulture);
            }
        }
        internal static string PeriodBetweenFormat {
            get {
                return ResourceManager.GetString("PeriodBetweenFormat", resourceCulture);
            }
        }
        internal static string PeriodDatesFormat {
            get {
                return ResourceManager.GetString("PeriodDatesFormat", resourceCulture);
            }
        }
        internal static string PeriodYearsFormat {
            get {
                return ResourceManager.GetString("PeriodYearsFormat", resourceCulture);
            }
        }
        internal static string PreparatoryReportByGeneralAccountString {
            get {
                return ResourceManager.GetString("PreparatoryReportByGeneralAccountString", resourceCulture);
            }
        }
        internal static string PreparatoryReportByTaxCodeString {
            get {
                return ResourceManager.GetString("PreparatoryReportByTaxCodeString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap PrintImage {
            get {
                object obj = ResourceManager.GetObject("PrintImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ProvisionDeclarationTypeAllString {
            get {
                return ResourceManager.GetString("ProvisionDeclarationTypeAllString", resourceCulture);
            }
        }
        internal static string ProvisionDeclarationTypeMonthlyString {
            get {
                return ResourceManager.GetString("ProvisionDeclarationTypeMonthlyString", resourceCulture);
            }
        }
        internal static string ProvisionDeclarationTypeQuarterlyString {
            get {
                return ResourceManager.GetString("ProvisionDeclarationTypeQuarterlyString", resourceCulture);
            }
        }
        internal static string QuestionCopyHistoryFolderString {
            get {
                return ResourceManager.GetString("QuestionCopyHistoryFolderString", resourceCulture);
            }
        }
        internal static string QuestionCopySettingsFolderString {
            get {
                return ResourceManager.GetString("QuestionCopySettingsFolderString", resourceCulture);
            }
        }
        internal static string QuestionDeleteString {
            get {
                return ResourceManager.GetString("QuestionDeleteString", resourceCulture);
            }
        }
        internal static string QuestionFileImmoNotFoundString {
            get {
                return ResourceManager.GetString("QuestionFileImmoNotFoundString", resourceCulture);
            }
        }
        internal static string QuestionStopProcessString {
            get {
                return ResourceManager.GetString("QuestionStopProcessString", resourceCulture);
            }
        }
        internal static string QuestionUpdateString {
            get {
                return ResourceManager.GetString("QuestionUpdateString", resourceCulture);
            }
        }
        internal static string ReportBalanceN1Format {
            get {
                return ResourceManager.GetString("ReportBalanceN1Format", resourceCulture);
            }
        }
        internal static string ReportBalanceNFormat {
            get {
                return ResourceManager.GetString("ReportBalanceNFormat", resourceCulture);
            }
        }
        internal static string ReportBalanceOnePageN1Format {
            get {
                return ResourceManager.GetString("ReportBalanceOnePageN1Format", resourceCulture);
            }
        }
        internal static string ReportBalanceOnePageNFormat {
            get {
                return ResourceManager.GetString("ReportBalanceOnePageNFormat", resourceCulture);
            }
        }
        internal static string ReportBalanceSettingsString {
            get {
                return ResourceManager.GetString("ReportBalanceSettingsString", resourceCulture);
            }
        }
        internal static string ReportFormTextFormat {
            get {
                return ResourceManager.GetString("ReportFormTextFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ReportImage {
            get {
                object obj = ResourceManager.GetObject("ReportImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ReportOtherReportsN1Format {
            get {
                return ResourceManager.GetString("ReportOtherReportsN1Format", resourceCulture);
            }
        }
        internal static string ReportOtherReportsNFormat {
            get {
                return ResourceManager.GetString("ReportOtherReportsNFormat", resourceCulture);
            }
        }
        internal static string ReportOtherReportsPercentageN1Format {
            get {
                return ResourceManager.GetString("ReportOtherReportsPercentageN1Format", resourceCulture);
            }
        }
        internal static string ReportOtherReportsPercentageNFormat {
            get {
                return ResourceManager.GetString("ReportOtherReportsPercentageNFormat", resourceCulture);
            }
        }
        internal static string ReportOtherReportsSettingsString {
            get {
                return ResourceManager.GetString("ReportOtherReportsSettingsString", resourceCulture);
            }
        }
        internal static string ReportPreparatoryReportByGeneralAccountString {
            get {
                return ResourceManager.GetString("ReportPreparatoryReportByGeneralAccountString", resourceCulture);
            }
        }
        internal static string ReportPreparatoryReportByTaxCodeString {
            get {
                return ResourceManager.GetString("ReportPreparatoryReportByTaxCodeString", resourceCulture);
            }
        }
        internal static string ReportStatementN1Format {
            get {
                return ResourceManager.GetString("ReportStatementN1Format", resourceCulture);
            }
        }
        internal static string ReportStatementNFormat {
            get {
                return ResourceManager.GetString("ReportStatementNFormat", resourceCulture);
            }
        }
        internal static string ReportStatementOnePageN1Format {
            get {
                return ResourceManager.GetString("ReportStatementOnePageN1Format", resourceCulture);
            }
        }
        internal static string ReportStatementOnePageNFormat {
            get {
                return ResourceManager.GetString("ReportStatementOnePageNFormat", resourceCulture);
            }
        }
        internal static string ReportStatementSettingsString {
            get {
                return ResourceManager.GetString("ReportStatementSettingsString", resourceCulture);
            }
        }
        internal static string ReportSummaryDelivery2010Format {
            get {
                return ResourceManager.GetString("ReportSummaryDelivery2010Format", resourceCulture);
            }
        }
        internal static string ReportSummaryProvision2010Format {
            get {
                return ResourceManager.GetString("ReportSummaryProvision2010Format", resourceCulture);
            }
        }
        internal static string ReportVATAnnual2010Format {
            get {
                return ResourceManager.GetString("ReportVATAnnual2010Format", resourceCulture);
            }
        }
        internal static string ReportVATAnnual2011Format {
            get {
                return ResourceManager.GetString("ReportVATAnnual2011Format", resourceCulture);
            }
        }
        internal static string ReportVATAnnual2012Format {
            get {
                return ResourceManager.GetString("ReportVATAnnual2012Format", resourceCulture);
            }
        }
        internal static string ReportVATAnnual2013Format {
            get {
                return ResourceManager.GetString("ReportVATAnnual2013Format", resourceCulture);
            }
        }
        internal static string ReportVATImmobilization2010Format {
            get {
                return ResourceManager.GetString("ReportVATImmobilization2010Format", resourceCulture);
            }
        }
        internal static string ReportVATImmobilizationAcquisitionTable2010Format {
            get {
                return ResourceManager.GetString("ReportVATImmobilizationAcquisitionTable2010Format", resourceCulture);
            }
        }
        internal static string ReportVATImmobilizationAmortizationTable2010Format {
            get {
                return ResourceManager.GetString("ReportVATImmobilizationAmortizationTable2010Format", resourceCulture);
            }
        }
        internal static string ReportVATMonthlyQuarterly2010Format {
            get {
                return ResourceManager.GetString("ReportVATMonthlyQuarterly2010Format", resourceCulture);
            }
        }
        internal static string ReportVATMonthlyQuarterly2010v2Format {
            get {
                return ResourceManager.GetString("ReportVATMonthlyQuarterly2010v2Format", resourceCulture);
            }
        }
        internal static string ReportVATMonthlyQuarterly2012Format {
            get {
                return ResourceManager.GetString("ReportVATMonthlyQuarterly2012Format", resourceCulture);
            }
        }
        internal static string ReportVATMonthlyQuarterly2013Format {
            get {
                return ResourceManager.GetString("ReportVATMonthlyQuarterly2013Format", resourceCulture);
            }
        }
        internal static string ReportVATSettingsString {
            get {
                return ResourceManager.GetString("ReportVATSettingsString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap Run2Image {
            get {
                object obj = ResourceManager.GetObject("Run2Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap RunImage {
            get {
                object obj = ResourceManager.GetObject("RunImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string SageCommandSaisieJournalFormat {
            get {
                return ResourceManager.GetString("SageCommandSaisieJournalFormat", resourceCulture);
            }
        }
        internal static string SageCommandSaisieJournalWithoutPasswordFormat {
            get {
                return ResourceManager.GetString("SageCommandSaisieJournalWithoutPasswordFormat", resourceCulture);
            }
        }
        internal static string SageDataLoadedString {
            get {
                return ResourceManager.GetString("SageDataLoadedString", resourceCulture);
            }
        }
        internal static string SageDataLoadingCanceledString {
            get {
                return ResourceManager.GetString("SageDataLoadingCanceledString", resourceCulture);
            }
        }
        internal static string SageDataLoadingErrorString {
            get {
                return ResourceManager.GetString("SageDataLoadingErrorString", resourceCulture);
            }
        }
        internal static string SageDataLoadingFormat {
            get {
                return ResourceManager.GetString("SageDataLoadingFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap SaveImage {
            get {
                object obj = ResourceManager.GetObject("SaveImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SearchImage {
            get {
                object obj = ResourceManager.GetObject("SearchImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SensImage {
            get {
                object obj = ResourceManager.GetObject("SensImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string SensTypeBothString {
            get {
                return ResourceManager.GetString("SensTypeBothString", resourceCulture);
            }
        }
        internal static string SensTypeCreditString {
            get {
                return ResourceManager.GetString("SensTypeCreditString", resourceCulture);
            }
        }
        internal static string SensTypeDebitString {
            get {
                return ResourceManager.GetString("SensTypeDebitString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap SettingsBalanceImage {
            get {
                object obj = ResourceManager.GetObject("SettingsBalanceImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SettingsDeclarationsImage {
            get {
                object obj = ResourceManager.GetObject("SettingsDeclarationsImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SettingsOtherImage {
            get {
                object obj = ResourceManager.GetObject("SettingsOtherImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap SettingsStatementImage {
            get {
                object obj = ResourceManager.GetObject("SettingsStatementImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string StandardTypeAllString {
            get {
                return ResourceManager.GetString("StandardTypeAllString", resourceCulture);
            }
        }
        internal static string StandardTypeEntriesAllString {
            get {
                return ResourceManager.GetString("StandardTypeEntriesAllString", resourceCulture);
            }
        }
        internal static string StandardTypeEntriesIFRSString {
            get {
                return ResourceManager.GetString("StandardTypeEntriesIFRSString", resourceCulture);
            }
        }
        internal static string StandardTypeEntriesNationalString {
            get {
                return ResourceManager.GetString("StandardTypeEntriesNationalString", resourceCulture);
            }
        }
        internal static string StandardTypeIFRSString {
            get {
                return ResourceManager.GetString("StandardTypeIFRSString", resourceCulture);
            }
        }
        internal static string StandardTypeNationalString {
            get {
                return ResourceManager.GetString("StandardTypeNationalString", resourceCulture);
            }
        }
        internal static string StatementDeclarationTypeFullString {
            get {
                return ResourceManager.GetString("StatementDeclarationTypeFullString", resourceCulture);
            }
        }
        internal static string StatementDeclarationTypeShortString {
            get {
                return ResourceManager.GetString("StatementDeclarationTypeShortString", resourceCulture);
            }
        }
        internal static string StatementDeclarationTypeSPFString {
            get {
                return ResourceManager.GetString("StatementDeclarationTypeSPFString", resourceCulture);
            }
        }
        internal static string StatementIdFull2010String {
            get {
                return ResourceManager.GetString("StatementIdFull2010String", resourceCulture);
            }
        }
        internal static string StatementIdFull2011String {
            get {
                return ResourceManager.GetString("StatementIdFull2011String", resourceCulture);
            }
        }
        internal static string StatementIdHolding2010String {
            get {
                return ResourceManager.GetString("StatementIdHolding2010String", resourceCulture);
            }
        }
        internal static string StatementIdNormal2010String {
            get {
                return ResourceManager.GetString("StatementIdNormal2010String", resourceCulture);
            }
        }
        internal static string StatementIdNormal2011String {
            get {
                return ResourceManager.GetString("StatementIdNormal2011String", resourceCulture);
            }
        }
        internal static string StatementIdShort2010String {
            get {
                return ResourceManager.GetString("StatementIdShort2010String", resourceCulture);
            }
        }
        internal static string StatementIdSOPARFI2010String {
            get {
                return ResourceManager.GetString("StatementIdSOPARFI2010String", resourceCulture);
            }
        }
        internal static string StatementIdSOPARFI2011String {
            get {
                return ResourceManager.GetString("StatementIdSOPARFI2011String", resourceCulture);
            }
        }
        internal static string StatementIdSPF2010String {
            get {
                return ResourceManager.GetString("StatementIdSPF2010String", resourceCulture);
            }
        }
        internal static string StatementIdSPF2011String {
            get {
                return ResourceManager.GetString("StatementIdSPF2011String", resourceCulture);
            }
        }
        internal static string StatementNameFormat {
            get {
                return ResourceManager.GetString("StatementNameFormat", resourceCulture);
            }
        }
        internal static string StatementNameFull2010String {
            get {
                return ResourceManager.GetString("StatementNameFull2010String", resourceCulture);
            }
        }
        internal static string StatementNameShort2010String {
            get {
                return ResourceManager.GetString("StatementNameShort2010String", resourceCulture);
            }
        }
        internal static string StatementNameSPF2010String {
            get {
                return ResourceManager.GetString("StatementNameSPF2010String", resourceCulture);
            }
        }
        internal static string StatementNameSPF2011String {
            get {
                return ResourceManager.GetString("StatementNameSPF2011String", resourceCulture);
            }
        }
        internal static string StatementSettingsSectionDescriptionFormat {
            get {
                return ResourceManager.GetString("StatementSettingsSectionDescriptionFormat", resourceCulture);
            }
        }
        internal static string StatementSettingsSectionParameterFormat {
            get {
                return ResourceManager.GetString("StatementSettingsSectionParameterFormat", resourceCulture);
            }
        }
        internal static string StatementString {
            get {
                return ResourceManager.GetString("StatementString", resourceCulture);
            }
        }
        internal static string StatementTypeFullString {
            get {
                return ResourceManager.GetString("StatementTypeFullString", resourceCulture);
            }
        }
        internal static string StatementTypeShortString {
            get {
                return ResourceManager.GetString("StatementTypeShortString", resourceCulture);
            }
        }
        internal static string StatementTypeSOPARFIString {
            get {
                return ResourceManager.GetString("StatementTypeSOPARFIString", resourceCulture);
            }
        }
        internal static string StatementTypeSPFString {
            get {
                return ResourceManager.GetString("StatementTypeSPFString", resourceCulture);
            }
        }
        internal static string StatusNoFileOpenString {
            get {
                return ResourceManager.GetString("StatusNoFileOpenString", resourceCulture);
            }
        }
        internal static string TaxCodesReallocationAllJournalCodesString {
            get {
                return ResourceManager.GetString("TaxCodesReallocationAllJournalCodesString", resourceCulture);
            }
        }
        internal static string TaxCodesReallocationNullTaxCodeString {
            get {
                return ResourceManager.GetString("TaxCodesReallocationNullTaxCodeString", resourceCulture);
            }
        }
        internal static string VATAnnual2010Box383Format {
            get {
                return ResourceManager.GetString("VATAnnual2010Box383Format", resourceCulture);
            }
        }
        internal static string VATDeclarationTypeAnnualSimplifiedString {
            get {
                return ResourceManager.GetString("VATDeclarationTypeAnnualSimplifiedString", resourceCulture);
            }
        }
        internal static string VATDeclarationTypeAnnualString {
            get {
                return ResourceManager.GetString("VATDeclarationTypeAnnualString", resourceCulture);
            }
        }
        internal static string VATDeclarationTypeMonthlyQuarterlyString {
            get {
                return ResourceManager.GetString("VATDeclarationTypeMonthlyQuarterlyString", resourceCulture);
            }
        }
        internal static string VATDeclarationTypeMonthlyString {
            get {
                return ResourceManager.GetString("VATDeclarationTypeMonthlyString", resourceCulture);
            }
        }
        internal static string VATDeclarationTypeQuarterlyString {
            get {
                return ResourceManager.GetString("VATDeclarationTypeQuarterlyString", resourceCulture);
            }
        }
        internal static string VATSettingsBoxDescriptionFormat {
            get {
                return ResourceManager.GetString("VATSettingsBoxDescriptionFormat", resourceCulture);
            }
        }
        internal static string VATSettingsBoxFormat {
            get {
                return ResourceManager.GetString("VATSettingsBoxFormat", resourceCulture);
            }
        }
        internal static string VATSettingsBoxTableParameterFormat {
            get {
                return ResourceManager.GetString("VATSettingsBoxTableParameterFormat", resourceCulture);
            }
        }
        internal static string VATSettingsFileNameFormat {
            get {
                return ResourceManager.GetString("VATSettingsFileNameFormat", resourceCulture);
            }
        }
        internal static string VATSettingsTableDescriptionFormat {
            get {
                return ResourceManager.GetString("VATSettingsTableDescriptionFormat", resourceCulture);
            }
        }
        internal static string VATSettingsTableFormat {
            get {
                return ResourceManager.GetString("VATSettingsTableFormat", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap ViewImage {
            get {
                object obj = ResourceManager.GetObject("ViewImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string WarningISOCodeNotFoundString {
            get {
                return ResourceManager.GetString("WarningISOCodeNotFoundString", resourceCulture);
            }
        }
        internal static string WarningMatriculeNumberNotFoundString {
            get {
                return ResourceManager.GetString("WarningMatriculeNumberNotFoundString", resourceCulture);
            }
        }
        internal static string WarningRCSNumberNotFoundString {
            get {
                return ResourceManager.GetString("WarningRCSNumberNotFoundString", resourceCulture);
            }
        }
        internal static string WarningVATNumberNotFoundString {
            get {
                return ResourceManager.GetString("WarningVATNumberNotFoundString", resourceCulture);
            }
        }
        internal static System.Drawing.Bitmap XmlImage {
            get {
                object obj = ResourceManager.GetObject("XmlImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
