namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportChart {
        
        private double weighingRangeField;
        
        private double uncertaintyField;
        
        private int orderField;
        
        public double WeighingRange {
            get {
                return this.weighingRangeField;
            }
            set {
                this.weighingRangeField = value;
            }
        }
        
        public double Uncertainty {
            get {
                return this.uncertaintyField;
            }
            set {
                this.uncertaintyField = value;
            }
        }
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportBTC {
        
        private string serialNumberField;
        
        private string modelField;
        
        private string configurationNameField;
        
        private string manufacturerField;
        
        private string weightSetField;
        
        private bool eccentricityField;
        
        private bool linearityField;
        
        private bool hysteresisField;
        
        private string referenceWeightField;
        
        private string asFoundField;
        
        private string asLeftField;
        
        private int orderField;
        
        private string assetNumberField;
        
        private string terminalNumberField;
        
        private string terminalTypeField;
        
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
        
        private int numRangesField;

        private string unitOfMeasureField;

        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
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
        
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        public string WeightSet {
            get {
                return this.weightSetField;
            }
            set {
                this.weightSetField = value;
            }
        }
        
        public bool Eccentricity {
            get {
                return this.eccentricityField;
            }
            set {
                this.eccentricityField = value;
            }
        }
        
        public bool Linearity {
            get {
                return this.linearityField;
            }
            set {
                this.linearityField = value;
            }
        }
        
        public bool Hysteresis {
            get {
                return this.hysteresisField;
            }
            set {
                this.hysteresisField = value;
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
        
        public string AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
        
        public string AsLeft {
            get {
                return this.asLeftField;
            }
            set {
                this.asLeftField = value;
            }
        }
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        public string TerminalNumber {
            get {
                return this.terminalNumberField;
            }
            set {
                this.terminalNumberField = value;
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
        
        public string Capacity1 {
            get {
                return this.capacity1Field;
            }
            set {
                this.capacity1Field = value;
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
        
        public string Capacity2 {
            get {
                return this.capacity2Field;
            }
            set {
                this.capacity2Field = value;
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
        
        public string Capacity3 {
            get {
                return this.capacity3Field;
            }
            set {
                this.capacity3Field = value;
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
        
        public string Capacity4 {
            get {
                return this.capacity4Field;
            }
            set {
                this.capacity4Field = value;
            }
        }
        
        public int NumRanges {
            get {
                return this.numRangesField;
            }
            set {
                this.numRangesField = value;
            }
        }
        
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportTemperature {
        
        private bool asFoundField;
        
        private int rangeField;
        
        private string timeInterval1Field;
        
        private string targetTemp1Field;
        
        private string timeInterval2Field;
        
        private string targetTemp2Field;
        
        private string timeInterval3Field;
        
        private string targetTemp3Field;
        
        private string timeInterval4Field;
        
        private string targetTemp4Field;
        
        private string timeInterval5Field;
        
        private string targetTemp5Field;
        
        private string toleranceAboveField;
        
        private string toleranceBelowField;
        
        private bool withinSpecsField;
        
        private string displayedValue1Field;
        
        private string displayedValue2Field;
        
        private string displayedValue3Field;
        
        private string displayedValue4Field;
        
        private string displayedValue5Field;
        
        private string deviation1Field;
        
        private string deviation2Field;
        
        private string deviation3Field;
        
        private string deviation4Field;
        
        private string deviation5Field;
        
        private string maxErrorField;
        
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
        
        public int Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        public string TimeInterval1 {
            get {
                return this.timeInterval1Field;
            }
            set {
                this.timeInterval1Field = value;
            }
        }
        
        public string TargetTemp1 {
            get {
                return this.targetTemp1Field;
            }
            set {
                this.targetTemp1Field = value;
            }
        }
        
        public string TimeInterval2 {
            get {
                return this.timeInterval2Field;
            }
            set {
                this.timeInterval2Field = value;
            }
        }
        
        public string TargetTemp2 {
            get {
                return this.targetTemp2Field;
            }
            set {
                this.targetTemp2Field = value;
            }
        }
        
        public string TimeInterval3 {
            get {
                return this.timeInterval3Field;
            }
            set {
                this.timeInterval3Field = value;
            }
        }
        
        public string TargetTemp3 {
            get {
                return this.targetTemp3Field;
            }
            set {
                this.targetTemp3Field = value;
            }
        }
        
        public string TimeInterval4 {
            get {
                return this.timeInterval4Field;
            }
            set {
                this.timeInterval4Field = value;
            }
        }
        
        public string TargetTemp4 {
            get {
                return this.targetTemp4Field;
            }
            set {
                this.targetTemp4Field = value;
            }
        }
        
        public string TimeInterval5 {
            get {
                return this.timeInterval5Field;
            }
            set {
                this.timeInterval5Field = value;
            }
        }
        
        public string TargetTemp5 {
            get {
                return this.targetTemp5Field;
            }
            set {
                this.targetTemp5Field = value;
            }
        }
        
        public string ToleranceAbove {
            get {
                return this.toleranceAboveField;
            }
            set {
                this.toleranceAboveField = value;
            }
        }
        
        public string ToleranceBelow {
            get {
                return this.toleranceBelowField;
            }
            set {
                this.toleranceBelowField = value;
            }
        }
        
        public bool WithinSpecs {
            get {
                return this.withinSpecsField;
            }
            set {
                this.withinSpecsField = value;
            }
        }
        
        public string DisplayedValue1 {
            get {
                return this.displayedValue1Field;
            }
            set {
                this.displayedValue1Field = value;
            }
        }
        
        public string DisplayedValue2 {
            get {
                return this.displayedValue2Field;
            }
            set {
                this.displayedValue2Field = value;
            }
        }
        
        public string DisplayedValue3 {
            get {
                return this.displayedValue3Field;
            }
            set {
                this.displayedValue3Field = value;
            }
        }
        
        public string DisplayedValue4 {
            get {
                return this.displayedValue4Field;
            }
            set {
                this.displayedValue4Field = value;
            }
        }
        
        public string DisplayedValue5 {
            get {
                return this.displayedValue5Field;
            }
            set {
                this.displayedValue5Field = value;
            }
        }
        
        public string Deviation1 {
            get {
                return this.deviation1Field;
            }
            set {
                this.deviation1Field = value;
            }
        }
        
        public string Deviation2 {
            get {
                return this.deviation2Field;
            }
            set {
                this.deviation2Field = value;
            }
        }
        
        public string Deviation3 {
            get {
                return this.deviation3Field;
            }
            set {
                this.deviation3Field = value;
            }
        }
        
        public string Deviation4 {
            get {
                return this.deviation4Field;
            }
            set {
                this.deviation4Field = value;
            }
        }
        
        public string Deviation5 {
            get {
                return this.deviation5Field;
            }
            set {
                this.deviation5Field = value;
            }
        }
        
        public string MaxError {
            get {
                return this.maxErrorField;
            }
            set {
                this.maxErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportUSP {
        
        private string innerDraftShieldField;
        
        private string autoZeroField;
        
        private string stabilityDetectorField;
        
        private string vibrationAdapterField;
        
        private string weighingProcessAdapterField;
        
        private string readabilityAdapterField;
        
        private string integrationTimeField;
        
        private string weighingModeField;
        
        private string valueReleaseField;
        
        private string environmentField;
        
        private string waagField;
        
        private string deltaDisplayField;
        
        private string doorwayField;
        
        private string rangeField;
        
        private string readabilityFineField;
        
        private string readabilitydField;
        
        private string repeatabilityAdapterField;
        
        private string shelfDraftShieldField;
        
        private string luftungField;
        
        private string tareWeightField;
        
        private string referenceWeightField;
        
        private string meanValueField;
        
        private double uSPFactorField;
        
        private string passedField;
        
        private int testRunField;
        
        private string localizedUSPField;
        
        private string remarksField;
        
        private string remarksRepeatField;
        
        private int roundingRuleField;
        
        private bool abortedField;
        
        public string InnerDraftShield {
            get {
                return this.innerDraftShieldField;
            }
            set {
                this.innerDraftShieldField = value;
            }
        }
        
        public string AutoZero {
            get {
                return this.autoZeroField;
            }
            set {
                this.autoZeroField = value;
            }
        }
        
        public string StabilityDetector {
            get {
                return this.stabilityDetectorField;
            }
            set {
                this.stabilityDetectorField = value;
            }
        }
        
        public string VibrationAdapter {
            get {
                return this.vibrationAdapterField;
            }
            set {
                this.vibrationAdapterField = value;
            }
        }
        
        public string WeighingProcessAdapter {
            get {
                return this.weighingProcessAdapterField;
            }
            set {
                this.weighingProcessAdapterField = value;
            }
        }
        
        public string ReadabilityAdapter {
            get {
                return this.readabilityAdapterField;
            }
            set {
                this.readabilityAdapterField = value;
            }
        }
        
        public string IntegrationTime {
            get {
                return this.integrationTimeField;
            }
            set {
                this.integrationTimeField = value;
            }
        }
        
        public string WeighingMode {
            get {
                return this.weighingModeField;
            }
            set {
                this.weighingModeField = value;
            }
        }
        
        public string ValueRelease {
            get {
                return this.valueReleaseField;
            }
            set {
                this.valueReleaseField = value;
            }
        }
        
        public string Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        public string Waag {
            get {
                return this.waagField;
            }
            set {
                this.waagField = value;
            }
        }
        
        public string DeltaDisplay {
            get {
                return this.deltaDisplayField;
            }
            set {
                this.deltaDisplayField = value;
            }
        }
        
        public string Doorway {
            get {
                return this.doorwayField;
            }
            set {
                this.doorwayField = value;
            }
        }
        
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        public string ReadabilityFine {
            get {
                return this.readabilityFineField;
            }
            set {
                this.readabilityFineField = value;
            }
        }
        
        public string Readabilityd {
            get {
                return this.readabilitydField;
            }
            set {
                this.readabilitydField = value;
            }
        }
        
        public string RepeatabilityAdapter {
            get {
                return this.repeatabilityAdapterField;
            }
            set {
                this.repeatabilityAdapterField = value;
            }
        }
        
        public string ShelfDraftShield {
            get {
                return this.shelfDraftShieldField;
            }
            set {
                this.shelfDraftShieldField = value;
            }
        }
        
        public string Luftung {
            get {
                return this.luftungField;
            }
            set {
                this.luftungField = value;
            }
        }
        
        public string TareWeight {
            get {
                return this.tareWeightField;
            }
            set {
                this.tareWeightField = value;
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
        
        public string MeanValue {
            get {
                return this.meanValueField;
            }
            set {
                this.meanValueField = value;
            }
        }
        
        public double USPFactor {
            get {
                return this.uSPFactorField;
            }
            set {
                this.uSPFactorField = value;
            }
        }
        
        public string Passed {
            get {
                return this.passedField;
            }
            set {
                this.passedField = value;
            }
        }
        
        public int TestRun {
            get {
                return this.testRunField;
            }
            set {
                this.testRunField = value;
            }
        }
        
        public string LocalizedUSP {
            get {
                return this.localizedUSPField;
            }
            set {
                this.localizedUSPField = value;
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
        
        public string RemarksRepeat {
            get {
                return this.remarksRepeatField;
            }
            set {
                this.remarksRepeatField = value;
            }
        }
        
        public int RoundingRule {
            get {
                return this.roundingRuleField;
            }
            set {
                this.roundingRuleField = value;
            }
        }
        
        public bool Aborted {
            get {
                return this.abortedField;
            }
            set {
                this.abortedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportNetWeightSCC {
        
        private string netWeightField;
        
        private string uncertaintyField;
        
        private string percentageUncField;
        
        private int orderField;
        
        private string betaField;
        
        private string uncertaintyZeroField;
        
        public string NetWeight {
            get {
                return this.netWeightField;
            }
            set {
                this.netWeightField = value;
            }
        }
        
        public string Uncertainty {
            get {
                return this.uncertaintyField;
            }
            set {
                this.uncertaintyField = value;
            }
        }
        
        public string PercentageUnc {
            get {
                return this.percentageUncField;
            }
            set {
                this.percentageUncField = value;
            }
        }
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public string Beta {
            get {
                return this.betaField;
            }
            set {
                this.betaField = value;
            }
        }
        
        public string UncertaintyZero {
            get {
                return this.uncertaintyZeroField;
            }
            set {
                this.uncertaintyZeroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportMinWeighSCC {
        
        private double needPercentField;
        
        private string uncertaintyZeroField;

        private string minWeighSF1Field;

        private string minWeighSF2Field;

        private string minWeighSF3Field;

        private string minWeighSF5Field;

        public double NeedPercent {
            get {
                return this.needPercentField;
            }
            set {
                this.needPercentField = value;
            }
        }
        
        public string UncertaintyZero {
            get {
                return this.uncertaintyZeroField;
            }
            set {
                this.uncertaintyZeroField = value;
            }
        }
        
        public string MinWeighSF1 {
            get {
                return this.minWeighSF1Field;
            }
            set {
                this.minWeighSF1Field = value;
            }
        }
        
        public string MinWeighSF2 {
            get {
                return this.minWeighSF2Field;
            }
            set {
                this.minWeighSF2Field = value;
            }
        }
        
        public string MinWeighSF3 {
            get {
                return this.minWeighSF3Field;
            }
            set {
                this.minWeighSF3Field = value;
            }
        }
        
        public string MinWeighSF5 {
            get {
                return this.minWeighSF5Field;
            }
            set {
                this.minWeighSF5Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportMinWeighSE {
        
        private string sOPField;
        
        private string sOPNumberField;
        
        private string tareField;
        
        private string coverageFactorField;
        
        private string minWeightField;
        
        private string relativeErrorField;
        
        private string validUntilField;
        
        private string stabilityDetectorField;
        
        private string damperField;
        
        private string reprosetField;
        
        private string minDifferenceField;
        
        private string maxDifferenceField;
        
        private string averageWeightField;
        
        private string standardDeviationField;
        
        private string relativeErrorCalculatedField;
        
        private string uncertaintyField;
        
        private string remarksField;
        
        private string weightSetField;
        
        private bool passedField;
        
        private int orderField;

        public string SOP {
            get {
                return this.sOPField;
            }
            set {
                this.sOPField = value;
            }
        }
        
        public string SOPNumber {
            get {
                return this.sOPNumberField;
            }
            set {
                this.sOPNumberField = value;
            }
        }
        
        public string Tare {
            get {
                return this.tareField;
            }
            set {
                this.tareField = value;
            }
        }
        
        public string CoverageFactor {
            get {
                return this.coverageFactorField;
            }
            set {
                this.coverageFactorField = value;
            }
        }
        
        public string MinWeight {
            get {
                return this.minWeightField;
            }
            set {
                this.minWeightField = value;
            }
        }
        
        public string RelativeError {
            get {
                return this.relativeErrorField;
            }
            set {
                this.relativeErrorField = value;
            }
        }
        
        public string ValidUntil {
            get {
                return this.validUntilField;
            }
            set {
                this.validUntilField = value;
            }
        }
        
        public string StabilityDetector {
            get {
                return this.stabilityDetectorField;
            }
            set {
                this.stabilityDetectorField = value;
            }
        }
        
        public string Damper {
            get {
                return this.damperField;
            }
            set {
                this.damperField = value;
            }
        }
        
        public string Reproset {
            get {
                return this.reprosetField;
            }
            set {
                this.reprosetField = value;
            }
        }
        
        public string MinDifference {
            get {
                return this.minDifferenceField;
            }
            set {
                this.minDifferenceField = value;
            }
        }
        
        public string MaxDifference {
            get {
                return this.maxDifferenceField;
            }
            set {
                this.maxDifferenceField = value;
            }
        }
        
        public string AverageWeight {
            get {
                return this.averageWeightField;
            }
            set {
                this.averageWeightField = value;
            }
        }
        
        public string StandardDeviation {
            get {
                return this.standardDeviationField;
            }
            set {
                this.standardDeviationField = value;
            }
        }
        
        public string RelativeErrorCalculated {
            get {
                return this.relativeErrorCalculatedField;
            }
            set {
                this.relativeErrorCalculatedField = value;
            }
        }
        
        public string Uncertainty {
            get {
                return this.uncertaintyField;
            }
            set {
                this.uncertaintyField = value;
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
        
        public string WeightSet {
            get {
                return this.weightSetField;
            }
            set {
                this.weightSetField = value;
            }
        }
        
        public bool Passed {
            get {
                return this.passedField;
            }
            set {
                this.passedField = value;
            }
        }
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportMinWeigh {
        
        private string innerDraftShieldField;
        
        private string autoZeroField;
        
        private string stabilityDetectorField;
        
        private string vibrationAdapterField;
        
        private string weighingProcessAdapterField;
        
        private string readabilityAdapterField;
        
        private string integrationTimeField;
        
        private string weighingModeField;
        
        private string valueReleaseField;
        
        private string environmentField;
        
        private string waagField;
        
        private string deltaDisplayField;
        
        private string doorwayField;
        
        private string rangeField;
        
        private string readabilityFineField;
        
        private string readabilitydField;
        
        private string repeatabilityAdapterField;
        
        private string shelfDraftShieldField;
        
        private string luftungField;
        
        private string tareWeightField;
        
        private string referenceWeightField;
        
        private string meanValueField;
        
        private double minWeightField;
        
        private double confidenceLevelField;
        
        private double accuracyPercentField;
        
        private int testRunField;
        
        private string localizedConfidenceField;
        
        private string localizedAccuracyField;
        
        private string localizedMinWeightField;
        
        private string methodField;
        
        private string remarksField;
        
        private string remarksRepeatField;

        private bool passedField;

        private bool point4dRuleField;

        private string point4dResolutionField;

        private bool abortedField;

        public string InnerDraftShield {
            get {
                return this.innerDraftShieldField;
            }
            set {
                this.innerDraftShieldField = value;
            }
        }
        
        public string AutoZero {
            get {
                return this.autoZeroField;
            }
            set {
                this.autoZeroField = value;
            }
        }
        
        public string StabilityDetector {
            get {
                return this.stabilityDetectorField;
            }
            set {
                this.stabilityDetectorField = value;
            }
        }
        
        public string VibrationAdapter {
            get {
                return this.vibrationAdapterField;
            }
            set {
                this.vibrationAdapterField = value;
            }
        }
        
        public string WeighingProcessAdapter {
            get {
                return this.weighingProcessAdapterField;
            }
            set {
                this.weighingProcessAdapterField = value;
            }
        }
        
        public string ReadabilityAdapter {
            get {
                return this.readabilityAdapterField;
            }
            set {
                this.readabilityAdapterField = value;
            }
        }
        
        public string IntegrationTime {
            get {
                return this.integrationTimeField;
            }
            set {
                this.integrationTimeField = value;
            }
        }
        
        public string WeighingMode {
            get {
                return this.weighingModeField;
            }
            set {
                this.weighingModeField = value;
            }
        }
        
        public string ValueRelease {
            get {
                return this.valueReleaseField;
            }
            set {
                this.valueReleaseField = value;
            }
        }
        
        public string Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        public string Waag {
            get {
                return this.waagField;
            }
            set {
                this.waagField = value;
            }
        }
        
        public string DeltaDisplay {
            get {
                return this.deltaDisplayField;
            }
            set {
                this.deltaDisplayField = value;
            }
        }
        
        public string Doorway {
            get {
                return this.doorwayField;
            }
            set {
                this.doorwayField = value;
            }
        }
        
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        public string ReadabilityFine {
            get {
                return this.readabilityFineField;
            }
            set {
                this.readabilityFineField = value;
            }
        }
        
        public string Readabilityd {
            get {
                return this.readabilitydField;
            }
            set {
                this.readabilitydField = value;
            }
        }
        
        public string RepeatabilityAdapter {
            get {
                return this.repeatabilityAdapterField;
            }
            set {
                this.repeatabilityAdapterField = value;
            }
        }
        
        public string ShelfDraftShield {
            get {
                return this.shelfDraftShieldField;
            }
            set {
                this.shelfDraftShieldField = value;
            }
        }
        
        public string Luftung {
            get {
                return this.luftungField;
            }
            set {
                this.luftungField = value;
            }
        }
        
        public string TareWeight {
            get {
                return this.tareWeightField;
            }
            set {
                this.tareWeightField = value;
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
        
        public string MeanValue {
            get {
                return this.meanValueField;
            }
            set {
                this.meanValueField = value;
            }
        }
        
        public double MinWeight {
            get {
                return this.minWeightField;
            }
            set {
                this.minWeightField = value;
            }
        }
        
        public double ConfidenceLevel {
            get {
                return this.confidenceLevelField;
            }
            set {
                this.confidenceLevelField = value;
            }
        }
        
        public double AccuracyPercent {
            get {
                return this.accuracyPercentField;
            }
            set {
                this.accuracyPercentField = value;
            }
        }
        
        public int TestRun {
            get {
                return this.testRunField;
            }
            set {
                this.testRunField = value;
            }
        }
        
        public string LocalizedConfidence {
            get {
                return this.localizedConfidenceField;
            }
            set {
                this.localizedConfidenceField = value;
            }
        }
        
        public string LocalizedAccuracy {
            get {
                return this.localizedAccuracyField;
            }
            set {
                this.localizedAccuracyField = value;
            }
        }
        
        public string LocalizedMinWeight {
            get {
                return this.localizedMinWeightField;
            }
            set {
                this.localizedMinWeightField = value;
            }
        }
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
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
        
        public string RemarksRepeat {
            get {
                return this.remarksRepeatField;
            }
            set {
                this.remarksRepeatField = value;
            }
        }
        
        public bool Passed {
            get {
                return this.passedField;
            }
            set {
                this.passedField = value;
            }
        }
        
        public bool point4dRule {
            get {
                return this.point4dRuleField;
            }
            set {
                this.point4dRuleField = value;
            }
        }
        
        public string point4dResolution {
            get {
                return this.point4dResolutionField;
            }
            set {
                this.point4dResolutionField = value;
            }
        }
        
        public bool Aborted {
            get {
                return this.abortedField;
            }
            set {
                this.abortedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public class ReportEditRemarks {
        
        private string certificateReportIDField;
        
        private string remarkField;
        
        public string CertificateReportID {
            get {
                return this.certificateReportIDField;
            }
            set {
                this.certificateReportIDField = value;
            }
        }
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
}
