namespace DataAccess.MitaRa {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.SerializableAttribute()]
    public partial class Titrator {
        
        private string sessionIDField;
        
        private string certificateReportIDField;
        
        private string serialNumberField;
        
        private string modelField;
        
        private string internalInspectionNumField;
        
        private string softwareVersionField;
        
        private string titratorSoftwareVersionField;
        
        private string companyNameField;
        
        private string contactField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string emailAddressField;
        
        private string custLocationNumField;
        
        private string reportTypeField;
        
        private bool asLeftPerformedField;
        
        private string languageField;
        
        private int mODivIDField;
        
        private bool electronicSignatureField;
        
        private string placeField;
        
        private string workOrderNumberField;
        
        private string serviceProviderIDField;
        
        private string[] serviceProvidersField;
        
        private string header1Field;
        
        private string header2Field;
        
        private string header3Field;
        
        private string header4Field;
        
        private string header5Field;
        
        private string mainboardChipIDField;
        
        private string mainboardFirmwareField;
        
        private string driveboardChipIDField;
        
        private string driveboardFirmwareField;
        
        private string analogboardChipIDField;
        
        private string analogboardFirmwareField;
        
        private string slot2BoardField;
        
        private string slot2FirmwareField;
        
        private bool slot2AnalogField;
        
        private string slot3BoardField;
        
        private string slot3FirmwareField;
        
        private bool slot3AnalogField;
        
        private string slot4BoardField;
        
        private string slot4FirmwareField;
        
        private bool slot4AnalogField;
        
        private int numberOfAnalogBoardsField;
        
        private int numberOfConductivityBoardsField;
        
        private bool passedAcceptanceField;
        
        private string dL7xBurette1Field;
        
        private string dL7xBurette2Field;
        
        private string dL7xBurette3Field;
        
        private string dL7xBurette4Field;
        
        private string dL7xBuretteSerial1Field;
        
        private string dL7xBuretteSerial2Field;
        
        private string dL7xBuretteSerial3Field;
        
        private string dL7xBuretteSerial4Field;
        
        private string dL7xSensor1Field;
        
        private string dL7xSensor2Field;
        
        private string dL7xSensor3Field;
        
        private string dL7xSensor4Field;
        
        private string dL7xSensorSerial1Field;
        
        private string dL7xSensorSerial2Field;
        
        private string dL7xSensorSerial3Field;
        
        private string dL7xSensorSerial4Field;
        
        private string dL5xBurette1Field;
        
        private string dL5xBurette2Field;
        
        private string dL5xBuretteSerial1Field;
        
        private string dL5xBuretteSerial2Field;
        
        private string dL5xpH1Field;
        
        private string dL5xpH2Field;
        
        private string dL5xpH3Field;
        
        private string dL5xpH4Field;
        
        private string dL5xpHSerial1Field;
        
        private string dL5xpHSerial2Field;
        
        private string dL5xpHSerial3Field;
        
        private string dL5xpHSerial4Field;
        
        private string dL5xKFField;
        
        private string dL5xKFSerialField;
        
        private string buretteTypeField;
        
        private string specifiedVolumeField;
        
        private string buretteSerialField;
        
        private string buretteTitratorTypeField;
        
        private string buretteSoftwareVersionField;
        
        private string buretteBuretteDriveField;
        
        private string buretteBuretteDriveSerialField;
        
        private System.DateTime buretteLastCertificationField;
        
        private string buretteCertificateNumberField;
        
        private string terminalNumberField;
        
        private string buretteSoftwareSerialField;
        
        private string statusField;
        
        private bool cancelledField;
        
        private string remarksField;
        
        private System.DateTime calibrationDateField;
        
        private System.DateTime nextCalibrationDateField;
        
        private string technicianNameField;
        
        private string calibrationDateLocalizedField;
        
        private string buretteLastCertificationLocalizedField;
        
        private int timesPrintedField;
        
        private string iSOYearField;
        
        private DosingUnit[] dosingUnitArrayField;
        
        private TimeStamp[] timeStampField;
        
        private ReportBalance balanceField;
        
        private ReportBurette[] buretteField;
        
        private ReportDigTempMeas digTempMeasField;
        
        private ReportElectrode electrodeField;
        
        private ReportIVCalibrator iVCalibratorField;
        
        private ReportMicrometer micrometerField;
        
        private ReportRefResistor refResistorField;
        
        private ReportTestUnit testUnitField;
        
        private ReportTrimResistor trimResistorField;
        
        private ReportTx txField;
        
        private ReportVoltmeter voltmeterField;
        
        private ReportKFResistor kFResistorField;
        
        private ReportmVSensorResistor mVSensorResistorField;
        
        private ReportVolt[] voltArrayField;
        
        private ReportStromboli[] stromboliArrayField;
        
        private ReportMeasuringSystem[] measuringSystemArrayField;
        
        private KFMeasuringInput[] kFMeasuringInputArrayField;
        
        private PolarizationCurrent[] polarizationCurrentArrayField;
        
        private PolarizationOffsetSlope[] polarizationOffsetSlopeArrayField;
        
        private ReportPhSensorInput[] pHSensorInputArrayField;
        
        private ReportAmpSensor[] ampSensorArrayField;
        
        private ReportVoltAmpSensor[] voltAmpSensorArrayField;
        
        private ReportSensorInput[] sensorInputArrayField;
        
        private ReportCondSensor[] condSensorArrayField;
        
        private ReportBuretteTest[] buretteTestArrayField;
        
        private ReportBuretteSummary[] buretteSummaryArrayField;
        
        private ReportSensorInputLarge[] sensorInputLargeArrayField;
        
        private ReportImpedance[] impedanceArrayField;
        
        private ReportZeropoint[] zeroPointArrayField;
        
        private ReportAmpSensorInput[] ampSensorInputArrayField;
        
        private ReportBurette[] buretteArrayField;
        
        private ReportBuretteMeasurements[] buretteMeasurementsArrayField;
        
        private ReportBuretteOverview[] buretteOverviewArrayField;
        
        /// <remarks/>
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateReportID {
            get {
                return this.certificateReportIDField;
            }
            set {
                this.certificateReportIDField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string InternalInspectionNum {
            get {
                return this.internalInspectionNumField;
            }
            set {
                this.internalInspectionNumField = value;
            }
        }
        
        /// <remarks/>
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
        
        /// <remarks/>
        public string TitratorSoftwareVersion {
            get {
                return this.titratorSoftwareVersionField;
            }
            set {
                this.titratorSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string CustLocationNum {
            get {
                return this.custLocationNumField;
            }
            set {
                this.custLocationNumField = value;
            }
        }
        
        /// <remarks/>
        public string ReportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool AsLeftPerformed {
            get {
                return this.asLeftPerformedField;
            }
            set {
                this.asLeftPerformedField = value;
            }
        }
        
        /// <remarks/>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public int MODivID {
            get {
                return this.mODivIDField;
            }
            set {
                this.mODivIDField = value;
            }
        }
        
        /// <remarks/>
        public bool ElectronicSignature {
            get {
                return this.electronicSignatureField;
            }
            set {
                this.electronicSignatureField = value;
            }
        }
        
        /// <remarks/>
        public string Place {
            get {
                return this.placeField;
            }
            set {
                this.placeField = value;
            }
        }
        
        /// <remarks/>
        public string WorkOrderNumber {
            get {
                return this.workOrderNumberField;
            }
            set {
                this.workOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceProviderID {
            get {
                return this.serviceProviderIDField;
            }
            set {
                this.serviceProviderIDField = value;
            }
        }
        
        /// <remarks/>
        public string[] ServiceProviders {
            get {
                return this.serviceProvidersField;
            }
            set {
                this.serviceProvidersField = value;
            }
        }
        
        /// <remarks/>
        public string Header1 {
            get {
                return this.header1Field;
            }
            set {
                this.header1Field = value;
            }
        }
        
        /// <remarks/>
        public string Header2 {
            get {
                return this.header2Field;
            }
            set {
                this.header2Field = value;
            }
        }
        
        /// <remarks/>
        public string Header3 {
            get {
                return this.header3Field;
            }
            set {
                this.header3Field = value;
            }
        }
        
        /// <remarks/>
        public string Header4 {
            get {
                return this.header4Field;
            }
            set {
                this.header4Field = value;
            }
        }
        
        /// <remarks/>
        public string Header5 {
            get {
                return this.header5Field;
            }
            set {
                this.header5Field = value;
            }
        }
        
        /// <remarks/>
        public string MainboardChipID {
            get {
                return this.mainboardChipIDField;
            }
            set {
                this.mainboardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string MainboardFirmware {
            get {
                return this.mainboardFirmwareField;
            }
            set {
                this.mainboardFirmwareField = value;
            }
        }
        
        /// <remarks/>
        public string DriveboardChipID {
            get {
                return this.driveboardChipIDField;
            }
            set {
                this.driveboardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string DriveboardFirmware {
            get {
                return this.driveboardFirmwareField;
            }
            set {
                this.driveboardFirmwareField = value;
            }
        }
        
        /// <remarks/>
        public string AnalogboardChipID {
            get {
                return this.analogboardChipIDField;
            }
            set {
                this.analogboardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string AnalogboardFirmware {
            get {
                return this.analogboardFirmwareField;
            }
            set {
                this.analogboardFirmwareField = value;
            }
        }
        
        /// <remarks/>
        public string Slot2Board {
            get {
                return this.slot2BoardField;
            }
            set {
                this.slot2BoardField = value;
            }
        }
        
        /// <remarks/>
        public string Slot2Firmware {
            get {
                return this.slot2FirmwareField;
            }
            set {
                this.slot2FirmwareField = value;
            }
        }
        
        /// <remarks/>
        public bool Slot2Analog {
            get {
                return this.slot2AnalogField;
            }
            set {
                this.slot2AnalogField = value;
            }
        }
        
        /// <remarks/>
        public string Slot3Board {
            get {
                return this.slot3BoardField;
            }
            set {
                this.slot3BoardField = value;
            }
        }
        
        /// <remarks/>
        public string Slot3Firmware {
            get {
                return this.slot3FirmwareField;
            }
            set {
                this.slot3FirmwareField = value;
            }
        }
        
        /// <remarks/>
        public bool Slot3Analog {
            get {
                return this.slot3AnalogField;
            }
            set {
                this.slot3AnalogField = value;
            }
        }
        
        /// <remarks/>
        public string Slot4Board {
            get {
                return this.slot4BoardField;
            }
            set {
                this.slot4BoardField = value;
            }
        }
        
        /// <remarks/>
        public string Slot4Firmware {
            get {
                return this.slot4FirmwareField;
            }
            set {
                this.slot4FirmwareField = value;
            }
        }
        
        /// <remarks/>
        public bool Slot4Analog {
            get {
                return this.slot4AnalogField;
            }
            set {
                this.slot4AnalogField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfAnalogBoards {
            get {
                return this.numberOfAnalogBoardsField;
            }
            set {
                this.numberOfAnalogBoardsField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfConductivityBoards {
            get {
                return this.numberOfConductivityBoardsField;
            }
            set {
                this.numberOfConductivityBoardsField = value;
            }
        }
        
        /// <remarks/>
        public bool PassedAcceptance {
            get {
                return this.passedAcceptanceField;
            }
            set {
                this.passedAcceptanceField = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBurette1 {
            get {
                return this.dL7xBurette1Field;
            }
            set {
                this.dL7xBurette1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBurette2 {
            get {
                return this.dL7xBurette2Field;
            }
            set {
                this.dL7xBurette2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBurette3 {
            get {
                return this.dL7xBurette3Field;
            }
            set {
                this.dL7xBurette3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBurette4 {
            get {
                return this.dL7xBurette4Field;
            }
            set {
                this.dL7xBurette4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBuretteSerial1 {
            get {
                return this.dL7xBuretteSerial1Field;
            }
            set {
                this.dL7xBuretteSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBuretteSerial2 {
            get {
                return this.dL7xBuretteSerial2Field;
            }
            set {
                this.dL7xBuretteSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBuretteSerial3 {
            get {
                return this.dL7xBuretteSerial3Field;
            }
            set {
                this.dL7xBuretteSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xBuretteSerial4 {
            get {
                return this.dL7xBuretteSerial4Field;
            }
            set {
                this.dL7xBuretteSerial4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensor1 {
            get {
                return this.dL7xSensor1Field;
            }
            set {
                this.dL7xSensor1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensor2 {
            get {
                return this.dL7xSensor2Field;
            }
            set {
                this.dL7xSensor2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensor3 {
            get {
                return this.dL7xSensor3Field;
            }
            set {
                this.dL7xSensor3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensor4 {
            get {
                return this.dL7xSensor4Field;
            }
            set {
                this.dL7xSensor4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensorSerial1 {
            get {
                return this.dL7xSensorSerial1Field;
            }
            set {
                this.dL7xSensorSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensorSerial2 {
            get {
                return this.dL7xSensorSerial2Field;
            }
            set {
                this.dL7xSensorSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensorSerial3 {
            get {
                return this.dL7xSensorSerial3Field;
            }
            set {
                this.dL7xSensorSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL7xSensorSerial4 {
            get {
                return this.dL7xSensorSerial4Field;
            }
            set {
                this.dL7xSensorSerial4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xBurette1 {
            get {
                return this.dL5xBurette1Field;
            }
            set {
                this.dL5xBurette1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xBurette2 {
            get {
                return this.dL5xBurette2Field;
            }
            set {
                this.dL5xBurette2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xBuretteSerial1 {
            get {
                return this.dL5xBuretteSerial1Field;
            }
            set {
                this.dL5xBuretteSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xBuretteSerial2 {
            get {
                return this.dL5xBuretteSerial2Field;
            }
            set {
                this.dL5xBuretteSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpH1 {
            get {
                return this.dL5xpH1Field;
            }
            set {
                this.dL5xpH1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpH2 {
            get {
                return this.dL5xpH2Field;
            }
            set {
                this.dL5xpH2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpH3 {
            get {
                return this.dL5xpH3Field;
            }
            set {
                this.dL5xpH3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpH4 {
            get {
                return this.dL5xpH4Field;
            }
            set {
                this.dL5xpH4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpHSerial1 {
            get {
                return this.dL5xpHSerial1Field;
            }
            set {
                this.dL5xpHSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpHSerial2 {
            get {
                return this.dL5xpHSerial2Field;
            }
            set {
                this.dL5xpHSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpHSerial3 {
            get {
                return this.dL5xpHSerial3Field;
            }
            set {
                this.dL5xpHSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xpHSerial4 {
            get {
                return this.dL5xpHSerial4Field;
            }
            set {
                this.dL5xpHSerial4Field = value;
            }
        }
        
        /// <remarks/>
        public string DL5xKF {
            get {
                return this.dL5xKFField;
            }
            set {
                this.dL5xKFField = value;
            }
        }
        
        /// <remarks/>
        public string DL5xKFSerial {
            get {
                return this.dL5xKFSerialField;
            }
            set {
                this.dL5xKFSerialField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteType {
            get {
                return this.buretteTypeField;
            }
            set {
                this.buretteTypeField = value;
            }
        }
        
        /// <remarks/>
        public string SpecifiedVolume {
            get {
                return this.specifiedVolumeField;
            }
            set {
                this.specifiedVolumeField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSerial {
            get {
                return this.buretteSerialField;
            }
            set {
                this.buretteSerialField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteTitratorType {
            get {
                return this.buretteTitratorTypeField;
            }
            set {
                this.buretteTitratorTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSoftwareVersion {
            get {
                return this.buretteSoftwareVersionField;
            }
            set {
                this.buretteSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteBuretteDrive {
            get {
                return this.buretteBuretteDriveField;
            }
            set {
                this.buretteBuretteDriveField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteBuretteDriveSerial {
            get {
                return this.buretteBuretteDriveSerialField;
            }
            set {
                this.buretteBuretteDriveSerialField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BuretteLastCertification {
            get {
                return this.buretteLastCertificationField;
            }
            set {
                this.buretteLastCertificationField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteCertificateNumber {
            get {
                return this.buretteCertificateNumberField;
            }
            set {
                this.buretteCertificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TerminalNumber {
            get {
                return this.terminalNumberField;
            }
            set {
                this.terminalNumberField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSoftwareSerial {
            get {
                return this.buretteSoftwareSerialField;
            }
            set {
                this.buretteSoftwareSerialField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public bool Cancelled {
            get {
                return this.cancelledField;
            }
            set {
                this.cancelledField = value;
            }
        }
        
        /// <remarks/>
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CalibrationDate {
            get {
                return this.calibrationDateField;
            }
            set {
                this.calibrationDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NextCalibrationDate {
            get {
                return this.nextCalibrationDateField;
            }
            set {
                this.nextCalibrationDateField = value;
            }
        }
        
        /// <remarks/>
        public string TechnicianName {
            get {
                return this.technicianNameField;
            }
            set {
                this.technicianNameField = value;
            }
        }
        
        /// <remarks/>
        public string CalibrationDateLocalized {
            get {
                return this.calibrationDateLocalizedField;
            }
            set {
                this.calibrationDateLocalizedField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteLastCertificationLocalized {
            get {
                return this.buretteLastCertificationLocalizedField;
            }
            set {
                this.buretteLastCertificationLocalizedField = value;
            }
        }
        
        /// <remarks/>
        public int TimesPrinted {
            get {
                return this.timesPrintedField;
            }
            set {
                this.timesPrintedField = value;
            }
        }
        
        /// <remarks/>
        public string ISOYear {
            get {
                return this.iSOYearField;
            }
            set {
                this.iSOYearField = value;
            }
        }
        
        /// <remarks/>
        public DosingUnit[] DosingUnitArray {
            get {
                return this.dosingUnitArrayField;
            }
            set {
                this.dosingUnitArrayField = value;
            }
        }
        
        /// <remarks/>
        public TimeStamp[] timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        /// <remarks/>
        public ReportBalance Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        /// <remarks/>
        public ReportBurette[] Burette {
            get {
                return this.buretteField;
            }
            set {
                this.buretteField = value;
            }
        }
        
        /// <remarks/>
        public ReportDigTempMeas DigTempMeas {
            get {
                return this.digTempMeasField;
            }
            set {
                this.digTempMeasField = value;
            }
        }
        
        /// <remarks/>
        public ReportElectrode Electrode {
            get {
                return this.electrodeField;
            }
            set {
                this.electrodeField = value;
            }
        }
        
        /// <remarks/>
        public ReportIVCalibrator IVCalibrator {
            get {
                return this.iVCalibratorField;
            }
            set {
                this.iVCalibratorField = value;
            }
        }
        
        /// <remarks/>
        public ReportMicrometer Micrometer {
            get {
                return this.micrometerField;
            }
            set {
                this.micrometerField = value;
            }
        }
        
        /// <remarks/>
        public ReportRefResistor RefResistor {
            get {
                return this.refResistorField;
            }
            set {
                this.refResistorField = value;
            }
        }
        
        /// <remarks/>
        public ReportTestUnit TestUnit {
            get {
                return this.testUnitField;
            }
            set {
                this.testUnitField = value;
            }
        }
        
        /// <remarks/>
        public ReportTrimResistor TrimResistor {
            get {
                return this.trimResistorField;
            }
            set {
                this.trimResistorField = value;
            }
        }
        
        /// <remarks/>
        public ReportTx Tx {
            get {
                return this.txField;
            }
            set {
                this.txField = value;
            }
        }
        
        /// <remarks/>
        public ReportVoltmeter Voltmeter {
            get {
                return this.voltmeterField;
            }
            set {
                this.voltmeterField = value;
            }
        }
        
        /// <remarks/>
        public ReportKFResistor KFResistor {
            get {
                return this.kFResistorField;
            }
            set {
                this.kFResistorField = value;
            }
        }
        
        /// <remarks/>
        public ReportmVSensorResistor mVSensorResistor {
            get {
                return this.mVSensorResistorField;
            }
            set {
                this.mVSensorResistorField = value;
            }
        }
        
        /// <remarks/>
        public ReportVolt[] VoltArray {
            get {
                return this.voltArrayField;
            }
            set {
                this.voltArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportStromboli[] StromboliArray {
            get {
                return this.stromboliArrayField;
            }
            set {
                this.stromboliArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportMeasuringSystem[] MeasuringSystemArray {
            get {
                return this.measuringSystemArrayField;
            }
            set {
                this.measuringSystemArrayField = value;
            }
        }
        
        /// <remarks/>
        public KFMeasuringInput[] KFMeasuringInputArray {
            get {
                return this.kFMeasuringInputArrayField;
            }
            set {
                this.kFMeasuringInputArrayField = value;
            }
        }
        
        /// <remarks/>
        public PolarizationCurrent[] PolarizationCurrentArray {
            get {
                return this.polarizationCurrentArrayField;
            }
            set {
                this.polarizationCurrentArrayField = value;
            }
        }
        
        /// <remarks/>
        public PolarizationOffsetSlope[] PolarizationOffsetSlopeArray {
            get {
                return this.polarizationOffsetSlopeArrayField;
            }
            set {
                this.polarizationOffsetSlopeArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportPhSensorInput[] PHSensorInputArray {
            get {
                return this.pHSensorInputArrayField;
            }
            set {
                this.pHSensorInputArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportAmpSensor[] AmpSensorArray {
            get {
                return this.ampSensorArrayField;
            }
            set {
                this.ampSensorArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportVoltAmpSensor[] VoltAmpSensorArray {
            get {
                return this.voltAmpSensorArrayField;
            }
            set {
                this.voltAmpSensorArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportSensorInput[] SensorInputArray {
            get {
                return this.sensorInputArrayField;
            }
            set {
                this.sensorInputArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportCondSensor[] CondSensorArray {
            get {
                return this.condSensorArrayField;
            }
            set {
                this.condSensorArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportBuretteTest[] BuretteTestArray {
            get {
                return this.buretteTestArrayField;
            }
            set {
                this.buretteTestArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportBuretteSummary[] BuretteSummaryArray {
            get {
                return this.buretteSummaryArrayField;
            }
            set {
                this.buretteSummaryArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportSensorInputLarge[] SensorInputLargeArray {
            get {
                return this.sensorInputLargeArrayField;
            }
            set {
                this.sensorInputLargeArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportImpedance[] ImpedanceArray {
            get {
                return this.impedanceArrayField;
            }
            set {
                this.impedanceArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportZeropoint[] ZeroPointArray {
            get {
                return this.zeroPointArrayField;
            }
            set {
                this.zeroPointArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportAmpSensorInput[] AmpSensorInputArray {
            get {
                return this.ampSensorInputArrayField;
            }
            set {
                this.ampSensorInputArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportBurette[] BuretteArray {
            get {
                return this.buretteArrayField;
            }
            set {
                this.buretteArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportBuretteMeasurements[] BuretteMeasurementsArray {
            get {
                return this.buretteMeasurementsArrayField;
            }
            set {
                this.buretteMeasurementsArrayField = value;
            }
        }
        
        /// <remarks/>
        public ReportBuretteOverview[] BuretteOverviewArray {
            get {
                return this.buretteOverviewArrayField;
            }
            set {
                this.buretteOverviewArrayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.SerializableAttribute()]
    public partial class DosingUnit {
        
        private string serialNumberField;
        
        private string chipIDField;
        
        private string firmwareVersionField;
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ChipID {
            get {
                return this.chipIDField;
            }
            set {
                this.chipIDField = value;
            }
        }
        
        /// <remarks/>
        public string FirmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.SerializableAttribute()]
    public partial class AuditLogRecord {
        
        private string sessionIDField;
        
        private int auditLogIDField;
        
        private string technicianIDField;
        
        private int messageNumberField;
        
        private string messageField;
        
        private System.DateTime messageDateTimeField;
        
        /// <remarks/>
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        /// <remarks/>
        public int AuditLogID {
            get {
                return this.auditLogIDField;
            }
            set {
                this.auditLogIDField = value;
            }
        }
        
        /// <remarks/>
        public string TechnicianID {
            get {
                return this.technicianIDField;
            }
            set {
                this.technicianIDField = value;
            }
        }
        
        /// <remarks/>
        public int MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MessageDateTime {
            get {
                return this.messageDateTimeField;
            }
            set {
                this.messageDateTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.SerializableAttribute()]
    public partial class ReportHystersisNATA {
        
        private string loadField;
        
        private string reading1_1Field;
        
        private string reading1_2Field;
        
        private string reading1_3Field;
        
        private string reading1_4Field;
        
        private string reading2_1Field;
        
        private string reading2_2Field;
        
        private string reading2_3Field;
        
        private string reading2_4Field;
        
        private string hysteresisField;
        
        /// <remarks/>
        public string Load {
            get {
                return this.loadField;
            }
            set {
                this.loadField = value;
            }
        }
        
        /// <remarks/>
        public string Reading1_1 {
            get {
                return this.reading1_1Field;
            }
            set {
                this.reading1_1Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading1_2 {
            get {
                return this.reading1_2Field;
            }
            set {
                this.reading1_2Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading1_3 {
            get {
                return this.reading1_3Field;
            }
            set {
                this.reading1_3Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading1_4 {
            get {
                return this.reading1_4Field;
            }
            set {
                this.reading1_4Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading2_1 {
            get {
                return this.reading2_1Field;
            }
            set {
                this.reading2_1Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading2_2 {
            get {
                return this.reading2_2Field;
            }
            set {
                this.reading2_2Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading2_3 {
            get {
                return this.reading2_3Field;
            }
            set {
                this.reading2_3Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading2_4 {
            get {
                return this.reading2_4Field;
            }
            set {
                this.reading2_4Field = value;
            }
        }
        
        /// <remarks/>
        public string Hysteresis {
            get {
                return this.hysteresisField;
            }
            set {
                this.hysteresisField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.SerializableAttribute()]
    public partial class ReportCorrectionsNATA {
        
        private int rangeField;
        
        private int orderField;
        
        private string nominalMassField;
        
        private string certifiedMassField;
        
        private string readingField;
        
        private string correctionField;
        
        private string uncertaintyField;
        
        /// <remarks/>
        public int Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        /// <remarks/>
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        public string NominalMass {
            get {
                return this.nominalMassField;
            }
            set {
                this.nominalMassField = value;
            }
        }
        
        /// <remarks/>
        public string CertifiedMass {
            get {
                return this.certifiedMassField;
            }
            set {
                this.certifiedMassField = value;
            }
        }
        
        /// <remarks/>
        public string Reading {
            get {
                return this.readingField;
            }
            set {
                this.readingField = value;
            }
        }
        
        /// <remarks/>
        public string Correction {
            get {
                return this.correctionField;
            }
            set {
                this.correctionField = value;
            }
        }
        
        /// <remarks/>
        public string Uncertainty {
            get {
                return this.uncertaintyField;
            }
            set {
                this.uncertaintyField = value;
            }
        }
    }
}
