namespace DataAccess.MitaRa {
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class Certificate {
        
        private string sessionIDField;
        
        private string reportTypeField;
        
        private string certificateReportIDField;
        
        private string deviceSerialNumberField;
        
        private string deviceModelField;
        
        private string deviceDeptRoomField;
        
        private string deviceAssetNumberField;
        
        private string deviceManufacturerField;
        
        private string deviceMTComparableModelField;
        
        private string deviceUnitOfMeasureField;
        
        private System.DateTime calibrationDateField;
        
        private System.DateTime nextCalibrationDateField;
        
        private string serviceTechnicianField;
        
        private string softwareVersionField;
        
        private string remarksField;
        
        private string certificateTemplateUsedField;
        
        private int timesPrintedField;
        
        private string ticketNumberField;
        
        private string sourceOfSpecificationField;
        
        private string customerNameField;
        
        private string customerAddress1Field;
        
        private string customerAddress2Field;
        
        private string customerCityField;
        
        private string customerStateProvinceField;
        
        private string customerZipPostalField;
        
        private string customerPhoneField;
        
        private string customerLocationNumberField;
        
        private string customerContactField;
        
        private string modelTypeField;
        
        private string modelMaxCapacity1Field;
        
        private string modelResolution1Field;
        
        private string modelMaxCapacity2Field;
        
        private string modelResolution2Field;
        
        private string modelRangeField;
        
        private string modelClassField;
        
        private string modelToleranceField;
        
        private string modelNameField;
        
        private int modelTotalDivisionsField;
        
        private string modelDivisionsField;
        
        private string repeatabilityWeightsAppliedField;
        
        private int repeatabilityNumberOfTestsField;
        
        private string repeatabilityPatternUsedField;
        
        private string repeatabilityEmpty1Field;
        
        private string repeatabilityLoaded1Field;
        
        private string repeatabilityDifference1Field;
        
        private string repeatabilityEmpty2Field;
        
        private string repeatabilityLoaded2Field;
        
        private string repeatabilityDifference2Field;
        
        private string repeatabilityEmpty3Field;
        
        private string repeatabilityLoaded3Field;
        
        private string repeatabilityDifference3Field;
        
        private string repeatabilityEmpty4Field;
        
        private string repeatabilityLoaded4Field;
        
        private string repeatabilityDifference4Field;
        
        private string repeatabilityEmpty5Field;
        
        private string repeatabilityLoaded5Field;
        
        private string repeatabilityDifference5Field;
        
        private string repeatabilityEmpty6Field;
        
        private string repeatabilityLoaded6Field;
        
        private string repeatabilityDifference6Field;
        
        private string repeatabilityEmpty7Field;
        
        private string repeatabilityLoaded7Field;
        
        private string repeatabilityDifference7Field;
        
        private string repeatabilityEmpty8Field;
        
        private string repeatabilityLoaded8Field;
        
        private string repeatabilityDifference8Field;
        
        private string repeatabilityEmpty9Field;
        
        private string repeatabilityLoaded9Field;
        
        private string repeatabilityDifference9Field;
        
        private string repeatabilityEmpty10Field;
        
        private string repeatabilityLoaded10Field;
        
        private string repeatabilityDifference10Field;
        
        private string repeatabilityEmpty11Field;
        
        private string repeatabilityLoaded11Field;
        
        private string repeatabilityDifference11Field;
        
        private string repeatabilityEmpty12Field;
        
        private string repeatabilityLoaded12Field;
        
        private string repeatabilityDifference12Field;
        
        private string repeatabilityEmpty13Field;
        
        private string repeatabilityLoaded13Field;
        
        private string repeatabilityDifference13Field;
        
        private string repeatabilityEmpty14Field;
        
        private string repeatabilityLoaded14Field;
        
        private string repeatabilityDifference14Field;
        
        private string repeatabilityEmpty15Field;
        
        private string repeatabilityLoaded15Field;
        
        private string repeatabilityDifference15Field;
        
        private string repeatabilityEmpty16Field;
        
        private string repeatabilityLoaded16Field;
        
        private string repeatabilityDifference16Field;
        
        private string repeatabilityEmpty17Field;
        
        private string repeatabilityLoaded17Field;
        
        private string repeatabilityDifference17Field;
        
        private string repeatabilityEmpty18Field;
        
        private string repeatabilityLoaded18Field;
        
        private string repeatabilityDifference18Field;
        
        private string repeatabilityEmpty19Field;
        
        private string repeatabilityLoaded19Field;
        
        private string repeatabilityDifference19Field;
        
        private string repeatabilityEmpty20Field;
        
        private string repeatabilityLoaded20Field;
        
        private string repeatabilityDifference20Field;
        
        private string repeatabilityStandardDeviationField;
        
        private string repeatabilityUncertaintyField;
        
        private string repeatabilityMaxErrorField;
        
        private string repeatabilityMaxErrorDivisionField;
        
        private string repeatabilityMaxAllowableErrorField;
        
        private string repeatabilityMaxAllowableErrorDivisionField;
        
        private bool repeatabilityWithinSpecsField;
        
        private int reportIDField;
        
        private int variationTemperatureField;
        
        private string currentTemperatureField;
        
        private bool environmentHasBeenVerifiedField;
        
        private bool asLeftTestField;
        
        private bool customerSignoffRequiredField;
        
        private string localizedCalibrationDateField;
        
        private bool definitiveField;
        
        private string pTTestWeightField;
        
        private string pTDisplayedWeightField;
        
        private string tWTareWeightField;
        
        private string tWDeviationField;
        
        private string d1Field;
        
        private string e1Field;
        
        private string d2Field;
        
        private string e2Field;
        
        private string d3Field;
        
        private string e3Field;
        
        private string d4Field;
        
        private string e4Field;
        
        private bool cancelledField;
        
        private string localizedNextCalibrationDateField;
        
        private string statusField;
        
        private string varTemperatureField;
        
        private bool conditionsVerifiedField;
        
        private string airPressureField;
        
        private string relHumidityField;
        
        private bool conditionsVerified2Field;
        
        private string airPressure2Field;
        
        private string relHumidity2Field;
        
        private string specificationSourceField;
        
        private string deviceSerialNumber2Field;
        
        private string emailField;
        
        private string modelFamilyField;
        
        private string workOrderNumberField;
        
        private string divisionField;
        
        private string testTypeField;
        
        private string terminalTypeField;
        
        private string header1Field;
        
        private string header2Field;
        
        private string header3Field;
        
        private string header4Field;
        
        private string header5Field;
        
        private string headerImageField;
        
        private bool udf_bit_1Field;
        
        private bool udf_bit_2Field;
        
        private System.DateTime udf_date_1Field;
        
        private System.DateTime udf_date_2Field;
        
        private double udf_float_1Field;
        
        private double udf_float_2Field;
        
        private string udf_string_1Field;
        
        private string udf_string_2Field;
        
        private string udf_string_3Field;
        
        private string udf_string_4Field;
        
        private string udf_string_5Field;
        
        private string udf_string_6Field;
        
        private string udf_string_7Field;
        
        private string udf_string_8Field;
        
        private string udf_string_9Field;
        
        private string udf_string_10Field;
        
        private string languageField;
        
        private int mODivIDField;
        
        private bool substitutionUsedField;
        
        private string expansionCoefficientField;
        
        private string configurationNameField;
        
        private bool asFoundPerformedField;
        
        private string cMVField;
        
        private bool dataHasChangedField;
        
        private string envConditionField;
        
        private string productIDField;
        
        private string calibrationDateLocalizedField;
        
        private string nextCalibrationDateLocalizedField;
        
        private string serviceProviderIDField;
        
        private string companyField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;

        private string zipField;
        
        private string phoneField;
        
        private bool isIndirectField;
        
        private string[] serviceProvidersField;
        
        private bool includeCityField;
        
        private bool includeStateField;
        
        private bool useMinWeighField;
        
        private bool useExpandedUncertaintyField;
        
        private bool useEccentricityInSCCUncField;
        
        private string iSOYearField;
        
        private TimeStamp[] timeStampField;
        
        private ReportShiftTest[] shiftTestArrayField;
        
        private ReportLinearity[] linearityArrayField;
        
        private ReportLinearityRows[] linearityArrayRowsField;
        
        private ReportSpan[] spanArrayField;
        
        private ReportWeightSet[] weightSetArrayField;
        
        private ReportRepeatability[] repeatabilityArrayField;
        
        private ReportEditRemarks[] editRemarksArrayField;
        
        private ReportMinWeigh[] minWeighArrayField;
        
        private ReportMinWeighSE[] minWeighSEArrayField;
        
        private ReportMinWeighSCC[] minWeighSCCArrayField;
        
        private ReportNetWeightSCC[] netWeightSCCArrayField;
        
        private ReportUSP[] uSPArrayField;
        
        private ReportTemperature[] temperatureArrayField;
        
        private ReportBTC[] bTCArrayField;
        
        private ReportChart[] chartArrayField;
        
        private ReportChartFR[] chartFRArrayField;
        
        private ReportAdjustments adjustmentsField;
        
        private ReportUncertaintyES[] uncertaintyESArrayField;
        
        private ReportUncertaintyOBMENO[] uncertaintyOBMENOArrayField;
        
        private ReportENACMinWeigh[] eNACMinWeighArrayField;
        
        private ReportUncertaintySCC[] uncertaintySCCArrayField;
        
        private ReportTareTest[] tareTestArrayField;
        
        private ReportImageSet imageSetField;
        
        private OIMLBanding[] oIMLBandingArrayField;
        
        private ReportThermal reportThermalFieldsField;
        
        private ReportMetalDetection reportMetalDetectionFieldsField;
        
        private ReportThermalData reportThermalDataFieldsField;
        
        private ReportThermalUncertaintyData reportThermalUncertaintyDataFieldsField;
        
        private ReportMetalDetectionData reportMetalDetectionDataFieldsField;
        
        private ReportMetalDetectionMetalType reportMetalDetectionMetalTypeFieldsField;
        
        private ReportPreTestNATA[] reportPreTestNATAArrayField;
        
        private ReportCorrectionsNATA[] reportCorrectionsNATAArrayField;
        
        private ReportHystersisNATA reportHysteresisNATAField;
        
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public string ReportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        public string CertificateReportID {
            get {
                return this.certificateReportIDField;
            }
            set {
                this.certificateReportIDField = value;
            }
        }
        
        public string DeviceSerialNumber {
            get {
                return this.deviceSerialNumberField;
            }
            set {
                this.deviceSerialNumberField = value;
            }
        }
        
        public string DeviceModel {
            get {
                return this.deviceModelField;
            }
            set {
                this.deviceModelField = value;
            }
        }
        
        public string DeviceDeptRoom {
            get {
                return this.deviceDeptRoomField;
            }
            set {
                this.deviceDeptRoomField = value;
            }
        }
        
        public string DeviceAssetNumber {
            get {
                return this.deviceAssetNumberField;
            }
            set {
                this.deviceAssetNumberField = value;
            }
        }
        
        public string DeviceManufacturer {
            get {
                return this.deviceManufacturerField;
            }
            set {
                this.deviceManufacturerField = value;
            }
        }
        
        public string DeviceMTComparableModel {
            get {
                return this.deviceMTComparableModelField;
            }
            set {
                this.deviceMTComparableModelField = value;
            }
        }
        
        public string DeviceUnitOfMeasure {
            get {
                return this.deviceUnitOfMeasureField;
            }
            set {
                this.deviceUnitOfMeasureField = value;
            }
        }
        
        public System.DateTime CalibrationDate {
            get {
                return this.calibrationDateField;
            }
            set {
                this.calibrationDateField = value;
            }
        }
        
        public System.DateTime NextCalibrationDate {
            get {
                return this.nextCalibrationDateField;
            }
            set {
                this.nextCalibrationDateField = value;
            }
        }
        
        public string ServiceTechnician {
            get {
                return this.serviceTechnicianField;
            }
            set {
                this.serviceTechnicianField = value;
            }
        }
        
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public string CertificateTemplateUsed {
            get {
                return this.certificateTemplateUsedField;
            }
            set {
                this.certificateTemplateUsedField = value;
            }
        }
        
        public int TimesPrinted {
            get {
                return this.timesPrintedField;
            }
            set {
                this.timesPrintedField = value;
            }
        }
        
        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
        
        public string SourceOfSpecification {
            get {
                return this.sourceOfSpecificationField;
            }
            set {
                this.sourceOfSpecificationField = value;
            }
        }
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string CustomerAddress1 {
            get {
                return this.customerAddress1Field;
            }
            set {
                this.customerAddress1Field = value;
            }
        }
        
        public string CustomerAddress2 {
            get {
                return this.customerAddress2Field;
            }
            set {
                this.customerAddress2Field = value;
            }
        }
        
        public string CustomerCity {
            get {
                return this.customerCityField;
            }
            set {
                this.customerCityField = value;
            }
        }
        
        public string CustomerStateProvince {
            get {
                return this.customerStateProvinceField;
            }
            set {
                this.customerStateProvinceField = value;
            }
        }
        
        public string CustomerZipPostal {
            get {
                return this.customerZipPostalField;
            }
            set {
                this.customerZipPostalField = value;
            }
        }
        
        public string CustomerPhone {
            get {
                return this.customerPhoneField;
            }
            set {
                this.customerPhoneField = value;
            }
        }
        
        public string CustomerLocationNumber {
            get {
                return this.customerLocationNumberField;
            }
            set {
                this.customerLocationNumberField = value;
            }
        }
        
        public string CustomerContact {
            get {
                return this.customerContactField;
            }
            set {
                this.customerContactField = value;
            }
        }
        
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
            }
        }
        
        public string ModelMaxCapacity1 {
            get {
                return this.modelMaxCapacity1Field;
            }
            set {
                this.modelMaxCapacity1Field = value;
            }
        }
        
        public string ModelResolution1 {
            get {
                return this.modelResolution1Field;
            }
            set {
                this.modelResolution1Field = value;
            }
        }
        
        public string ModelMaxCapacity2 {
            get {
                return this.modelMaxCapacity2Field;
            }
            set {
                this.modelMaxCapacity2Field = value;
            }
        }
        
        public string ModelResolution2 {
            get {
                return this.modelResolution2Field;
            }
            set {
                this.modelResolution2Field = value;
            }
        }
        
        public string ModelRange {
            get {
                return this.modelRangeField;
            }
            set {
                this.modelRangeField = value;
            }
        }
        
        public string ModelClass {
            get {
                return this.modelClassField;
            }
            set {
                this.modelClassField = value;
            }
        }
        
        public string ModelTolerance {
            get {
                return this.modelToleranceField;
            }
            set {
                this.modelToleranceField = value;
            }
        }
        
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        public int ModelTotalDivisions {
            get {
                return this.modelTotalDivisionsField;
            }
            set {
                this.modelTotalDivisionsField = value;
            }
        }
        
        public string ModelDivisions {
            get {
                return this.modelDivisionsField;
            }
            set {
                this.modelDivisionsField = value;
            }
        }
        
        public string RepeatabilityWeightsApplied {
            get {
                return this.repeatabilityWeightsAppliedField;
            }
            set {
                this.repeatabilityWeightsAppliedField = value;
            }
        }
        
        public int RepeatabilityNumberOfTests {
            get {
                return this.repeatabilityNumberOfTestsField;
            }
            set {
                this.repeatabilityNumberOfTestsField = value;
            }
        }
        
        public string RepeatabilityPatternUsed {
            get {
                return this.repeatabilityPatternUsedField;
            }
            set {
                this.repeatabilityPatternUsedField = value;
            }
        }
        
        public string RepeatabilityEmpty1 {
            get {
                return this.repeatabilityEmpty1Field;
            }
            set {
                this.repeatabilityEmpty1Field = value;
            }
        }
        
        public string RepeatabilityLoaded1 {
            get {
                return this.repeatabilityLoaded1Field;
            }
            set {
                this.repeatabilityLoaded1Field = value;
            }
        }
        
        public string RepeatabilityDifference1 {
            get {
                return this.repeatabilityDifference1Field;
            }
            set {
                this.repeatabilityDifference1Field = value;
            }
        }
        
        public string RepeatabilityEmpty2 {
            get {
                return this.repeatabilityEmpty2Field;
            }
            set {
                this.repeatabilityEmpty2Field = value;
            }
        }
        
        public string RepeatabilityLoaded2 {
            get {
                return this.repeatabilityLoaded2Field;
            }
            set {
                this.repeatabilityLoaded2Field = value;
            }
        }
        
        public string RepeatabilityDifference2 {
            get {
                return this.repeatabilityDifference2Field;
            }
            set {
                this.repeatabilityDifference2Field = value;
            }
        }
        
        public string RepeatabilityEmpty3 {
            get {
                return this.repeatabilityEmpty3Field;
            }
            set {
                this.repeatabilityEmpty3Field = value;
            }
        }
        
        public string RepeatabilityLoaded3 {
            get {
                return this.repeatabilityLoaded3Field;
            }
            set {
                this.repeatabilityLoaded3Field = value;
            }
        }
        
        public string RepeatabilityDifference3 {
            get {
                return this.repeatabilityDifference3Field;
            }
            set {
                this.repeatabilityDifference3Field = value;
            }
        }
        
        public string RepeatabilityEmpty4 {
            get {
                return this.repeatabilityEmpty4Field;
            }
            set {
                this.repeatabilityEmpty4Field = value;
            }
        }
        
        public string RepeatabilityLoaded4 {
            get {
                return this.repeatabilityLoaded4Field;
            }
            set {
                this.repeatabilityLoaded4Field = value;
            }
        }
        
        public string RepeatabilityDifference4 {
            get {
                return this.repeatabilityDifference4Field;
            }
            set {
                this.repeatabilityDifference4Field = value;
            }
        }
        
        public string RepeatabilityEmpty5 {
            get {
                return this.repeatabilityEmpty5Field;
            }
            set {
                this.repeatabilityEmpty5Field = value;
            }
        }
        
        public string RepeatabilityLoaded5 {
            get {
                return this.repeatabilityLoaded5Field;
            }
            set {
                this.repeatabilityLoaded5Field = value;
            }
        }
        
        public string RepeatabilityDifference5 {
            get {
                return this.repeatabilityDifference5Field;
            }
            set {
                this.repeatabilityDifference5Field = value;
            }
        }
        
        public string RepeatabilityEmpty6 {
            get {
                return this.repeatabilityEmpty6Field;
            }
            set {
                this.repeatabilityEmpty6Field = value;
            }
        }
        
        public string RepeatabilityLoaded6 {
            get {
                return this.repeatabilityLoaded6Field;
            }
            set {
                this.repeatabilityLoaded6Field = value;
            }
        }
        
        public string RepeatabilityDifference6 {
            get {
                return this.repeatabilityDifference6Field;
            }
            set {
                this.repeatabilityDifference6Field = value;
            }
        }
        
        public string RepeatabilityEmpty7 {
            get {
                return this.repeatabilityEmpty7Field;
            }
            set {
                this.repeatabilityEmpty7Field = value;
            }
        }
        
        public string RepeatabilityLoaded7 {
            get {
                return this.repeatabilityLoaded7Field;
            }
            set {
                this.repeatabilityLoaded7Field = value;
            }
        }
        
        public string RepeatabilityDifference7 {
            get {
                return this.repeatabilityDifference7Field;
            }
            set {
                this.repeatabilityDifference7Field = value;
            }
        }
        
        public string RepeatabilityEmpty8 {
            get {
                return this.repeatabilityEmpty8Field;
            }
            set {
                this.repeatabilityEmpty8Field = value;
            }
        }
        
        public string RepeatabilityLoaded8 {
            get {
                return this.repeatabilityLoaded8Field;
            }
            set {
                this.repeatabilityLoaded8Field = value;
            }
        }
        
        public string RepeatabilityDifference8 {
            get {
                return this.repeatabilityDifference8Field;
            }
            set {
                this.repeatabilityDifference8Field = value;
            }
        }
        
        public string RepeatabilityEmpty9 {
            get {
                return this.repeatabilityEmpty9Field;
            }
            set {
                this.repeatabilityEmpty9Field = value;
            }
        }
        
        public string RepeatabilityLoaded9 {
            get {
                return this.repeatabilityLoaded9Field;
            }
            set {
                this.repeatabilityLoaded9Field = value;
            }
        }
        
        public string RepeatabilityDifference9 {
            get {
                return this.repeatabilityDifference9Field;
            }
            set {
                this.repeatabilityDifference9Field = value;
            }
        }
        
        public string RepeatabilityEmpty10 {
            get {
                return this.repeatabilityEmpty10Field;
            }
            set {
                this.repeatabilityEmpty10Field = value;
            }
        }
        
        public string RepeatabilityLoaded10 {
            get {
                return this.repeatabilityLoaded10Field;
            }
            set {
                this.repeatabilityLoaded10Field = value;
            }
        }
        
        public string RepeatabilityDifference10 {
            get {
                return this.repeatabilityDifference10Field;
            }
            set {
                this.repeatabilityDifference10Field = value;
            }
        }
        
        public string RepeatabilityEmpty11 {
            get {
                return this.repeatabilityEmpty11Field;
            }
            set {
                this.repeatabilityEmpty11Field = value;
            }
        }
        
        public string RepeatabilityLoaded11 {
            get {
                return this.repeatabilityLoaded11Field;
            }
            set {
                this.repeatabilityLoaded11Field = value;
            }
        }
        
        public string RepeatabilityDifference11 {
            get {
                return this.repeatabilityDifference11Field;
            }
            set {
                this.repeatabilityDifference11Field = value;
            }
        }
        
        public string RepeatabilityEmpty12 {
            get {
                return this.repeatabilityEmpty12Field;
            }
            set {
                this.repeatabilityEmpty12Field = value;
            }
        }
        
        public string RepeatabilityLoaded12 {
            get {
                return this.repeatabilityLoaded12Field;
            }
            set {
                this.repeatabilityLoaded12Field = value;
            }
        }
        
        public string RepeatabilityDifference12 {
            get {
                return this.repeatabilityDifference12Field;
            }
            set {
                this.repeatabilityDifference12Field = value;
            }
        }
        
        public string RepeatabilityEmpty13 {
            get {
                return this.repeatabilityEmpty13Field;
            }
            set {
                this.repeatabilityEmpty13Field = value;
            }
        }
        
        public string RepeatabilityLoaded13 {
            get {
                return this.repeatabilityLoaded13Field;
            }
            set {
                this.repeatabilityLoaded13Field = value;
            }
        }
        
        public string RepeatabilityDifference13 {
            get {
                return this.repeatabilityDifference13Field;
            }
            set {
                this.repeatabilityDifference13Field = value;
            }
        }
        
        public string RepeatabilityEmpty14 {
            get {
                return this.repeatabilityEmpty14Field;
            }
            set {
                this.repeatabilityEmpty14Field = value;
            }
        }
        
        public string RepeatabilityLoaded14 {
            get {
                return this.repeatabilityLoaded14Field;
            }
            set {
                this.repeatabilityLoaded14Field = value;
            }
        }
        
        public string RepeatabilityDifference14 {
            get {
                return this.repeatabilityDifference14Field;
            }
            set {
                this.repeatabilityDifference14Field = value;
            }
        }
        
        public string RepeatabilityEmpty15 {
            get {
                return this.repeatabilityEmpty15Field;
            }
            set {
                this.repeatabilityEmpty15Field = value;
            }
        }
        
        public string RepeatabilityLoaded15 {
            get {
                return this.repeatabilityLoaded15Field;
            }
            set {
                this.repeatabilityLoaded15Field = value;
            }
        }
        
        public string RepeatabilityDifference15 {
            get {
                return this.repeatabilityDifference15Field;
            }
            set {
                this.repeatabilityDifference15Field = value;
            }
        }
        
        public string RepeatabilityEmpty16 {
            get {
                return this.repeatabilityEmpty16Field;
            }
            set {
                this.repeatabilityEmpty16Field = value;
            }
        }
        
        public string RepeatabilityLoaded16 {
            get {
                return this.repeatabilityLoaded16Field;
            }
            set {
                this.repeatabilityLoaded16Field = value;
            }
        }
        
        public string RepeatabilityDifference16 {
            get {
                return this.repeatabilityDifference16Field;
            }
            set {
                this.repeatabilityDifference16Field = value;
            }
        }
        
        public string RepeatabilityEmpty17 {
            get {
                return this.repeatabilityEmpty17Field;
            }
            set {
                this.repeatabilityEmpty17Field = value;
            }
        }
        
        public string RepeatabilityLoaded17 {
            get {
                return this.repeatabilityLoaded17Field;
            }
            set {
                this.repeatabilityLoaded17Field = value;
            }
        }
        
        public string RepeatabilityDifference17 {
            get {
                return this.repeatabilityDifference17Field;
            }
            set {
                this.repeatabilityDifference17Field = value;
            }
        }
        
        public string RepeatabilityEmpty18 {
            get {
                return this.repeatabilityEmpty18Field;
            }
            set {
                this.repeatabilityEmpty18Field = value;
            }
        }
        
        public string RepeatabilityLoaded18 {
            get {
                return this.repeatabilityLoaded18Field;
            }
            set {
                this.repeatabilityLoaded18Field = value;
            }
        }
        
        public string RepeatabilityDifference18 {
            get {
                return this.repeatabilityDifference18Field;
            }
            set {
                this.repeatabilityDifference18Field = value;
            }
        }
        
        public string RepeatabilityEmpty19 {
            get {
                return this.repeatabilityEmpty19Field;
            }
            set {
                this.repeatabilityEmpty19Field = value;
            }
        }
        
        public string RepeatabilityLoaded19 {
            get {
                return this.repeatabilityLoaded19Field;
            }
            set {
                this.repeatabilityLoaded19Field = value;
            }
        }
        
        public string RepeatabilityDifference19 {
            get {
                return this.repeatabilityDifference19Field;
            }
            set {
                this.repeatabilityDifference19Field = value;
            }
        }
        
        public string RepeatabilityEmpty20 {
            get {
                return this.repeatabilityEmpty20Field;
            }
            set {
                this.repeatabilityEmpty20Field = value;
            }
        }
        
        public string RepeatabilityLoaded20 {
            get {
                return this.repeatabilityLoaded20Field;
            }
            set {
                this.repeatabilityLoaded20Field = value;
            }
        }
        
        public string RepeatabilityDifference20 {
            get {
                return this.repeatabilityDifference20Field;
            }
            set {
                this.repeatabilityDifference20Field = value;
            }
        }
        
        public string RepeatabilityStandardDeviation {
            get {
                return this.repeatabilityStandardDeviationField;
            }
            set {
                this.repeatabilityStandardDeviationField = value;
            }
        }
        
        public string RepeatabilityUncertainty {
            get {
                return this.repeatabilityUncertaintyField;
            }
            set {
                this.repeatabilityUncertaintyField = value;
            }
        }
        
        public string RepeatabilityMaxError {
            get {
                return this.repeatabilityMaxErrorField;
            }
            set {
                this.repeatabilityMaxErrorField = value;
            }
        }
        
        public string RepeatabilityMaxErrorDivision {
            get {
                return this.repeatabilityMaxErrorDivisionField;
            }
            set {
                this.repeatabilityMaxErrorDivisionField = value;
            }
        }
        
        public string RepeatabilityMaxAllowableError {
            get {
                return this.repeatabilityMaxAllowableErrorField;
            }
            set {
                this.repeatabilityMaxAllowableErrorField = value;
            }
        }
        
        public string RepeatabilityMaxAllowableErrorDivision {
            get {
                return this.repeatabilityMaxAllowableErrorDivisionField;
            }
            set {
                this.repeatabilityMaxAllowableErrorDivisionField = value;
            }
        }
        
        public bool RepeatabilityWithinSpecs {
            get {
                return this.repeatabilityWithinSpecsField;
            }
            set {
                this.repeatabilityWithinSpecsField = value;
            }
        }
        
        public int ReportID {
            get {
                return this.reportIDField;
            }
            set {
                this.reportIDField = value;
            }
        }
        
        public int VariationTemperature {
            get {
                return this.variationTemperatureField;
            }
            set {
                this.variationTemperatureField = value;
            }
        }
        
        public string CurrentTemperature {
            get {
                return this.currentTemperatureField;
            }
            set {
                this.currentTemperatureField = value;
            }
        }
        
        public bool EnvironmentHasBeenVerified {
            get {
                return this.environmentHasBeenVerifiedField;
            }
            set {
                this.environmentHasBeenVerifiedField = value;
            }
        }
        
        public bool AsLeftTest {
            get {
                return this.asLeftTestField;
            }
            set {
                this.asLeftTestField = value;
            }
        }
        
        public bool CustomerSignoffRequired {
            get {
                return this.customerSignoffRequiredField;
            }
            set {
                this.customerSignoffRequiredField = value;
            }
        }
        
        public string LocalizedCalibrationDate {
            get {
                return this.localizedCalibrationDateField;
            }
            set {
                this.localizedCalibrationDateField = value;
            }
        }
        
        public bool Definitive {
            get {
                return this.definitiveField;
            }
            set {
                this.definitiveField = value;
            }
        }
        
        public string PTTestWeight {
            get {
                return this.pTTestWeightField;
            }
            set {
                this.pTTestWeightField = value;
            }
        }
        
        public string PTDisplayedWeight {
            get {
                return this.pTDisplayedWeightField;
            }
            set {
                this.pTDisplayedWeightField = value;
            }
        }
        
        public string TWTareWeight {
            get {
                return this.tWTareWeightField;
            }
            set {
                this.tWTareWeightField = value;
            }
        }
        
        public string TWDeviation {
            get {
                return this.tWDeviationField;
            }
            set {
                this.tWDeviationField = value;
            }
        }
        
        public string d1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
            }
        }
        
        public string e1 {
            get {
                return this.e1Field;
            }
            set {
                this.e1Field = value;
            }
        }
        
        public string d2 {
            get {
                return this.d2Field;
            }
            set {
                this.d2Field = value;
            }
        }
        
        public string e2 {
            get {
                return this.e2Field;
            }
            set {
                this.e2Field = value;
            }
        }
        
        public string d3 {
            get {
                return this.d3Field;
            }
            set {
                this.d3Field = value;
            }
        }
        
        public string e3 {
            get {
                return this.e3Field;
            }
            set {
                this.e3Field = value;
            }
        }
        
        public string d4 {
            get {
                return this.d4Field;
            }
            set {
                this.d4Field = value;
            }
        }
        
        public string e4 {
            get {
                return this.e4Field;
            }
            set {
                this.e4Field = value;
            }
        }
        
        public bool Cancelled {
            get {
                return this.cancelledField;
            }
            set {
                this.cancelledField = value;
            }
        }
        
        public string LocalizedNextCalibrationDate {
            get {
                return this.localizedNextCalibrationDateField;
            }
            set {
                this.localizedNextCalibrationDateField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string VarTemperature {
            get {
                return this.varTemperatureField;
            }
            set {
                this.varTemperatureField = value;
            }
        }
        
        public bool ConditionsVerified {
            get {
                return this.conditionsVerifiedField;
            }
            set {
                this.conditionsVerifiedField = value;
            }
        }
        
        public string AirPressure {
            get {
                return this.airPressureField;
            }
            set {
                this.airPressureField = value;
            }
        }
        
        public string RelHumidity {
            get {
                return this.relHumidityField;
            }
            set {
                this.relHumidityField = value;
            }
        }
        
        public bool ConditionsVerified2 {
            get {
                return this.conditionsVerified2Field;
            }
            set {
                this.conditionsVerified2Field = value;
            }
        }
        
        public string AirPressure2 {
            get {
                return this.airPressure2Field;
            }
            set {
                this.airPressure2Field = value;
            }
        }
        
        public string RelHumidity2 {
            get {
                return this.relHumidity2Field;
            }
            set {
                this.relHumidity2Field = value;
            }
        }
        
        public string SpecificationSource {
            get {
                return this.specificationSourceField;
            }
            set {
                this.specificationSourceField = value;
            }
        }
        
        public string DeviceSerialNumber2 {
            get {
                return this.deviceSerialNumber2Field;
            }
            set {
                this.deviceSerialNumber2Field = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string ModelFamily {
            get {
                return this.modelFamilyField;
            }
            set {
                this.modelFamilyField = value;
            }
        }
        
        public string WorkOrderNumber {
            get {
                return this.workOrderNumberField;
            }
            set {
                this.workOrderNumberField = value;
            }
        }
        
        public string Division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
            }
        }
        
        public string TestType {
            get {
                return this.testTypeField;
            }
            set {
                this.testTypeField = value;
            }
        }
        
        public string TerminalType {
            get {
                return this.terminalTypeField;
            }
            set {
                this.terminalTypeField = value;
            }
        }
        
        public string Header1 {
            get {
                return this.header1Field;
            }
            set {
                this.header1Field = value;
            }
        }
        
        public string Header2 {
            get {
                return this.header2Field;
            }
            set {
                this.header2Field = value;
            }
        }
        
        public string Header3 {
            get {
                return this.header3Field;
            }
            set {
                this.header3Field = value;
            }
        }
        
        public string Header4 {
            get {
                return this.header4Field;
            }
            set {
                this.header4Field = value;
            }
        }
        
        public string Header5 {
            get {
                return this.header5Field;
            }
            set {
                this.header5Field = value;
            }
        }
        
        public string HeaderImage {
            get {
                return this.headerImageField;
            }
            set {
                this.headerImageField = value;
            }
        }
        
        public bool udf_bit_1 {
            get {
                return this.udf_bit_1Field;
            }
            set {
                this.udf_bit_1Field = value;
            }
        }
        
        public bool udf_bit_2 {
            get {
                return this.udf_bit_2Field;
            }
            set {
                this.udf_bit_2Field = value;
            }
        }
        
        public System.DateTime udf_date_1 {
            get {
                return this.udf_date_1Field;
            }
            set {
                this.udf_date_1Field = value;
            }
        }
        
        public System.DateTime udf_date_2 {
            get {
                return this.udf_date_2Field;
            }
            set {
                this.udf_date_2Field = value;
            }
        }
        
        public double udf_float_1 {
            get {
                return this.udf_float_1Field;
            }
            set {
                this.udf_float_1Field = value;
            }
        }
        
        public double udf_float_2 {
            get {
                return this.udf_float_2Field;
            }
            set {
                this.udf_float_2Field = value;
            }
        }
        
        public string udf_string_1 {
            get {
                return this.udf_string_1Field;
            }
            set {
                this.udf_string_1Field = value;
            }
        }
        
        public string udf_string_2 {
            get {
                return this.udf_string_2Field;
            }
            set {
                this.udf_string_2Field = value;
            }
        }
        
        public string udf_string_3 {
            get {
                return this.udf_string_3Field;
            }
            set {
                this.udf_string_3Field = value;
            }
        }
        
        public string udf_string_4 {
            get {
                return this.udf_string_4Field;
            }
            set {
                this.udf_string_4Field = value;
            }
        }
        
        public string udf_string_5 {
            get {
                return this.udf_string_5Field;
            }
            set {
                this.udf_string_5Field = value;
            }
        }
        
        public string udf_string_6 {
            get {
                return this.udf_string_6Field;
            }
            set {
                this.udf_string_6Field = value;
            }
        }
        
        public string udf_string_7 {
            get {
                return this.udf_string_7Field;
            }
            set {
                this.udf_string_7Field = value;
            }
        }
        
        public string udf_string_8 {
            get {
                return this.udf_string_8Field;
            }
            set {
                this.udf_string_8Field = value;
            }
        }
        
        public string udf_string_9 {
            get {
                return this.udf_string_9Field;
            }
            set {
                this.udf_string_9Field = value;
            }
        }
        
        public string udf_string_10 {
            get {
                return this.udf_string_10Field;
            }
            set {
                this.udf_string_10Field = value;
            }
        }
        
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public int MODivID {
            get {
                return this.mODivIDField;
            }
            set {
                this.mODivIDField = value;
            }
        }
        
        public bool SubstitutionUsed {
            get {
                return this.substitutionUsedField;
            }
            set {
                this.substitutionUsedField = value;
            }
        }
        
        public string ExpansionCoefficient {
            get {
                return this.expansionCoefficientField;
            }
            set {
                this.expansionCoefficientField = value;
            }
        }
        
        public string ConfigurationName {
            get {
                return this.configurationNameField;
            }
            set {
                this.configurationNameField = value;
            }
        }
        
        public bool AsFoundPerformed {
            get {
                return this.asFoundPerformedField;
            }
            set {
                this.asFoundPerformedField = value;
            }
        }
        
        public string CMV {
            get {
                return this.cMVField;
            }
            set {
                this.cMVField = value;
            }
        }
        
        public bool DataHasChanged {
            get {
                return this.dataHasChangedField;
            }
            set {
                this.dataHasChangedField = value;
            }
        }
        
        public string EnvCondition {
            get {
                return this.envConditionField;
            }
            set {
                this.envConditionField = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string CalibrationDateLocalized {
            get {
                return this.calibrationDateLocalizedField;
            }
            set {
                this.calibrationDateLocalizedField = value;
            }
        }
        
        public string NextCalibrationDateLocalized {
            get {
                return this.nextCalibrationDateLocalizedField;
            }
            set {
                this.nextCalibrationDateLocalizedField = value;
            }
        }
        
        public string ServiceProviderID {
            get {
                return this.serviceProviderIDField;
            }
            set {
                this.serviceProviderIDField = value;
            }
        }
        
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public bool IsIndirect {
            get {
                return this.isIndirectField;
            }
            set {
                this.isIndirectField = value;
            }
        }
        
        public string[] ServiceProviders {
            get {
                return this.serviceProvidersField;
            }
            set {
                this.serviceProvidersField = value;
            }
        }
        
        public bool IncludeCity {
            get {
                return this.includeCityField;
            }
            set {
                this.includeCityField = value;
            }
        }
        
        public bool IncludeState {
            get {
                return this.includeStateField;
            }
            set {
                this.includeStateField = value;
            }
        }
        
        public bool UseMinWeigh {
            get {
                return this.useMinWeighField;
            }
            set {
                this.useMinWeighField = value;
            }
        }
        
        public bool UseExpandedUncertainty {
            get {
                return this.useExpandedUncertaintyField;
            }
            set {
                this.useExpandedUncertaintyField = value;
            }
        }
        
        public bool UseEccentricityInSCCUnc {
            get {
                return this.useEccentricityInSCCUncField;
            }
            set {
                this.useEccentricityInSCCUncField = value;
            }
        }
        
        public string ISOYear {
            get {
                return this.iSOYearField;
            }
            set {
                this.iSOYearField = value;
            }
        }
        
        public TimeStamp[] timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        public ReportShiftTest[] ShiftTestArray {
            get {
                return this.shiftTestArrayField;
            }
            set {
                this.shiftTestArrayField = value;
            }
        }
        
        public ReportLinearity[] LinearityArray {
            get {
                return this.linearityArrayField;
            }
            set {
                this.linearityArrayField = value;
            }
        }
        
        public ReportLinearityRows[] LinearityArrayRows {
            get {
                return this.linearityArrayRowsField;
            }
            set {
                this.linearityArrayRowsField = value;
            }
        }
        
        public ReportSpan[] SpanArray {
            get {
                return this.spanArrayField;
            }
            set {
                this.spanArrayField = value;
            }
        }
        
        public ReportWeightSet[] WeightSetArray {
            get {
                return this.weightSetArrayField;
            }
            set {
                this.weightSetArrayField = value;
            }
        }
        
        public ReportRepeatability[] RepeatabilityArray {
            get {
                return this.repeatabilityArrayField;
            }
            set {
                this.repeatabilityArrayField = value;
            }
        }
        
        public ReportEditRemarks[] EditRemarksArray {
            get {
                return this.editRemarksArrayField;
            }
            set {
                this.editRemarksArrayField = value;
            }
        }
        
        public ReportMinWeigh[] MinWeighArray {
            get {
                return this.minWeighArrayField;
            }
            set {
                this.minWeighArrayField = value;
            }
        }
        
        public ReportMinWeighSE[] MinWeighSEArray {
            get {
                return this.minWeighSEArrayField;
            }
            set {
                this.minWeighSEArrayField = value;
            }
        }
        
        public ReportMinWeighSCC[] MinWeighSCCArray {
            get {
                return this.minWeighSCCArrayField;
            }
            set {
                this.minWeighSCCArrayField = value;
            }
        }
        
        public ReportNetWeightSCC[] NetWeightSCCArray {
            get {
                return this.netWeightSCCArrayField;
            }
            set {
                this.netWeightSCCArrayField = value;
            }
        }
        
        public ReportUSP[] USPArray {
            get {
                return this.uSPArrayField;
            }
            set {
                this.uSPArrayField = value;
            }
        }
        
        public ReportTemperature[] TemperatureArray {
            get {
                return this.temperatureArrayField;
            }
            set {
                this.temperatureArrayField = value;
            }
        }
        
        public ReportBTC[] BTCArray {
            get {
                return this.bTCArrayField;
            }
            set {
                this.bTCArrayField = value;
            }
        }
        
        public ReportChart[] ChartArray {
            get {
                return this.chartArrayField;
            }
            set {
                this.chartArrayField = value;
            }
        }
        
        public ReportChartFR[] ChartFRArray {
            get {
                return this.chartFRArrayField;
            }
            set {
                this.chartFRArrayField = value;
            }
        }
        
        public ReportAdjustments Adjustments {
            get {
                return this.adjustmentsField;
            }
            set {
                this.adjustmentsField = value;
            }
        }
        
        public ReportUncertaintyES[] UncertaintyESArray {
            get {
                return this.uncertaintyESArrayField;
            }
            set {
                this.uncertaintyESArrayField = value;
            }
        }
        
        public ReportUncertaintyOBMENO[] UncertaintyOBMENOArray {
            get {
                return this.uncertaintyOBMENOArrayField;
            }
            set {
                this.uncertaintyOBMENOArrayField = value;
            }
        }
        
        public ReportENACMinWeigh[] ENACMinWeighArray {
            get {
                return this.eNACMinWeighArrayField;
            }
            set {
                this.eNACMinWeighArrayField = value;
            }
        }
        
        public ReportUncertaintySCC[] UncertaintySCCArray {
            get {
                return this.uncertaintySCCArrayField;
            }
            set {
                this.uncertaintySCCArrayField = value;
            }
        }
        
        public ReportTareTest[] TareTestArray {
            get {
                return this.tareTestArrayField;
            }
            set {
                this.tareTestArrayField = value;
            }
        }
        
        public ReportImageSet ImageSet {
            get {
                return this.imageSetField;
            }
            set {
                this.imageSetField = value;
            }
        }
        
        public OIMLBanding[] OIMLBandingArray {
            get {
                return this.oIMLBandingArrayField;
            }
            set {
                this.oIMLBandingArrayField = value;
            }
        }
        
        public ReportThermal ReportThermalFields {
            get {
                return this.reportThermalFieldsField;
            }
            set {
                this.reportThermalFieldsField = value;
            }
        }
        
        public ReportMetalDetection ReportMetalDetectionFields {
            get {
                return this.reportMetalDetectionFieldsField;
            }
            set {
                this.reportMetalDetectionFieldsField = value;
            }
        }
        
        public ReportThermalData ReportThermalDataFields {
            get {
                return this.reportThermalDataFieldsField;
            }
            set {
                this.reportThermalDataFieldsField = value;
            }
        }
        
        public ReportThermalUncertaintyData ReportThermalUncertaintyDataFields {
            get {
                return this.reportThermalUncertaintyDataFieldsField;
            }
            set {
                this.reportThermalUncertaintyDataFieldsField = value;
            }
        }
        
        public ReportMetalDetectionData ReportMetalDetectionDataFields {
            get {
                return this.reportMetalDetectionDataFieldsField;
            }
            set {
                this.reportMetalDetectionDataFieldsField = value;
            }
        }
        
        public ReportMetalDetectionMetalType ReportMetalDetectionMetalTypeFields {
            get {
                return this.reportMetalDetectionMetalTypeFieldsField;
            }
            set {
                this.reportMetalDetectionMetalTypeFieldsField = value;
            }
        }
        
        public ReportPreTestNATA[] ReportPreTestNATAArray {
            get {
                return this.reportPreTestNATAArrayField;
            }
            set {
                this.reportPreTestNATAArrayField = value;
            }
        }
        
        public ReportCorrectionsNATA[] ReportCorrectionsNATAArray {
            get {
                return this.reportCorrectionsNATAArrayField;
            }
            set {
                this.reportCorrectionsNATAArrayField = value;
            }
        }
        
        public ReportHystersisNATA ReportHysteresisNATA {
            get {
                return this.reportHysteresisNATAField;
            }
            set {
                this.reportHysteresisNATAField = value;
            }
        }
    }
}
