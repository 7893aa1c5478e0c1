namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportAmpSensor {

	private string chipIDField;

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

	private string voltageMPE1Field;

	private string voltageMPE2Field;

	private string voltageResult1Field;

	private string voltageResult2Field;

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

	public string ChipID {
	    get {
		return this.chipIDField;
	    }
	    set {
		this.chipIDField = value;
	    }
	}

	public bool AsLeft {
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

	public string CertifiedResistor {
	    get {
		return this.certifiedResistorField;
	    }
	    set {
		this.certifiedResistorField = value;
	    }
	}

	public string MeasuredTarget1 {
	    get {
		return this.measuredTarget1Field;
	    }
	    set {
		this.measuredTarget1Field = value;
	    }
	}

	public string MeasuredTarget2 {
	    get {
		return this.measuredTarget2Field;
	    }
	    set {
		this.measuredTarget2Field = value;
	    }
        }

	public string PositiveVoltageValue1 {
	    get {
		return this.positiveVoltageValue1Field;
	    }
	    set {
		this.positiveVoltageValue1Field = value;
	    }
	}

	public string PositiveVoltageValue2 {
	    get {
		return this.positiveVoltageValue2Field;
	    }
	    set {
		this.positiveVoltageValue2Field = value;
	    }
	}

	public string NegativeVoltageValue1 {
	    get {
		return this.negativeVoltageValue1Field;
	    }
	    set {
		this.negativeVoltageValue1Field = value;
	    }
	}

	public string NegativeVoltageValue2 {
	    get {
		return this.negativeVoltageValue2Field;
	    }
	    set {
		this.negativeVoltageValue2Field = value;
	    }
	}

	public string MeasuredCurrent1 {
	    get {
		return this.measuredCurrent1Field;
	    }
	    set {
		this.measuredCurrent1Field = value;
	    }
	}

	public string MeasuredCurrent2 {
	    get {
		return this.measuredCurrent2Field;
	    }
	    set {
		this.measuredCurrent2Field = value;
	    }
	}

	public string VoltageMPE1 {
	    get {
		return this.voltageMPE1Field;
	    }
	    set {
		this.voltageMPE1Field = value;
	    }
	}

	public string VoltageMPE2 {
	    get {
		return this.voltageMPE2Field;
	    }
	    set {
		this.voltageMPE2Field = value;
	    }
	}

	public string VoltageResult1 {
	    get {
		return this.voltageResult1Field;
	    }
	    set {
		this.voltageResult1Field = value;
	    }
	}

	public string VoltageResult2 {
	    get {
		return this.voltageResult2Field;
	    }
	    set {
		this.voltageResult2Field = value;
	    }
	}

	public string SensorCurrent1 {
	    get {
		return this.sensorCurrent1Field;
	    }
	    set {
		this.sensorCurrent1Field = value;
	    }
	}

	public string SensorCurrent2 {
	    get {
		return this.sensorCurrent2Field;
	    }
	    set {
		this.sensorCurrent2Field = value;
	    }
	}

	public string SensorInput1 {
	    get {
		return this.sensorInput1Field;
	    }
	    set {
		this.sensorInput1Field = value;
	    }
	}

	public string SensorInput2 {
	    get {
		return this.sensorInput2Field;
	    }
	    set {
		this.sensorInput2Field = value;
	    }
	}

	public string SensorMPE1 {
	    get {
		return this.sensorMPE1Field;
	    }
	    set {
		this.sensorMPE1Field = value;
	    }
	}

	public string SensorMPE2 {
	    get {
		return this.sensorMPE2Field;
	    }
	    set {
		this.sensorMPE2Field = value;
	    }
	}

	public string SensorResult1 {
	    get {
		return this.sensorResult1Field;
	    }
	    set {
		this.sensorResult1Field = value;
	    }
	}

	public string SensorResult2 {
	    get {
		return this.sensorResult2Field;
	    }
	    set {
		this.sensorResult2Field = value;
	    }
	}

	public string SensorAvg1 {
	    get {
		return this.sensorAvg1Field;
	    }
	    set {
		this.sensorAvg1Field = value;
	    }
	}

	public string SensorAvg2 {
	    get {
		return this.sensorAvg2Field;
	    }
	    set {
		this.sensorAvg2Field = value;
	    }
	}

	public string SensorDiff1 {
	    get {
		return this.sensorDiff1Field;
	    }
	    set {
		this.sensorDiff1Field = value;
	    }
	}

	public string SensorDiff2 {
	    get {
		return this.sensorDiff2Field;
	    }
	    set {
		this.sensorDiff2Field = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportPhSensorInput {

	private bool asLeftField;

	private int orderField;

	private bool twoInputsField;

	private string impedenceWithout1Field;

	private string impedenceWithout2Field;

	private string impedenceWith1Field;

	private string impedenceWith2Field;

	private string impedenceDelta1Field;

	private string impedenceDelta2Field;

	private string impedenceMPE1Field;

	private string impedenceMPE2Field;

	private string impedenceResult1Field;

	private string impedenceResult2Field;

	private string sensorDVM1Field;

	private string sensorDVM2Field;

	private string sensorDVM3Field;

	private string sensorDVM4Field;

	private string sensorDVM5Field;

	private string sensorValue1Field;

	private string sensorValue2Field;

	private string sensorValue3Field;

	private string sensorValue4Field;

	private string sensorValue5Field;

	private string result1Field;

	private string result2Field;

	private string result3Field;

	private string result4Field;

	private string result5Field;

	private string sensorDVM2_1Field;

	private string sensorDVM2_2Field;

	private string sensorDVM2_3Field;

	private string sensorDVM2_4Field;

	private string sensorDVM2_5Field;

	private string sensorValue2_1Field;

	private string sensorValue2_2Field;

	private string sensorValue2_3Field;

	private string sensorValue2_4Field;

	private string sensorValue2_5Field;

	private string result2_1Field;

	private string result2_2Field;

	private string result2_3Field;

	private string result2_4Field;

	private string result2_5Field;

	private string sensorMPE1Field;

	private string sensorMPE2Field;

	private string sensorMPE3Field;

	private string sensorMPE4Field;

	private string sensorMPE5Field;

	private string chipIDField;

	private string sensorDifference1Field;

	private string sensorDifference2Field;

	private string sensorDifference3Field;

	private string sensorDifference4Field;

	private string sensorDifference5Field;

	private string sensorDifference2_1Field;

	private string sensorDifference2_2Field;

	private string sensorDifference2_3Field;

	private string sensorDifference2_4Field;

	private string sensorDifference2_5Field;

	public bool AsLeft {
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

	public bool TwoInputs {
	    get {
		return this.twoInputsField;
	    }
	    set {
		this.twoInputsField = value;
	    }
	}

	public string ImpedenceWithout1 {
	    get {
		return this.impedenceWithout1Field;
	    }
	    set {
		this.impedenceWithout1Field = value;
	    }
	}

	public string ImpedenceWithout2 {
	    get {
		return this.impedenceWithout2Field;
	    }
	    set {
		this.impedenceWithout2Field = value;
	    }
	}

	public string ImpedenceWith1 {
	    get {
		return this.impedenceWith1Field;
	    }
	    set {
		this.impedenceWith1Field = value;
	    }
	}

	public string ImpedenceWith2 {
	    get {
		return this.impedenceWith2Field;
	    }
	    set {
		this.impedenceWith2Field = value;
	    }
	}

	public string ImpedenceDelta1 {
	    get {
		return this.impedenceDelta1Field;
	    }
	    set {
		this.impedenceDelta1Field = value;
	    }
	}

	public string ImpedenceDelta2 {
	    get {
		return this.impedenceDelta2Field;
	    }
	    set {
		this.impedenceDelta2Field = value;
	    }
	}

	public string ImpedenceMPE1 {
	    get {
		return this.impedenceMPE1Field;
	    }
	    set {
		this.impedenceMPE1Field = value;
	    }
	}

	public string ImpedenceMPE2 {
	    get {
		return this.impedenceMPE2Field;
	    }
	    set {
		this.impedenceMPE2Field = value;
	    }
	}

	public string ImpedenceResult1 {
	    get {
		return this.impedenceResult1Field;
	    }
	    set {
		this.impedenceResult1Field = value;
	    }
	}

	public string ImpedenceResult2 {
	    get {
		return this.impedenceResult2Field;
	    }
	    set {
		this.impedenceResult2Field = value;
	    }
	}

	public string SensorDVM1 {
	    get {
		return this.sensorDVM1Field;
	    }
	    set {
		this.sensorDVM1Field = value;
	    }
	}

	public string SensorDVM2 {
	    get {
		return this.sensorDVM2Field;
	    }
	    set {
		this.sensorDVM2Field = value;
	    }
	}

	public string SensorDVM3 {
	    get {
		return this.sensorDVM3Field;
	    }
	    set {
		this.sensorDVM3Field = value;
	    }
	}

	public string SensorDVM4 {
	    get {
		return this.sensorDVM4Field;
	    }
	    set {
		this.sensorDVM4Field = value;
	    }
	}

	public string SensorDVM5 {
	    get {
		return this.sensorDVM5Field;
	    }
	    set {
		this.sensorDVM5Field = value;
	    }
	}

	public string SensorValue1 {
	    get {
		return this.sensorValue1Field;
	    }
	    set {
		this.sensorValue1Field = value;
	    }
	}

	public string SensorValue2 {
	    get {
		return this.sensorValue2Field;
	    }
	    set {
		this.sensorValue2Field = value;
	    }
	}

	public string SensorValue3 {
	    get {
		return this.sensorValue3Field;
	    }
	    set {
		this.sensorValue3Field = value;
	    }
	}

	public string SensorValue4 {
	    get {
		return this.sensorValue4Field;
	    }
	    set {
		this.sensorValue4Field = value;
	    }
	}

	public string SensorValue5 {
	    get {
		return this.sensorValue5Field;
	    }
	    set {
		this.sensorValue5Field = value;
	    }
	}

	public string Result1 {
	    get {
		return this.result1Field;
	    }
	    set {
		this.result1Field = value;
	    }
	}

	public string Result2 {
	    get {
		return this.result2Field;
	    }
	    set {
		this.result2Field = value;
	    }
	}

	public string Result3 {
	    get {
		return this.result3Field;
	    }
	    set {
		this.result3Field = value;
	    }
	}

	public string Result4 {
	    get {
		return this.result4Field;
	    }
	    set {
		this.result4Field = value;
	    }
	}

	public string Result5 {
	    get {
		return this.result5Field;
	    }
	    set {
		this.result5Field = value;
	    }
	}

	public string SensorDVM2_1 {
	    get {
		return this.sensorDVM2_1Field;
	    }
	    set {
		this.sensorDVM2_1Field = value;
	    }
	}

	public string SensorDVM2_2 {
	    get {
		return this.sensorDVM2_2Field;
	    }
	    set {
		this.sensorDVM2_2Field = value;
	    }
	}

	public string SensorDVM2_3 {
	    get {
		return this.sensorDVM2_3Field;
	    }
	    set {
		this.sensorDVM2_3Field = value;
	    }
	}

	public string SensorDVM2_4 {
	    get {
		return this.sensorDVM2_4Field;
	    }
	    set {
		this.sensorDVM2_4Field = value;
	    }
	}

	public string SensorDVM2_5 {
	    get {
		return this.sensorDVM2_5Field;
	    }
	    set {
		this.sensorDVM2_5Field = value;
	    }
	}

	public string SensorValue2_1 {
	    get {
		return this.sensorValue2_1Field;
	    }
	    set {
		this.sensorValue2_1Field = value;
	    }
	}

	public string SensorValue2_2 {
	    get {
		return this.sensorValue2_2Field;
	    }
	    set {
		this.sensorValue2_2Field = value;
	    }
	}

	public string SensorValue2_3 {
	    get {
		return this.sensorValue2_3Field;
	    }
	    set {
		this.sensorValue2_3Field = value;
	    }
	}

	public string SensorValue2_4 {
	    get {
		return this.sensorValue2_4Field;
	    }
	    set {
		this.sensorValue2_4Field = value;
	    }
	}

	public string SensorValue2_5 {
	    get {
		return this.sensorValue2_5Field;
	    }
	    set {
		this.sensorValue2_5Field = value;
	    }
	}

	public string Result2_1 {
	    get {
		return this.result2_1Field;
	    }
	    set {
		this.result2_1Field = value;
	    }
	}

	public string Result2_2 {
	    get {
		return this.result2_2Field;
	    }
	    set {
		this.result2_2Field = value;
	    }
	}

	public string Result2_3 {
	    get {
		return this.result2_3Field;
	    }
	    set {
		this.result2_3Field = value;
	    }
	}

	public string Result2_4 {
	    get {
		return this.result2_4Field;
	    }
	    set {
		this.result2_4Field = value;
	    }
	}

	public string Result2_5 {
	    get {
		return this.result2_5Field;
	    }
	    set {
		this.result2_5Field = value;
	    }
	}

	public string SensorMPE1 {
	    get {
		return this.sensorMPE1Field;
	    }
	    set {
		this.sensorMPE1Field = value;
	    }
	}

	public string SensorMPE2 {
	    get {
		return this.sensorMPE2Field;
	    }
	    set {
		this.sensorMPE2Field = value;
	    }
	}

	public string SensorMPE3 {
	    get {
		return this.sensorMPE3Field;
	    }
	    set {
		this.sensorMPE3Field = value;
	    }
	}

	public string SensorMPE4 {
	    get {
		return this.sensorMPE4Field;
	    }
	    set {
		this.sensorMPE4Field = value;
	    }
	}

	public string SensorMPE5 {
	    get {
		return this.sensorMPE5Field;
	    }
	    set {
		this.sensorMPE5Field = value;
	    }
	}

	public string ChipID {
	    get {
		return this.chipIDField;
	    }
	    set {
		this.chipIDField = value;
	    }
	}

	public string SensorDifference1 {
	    get {
		return this.sensorDifference1Field;
	    }
	    set {
		this.sensorDifference1Field = value;
	    }
	}

	public string SensorDifference2 {
	    get {
		return this.sensorDifference2Field;
	    }
	    set {
		this.sensorDifference2Field = value;
	    }
	}

	public string SensorDifference3 {
	    get {
		return this.sensorDifference3Field;
	    }
	    set {
		this.sensorDifference3Field = value;
	    }
	}

	public string SensorDifference4 {
	    get {
		return this.sensorDifference4Field;
	    }
	    set {
		this.sensorDifference4Field = value;
	    }
	}

	public string SensorDifference5 {
	    get {
		return this.sensorDifference5Field;
	    }
	    set {
		this.sensorDifference5Field = value;
	    }
	}

	public string SensorDifference2_1 {
	    get {
		return this.sensorDifference2_1Field;
	    }
	    set {
		this.sensorDifference2_1Field = value;
	    }
	}

	public string SensorDifference2_2 {
	    get {
		return this.sensorDifference2_2Field;
	    }
	    set {
		this.sensorDifference2_2Field = value;
	    }
	}

	public string SensorDifference2_3 {
	    get {
		return this.sensorDifference2_3Field;
	    }
	    set {
		this.sensorDifference2_3Field = value;
	    }
	}

	public string SensorDifference2_4 {
	    get {
		return this.sensorDifference2_4Field;
	    }
	    set {
		this.sensorDifference2_4Field = value;
	    }
	}

	public string SensorDifference2_5 {
	    get {
		return this.sensorDifference2_5Field;
	    }
	    set {
		this.sensorDifference2_5Field = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class PolarizationOffsetSlope {

	private string setValueField;

	private string actualValueField;

	private string mPEField;

	private string resultField;

	private bool asLeftField;

	private int orderField;

	private string calculatedField;

	private string differenceField;

	public string SetValue {
	    get {
		return this.setValueField;
	    }
	    set {
		this.setValueField = value;
	    }
	}

	public string ActualValue {
	    get {
		return this.actualValueField;
	    }
	    set {
		this.actualValueField = value;
	    }
	}

	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}

	public string Result {
	    get {
		return this.resultField;
	    }
	    set {
		this.resultField = value;
	    }
	}

	public bool asLeft {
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

	public string Calculated {
	    get {
		return this.calculatedField;
	    }
	    set {
		this.calculatedField = value;
	    }
	}

	public string Difference {
	    get {
		return this.differenceField;
	    }
	    set {
		this.differenceField = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class PolarizationCurrent {
	
	private int orderField;

	private bool asLeftField;

	private string polarCurrentField;

	private string dVMField;

	private string rangeMinField;

	private string rangeMaxField;

	private string deviationField;

	private string mPEField;

	private string resultField;

	private string titratorField;

        private string calculatedField;

	public int Order {
	    get {
		return this.orderField;
	    }
	    set {
		this.orderField = value;
	    }
	}

	public bool asLeft {
	    get {
		return this.asLeftField;
	    }
	    set {
		this.asLeftField = value;
	    }
	}

	public string PolarCurrent {
	    get {
		return this.polarCurrentField;
	    }
	    set {
		this.polarCurrentField = value;
	    }
	}

	public string DVM {
	    get {
		return this.dVMField;
	    }
	    set {
		this.dVMField = value;
	    }
	}

	public string RangeMin {
	    get {
		return this.rangeMinField;
	    }
	    set {
		this.rangeMinField = value;
	    }
	}

	public string RangeMax {
	    get {
		return this.rangeMaxField;
	    }
	    set {
		this.rangeMaxField = value;
	    }
	}

	public string Deviation {
	    get {
		return this.deviationField;
	    }
	    set {
		this.deviationField = value;
	    }
	}

	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}

	public string Result {
	    get {
		return this.resultField;
	    }
	    set {
		this.resultField = value;
	    }
	}

	public string Titrator {
	    get {
		return this.titratorField;
	    }
	    set {
		this.titratorField = value;
	    }
	}

	public string Calculated {
	    get {
		return this.calculatedField;
	    }
	    set {
		this.calculatedField = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class KFMeasuringInput {
	
	private bool asLeftField;
	
	private string dVMShortField;
	
	private string titratorPointsShortField;
	
	private string titratorMVShortField;
	
	private string differenceField;
	
	private string mPEField;
	
	private string dVM100Field;
	
	private string titratorPoints100Field;
	
	private string titratorMV100Field;
	
	private string resultField;
	
	public bool asLeft {
	    get {
		return this.asLeftField;
	    }
	    set {
		this.asLeftField = value;
	    }
	}
	
	public string DVMShort {
	    get {
		return this.dVMShortField;
	    }
	    set {
		this.dVMShortField = value;
	    }
	}

	public string TitratorPointsShort {
	    get {
		return this.titratorPointsShortField;
	    }
	    set {
		this.titratorPointsShortField = value;
	    }
	}

	public string TitratorMVShort {
	    get {
		return this.titratorMVShortField;
	    }
	    set {
		this.titratorMVShortField = value;
	    }
	}

	public string Difference {
	    get {
		return this.differenceField;
	    }
	    set {
		this.differenceField = value;
	    }
	}

	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}

	public string DVM100 {
	    get {
		return this.dVM100Field;
	    }
	    set {
		this.dVM100Field = value;
	    }
	}

	public string TitratorPoints100 {
	    get {
		return this.titratorPoints100Field;
	    }
	    set {
		this.titratorPoints100Field = value;
	    }
	}

	public string TitratorMV100 {
	    get {
		return this.titratorMV100Field;
	    }
	    set {
		this.titratorMV100Field = value;
	    }
	}

	public string Result {
	    get {
		return this.resultField;
	    }
	    set {
		this.resultField = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportMeasuringSystem {
	
	private bool asLeftField;
	
	private int orderField;
	
	private string setValueField;
	
	private string nominalField;
	
	private string setField;
	
	private string actualField;
	
	private string differenceField;
	
	private string mPEField;
	
	private string resultField;
	
	public bool AsLeft {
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
	
	public string SetValue {
	    get {
		return this.setValueField;
	    }
	    set {
		this.setValueField = value;
	    }
	}
	
	public string Nominal {
	    get {
		return this.nominalField;
	    }
	    set {
		this.nominalField = value;
	    }
	}
	
	public string Set {
	    get {
		return this.setField;
	    }
	    set {
		this.setField = value;
	    }
	}
	
	public string Actual {
	    get {
		return this.actualField;
	    }
	    set {
		this.actualField = value;
	    }
	}
	
	public string Difference {
	    get {
		return this.differenceField;
	    }
	    set {
		this.differenceField = value;
	    }
	}
	
	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}
	
	public string Result {
	    get {
		return this.resultField;
	    }
	    set {
		this.resultField = value;
	    }
	}
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportStromboli {
	
	private bool asLeftField;
	
	private int orderField;
	
	private string setValueField;
	
	private string displayField;
	
	private string thermometerField;
	
	private string differenceField;
	
	private string mPEField;
	
	private string resultsField;
	
	public bool AsLeft {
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
	
	public string SetValue {
	    get {
		return this.setValueField;
	    }
	    set {
		this.setValueField = value;
	    }
	}
	
	public string Display {
	    get {
		return this.displayField;
	    }
	    set {
		this.displayField = value;
	    }
	}
	
	public string Thermometer {
	    get {
		return this.thermometerField;
	    }
	    set {
		this.thermometerField = value;
	    }
	}
	
	public string Difference {
	    get {
		return this.differenceField;
	    }
	    set {
		this.differenceField = value;
	    }
	}
	
	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}
	
	public string Results {
	    get {
		return this.resultsField;
	    }
	    set {
		this.resultsField = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportVolt {
	
	private bool asLeftField;
	
	private string testValueField;
	
	private string currentValueField;
	
	private string displayedValueField;
	
	private string voltageField;
	
	private string currentField;
	
	private string differenceField;
	
	private string mPEField;
	
	private string resultField;
	
	private int orderField;
	
	public bool AsLeft {
	    get {
		return this.asLeftField;
	    }
	    set {
		this.asLeftField = value;
	    }
	}
	
	public string TestValue {
	    get {
		return this.testValueField;
	    }
	    set {
		this.testValueField = value;
	    }
	}
	
	public string CurrentValue {
	    get {
		return this.currentValueField;
	    }
	    set {
		this.currentValueField = value;
	    }
	}
	
	public string DisplayedValue {
	    get {
		return this.displayedValueField;
	    }
	    set {
		this.displayedValueField = value;
	    }
	}
	
	public string Voltage {
	    get {
		return this.voltageField;
	    }
	    set {
		this.voltageField = value;
	    }
	}
	
	public string Current {
	    get {
		return this.currentField;
	    }
	    set {
		this.currentField = value;
	    }
	}
	
	public string Difference {
	    get {
		return this.differenceField;
	    }
	    set {
		this.differenceField = value;
	    }
	}
	
	public string MPE {
	    get {
		return this.mPEField;
	    }
	    set {
		this.mPEField = value;
	    }
	}
	
	public string Result {
	    get {
		return this.resultField;
	    }
	    set {
		this.resultField = value;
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
    public partial class ReportmVSensorResistor {

	private string certCaseSerialNumberField;

	private string supplierField;

	private string serialNumberField;

	private System.DateTime lastCertDateField;

	private string certificateNumberField;

	private string lastCertDateLocalizedField;

	public string CertCaseSerialNumber {
	    get {
		return this.certCaseSerialNumberField;
	    }
	    set {
		this.certCaseSerialNumberField = value;
	    }
	}

	public string Supplier {
	    get {
		return this.supplierField;
	    }
	    set {
		this.supplierField = value;
	    }
	}

	public string SerialNumber {
	    get {
		return this.serialNumberField;
	    }
	    set {
		this.serialNumberField = value;
	    }
	}

	public System.DateTime LastCertDate {
	    get {
		return this.lastCertDateField;
	    }
	    set {
		this.lastCertDateField = value;
	    }
	}

	public string CertificateNumber {
	    get {
		return this.certificateNumberField;
	    }
	    set {
		this.certificateNumberField = value;
	    }
	}

	public string LastCertDateLocalized {
	    get {
		return this.lastCertDateLocalizedField;
	    }
	    set {
		this.lastCertDateLocalizedField = value;
	    }
	}
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportKFResistor {

	private string certCaseSerialNumberField;

	private string supplierField;

	private string generatorValueField;

	private string serialNumberField;

	private string sensorTxValueField;

	private string sensorDL32ValueField;

	private System.DateTime lastCertDateField;

	private string certificateNumberField;

	private string lastCertDateLocalizedField;

	public string CertCaseSerialNumber {
	    get {
		return this.certCaseSerialNumberField;
	    }
	    set {
		this.certCaseSerialNumberField = value;
	    }
	}

	public string Supplier {
	    get {
		return this.supplierField;
	    }
	    set {
		this.supplierField = value;
	    }
	}

	public string GeneratorValue {
	    get {
		return this.generatorValueField;
	    }
	    set {
		this.generatorValueField = value;
	    }
	}

	public string SerialNumber {
	    get {
		return this.serialNumberField;
	    }
	    set {
		this.serialNumberField = value;
	    }
	}

	public string SensorTxValue {
	    get {
		return this.sensorTxValueField;
	    }
	    set {
		this.sensorTxValueField = value;
	    }
	}

	public string SensorDL32Value {
	    get {
		return this.sensorDL32ValueField;
	    }
	    set {
		this.sensorDL32ValueField = value;
	    }
	}

	public System.DateTime LastCertDate {
	    get {
		return this.lastCertDateField;
	    }
	    set {
		this.lastCertDateField = value;
	    }
	}

	public string CertificateNumber {
	    get {
		return this.certificateNumberField;
	    }
	    set {
		this.certificateNumberField = value;
	    }
	}

	public string LastCertDateLocalized {
	    get {
		return this.lastCertDateLocalizedField;
	    }
	    set {
		this.lastCertDateLocalizedField = value;
	    }
	}
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportVoltmeter {

	private string certCaseSerialNumberField;

	private System.DateTime lastCertDateField;

	private string certificateNumberField;

	private string manufacturerField;

	private string modelTypeField;

	private string serialNumberField;

	private string lastCertDateLocalizedField;

	public string CertCaseSerialNumber {
	    get {
		return this.certCaseSerialNumberField;
	    }
	    set {
		this.certCaseSerialNumberField = value;
	    }
	}

	public System.DateTime LastCertDate {
	    get {
		return this.lastCertDateField;
	    }
	    set {
		this.lastCertDateField = value;
	    }
	}

	public string CertificateNumber {
	    get {
		return this.certificateNumberField;
	    }
	    set {
		this.certificateNumberField = value;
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

	public string ModelType {
	    get {
		return this.modelTypeField;
	    }
	    set {
		this.modelTypeField = value;
	    }
	}

	public string SerialNumber {
	    get {
		return this.serialNumberField;
	    }
	    set {
		this.serialNumberField = value;
	    }
	}

	public string LastCertDateLocalized {
	    get {
		return this.lastCertDateLocalizedField;
	    }
	    set {
		this.lastCertDateLocalizedField = value;
	    }
	}
    }
}
