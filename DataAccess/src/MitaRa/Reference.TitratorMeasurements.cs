namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class TimeStamp {
        
        private int timeStamp_Total_IDField;
        
        private string certificateReportIDField;
        
        private string testModeField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        private TimeStampStep[] stepsField;
        
        /// <remarks/>
        public int TimeStamp_Total_ID {
            get {
                return this.timeStamp_Total_IDField;
            }
            set {
                this.timeStamp_Total_IDField = value;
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
        public string TestMode {
            get {
                return this.testModeField;
            }
            set {
                this.testModeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        public TimeStampStep[] steps {
            get {
                return this.stepsField;
            }
            set {
                this.stepsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class TimeStampStep {
        
        private string _screenNameField;
        
        private System.DateTime _timeStampField;
        
        private string _buttonPressedField;

        /// <remarks/>
        public string _screenName
        {
            get {
                return this._screenNameField;
            }
            set {
                this._screenNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime _timeStamp {
            get {
                return this._timeStampField;
            }
            set {
                this._timeStampField = value;
            }
        }
        
        /// <remarks/>
        public string _buttonPressed {
            get {
                return this._buttonPressedField;
            }
            set {
                this._buttonPressedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBuretteOverview {
        
        private string absDevField;
        
        private string absVolField;
        
        private int percentField;
        
        private bool specFulfilledField;
        
        private string stdDevField;
        
        private string uncertaintyField;
        
        private string volTestedField;
        
        /// <remarks/>
        public string AbsDev {
            get {
                return this.absDevField;
            }
            set {
                this.absDevField = value;
            }
        }
        
        /// <remarks/>
        public string AbsVol {
            get {
                return this.absVolField;
            }
            set {
                this.absVolField = value;
            }
        }
        
        /// <remarks/>
        public int Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        public bool SpecFulfilled {
            get {
                return this.specFulfilledField;
            }
            set {
                this.specFulfilledField = value;
            }
        }
        
        /// <remarks/>
        public string StdDev {
            get {
                return this.stdDevField;
            }
            set {
                this.stdDevField = value;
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
        
        /// <remarks/>
        public string VolTested {
            get {
                return this.volTestedField;
            }
            set {
                this.volTestedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBuretteMeasurements {
        
        private int orderField;
        
        private string refBuretteField;
        
        private string seriesBuretteField;
        
        private int weightPercentField;
        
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
        public string RefBurette {
            get {
                return this.refBuretteField;
            }
            set {
                this.refBuretteField = value;
            }
        }
        
        /// <remarks/>
        public string SeriesBurette {
            get {
                return this.seriesBuretteField;
            }
            set {
                this.seriesBuretteField = value;
            }
        }
        
        /// <remarks/>
        public int WeightPercent {
            get {
                return this.weightPercentField;
            }
            set {
                this.weightPercentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportAmpSensorInput {
        
        private bool asLeftField;
        
        private string displayValue1Field;
        
        private string displayValue2Field;
        
        private string analogueField;
        
        private string resultField;
        
        private string differenceField;
        
        private string tester1Field;
        
        private string tester2Field;
        
        private string tester4Field;
        
        private string set1Field;
        
        private string set2Field;
        
        private string set3Field;
        
        private string set4Field;
        
        private string mPE1Field;
        
        private string mPE2Field;
        
        /// <remarks/>
        public bool AsLeft {
            get {
                return this.asLeftField;
            }
            set {
                this.asLeftField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayValue1 {
            get {
                return this.displayValue1Field;
            }
            set {
                this.displayValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string DisplayValue2 {
            get {
                return this.displayValue2Field;
            }
            set {
                this.displayValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string Analogue {
            get {
                return this.analogueField;
            }
            set {
                this.analogueField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string Difference {
            get {
                return this.differenceField;
            }
            set {
                this.differenceField = value;
            }
        }
        
        /// <remarks/>
        public string Tester1 {
            get {
                return this.tester1Field;
            }
            set {
                this.tester1Field = value;
            }
        }
        
        /// <remarks/>
        public string Tester2 {
            get {
                return this.tester2Field;
            }
            set {
                this.tester2Field = value;
            }
        }
        
        /// <remarks/>
        public string Tester4 {
            get {
                return this.tester4Field;
            }
            set {
                this.tester4Field = value;
            }
        }
        
        /// <remarks/>
        public string Set1 {
            get {
                return this.set1Field;
            }
            set {
                this.set1Field = value;
            }
        }
        
        /// <remarks/>
        public string Set2 {
            get {
                return this.set2Field;
            }
            set {
                this.set2Field = value;
            }
        }
        
        /// <remarks/>
        public string Set3 {
            get {
                return this.set3Field;
            }
            set {
                this.set3Field = value;
            }
        }
        
        /// <remarks/>
        public string Set4 {
            get {
                return this.set4Field;
            }
            set {
                this.set4Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE1 {
            get {
                return this.mPE1Field;
            }
            set {
                this.mPE1Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE2 {
            get {
                return this.mPE2Field;
            }
            set {
                this.mPE2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportZeropoint {
        
        private string sensor1Field;
        
        private string sensor2Field;
        
        private string sensor3Field;
        
        private string sensor4Field;
        
        private string resultField;
        
        private bool asFoundField;
        
        /// <remarks/>
        public string Sensor1 {
            get {
                return this.sensor1Field;
            }
            set {
                this.sensor1Field = value;
            }
        }
        
        /// <remarks/>
        public string Sensor2 {
            get {
                return this.sensor2Field;
            }
            set {
                this.sensor2Field = value;
            }
        }
        
        /// <remarks/>
        public string Sensor3 {
            get {
                return this.sensor3Field;
            }
            set {
                this.sensor3Field = value;
            }
        }
        
        /// <remarks/>
        public string Sensor4 {
            get {
                return this.sensor4Field;
            }
            set {
                this.sensor4Field = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportImpedance {
        
        private string value1Field;
        
        private string value2Field;
        
        private string differenceField;
        
        private string mPEField;
        
        private string resultField;
        
        private int orderField;
        
        private bool asFoundField;
        
        /// <remarks/>
        public string Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        /// <remarks/>
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
        
        /// <remarks/>
        public string Difference {
            get {
                return this.differenceField;
            }
            set {
                this.differenceField = value;
            }
        }
        
        /// <remarks/>
        public string MPE {
            get {
                return this.mPEField;
            }
            set {
                this.mPEField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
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
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportSensorInputLarge {
        
        private string value1Field;
        
        private string value2Field;
        
        private string value3Field;
        
        private string value4Field;
        
        private string mPEField;
        
        private string mPE2Field;
        
        private string phSerialField;
        
        private string testValueField;
        
        private int orderField;
        
        private bool asFoundField;
        
        /// <remarks/>
        public string Value1 {
            get {
                return this.value1Field;
            }
            set {
                this.value1Field = value;
            }
        }
        
        /// <remarks/>
        public string Value2 {
            get {
                return this.value2Field;
            }
            set {
                this.value2Field = value;
            }
        }
        
        /// <remarks/>
        public string Value3 {
            get {
                return this.value3Field;
            }
            set {
                this.value3Field = value;
            }
        }
        
        /// <remarks/>
        public string Value4 {
            get {
                return this.value4Field;
            }
            set {
                this.value4Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE {
            get {
                return this.mPEField;
            }
            set {
                this.mPEField = value;
            }
        }
        
        /// <remarks/>
        public string MPE2 {
            get {
                return this.mPE2Field;
            }
            set {
                this.mPE2Field = value;
            }
        }
        
        /// <remarks/>
        public string PhSerial {
            get {
                return this.phSerialField;
            }
            set {
                this.phSerialField = value;
            }
        }
        
        /// <remarks/>
        public string TestValue {
            get {
                return this.testValueField;
            }
            set {
                this.testValueField = value;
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
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBuretteSummary {
        
        private string serialNumberField;
        
        private string setStroke1Field;
        
        private string setStroke2Field;
        
        private string setStroke3Field;
        
        private string setStroke4Field;
        
        private string actualStroke1Field;
        
        private string actualStroke2Field;
        
        private string actualStroke3Field;
        
        private string actualStroke4Field;
        
        private string absDev1Field;
        
        private string absDev2Field;
        
        private string absDev3Field;
        
        private string absDev4Field;
        
        private string error1Field;
        
        private string error2Field;
        
        private string error3Field;
        
        private string error4Field;
        
        private string mPE1Field;
        
        private string mPE2Field;
        
        private string mPE3Field;
        
        private string mPE4Field;
        
        private string result1Field;
        
        private string result2Field;
        
        private string result3Field;
        
        private string result4Field;
        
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
        public string SetStroke1 {
            get {
                return this.setStroke1Field;
            }
            set {
                this.setStroke1Field = value;
            }
        }
        
        /// <remarks/>
        public string SetStroke2 {
            get {
                return this.setStroke2Field;
            }
            set {
                this.setStroke2Field = value;
            }
        }
        
        /// <remarks/>
        public string SetStroke3 {
            get {
                return this.setStroke3Field;
            }
            set {
                this.setStroke3Field = value;
            }
        }
        
        /// <remarks/>
        public string SetStroke4 {
            get {
                return this.setStroke4Field;
            }
            set {
                this.setStroke4Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualStroke1 {
            get {
                return this.actualStroke1Field;
            }
            set {
                this.actualStroke1Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualStroke2 {
            get {
                return this.actualStroke2Field;
            }
            set {
                this.actualStroke2Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualStroke3 {
            get {
                return this.actualStroke3Field;
            }
            set {
                this.actualStroke3Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualStroke4 {
            get {
                return this.actualStroke4Field;
            }
            set {
                this.actualStroke4Field = value;
            }
        }
        
        /// <remarks/>
        public string AbsDev1 {
            get {
                return this.absDev1Field;
            }
            set {
                this.absDev1Field = value;
            }
        }
        
        /// <remarks/>
        public string AbsDev2 {
            get {
                return this.absDev2Field;
            }
            set {
                this.absDev2Field = value;
            }
        }
        
        /// <remarks/>
        public string AbsDev3 {
            get {
                return this.absDev3Field;
            }
            set {
                this.absDev3Field = value;
            }
        }
        
        /// <remarks/>
        public string AbsDev4 {
            get {
                return this.absDev4Field;
            }
            set {
                this.absDev4Field = value;
            }
        }
        
        /// <remarks/>
        public string Error1 {
            get {
                return this.error1Field;
            }
            set {
                this.error1Field = value;
            }
        }
        
        /// <remarks/>
        public string Error2 {
            get {
                return this.error2Field;
            }
            set {
                this.error2Field = value;
            }
        }
        
        /// <remarks/>
        public string Error3 {
            get {
                return this.error3Field;
            }
            set {
                this.error3Field = value;
            }
        }
        
        /// <remarks/>
        public string Error4 {
            get {
                return this.error4Field;
            }
            set {
                this.error4Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE1 {
            get {
                return this.mPE1Field;
            }
            set {
                this.mPE1Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE2 {
            get {
                return this.mPE2Field;
            }
            set {
                this.mPE2Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE3 {
            get {
                return this.mPE3Field;
            }
            set {
                this.mPE3Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE4 {
            get {
                return this.mPE4Field;
            }
            set {
                this.mPE4Field = value;
            }
        }
        
        /// <remarks/>
        public string Result1 {
            get {
                return this.result1Field;
            }
            set {
                this.result1Field = value;
            }
        }
        
        /// <remarks/>
        public string Result2 {
            get {
                return this.result2Field;
            }
            set {
                this.result2Field = value;
            }
        }
        
        /// <remarks/>
        public string Result3 {
            get {
                return this.result3Field;
            }
            set {
                this.result3Field = value;
            }
        }
        
        /// <remarks/>
        public string Result4 {
            get {
                return this.result4Field;
            }
            set {
                this.result4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportBuretteTest {
        
        private string serialNumberField;
        
        private int percentField;
        
        private string zeroPt1Field;
        
        private string zeroPt2Field;
        
        private string zeroPt3Field;
        
        private string zeroPtAvgField;
        
        private string maxValue1Field;
        
        private string maxValue2Field;
        
        private string maxValue3Field;
        
        private string maxValueAvgField;
        
        private string actualValue1Field;
        
        private string actualValue2Field;
        
        private string actualValue3Field;
        
        private string actualValueAvgField;
        
        private string setValue1Field;
        
        private string setValue2Field;
        
        private string setValue3Field;
        
        private string setValueAvgField;
        
        private string deviation1Field;
        
        private string deviation2Field;
        
        private string deviation3Field;
        
        private string deviationAvgField;
        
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
        public int Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        public string ZeroPt1 {
            get {
                return this.zeroPt1Field;
            }
            set {
                this.zeroPt1Field = value;
            }
        }
        
        /// <remarks/>
        public string ZeroPt2 {
            get {
                return this.zeroPt2Field;
            }
            set {
                this.zeroPt2Field = value;
            }
        }
        
        /// <remarks/>
        public string ZeroPt3 {
            get {
                return this.zeroPt3Field;
            }
            set {
                this.zeroPt3Field = value;
            }
        }
        
        /// <remarks/>
        public string ZeroPtAvg {
            get {
                return this.zeroPtAvgField;
            }
            set {
                this.zeroPtAvgField = value;
            }
        }
        
        /// <remarks/>
        public string MaxValue1 {
            get {
                return this.maxValue1Field;
            }
            set {
                this.maxValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string MaxValue2 {
            get {
                return this.maxValue2Field;
            }
            set {
                this.maxValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string MaxValue3 {
            get {
                return this.maxValue3Field;
            }
            set {
                this.maxValue3Field = value;
            }
        }
        
        /// <remarks/>
        public string MaxValueAvg {
            get {
                return this.maxValueAvgField;
            }
            set {
                this.maxValueAvgField = value;
            }
        }
        
        /// <remarks/>
        public string ActualValue1 {
            get {
                return this.actualValue1Field;
            }
            set {
                this.actualValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualValue2 {
            get {
                return this.actualValue2Field;
            }
            set {
                this.actualValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualValue3 {
            get {
                return this.actualValue3Field;
            }
            set {
                this.actualValue3Field = value;
            }
        }
        
        /// <remarks/>
        public string ActualValueAvg {
            get {
                return this.actualValueAvgField;
            }
            set {
                this.actualValueAvgField = value;
            }
        }
        
        /// <remarks/>
        public string SetValue1 {
            get {
                return this.setValue1Field;
            }
            set {
                this.setValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string SetValue2 {
            get {
                return this.setValue2Field;
            }
            set {
                this.setValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string SetValue3 {
            get {
                return this.setValue3Field;
            }
            set {
                this.setValue3Field = value;
            }
        }
        
        /// <remarks/>
        public string SetValueAvg {
            get {
                return this.setValueAvgField;
            }
            set {
                this.setValueAvgField = value;
            }
        }
        
        /// <remarks/>
        public string Deviation1 {
            get {
                return this.deviation1Field;
            }
            set {
                this.deviation1Field = value;
            }
        }
        
        /// <remarks/>
        public string Deviation2 {
            get {
                return this.deviation2Field;
            }
            set {
                this.deviation2Field = value;
            }
        }
        
        /// <remarks/>
        public string Deviation3 {
            get {
                return this.deviation3Field;
            }
            set {
                this.deviation3Field = value;
            }
        }
        
        /// <remarks/>
        public string DeviationAvg {
            get {
                return this.deviationAvgField;
            }
            set {
                this.deviationAvgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportCondSensor {
        
        private bool asLeftField;
        
        private string nominal1Field;
        
        private string nominal2Field;
        
        private string nominal3Field;
        
        private string nominal4Field;
        
        private string nominal5Field;
        
        private string nominal6Field;
        
        private string nominal7Field;
        
        private string realValue1Field;
        
        private string realValue2Field;
        
        private string realValue3Field;
        
        private string realValue4Field;
        
        private string realValue5Field;
        
        private string realValue6Field;
        
        private string realValue7Field;
        
        private string measured1Field;
        
        private string measured2Field;
        
        private string measured3Field;
        
        private string measured4Field;
        
        private string measured5Field;
        
        private string measured6Field;
        
        private string measured7Field;
        
        private string mPEField;
        
        private string result1Field;
        
        private string result2Field;
        
        private string result3Field;
        
        private string result4Field;
        
        private string result5Field;
        
        private string result6Field;
        
        private string result7Field;
        
        private string chipIDField;
        
        /// <remarks/>
        public bool AsLeft {
            get {
                return this.asLeftField;
            }
            set {
                this.asLeftField = value;
            }
        }
        
        /// <remarks/>
        public string Nominal1 {
            get {
                return this.nominal1Field;
            }
            set {
                this.nominal1Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal2 {
            get {
                return this.nominal2Field;
            }
            set {
                this.nominal2Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal3 {
            get {
                return this.nominal3Field;
            }
            set {
                this.nominal3Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal4 {
            get {
                return this.nominal4Field;
            }
            set {
                this.nominal4Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal5 {
            get {
                return this.nominal5Field;
            }
            set {
                this.nominal5Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal6 {
            get {
                return this.nominal6Field;
            }
            set {
                this.nominal6Field = value;
            }
        }
        
        /// <remarks/>
        public string Nominal7 {
            get {
                return this.nominal7Field;
            }
            set {
                this.nominal7Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue1 {
            get {
                return this.realValue1Field;
            }
            set {
                this.realValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue2 {
            get {
                return this.realValue2Field;
            }
            set {
                this.realValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue3 {
            get {
                return this.realValue3Field;
            }
            set {
                this.realValue3Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue4 {
            get {
                return this.realValue4Field;
            }
            set {
                this.realValue4Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue5 {
            get {
                return this.realValue5Field;
            }
            set {
                this.realValue5Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue6 {
            get {
                return this.realValue6Field;
            }
            set {
                this.realValue6Field = value;
            }
        }
        
        /// <remarks/>
        public string RealValue7 {
            get {
                return this.realValue7Field;
            }
            set {
                this.realValue7Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured1 {
            get {
                return this.measured1Field;
            }
            set {
                this.measured1Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured2 {
            get {
                return this.measured2Field;
            }
            set {
                this.measured2Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured3 {
            get {
                return this.measured3Field;
            }
            set {
                this.measured3Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured4 {
            get {
                return this.measured4Field;
            }
            set {
                this.measured4Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured5 {
            get {
                return this.measured5Field;
            }
            set {
                this.measured5Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured6 {
            get {
                return this.measured6Field;
            }
            set {
                this.measured6Field = value;
            }
        }
        
        /// <remarks/>
        public string Measured7 {
            get {
                return this.measured7Field;
            }
            set {
                this.measured7Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE {
            get {
                return this.mPEField;
            }
            set {
                this.mPEField = value;
            }
        }
        
        /// <remarks/>
        public string Result1 {
            get {
                return this.result1Field;
            }
            set {
                this.result1Field = value;
            }
        }
        
        /// <remarks/>
        public string Result2 {
            get {
                return this.result2Field;
            }
            set {
                this.result2Field = value;
            }
        }
        
        /// <remarks/>
        public string Result3 {
            get {
                return this.result3Field;
            }
            set {
                this.result3Field = value;
            }
        }
        
        /// <remarks/>
        public string Result4 {
            get {
                return this.result4Field;
            }
            set {
                this.result4Field = value;
            }
        }
        
        /// <remarks/>
        public string Result5 {
            get {
                return this.result5Field;
            }
            set {
                this.result5Field = value;
            }
        }
        
        /// <remarks/>
        public string Result6 {
            get {
                return this.result6Field;
            }
            set {
                this.result6Field = value;
            }
        }
        
        /// <remarks/>
        public string Result7 {
            get {
                return this.result7Field;
            }
            set {
                this.result7Field = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportSensorInput {
        
        private bool nTCField;
        
        private bool asLeftField;
        
        private int orderField;
        
        private string loaded1Field;
        
        private string loaded2Field;
        
        private string reading1Field;
        
        private string reading2Field;
        
        private string mPE1Field;
        
        private string mPE2Field;
        
        private string result1Field;
        
        private string result2Field;
        
        private bool conductivityBoardField;
        
        private string difference1Field;
        
        private string difference2Field;
        
        private string chipIDField;
        
        private string pTValueField;
        
        /// <remarks/>
        public bool NTC {
            get {
                return this.nTCField;
            }
            set {
                this.nTCField = value;
            }
        }
        
        /// <remarks/>
        public bool AsLeft {
            get {
                return this.asLeftField;
            }
            set {
                this.asLeftField = value;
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
        public string Loaded1 {
            get {
                return this.loaded1Field;
            }
            set {
                this.loaded1Field = value;
            }
        }
        
        /// <remarks/>
        public string Loaded2 {
            get {
                return this.loaded2Field;
            }
            set {
                this.loaded2Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading1 {
            get {
                return this.reading1Field;
            }
            set {
                this.reading1Field = value;
            }
        }
        
        /// <remarks/>
        public string Reading2 {
            get {
                return this.reading2Field;
            }
            set {
                this.reading2Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE1 {
            get {
                return this.mPE1Field;
            }
            set {
                this.mPE1Field = value;
            }
        }
        
        /// <remarks/>
        public string MPE2 {
            get {
                return this.mPE2Field;
            }
            set {
                this.mPE2Field = value;
            }
        }
        
        /// <remarks/>
        public string Result1 {
            get {
                return this.result1Field;
            }
            set {
                this.result1Field = value;
            }
        }
        
        /// <remarks/>
        public string Result2 {
            get {
                return this.result2Field;
            }
            set {
                this.result2Field = value;
            }
        }
        
        /// <remarks/>
        public bool ConductivityBoard {
            get {
                return this.conductivityBoardField;
            }
            set {
                this.conductivityBoardField = value;
            }
        }
        
        /// <remarks/>
        public string Difference1 {
            get {
                return this.difference1Field;
            }
            set {
                this.difference1Field = value;
            }
        }
        
        /// <remarks/>
        public string Difference2 {
            get {
                return this.difference2Field;
            }
            set {
                this.difference2Field = value;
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
        public string PTValue {
            get {
                return this.pTValueField;
            }
            set {
                this.pTValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportVoltAmpSensor {
        
        private bool voltametricField;
        
        private bool asLeftField;
        
        private int orderField;
        
        private string certifiedResistorField;
        
        private string measuredTarget1Field;
        
        private string measuredTarget2Field;
        
        private string positiveVoltageValue1Field;
        
        private string positiveVoltageValue2Field;
        
        private string negativeVoltageValue1Field;
        
        private string negativeVoltageValue2Field;
        
        private string measuredCurrent1Field;
        
        private string measuredCurrent2Field;
        
        private string targetCurrent1Field;
        
        private string targetCurrent2Field;
        
        private string currentMPE1Field;
        
        private string currentMPE2Field;
        
        private string currentResult1Field;
        
        private string currentResult2Field;
        
        private string sensorCurrent1Field;
        
        private string sensorCurrent2Field;
        
        private string sensorInput1Field;
        
        private string sensorInput2Field;
        
        private string sensorMPE1Field;
        
        private string sensorMPE2Field;
        
        private string sensorResult1Field;
        
        private string sensorResult2Field;
        
        private string sensorAvg1Field;
        
        private string sensorAvg2Field;
        
        private string sensorDiff1Field;
        
        private string sensorDiff2Field;
        
        private string chipIDField;
        
        /// <remarks/>
        public bool Voltametric {
            get {
                return this.voltametricField;
            }
            set {
                this.voltametricField = value;
            }
        }
        
        /// <remarks/>
        public bool AsLeft {
            get {
                return this.asLeftField;
            }
            set {
                this.asLeftField = value;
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
        public string CertifiedResistor {
            get {
                return this.certifiedResistorField;
            }
            set {
                this.certifiedResistorField = value;
            }
        }
        
        /// <remarks/>
        public string MeasuredTarget1 {
            get {
                return this.measuredTarget1Field;
            }
            set {
                this.measuredTarget1Field = value;
            }
        }
        
        /// <remarks/>
        public string MeasuredTarget2 {
            get {
                return this.measuredTarget2Field;
            }
            set {
                this.measuredTarget2Field = value;
            }
        }
        
        /// <remarks/>
        public string PositiveVoltageValue1 {
            get {
                return this.positiveVoltageValue1Field;
            }
            set {
                this.positiveVoltageValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string PositiveVoltageValue2 {
            get {
                return this.positiveVoltageValue2Field;
            }
            set {
                this.positiveVoltageValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string NegativeVoltageValue1 {
            get {
                return this.negativeVoltageValue1Field;
            }
            set {
                this.negativeVoltageValue1Field = value;
            }
        }
        
        /// <remarks/>
        public string NegativeVoltageValue2 {
            get {
                return this.negativeVoltageValue2Field;
            }
            set {
                this.negativeVoltageValue2Field = value;
            }
        }
        
        /// <remarks/>
        public string MeasuredCurrent1 {
            get {
                return this.measuredCurrent1Field;
            }
            set {
                this.measuredCurrent1Field = value;
            }
        }
        
        /// <remarks/>
        public string MeasuredCurrent2 {
            get {
                return this.measuredCurrent2Field;
            }
            set {
                this.measuredCurrent2Field = value;
            }
        }
        
        /// <remarks/>
        public string TargetCurrent1 {
            get {
                return this.targetCurrent1Field;
            }
            set {
                this.targetCurrent1Field = value;
            }
        }
        
        /// <remarks/>
        public string TargetCurrent2 {
            get {
                return this.targetCurrent2Field;
            }
            set {
                this.targetCurrent2Field = value;
            }
        }
        
        /// <remarks/>
        public string CurrentMPE1 {
            get {
                return this.currentMPE1Field;
            }
            set {
                this.currentMPE1Field = value;
            }
        }
        
        /// <remarks/>
        public string CurrentMPE2 {
            get {
                return this.currentMPE2Field;
            }
            set {
                this.currentMPE2Field = value;
            }
        }
        
        /// <remarks/>
        public string CurrentResult1 {
            get {
                return this.currentResult1Field;
            }
            set {
                this.currentResult1Field = value;
            }
        }
        
        /// <remarks/>
        public string CurrentResult2 {
            get {
                return this.currentResult2Field;
            }
            set {
                this.currentResult2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorCurrent1 {
            get {
                return this.sensorCurrent1Field;
            }
            set {
                this.sensorCurrent1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorCurrent2 {
            get {
                return this.sensorCurrent2Field;
            }
            set {
                this.sensorCurrent2Field = value;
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
        public string SensorMPE1 {
            get {
                return this.sensorMPE1Field;
            }
            set {
                this.sensorMPE1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorMPE2 {
            get {
                return this.sensorMPE2Field;
            }
            set {
                this.sensorMPE2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorResult1 {
            get {
                return this.sensorResult1Field;
            }
            set {
                this.sensorResult1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorResult2 {
            get {
                return this.sensorResult2Field;
            }
            set {
                this.sensorResult2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorAvg1 {
            get {
                return this.sensorAvg1Field;
            }
            set {
                this.sensorAvg1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorAvg2 {
            get {
                return this.sensorAvg2Field;
            }
            set {
                this.sensorAvg2Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorDiff1 {
            get {
                return this.sensorDiff1Field;
            }
            set {
                this.sensorDiff1Field = value;
            }
        }
        
        /// <remarks/>
        public string SensorDiff2 {
            get {
                return this.sensorDiff2Field;
            }
            set {
                this.sensorDiff2Field = value;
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
    }
}
