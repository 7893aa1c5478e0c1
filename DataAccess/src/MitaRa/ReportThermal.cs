namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportThermal {
        
        private string reportTypeField;
        
        private string internalIdentificationNumberField;
        
        private string sTAReSoftwareVersionField;
        
        private string moduleFirmwareVersionField;
        
        private string moduleIDField;
        
        private string hardlockNumberField;
        
        private string temperatureField;
        
        private string test1StandardDeviationField;
        
        private string test1UncertaintyField;
        
        private string test1AverageField;
        
        private int test1ResultField;
        
        private string test2StandardDeviationField;
        
        private string test2UncertaintyField;
        
        private string test2AverageField;
        
        private int test2ResultField;
        
        private string test3StandardDeviationField;
        
        private string test3UncertaintyField;
        
        private string test3AverageField;
        
        private int test3ResultField;
        
        private string weighingSystemStandardDeviationField;
        
        private string weighingSystemUncertaintyField;
        
        private string referenceWeightField;
        
        private string materialField;
        
        private string materialLotNumberField;
        
        private string materialMeltingPointField;
        
        private string materialExpirationDateField;
        
        private string materialHeatFlowField;
        
        private string heatFlowToleranceField;
        
        private string furnaceToleranceField;
        
        private string sampleToleranceField;
        
        private object[] thermalDataField;
        
        private object[] uncertaintyDataField;
        
        public string ReportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        public string InternalIdentificationNumber {
            get {
                return this.internalIdentificationNumberField;
            }
            set {
                this.internalIdentificationNumberField = value;
            }
        }
        
        public string STAReSoftwareVersion {
            get {
                return this.sTAReSoftwareVersionField;
            }
            set {
                this.sTAReSoftwareVersionField = value;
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
        
        public string ModuleID {
            get {
                return this.moduleIDField;
            }
            set {
                this.moduleIDField = value;
            }
        }
        
        public string HardlockNumber {
            get {
                return this.hardlockNumberField;
            }
            set {
                this.hardlockNumberField = value;
            }
        }
        
        public string Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        public string Test1StandardDeviation {
            get {
                return this.test1StandardDeviationField;
            }
            set {
                this.test1StandardDeviationField = value;
            }
        }
        
        public string Test1Uncertainty {
            get {
                return this.test1UncertaintyField;
            }
            set {
                this.test1UncertaintyField = value;
            }
        }
        
        public string Test1Average {
            get {
                return this.test1AverageField;
            }
            set {
                this.test1AverageField = value;
            }
        }
        
        public int Test1Result {
            get {
                return this.test1ResultField;
            }
            set {
                this.test1ResultField = value;
            }
        }
        
        public string Test2StandardDeviation {
            get {
                return this.test2StandardDeviationField;
            }
            set {
                this.test2StandardDeviationField = value;
            }
        }
        
        public string Test2Uncertainty {
            get {
                return this.test2UncertaintyField;
            }
            set {
                this.test2UncertaintyField = value;
            }
        }
        
        public string Test2Average {
            get {
                return this.test2AverageField;
            }
            set {
                this.test2AverageField = value;
            }
        }
        
        public int Test2Result {
            get {
                return this.test2ResultField;
            }
            set {
                this.test2ResultField = value;
            }
        }
        
        public string Test3StandardDeviation {
            get {
                return this.test3StandardDeviationField;
            }
            set {
                this.test3StandardDeviationField = value;
            }
        }
        
        public string Test3Uncertainty {
            get {
                return this.test3UncertaintyField;
            }
            set {
                this.test3UncertaintyField = value;
            }
        }
        
        public string Test3Average {
            get {
                return this.test3AverageField;
            }
            set {
                this.test3AverageField = value;
            }
        }
        
        public int Test3Result {
            get {
                return this.test3ResultField;
            }
            set {
                this.test3ResultField = value;
            }
        }
        
        public string WeighingSystemStandardDeviation {
            get {
                return this.weighingSystemStandardDeviationField;
            }
            set {
                this.weighingSystemStandardDeviationField = value;
            }
        }
        
        public string WeighingSystemUncertainty {
            get {
                return this.weighingSystemUncertaintyField;
            }
            set {
                this.weighingSystemUncertaintyField = value;
            }
        }
        
        public string ReferenceWeight {
            get {
                return this.referenceWeightField;
            }
            set {
                this.referenceWeightField = value;
            }
        }
        
        public string Material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
            }
        }
        
        public string MaterialLotNumber {
            get {
                return this.materialLotNumberField;
            }
            set {
                this.materialLotNumberField = value;
            }
        }
        
        public string MaterialMeltingPoint {
            get {
                return this.materialMeltingPointField;
            }
            set {
                this.materialMeltingPointField = value;
            }
        }
        
        public string MaterialExpirationDate {
            get {
                return this.materialExpirationDateField;
            }
            set {
                this.materialExpirationDateField = value;
            }
        }
        
        public string MaterialHeatFlow {
            get {
                return this.materialHeatFlowField;
            }
            set {
                this.materialHeatFlowField = value;
            }
        }
        
        public string HeatFlowTolerance {
            get {
                return this.heatFlowToleranceField;
            }
            set {
                this.heatFlowToleranceField = value;
            }
        }
        
        public string FurnaceTolerance {
            get {
                return this.furnaceToleranceField;
            }
            set {
                this.furnaceToleranceField = value;
            }
        }
        
        public string SampleTolerance {
            get {
                return this.sampleToleranceField;
            }
            set {
                this.sampleToleranceField = value;
            }
        }
        
        public object[] ThermalData {
            get {
                return this.thermalDataField;
            }
            set {
                this.thermalDataField = value;
            }
        }
        
        public object[] UncertaintyData {
            get {
                return this.uncertaintyDataField;
            }
            set {
                this.uncertaintyDataField = value;
            }
        }
    }
}
