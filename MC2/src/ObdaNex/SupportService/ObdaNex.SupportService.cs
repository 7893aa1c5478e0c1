namespace ObdaNex.SupportService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class Span {
        
        private int spanIDField;
        
        private int modelIDField;
        
        private int rangeField;
        
        private double refWtField;
        
        private double tolWtField;
        
        private string weightClassField;
        
        /// <remarks/>
        public int SpanID {
            get {
                return this.spanIDField;
            }
            set {
                this.spanIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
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
        public double RefWt {
            get {
                return this.refWtField;
            }
            set {
                this.refWtField = value;
            }
        }
        
        /// <remarks/>
        public double TolWt {
            get {
                return this.tolWtField;
            }
            set {
                this.tolWtField = value;
            }
        }
        
        /// <remarks/>
        public string WeightClass {
            get {
                return this.weightClassField;
            }
            set {
                this.weightClassField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class Linearity {
        
        private int linearityIDField;
        
        private int modelIDField;
        
        private int rangeField;
        
        private double refWtField;
        
        private double tolWtField;
        
        private double maxCapField;
        
        private double incrementField;
        
        private bool accumulativeField;
        
        private double fRLoad1Field;
        
        private double fRLoad2Field;
        
        private double fRLoad3Field;
        
        private double fRLoad4Field;
        
        private double fRLoad5Field;
        
        private double fRTol1Field;
        
        private double fRTol2Field;
        
        private double fRTol3Field;
        
        private double fRTol4Field;
        
        private double fRTol5Field;
        
        /// <remarks/>
        public int LinearityID {
            get {
                return this.linearityIDField;
            }
            set {
                this.linearityIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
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
        public double RefWt {
            get {
                return this.refWtField;
            }
            set {
                this.refWtField = value;
            }
        }
        
        /// <remarks/>
        public double TolWt {
            get {
                return this.tolWtField;
            }
            set {
                this.tolWtField = value;
            }
        }
        
        /// <remarks/>
        public double MaxCap {
            get {
                return this.maxCapField;
            }
            set {
                this.maxCapField = value;
            }
        }
        
        /// <remarks/>
        public double Increment {
            get {
                return this.incrementField;
            }
            set {
                this.incrementField = value;
            }
        }
        
        /// <remarks/>
        public bool Accumulative {
            get {
                return this.accumulativeField;
            }
            set {
                this.accumulativeField = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad1 {
            get {
                return this.fRLoad1Field;
            }
            set {
                this.fRLoad1Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad2 {
            get {
                return this.fRLoad2Field;
            }
            set {
                this.fRLoad2Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad3 {
            get {
                return this.fRLoad3Field;
            }
            set {
                this.fRLoad3Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad4 {
            get {
                return this.fRLoad4Field;
            }
            set {
                this.fRLoad4Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad5 {
            get {
                return this.fRLoad5Field;
            }
            set {
                this.fRLoad5Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol1 {
            get {
                return this.fRTol1Field;
            }
            set {
                this.fRTol1Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol2 {
            get {
                return this.fRTol2Field;
            }
            set {
                this.fRTol2Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol3 {
            get {
                return this.fRTol3Field;
            }
            set {
                this.fRTol3Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol4 {
            get {
                return this.fRTol4Field;
            }
            set {
                this.fRTol4Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol5 {
            get {
                return this.fRTol5Field;
            }
            set {
                this.fRTol5Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class Eccentricity {
        
        private int eccentricityIDField;
        
        private int modelIDField;
        
        private int rangeField;
        
        private double refWtField;
        
        private double tolWtField;
        
        private bool roundField;
        
        private double fRLoadField;
        
        private double fRTolField;
        
        /// <remarks/>
        public int EccentricityID {
            get {
                return this.eccentricityIDField;
            }
            set {
                this.eccentricityIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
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
        public double RefWt {
            get {
                return this.refWtField;
            }
            set {
                this.refWtField = value;
            }
        }
        
        /// <remarks/>
        public double TolWt {
            get {
                return this.tolWtField;
            }
            set {
                this.tolWtField = value;
            }
        }
        
        /// <remarks/>
        public bool Round {
            get {
                return this.roundField;
            }
            set {
                this.roundField = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad {
            get {
                return this.fRLoadField;
            }
            set {
                this.fRLoadField = value;
            }
        }
        
        /// <remarks/>
        public double FRTol {
            get {
                return this.fRTolField;
            }
            set {
                this.fRTolField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class Model {
        
        private int modelIDField;
        
        private string modelNameField;
        
        private string manufacturerField;
        
        private string modelDescriptionField;
        
        private string productTypeField;
        
        private string rangeField;
        
        private string classField;
        
        private string toleranceField;
        
        private string dataSourceField;
        
        private string unitOfMeasureField;
        
        private string familyField;
        
        private string divisionField;
        
        private string d1Field;
        
        private string e1Field;
        
        private string capacity1Field;
        
        private string d2Field;
        
        private string e2Field;
        
        private string capacity2Field;
        
        private string d3Field;
        
        private string e3Field;
        
        private string capacity3Field;
        
        private string d4Field;
        
        private string e4Field;
        
        private string capacity4Field;
        
        private int sequenceNumberField;
        
        private bool deleteFlagField;
        
        private bool obsoleteField;
        
        private bool automaticDualRangeField;
        
        private string changeTextField;
        
        private string configurationNameField;
        
        private bool dAQ3UpdatesOnlyField;
        
        private string nativeIDField;
        
        private Eccentricity[] eccentricityArrayField;
        
        private Linearity[] linearityArrayField;
        
        private Span[] spanArrayField;
        
        private Temperature[] temperatureArrayField;
        
        private Repeatability[] repeatabilityArrayField;
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
        /// <remarks/>
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string ModelDescription {
            get {
                return this.modelDescriptionField;
            }
            set {
                this.modelDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string ProductType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        /// <remarks/>
        public string Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        public string Tolerance {
            get {
                return this.toleranceField;
            }
            set {
                this.toleranceField = value;
            }
        }
        
        /// <remarks/>
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        /// <remarks/>
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        public string Family {
            get {
                return this.familyField;
            }
            set {
                this.familyField = value;
            }
        }
        
        /// <remarks/>
        public string Division {
            get {
                return this.divisionField;
            }
            set {
                this.divisionField = value;
            }
        }
        
        /// <remarks/>
        public string d1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
            }
        }
        
        /// <remarks/>
        public string e1 {
            get {
                return this.e1Field;
            }
            set {
                this.e1Field = value;
            }
        }
        
        /// <remarks/>
        public string Capacity1 {
            get {
                return this.capacity1Field;
            }
            set {
                this.capacity1Field = value;
            }
        }
        
        /// <remarks/>
        public string d2 {
            get {
                return this.d2Field;
            }
            set {
                this.d2Field = value;
            }
        }
        
        /// <remarks/>
        public string e2 {
            get {
                return this.e2Field;
            }
            set {
                this.e2Field = value;
            }
        }
        
        /// <remarks/>
        public string Capacity2 {
            get {
                return this.capacity2Field;
            }
            set {
                this.capacity2Field = value;
            }
        }
        
        /// <remarks/>
        public string d3 {
            get {
                return this.d3Field;
            }
            set {
                this.d3Field = value;
            }
        }
        
        /// <remarks/>
        public string e3 {
            get {
                return this.e3Field;
            }
            set {
                this.e3Field = value;
            }
        }
        
        /// <remarks/>
        public string Capacity3 {
            get {
                return this.capacity3Field;
            }
            set {
                this.capacity3Field = value;
            }
        }
        
        /// <remarks/>
        public string d4 {
            get {
                return this.d4Field;
            }
            set {
                this.d4Field = value;
            }
        }
        
        /// <remarks/>
        public string e4 {
            get {
                return this.e4Field;
            }
            set {
                this.e4Field = value;
            }
        }
        
        /// <remarks/>
        public string Capacity4 {
            get {
                return this.capacity4Field;
            }
            set {
                this.capacity4Field = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool DeleteFlag {
            get {
                return this.deleteFlagField;
            }
            set {
                this.deleteFlagField = value;
            }
        }
        
        /// <remarks/>
        public bool Obsolete {
            get {
                return this.obsoleteField;
            }
            set {
                this.obsoleteField = value;
            }
        }
        
        /// <remarks/>
        public bool AutomaticDualRange {
            get {
                return this.automaticDualRangeField;
            }
            set {
                this.automaticDualRangeField = value;
            }
        }
        
        /// <remarks/>
        public string ChangeText {
            get {
                return this.changeTextField;
            }
            set {
                this.changeTextField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigurationName {
            get {
                return this.configurationNameField;
            }
            set {
                this.configurationNameField = value;
            }
        }
        
        /// <remarks/>
        public bool DAQ3UpdatesOnly {
            get {
                return this.dAQ3UpdatesOnlyField;
            }
            set {
                this.dAQ3UpdatesOnlyField = value;
            }
        }
        
        /// <remarks/>
        public string NativeID {
            get {
                return this.nativeIDField;
            }
            set {
                this.nativeIDField = value;
            }
        }
        
        /// <remarks/>
        public Eccentricity[] EccentricityArray {
            get {
                return this.eccentricityArrayField;
            }
            set {
                this.eccentricityArrayField = value;
            }
        }
        
        /// <remarks/>
        public Linearity[] LinearityArray {
            get {
                return this.linearityArrayField;
            }
            set {
                this.linearityArrayField = value;
            }
        }
        
        /// <remarks/>
        public Span[] SpanArray {
            get {
                return this.spanArrayField;
            }
            set {
                this.spanArrayField = value;
            }
        }
        
        /// <remarks/>
        public Temperature[] TemperatureArray {
            get {
                return this.temperatureArrayField;
            }
            set {
                this.temperatureArrayField = value;
            }
        }
        
        /// <remarks/>
        public Repeatability[] RepeatabilityArray {
            get {
                return this.repeatabilityArrayField;
            }
            set {
                this.repeatabilityArrayField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class Technician {
        
        private string technicianIDField;
        
        private string nodeField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string skillSetField;
        
        private int mODivIDField;
        
        private string locationField;
        
        private string asteaNameField;
        
        private string dataXURLField;
        
        private string supportServiceURLField;
        
        private int allowThermalField;
        
        private bool allowMDField;
        
        private bool useLabReportHeaderField;
        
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
        public string Node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string SkillSet {
            get {
                return this.skillSetField;
            }
            set {
                this.skillSetField = value;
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
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public string AsteaName {
            get {
                return this.asteaNameField;
            }
            set {
                this.asteaNameField = value;
            }
        }
        
        /// <remarks/>
        public string DataXURL {
            get {
                return this.dataXURLField;
            }
            set {
                this.dataXURLField = value;
            }
        }
        
        /// <remarks/>
        public string SupportServiceURL {
            get {
                return this.supportServiceURLField;
            }
            set {
                this.supportServiceURLField = value;
            }
        }
        
        /// <remarks/>
        public int AllowThermal {
            get {
                return this.allowThermalField;
            }
            set {
                this.allowThermalField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowMD {
            get {
                return this.allowMDField;
            }
            set {
                this.allowMDField = value;
            }
        }
        
        /// <remarks/>
        public bool UseLabReportHeader {
            get {
                return this.useLabReportHeaderField;
            }
            set {
                this.useLabReportHeaderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class CountrySetting {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class FileUpdates {
        
        private string[] fileNameField;
        
        private System.DateTime[] updateDateField;
        
        private string[] filePathField;
        
        private long[] fileSizeField;
        
        private string[] storagePathField;
        
        private string[] softwareVersionField;
        
        /// <remarks/>
        public string[] FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime[] UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        /// <remarks/>
        public string[] FilePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
        
        /// <remarks/>
        public long[] FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        public string[] StoragePath {
            get {
                return this.storagePathField;
            }
            set {
                this.storagePathField = value;
            }
        }
        
        /// <remarks/>
        public string[] SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class TDeviceDosingUnit {
        
        private string deviceSerialNumberField;
        
        private string serialNumberField;
        
        private string chipIDField;
        
        private string firmwareVersionField;
        
        /// <remarks/>
        public string DeviceSerialNumber {
            get {
                return this.deviceSerialNumberField;
            }
            set {
                this.deviceSerialNumberField = value;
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
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class TDevice {
        
        private TDeviceDosingUnit[] dosingUnitArrayField;
        
        private string serialNumberField;
        
        private string modelNameField;
        
        private string inspectionNumberField;
        
        private string softwareVersionField;
        
        private string customerLocationNumberField;
        
        private int customerIDField;
        
        private string modelTypeField;
        
        private string mainboardChipIDField;
        
        private string mainboardFirmwareField;
        
        private string driveBoardChipIDField;
        
        private string driveBoardFirmwareField;
        
        private string analogBoardChipIDField;
        
        private string analogBoardFirmwareField;
        
        private string slot2BoardChipIDField;
        
        private string slot2BoardFirmwareField;
        
        private bool slot2AnalogField;
        
        private string slot3BoardChipIDField;
        
        private string slot3BoardFirmwareField;
        
        private bool slot3AnalogField;
        
        private string slot4BoardChipIDField;
        
        private string slot4BoardFirmwareField;
        
        private bool slot4AnalogField;
        
        private string terminalNumberField;
        
        private string burette1Field;
        
        private string burette2Field;
        
        private string burette3Field;
        
        private string burette4Field;
        
        private string buretteSerial1Field;
        
        private string buretteSerial2Field;
        
        private string buretteSerial3Field;
        
        private string buretteSerial4Field;
        
        private string sensorInput1Field;
        
        private string sensorInput2Field;
        
        private string sensorInput3Field;
        
        private string sensorInput4Field;
        
        private string sensorInputSerial1Field;
        
        private string sensorInputSerial2Field;
        
        private string sensorInputSerial3Field;
        
        private string sensorInputSerial4Field;
        
        private string kFOption1Field;
        
        private string kFOptionSerial1Field;
        
        private string pH1Field;
        
        private string pH2Field;
        
        private string pH3Field;
        
        private string pH4Field;
        
        private string pHSerial1Field;
        
        private string pHSerial2Field;
        
        private string pHSerial3Field;
        
        private string pHSerial4Field;
        
        private string buretteTypeField;
        
        private string buretteSpecifiedVolumeField;
        
        private bool buretteGlassNumberField;
        
        private string buretteTitratorTypeField;
        
        private string buretteSoftwareVersionField;
        
        private string buretteSoftwareSerialField;
        
        private string buretteDriveField;
        
        private string buretteDriveSerialField;
        
        private string buretteCertificateNumberField;
        
        private bool deviceDataHasChangedField;
        
        private int sequenceNumberField;
        
        private bool deleteFlagField;
        
        private string customerLocationIDField;
        
        private string nodeField;
        
        private string dataSourceField;
        
        private System.DateTime changeDateField;
        
        private string technicianIDField;
        
        private int pendingOrderField;
        
        private int mODivIDField;
        
        /// <remarks/>
        public TDeviceDosingUnit[] DosingUnitArray {
            get {
                return this.dosingUnitArrayField;
            }
            set {
                this.dosingUnitArrayField = value;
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
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public string InspectionNumber {
            get {
                return this.inspectionNumberField;
            }
            set {
                this.inspectionNumberField = value;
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
        public string CustomerLocationNumber {
            get {
                return this.customerLocationNumberField;
            }
            set {
                this.customerLocationNumberField = value;
            }
        }
        
        /// <remarks/>
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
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
        public string DriveBoardChipID {
            get {
                return this.driveBoardChipIDField;
            }
            set {
                this.driveBoardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string DriveBoardFirmware {
            get {
                return this.driveBoardFirmwareField;
            }
            set {
                this.driveBoardFirmwareField = value;
            }
        }
        
        /// <remarks/>
        public string AnalogBoardChipID {
            get {
                return this.analogBoardChipIDField;
            }
            set {
                this.analogBoardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string AnalogBoardFirmware {
            get {
                return this.analogBoardFirmwareField;
            }
            set {
                this.analogBoardFirmwareField = value;
            }
        }
        
        /// <remarks/>
        public string Slot2BoardChipID {
            get {
                return this.slot2BoardChipIDField;
            }
            set {
                this.slot2BoardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string Slot2BoardFirmware {
            get {
                return this.slot2BoardFirmwareField;
            }
            set {
                this.slot2BoardFirmwareField = value;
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
        public string Slot3BoardChipID {
            get {
                return this.slot3BoardChipIDField;
            }
            set {
                this.slot3BoardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string Slot3BoardFirmware {
            get {
                return this.slot3BoardFirmwareField;
            }
            set {
                this.slot3BoardFirmwareField = value;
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
        public string Slot4BoardChipID {
            get {
                return this.slot4BoardChipIDField;
            }
            set {
                this.slot4BoardChipIDField = value;
            }
        }
        
        /// <remarks/>
        public string Slot4BoardFirmware {
            get {
                return this.slot4BoardFirmwareField;
            }
            set {
                this.slot4BoardFirmwareField = value;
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
        public string TerminalNumber {
            get {
                return this.terminalNumberField;
            }
            set {
                this.terminalNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Burette1 {
            get {
                return this.burette1Field;
            }
            set {
                this.burette1Field = value;
            }
        }
        
        /// <remarks/>
        public string Burette2 {
            get {
                return this.burette2Field;
            }
            set {
                this.burette2Field = value;
            }
        }
        
        /// <remarks/>
        public string Burette3 {
            get {
                return this.burette3Field;
            }
            set {
                this.burette3Field = value;
            }
        }
        
        /// <remarks/>
        public string Burette4 {
            get {
                return this.burette4Field;
            }
            set {
                this.burette4Field = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSerial1 {
            get {
                return this.buretteSerial1Field;
            }
            set {
                this.buretteSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSerial2 {
            get {
                return this.buretteSerial2Field;
            }
            set {
                this.buretteSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSerial3 {
            get {
                return this.buretteSerial3Field;
            }
            set {
                this.buretteSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string BuretteSerial4 {
            get {
                return this.buretteSerial4Field;
            }
            set {
                this.buretteSerial4Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInput1 {
            get {
                return this.sensorInput1Field;
            }
            set {
                this.sensorInput1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInput2 {
            get {
                return this.sensorInput2Field;
            }
            set {
                this.sensorInput2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInput3 {
            get {
                return this.sensorInput3Field;
            }
            set {
                this.sensorInput3Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInput4 {
            get {
                return this.sensorInput4Field;
            }
            set {
                this.sensorInput4Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInputSerial1 {
            get {
                return this.sensorInputSerial1Field;
            }
            set {
                this.sensorInputSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInputSerial2 {
            get {
                return this.sensorInputSerial2Field;
            }
            set {
                this.sensorInputSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInputSerial3 {
            get {
                return this.sensorInputSerial3Field;
            }
            set {
                this.sensorInputSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorInputSerial4 {
            get {
                return this.sensorInputSerial4Field;
            }
            set {
                this.sensorInputSerial4Field = value;
            }
        }
        
        /// <remarks/>
        public string KFOption1 {
            get {
                return this.kFOption1Field;
            }
            set {
                this.kFOption1Field = value;
            }
        }
        
        /// <remarks/>
        public string KFOptionSerial1 {
            get {
                return this.kFOptionSerial1Field;
            }
            set {
                this.kFOptionSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string PH1 {
            get {
                return this.pH1Field;
            }
            set {
                this.pH1Field = value;
            }
        }
        
        /// <remarks/>
        public string PH2 {
            get {
                return this.pH2Field;
            }
            set {
                this.pH2Field = value;
            }
        }
        
        /// <remarks/>
        public string PH3 {
            get {
                return this.pH3Field;
            }
            set {
                this.pH3Field = value;
            }
        }
        
        /// <remarks/>
        public string PH4 {
            get {
                return this.pH4Field;
            }
            set {
                this.pH4Field = value;
            }
        }
        
        /// <remarks/>
        public string PHSerial1 {
            get {
                return this.pHSerial1Field;
            }
            set {
                this.pHSerial1Field = value;
            }
        }
        
        /// <remarks/>
        public string PHSerial2 {
            get {
                return this.pHSerial2Field;
            }
            set {
                this.pHSerial2Field = value;
            }
        }
        
        /// <remarks/>
        public string PHSerial3 {
            get {
                return this.pHSerial3Field;
            }
            set {
                this.pHSerial3Field = value;
            }
        }
        
        /// <remarks/>
        public string PHSerial4 {
            get {
                return this.pHSerial4Field;
            }
            set {
                this.pHSerial4Field = value;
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
        public string BuretteSpecifiedVolume {
            get {
                return this.buretteSpecifiedVolumeField;
            }
            set {
                this.buretteSpecifiedVolumeField = value;
            }
        }
        
        /// <remarks/>
        public bool BuretteGlassNumber {
            get {
                return this.buretteGlassNumberField;
            }
            set {
                this.buretteGlassNumberField = value;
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
        public string BuretteSoftwareSerial {
            get {
                return this.buretteSoftwareSerialField;
            }
            set {
                this.buretteSoftwareSerialField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteDrive {
            get {
                return this.buretteDriveField;
            }
            set {
                this.buretteDriveField = value;
            }
        }
        
        /// <remarks/>
        public string BuretteDriveSerial {
            get {
                return this.buretteDriveSerialField;
            }
            set {
                this.buretteDriveSerialField = value;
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
        public bool DeviceDataHasChanged {
            get {
                return this.deviceDataHasChangedField;
            }
            set {
                this.deviceDataHasChangedField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool DeleteFlag {
            get {
                return this.deleteFlagField;
            }
            set {
                this.deleteFlagField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerLocationID {
            get {
                return this.customerLocationIDField;
            }
            set {
                this.customerLocationIDField = value;
            }
        }
        
        /// <remarks/>
        public string Node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        /// <remarks/>
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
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
        public int PendingOrder {
            get {
                return this.pendingOrderField;
            }
            set {
                this.pendingOrderField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class MetalDetection {
        
        private string platformField;
        
        private string brandingField;
        
        private string moduleSerialNumberField;
        
        private string pSUSerialNumberField;
        
        private string firmwareVersionField;
        
        private string frequencyField;
        
        private string visitReferenceNumberField;
        
        /// <remarks/>
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        /// <remarks/>
        public string Branding {
            get {
                return this.brandingField;
            }
            set {
                this.brandingField = value;
            }
        }
        
        /// <remarks/>
        public string ModuleSerialNumber {
            get {
                return this.moduleSerialNumberField;
            }
            set {
                this.moduleSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string PSUSerialNumber {
            get {
                return this.pSUSerialNumberField;
            }
            set {
                this.pSUSerialNumberField = value;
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
        
        /// <remarks/>
        public string Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        /// <remarks/>
        public string VisitReferenceNumber {
            get {
                return this.visitReferenceNumberField;
            }
            set {
                this.visitReferenceNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public class LinearityRows {
        
        private int rangeField;
        
        private int orderField;
        
        private int pageField;
        
        private int repsField;
        
        private int pointsField;
        
        private string loadField;
        
        private string cMVField;
        
        private bool aDRField;
        
        private bool isAsFoundField;
        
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
        public int Page {
            get {
                return this.pageField;
            }
            set {
                this.pageField = value;
            }
        }
        
        /// <remarks/>
        public int Reps {
            get {
                return this.repsField;
            }
            set {
                this.repsField = value;
            }
        }
        
        /// <remarks/>
        public int Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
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
        public string CMV {
            get {
                return this.cMVField;
            }
            set {
                this.cMVField = value;
            }
        }
        
        /// <remarks/>
        public bool ADR {
            get {
                return this.aDRField;
            }
            set {
                this.aDRField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAsFound {
            get {
                return this.isAsFoundField;
            }
            set {
                this.isAsFoundField = value;
            }
        }
    }
}
