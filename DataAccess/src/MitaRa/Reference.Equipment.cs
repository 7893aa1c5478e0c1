// The titrator reference-equipment types of the DataX certificate web service, in the form
// wsdl.exe generates them (Reference.cs and Reference.TitratorMeasurements.cs hold the others).
namespace DataAccess.MitaRa {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBalance {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string modelTypeField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBurette {
        
        private string buretteTypeField;
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string percent10Field;
        
        private string percent100Field;
        
        private string percent30Field;
        
        private string percent50Field;
        
        private string serialNumberField;
        
        private string uc95Field;
        
        private string volumeField;
        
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
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
            }
        }
        
        /// <remarks/>
        public string Percent10 {
            get {
                return this.percent10Field;
            }
            set {
                this.percent10Field = value;
            }
        }
        
        /// <remarks/>
        public string Percent100 {
            get {
                return this.percent100Field;
            }
            set {
                this.percent100Field = value;
            }
        }
        
        /// <remarks/>
        public string Percent30 {
            get {
                return this.percent30Field;
            }
            set {
                this.percent30Field = value;
            }
        }
        
        /// <remarks/>
        public string Percent50 {
            get {
                return this.percent50Field;
            }
            set {
                this.percent50Field = value;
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
        public string Uc95 {
            get {
                return this.uc95Field;
            }
            set {
                this.uc95Field = value;
            }
        }
        
        /// <remarks/>
        public string Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportDigTempMeas {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string serialNumberMeterField;
        
        private string serialNumberSensorField;
        
        private string tempMeterField;
        
        private string tempSensorField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumberMeter {
            get {
                return this.serialNumberMeterField;
            }
            set {
                this.serialNumberMeterField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumberSensor {
            get {
                return this.serialNumberSensorField;
            }
            set {
                this.serialNumberSensorField = value;
            }
        }
        
        /// <remarks/>
        public string TempMeter {
            get {
                return this.tempMeterField;
            }
            set {
                this.tempMeterField = value;
            }
        }
        
        /// <remarks/>
        public string TempSensor {
            get {
                return this.tempSensorField;
            }
            set {
                this.tempSensorField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportElectrode {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private string certifiedResistanceField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string modelTypeField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertifiedResistance {
            get {
                return this.certifiedResistanceField;
            }
            set {
                this.certifiedResistanceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportIVCalibrator {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private string certifiedValue1Field;
        
        private string certifiedValue2Field;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string nominalValue1Field;
        
        private string nominalValue2Field;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertifiedValue1 {
            get {
                return this.certifiedValue1Field;
            }
            set {
                this.certifiedValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string CertifiedValue2 {
            get {
                return this.certifiedValue2Field;
            }
            set {
                this.certifiedValue2Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string NominalValue1 {
            get {
                return this.nominalValue1Field;
            }
            set {
                this.nominalValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string NominalValue2 {
            get {
                return this.nominalValue2Field;
            }
            set {
                this.nominalValue2Field = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportMicrometer {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string modelTypeField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportRefResistor {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string pt1000_0Field;
        
        private string pt1000_130Field;
        
        private string pt100_0Field;
        
        private string pt100_130Field;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string Pt1000_0 {
            get {
                return this.pt1000_0Field;
            }
            set {
                this.pt1000_0Field = value;
            }
        }
        
        /// <remarks/>
        public string Pt1000_130 {
            get {
                return this.pt1000_130Field;
            }
            set {
                this.pt1000_130Field = value;
            }
        }
        
        /// <remarks/>
        public string Pt100_0 {
            get {
                return this.pt100_0Field;
            }
            set {
                this.pt100_0Field = value;
            }
        }
        
        /// <remarks/>
        public string Pt100_130 {
            get {
                return this.pt100_130Field;
            }
            set {
                this.pt100_130Field = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportTestUnit {
        
        private string certCaseSerialNumberField;
        
        private string chipIDField;
        
        private string firmwareVersionField;
        
        private string manufacturerField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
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
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportTrimResistor {
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private string certifiedValueField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertifiedValue {
            get {
                return this.certifiedValueField;
            }
            set {
                this.certifiedValueField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportTx {
        
        private string cert10_25Field;
        
        private string cert150k_25Field;
        
        private string cert3_25Field;
        
        private string cert500_25Field;
        
        private string cert50_25Field;
        
        private string cert50k_25Field;
        
        private string cert5k_25Field;
        
        private string certCaseSerialNumberField;
        
        private string certificateNumberField;
        
        private System.DateTime lastCertDateField;
        
        private string lastCertDateLocalizedField;
        
        private string manufacturerField;
        
        private string modelTypeField;
        
        private string nTC0Field;
        
        private string nTC25Field;
        
        private string serialNumberField;
        
        /// <remarks/>
        public string Cert10_25 {
            get {
                return this.cert10_25Field;
            }
            set {
                this.cert10_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert150k_25 {
            get {
                return this.cert150k_25Field;
            }
            set {
                this.cert150k_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert3_25 {
            get {
                return this.cert3_25Field;
            }
            set {
                this.cert3_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert500_25 {
            get {
                return this.cert500_25Field;
            }
            set {
                this.cert500_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert50_25 {
            get {
                return this.cert50_25Field;
            }
            set {
                this.cert50_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert50k_25 {
            get {
                return this.cert50k_25Field;
            }
            set {
                this.cert50k_25Field = value;
            }
        }
        
        /// <remarks/>
        public string Cert5k_25 {
            get {
                return this.cert5k_25Field;
            }
            set {
                this.cert5k_25Field = value;
            }
        }
        
        /// <remarks/>
        public string CertCaseSerialNumber {
            get {
                return this.certCaseSerialNumberField;
            }
            set {
                this.certCaseSerialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastCertDate {
            get {
                return this.lastCertDateField;
            }
            set {
                this.lastCertDateField = value;
            }
        }
        
        /// <remarks/>
        public string LastCertDateLocalized {
            get {
                return this.lastCertDateLocalizedField;
            }
            set {
                this.lastCertDateLocalizedField = value;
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
        public string ModelType {
            get {
                return this.modelTypeField;
            }
            set {
                this.modelTypeField = value;
            }
        }
        
        /// <remarks/>
        public string NTC0 {
            get {
                return this.nTC0Field;
            }
            set {
                this.nTC0Field = value;
            }
        }
        
        /// <remarks/>
        public string NTC25 {
            get {
                return this.nTC25Field;
            }
            set {
                this.nTC25Field = value;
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
    }
}
