namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportMetalDetection {
        
        private string platformField;
        
        private string brandingField;
        
        private string moduleSerialNumberField;
        
        private string pSUSerialNumberField;
        
        private string moduleFirmwareVersionField;
        
        private string firmwareVersionField;
        
        private string frequencyField;
        
        private string staggerField;
        
        private string conveyorField;
        
        private string visitTypeField;
        
        private string visitReferenceNumberField;
        
        private string productNameField;
        
        private string productNumberField;
        
        private int sensitivityField;
        
        private int sensitivityValue1Field;
        
        private int sensitivityValue2Field;
        
        private string productPhaseField;
        
        private string operatingFrequencyField;
        
        private string detectionSpeedField;
        
        private bool gatedTimerTypeField;
        
        private bool boostModeField;
        
        private string packToRejectField;
        
        private string delayTimeField;
        
        private string rejectTimeField;
        
        private string detectToRejectField;
        
        private string syncField;
        
        private string gateField;
        
        private string windowTimeField;
        
        private string powerDriveLevelField;
        
        private object[] metalDetectionDataField;
        
        private object[] metalDetectionMetalTypeField;
        
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        public string Branding {
            get {
                return this.brandingField;
            }
            set {
                this.brandingField = value;
            }
        }
        
        public string ModuleSerialNumber {
            get {
                return this.moduleSerialNumberField;
            }
            set {
                this.moduleSerialNumberField = value;
            }
        }
        
        public string PSUSerialNumber {
            get {
                return this.pSUSerialNumberField;
            }
            set {
                this.pSUSerialNumberField = value;
            }
        }
        
        public string ModuleFirmwareVersion {
            get {
                return this.moduleFirmwareVersionField;
            }
            set {
                this.moduleFirmwareVersionField = value;
            }
        }
        
        public string FirmwareVersion {
            get {
                return this.firmwareVersionField;
            }
            set {
                this.firmwareVersionField = value;
            }
        }
        
        public string Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        public string Stagger {
            get {
                return this.staggerField;
            }
            set {
                this.staggerField = value;
            }
        }
        
        public string Conveyor {
            get {
                return this.conveyorField;
            }
            set {
                this.conveyorField = value;
            }
        }
        
        public string VisitType {
            get {
                return this.visitTypeField;
            }
            set {
                this.visitTypeField = value;
            }
        }
        
        public string VisitReferenceNumber {
            get {
                return this.visitReferenceNumberField;
            }
            set {
                this.visitReferenceNumberField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        public int Sensitivity {
            get {
                return this.sensitivityField;
            }
            set {
                this.sensitivityField = value;
            }
        }
        
        public int SensitivityValue1 {
            get {
                return this.sensitivityValue1Field;
            }
            set {
                this.sensitivityValue1Field = value;
            }
        }
        
        public int SensitivityValue2 {
            get {
                return this.sensitivityValue2Field;
            }
            set {
                this.sensitivityValue2Field = value;
            }
        }
        
        public string ProductPhase {
            get {
                return this.productPhaseField;
            }
            set {
                this.productPhaseField = value;
            }
        }
        
        public string OperatingFrequency {
            get {
                return this.operatingFrequencyField;
            }
            set {
                this.operatingFrequencyField = value;
            }
        }
        
        public string DetectionSpeed {
            get {
                return this.detectionSpeedField;
            }
            set {
                this.detectionSpeedField = value;
            }
        }
        
        public bool GatedTimerType {
            get {
                return this.gatedTimerTypeField;
            }
            set {
                this.gatedTimerTypeField = value;
            }
        }
        
        public bool BoostMode {
            get {
                return this.boostModeField;
            }
            set {
                this.boostModeField = value;
            }
        }
        
        public string PackToReject {
            get {
                return this.packToRejectField;
            }
            set {
                this.packToRejectField = value;
            }
        }
        
        public string DelayTime {
            get {
                return this.delayTimeField;
            }
            set {
                this.delayTimeField = value;
            }
        }
        
        public string RejectTime {
            get {
                return this.rejectTimeField;
            }
            set {
                this.rejectTimeField = value;
            }
        }
        
        public string DetectToReject {
            get {
                return this.detectToRejectField;
            }
            set {
                this.detectToRejectField = value;
            }
        }
        
        public string Sync {
            get {
                return this.syncField;
            }
            set {
                this.syncField = value;
            }
        }
        
        public string Gate {
            get {
                return this.gateField;
            }
            set {
                this.gateField = value;
            }
        }
        
        public string WindowTime {
            get {
                return this.windowTimeField;
            }
            set {
                this.windowTimeField = value;
            }
        }
        
        public string PowerDriveLevel {
            get {
                return this.powerDriveLevelField;
            }
            set {
                this.powerDriveLevelField = value;
            }
        }
        
        public object[] MetalDetectionData {
            get {
                return this.metalDetectionDataField;
            }
            set {
                this.metalDetectionDataField = value;
            }
        }
        
        public object[] MetalDetectionMetalType {
            get {
                return this.metalDetectionMetalTypeField;
            }
            set {
                this.metalDetectionMetalTypeField = value;
            }
        }
    }
}
