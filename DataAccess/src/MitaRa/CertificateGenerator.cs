using System;
using ISFS.Client.DSM;

namespace DataAccess.MitaRa
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://localhost/DataXService/")]
    public class ReportRepeatability
    {
        private string certificateReportIDField;

        private bool asFoundField;

        private string referenceWeightField;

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

        private string standardDeviationField;

        private int testRunField;

        private string maxAllowableErrorField;

        private bool withinSpecsField;

        private int rangeField;

        private string uncertaintyField;

        private string addedLoad1Field;

        private string addedLoad2Field;

        private string addedLoad3Field;

        private string addedLoad4Field;

        private string addedLoad5Field;

        private string addedLoad6Field;

        private string addedLoad7Field;

        private string addedLoad8Field;

        private string addedLoad9Field;

        private string addedLoad10Field;

        private string iPR1Field;

        private string iPR2Field;

        private string iPR3Field;

        private string iPR4Field;

        private string iPR5Field;

        private string iPR6Field;

        private string iPR7Field;

        private string iPR8Field;

        private string iPR9Field;

        private string iPR10Field;

        private bool controlModeField;

        private bool d_5Field;

        private string deviationField;

        private string repeatabilityEmpty11Field;

        private string repeatabilityEmpty12Field;

        private string repeatabilityEmpty13Field;

        private string repeatabilityEmpty14Field;

        private string repeatabilityEmpty15Field;

        private string repeatabilityEmpty16Field;

        private string repeatabilityEmpty17Field;

        private string repeatabilityEmpty18Field;

        private string repeatabilityEmpty19Field;

        private string repeatabilityEmpty20Field;

        private string repeatabilityLoaded11Field;

        private string repeatabilityLoaded12Field;

        private string repeatabilityLoaded13Field;

        private string repeatabilityLoaded14Field;

        private string repeatabilityLoaded15Field;

        private string repeatabilityLoaded16Field;

        private string repeatabilityLoaded17Field;

        private string repeatabilityLoaded18Field;

        private string repeatabilityLoaded19Field;

        private string repeatabilityLoaded20Field;

        private string repeatabilityDifference11Field;

        private string repeatabilityDifference12Field;

        private string repeatabilityDifference13Field;

        private string repeatabilityDifference14Field;

        private string repeatabilityDifference15Field;

        private string repeatabilityDifference16Field;

        private string repeatabilityDifference17Field;

        private string repeatabilityDifference18Field;

        private string repeatabilityDifference19Field;

        private string repeatabilityDifference20Field;

        private string averageRepeatabilityField;

        private string eDeviationField;

        private double unroundedStandardDeviationField;

        /// <remarks/>
        public string CertificateReportID
        {
            get
            {
                return this.certificateReportIDField;
            }
            set
            {
                this.certificateReportIDField = value;
            }
        }

        /// <remarks/>
        public bool AsFound
        {
            get
            {
                return this.asFoundField;
            }
            set
            {
                this.asFoundField = value;
            }
        }

        /// <remarks/>
        public string ReferenceWeight
        {
            get
            {
                return this.referenceWeightField;
            }
            set
            {
                this.referenceWeightField = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty1
        {
            get
            {
                return this.repeatabilityEmpty1Field;
            }
            set
            {
                this.repeatabilityEmpty1Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded1
        {
            get
            {
                return this.repeatabilityLoaded1Field;
            }
            set
            {
                this.repeatabilityLoaded1Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference1
        {
            get
            {
                return this.repeatabilityDifference1Field;
            }
            set
            {
                this.repeatabilityDifference1Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty2
        {
            get
            {
                return this.repeatabilityEmpty2Field;
            }
            set
            {
                this.repeatabilityEmpty2Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded2
        {
            get
            {
                return this.repeatabilityLoaded2Field;
            }
            set
            {
                this.repeatabilityLoaded2Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference2
        {
            get
            {
                return this.repeatabilityDifference2Field;
            }
            set
            {
                this.repeatabilityDifference2Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty3
        {
            get
            {
                return this.repeatabilityEmpty3Field;
            }
            set
            {
                this.repeatabilityEmpty3Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded3
        {
            get
            {
                return this.repeatabilityLoaded3Field;
            }
            set
            {
                this.repeatabilityLoaded3Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference3
        {
            get
            {
                return this.repeatabilityDifference3Field;
            }
            set
            {
                this.repeatabilityDifference3Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty4
        {
            get
            {
                return this.repeatabilityEmpty4Field;
            }
            set
            {
                this.repeatabilityEmpty4Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded4
        {
            get
            {
                return this.repeatabilityLoaded4Field;
            }
            set
            {
                this.repeatabilityLoaded4Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference4
        {
            get
            {
                return this.repeatabilityDifference4Field;
            }
            set
            {
                this.repeatabilityDifference4Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty5
        {
            get
            {
                return this.repeatabilityEmpty5Field;
            }
            set
            {
                this.repeatabilityEmpty5Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded5
        {
            get
            {
                return this.repeatabilityLoaded5Field;
            }
            set
            {
                this.repeatabilityLoaded5Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference5
        {
            get
            {
                return this.repeatabilityDifference5Field;
            }
            set
            {
                this.repeatabilityDifference5Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty6
        {
            get
            {
                return this.repeatabilityEmpty6Field;
            }
            set
            {
                this.repeatabilityEmpty6Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded6
        {
            get
            {
                return this.repeatabilityLoaded6Field;
            }
            set
            {
                this.repeatabilityLoaded6Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference6
        {
            get
            {
                return this.repeatabilityDifference6Field;
            }
            set
            {
                this.repeatabilityDifference6Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty7
        {
            get
            {
                return this.repeatabilityEmpty7Field;
            }
            set
            {
                this.repeatabilityEmpty7Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded7
        {
            get
            {
                return this.repeatabilityLoaded7Field;
            }
            set
            {
                this.repeatabilityLoaded7Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference7
        {
            get
            {
                return this.repeatabilityDifference7Field;
            }
            set
            {
                this.repeatabilityDifference7Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty8
        {
            get
            {
                return this.repeatabilityEmpty8Field;
            }
            set
            {
                this.repeatabilityEmpty8Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded8
        {
            get
            {
                return this.repeatabilityLoaded8Field;
            }
            set
            {
                this.repeatabilityLoaded8Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference8
        {
            get
            {
                return this.repeatabilityDifference8Field;
            }
            set
            {
                this.repeatabilityDifference8Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty9
        {
            get
            {
                return this.repeatabilityEmpty9Field;
            }
            set
            {
                this.repeatabilityEmpty9Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded9
        {
            get
            {
                return this.repeatabilityLoaded9Field;
            }
            set
            {
                this.repeatabilityLoaded9Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference9
        {
            get
            {
                return this.repeatabilityDifference9Field;
            }
            set
            {
                this.repeatabilityDifference9Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty10
        {
            get
            {
                return this.repeatabilityEmpty10Field;
            }
            set
            {
                this.repeatabilityEmpty10Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded10
        {
            get
            {
                return this.repeatabilityLoaded10Field;
            }
            set
            {
                this.repeatabilityLoaded10Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference10
        {
            get
            {
                return this.repeatabilityDifference10Field;
            }
            set
            {
                this.repeatabilityDifference10Field = value;
            }
        }

        /// <remarks/>
        public string StandardDeviation
        {
            get
            {
                return this.standardDeviationField;
            }
            set
            {
                this.standardDeviationField = value;
            }
        }

        /// <remarks/>
        public int TestRun
        {
            get
            {
                return this.testRunField;
            }
            set
            {
                this.testRunField = value;
            }
        }

        /// <remarks/>
        public string MaxAllowableError
        {
            get
            {
                return this.maxAllowableErrorField;
            }
            set
            {
                this.maxAllowableErrorField = value;
            }
        }

        /// <remarks/>
        public bool WithinSpecs
        {
            get
            {
                return this.withinSpecsField;
            }
            set
            {
                this.withinSpecsField = value;
            }
        }

        /// <remarks/>
        public int Range
        {
            get
            {
                return this.rangeField;
            }
            set
            {
                this.rangeField = value;
            }
        }

        /// <remarks/>
        public string Uncertainty
        {
            get
            {
                return this.uncertaintyField;
            }
            set
            {
                this.uncertaintyField = value;
            }
        }

        /// <remarks/>
        public string AddedLoad1
        {
            get
            {
                return this.addedLoad1Field;
            }
            set
            {
                this.addedLoad1Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad2
        {
            get
            {
                return this.addedLoad2Field;
            }
            set
            {
                this.addedLoad2Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad3
        {
            get
            {
                return this.addedLoad3Field;
            }
            set
            {
                this.addedLoad3Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad4
        {
            get
            {
                return this.addedLoad4Field;
            }
            set
            {
                this.addedLoad4Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad5
        {
            get
            {
                return this.addedLoad5Field;
            }
            set
            {
                this.addedLoad5Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad6
        {
            get
            {
                return this.addedLoad6Field;
            }
            set
            {
                this.addedLoad6Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad7
        {
            get
            {
                return this.addedLoad7Field;
            }
            set
            {
                this.addedLoad7Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad8
        {
            get
            {
                return this.addedLoad8Field;
            }
            set
            {
                this.addedLoad8Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad9
        {
            get
            {
                return this.addedLoad9Field;
            }
            set
            {
                this.addedLoad9Field = value;
            }
        }

        /// <remarks/>
        public string AddedLoad10
        {
            get
            {
                return this.addedLoad10Field;
            }
            set
            {
                this.addedLoad10Field = value;
            }
        }

        /// <remarks/>
        public string IPR1
        {
            get
            {
                return this.iPR1Field;
            }
            set
            {
                this.iPR1Field = value;
            }
        }

        /// <remarks/>
        public string IPR2
        {
            get
            {
                return this.iPR2Field;
            }
            set
            {
                this.iPR2Field = value;
            }
        }

        /// <remarks/>
        public string IPR3
        {
            get
            {
                return this.iPR3Field;
            }
            set
            {
                this.iPR3Field = value;
            }
        }

        /// <remarks/>
        public string IPR4
        {
            get
            {
                return this.iPR4Field;
            }
            set
            {
                this.iPR4Field = value;
            }
        }

        /// <remarks/>
        public string IPR5
        {
            get
            {
                return this.iPR5Field;
            }
            set
            {
                this.iPR5Field = value;
            }
        }

        /// <remarks/>
        public string IPR6
        {
            get
            {
                return this.iPR6Field;
            }
            set
            {
                this.iPR6Field = value;
            }
        }

        /// <remarks/>
        public string IPR7
        {
            get
            {
                return this.iPR7Field;
            }
            set
            {
                this.iPR7Field = value;
            }
        }

        /// <remarks/>
        public string IPR8
        {
            get
            {
                return this.iPR8Field;
            }
            set
            {
                this.iPR8Field = value;
            }
        }

        /// <remarks/>
        public string IPR9
        {
            get
            {
                return this.iPR9Field;
            }
            set
            {
                this.iPR9Field = value;
            }
        }

        /// <remarks/>
        public string IPR10
        {
            get
            {
                return this.iPR10Field;
            }
            set
            {
                this.iPR10Field = value;
            }
        }

        /// <remarks/>
        public bool ControlMode
        {
            get
            {
                return this.controlModeField;
            }
            set
            {
                this.controlModeField = value;
            }
        }

        /// <remarks/>
        public bool D_5
        {
            get
            {
                return this.d_5Field;
            }
            set
            {
                this.d_5Field = value;
            }
        }

        /// <remarks/>
        public string Deviation
        {
            get
            {
                return this.deviationField;
            }
            set
            {
                this.deviationField = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty11
        {
            get
            {
                return this.repeatabilityEmpty11Field;
            }
            set
            {
                this.repeatabilityEmpty11Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty12
        {
            get
            {
                return this.repeatabilityEmpty12Field;
            }
            set
            {
                this.repeatabilityEmpty12Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty13
        {
            get
            {
                return this.repeatabilityEmpty13Field;
            }
            set
            {
                this.repeatabilityEmpty13Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty14
        {
            get
            {
                return this.repeatabilityEmpty14Field;
            }
            set
            {
                this.repeatabilityEmpty14Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty15
        {
            get
            {
                return this.repeatabilityEmpty15Field;
            }
            set
            {
                this.repeatabilityEmpty15Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty16
        {
            get
            {
                return this.repeatabilityEmpty16Field;
            }
            set
            {
                this.repeatabilityEmpty16Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty17
        {
            get
            {
                return this.repeatabilityEmpty17Field;
            }
            set
            {
                this.repeatabilityEmpty17Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty18
        {
            get
            {
                return this.repeatabilityEmpty18Field;
            }
            set
            {
                this.repeatabilityEmpty18Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty19
        {
            get
            {
                return this.repeatabilityEmpty19Field;
            }
            set
            {
                this.repeatabilityEmpty19Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityEmpty20
        {
            get
            {
                return this.repeatabilityEmpty20Field;
            }
            set
            {
                this.repeatabilityEmpty20Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded11
        {
            get
            {
                return this.repeatabilityLoaded11Field;
            }
            set
            {
                this.repeatabilityLoaded11Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded12
        {
            get
            {
                return this.repeatabilityLoaded12Field;
            }
            set
            {
                this.repeatabilityLoaded12Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded13
        {
            get
            {
                return this.repeatabilityLoaded13Field;
            }
            set
            {
                this.repeatabilityLoaded13Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded14
        {
            get
            {
                return this.repeatabilityLoaded14Field;
            }
            set
            {
                this.repeatabilityLoaded14Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded15
        {
            get
            {
                return this.repeatabilityLoaded15Field;
            }
            set
            {
                this.repeatabilityLoaded15Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded16
        {
            get
            {
                return this.repeatabilityLoaded16Field;
            }
            set
            {
                this.repeatabilityLoaded16Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded17
        {
            get
            {
                return this.repeatabilityLoaded17Field;
            }
            set
            {
                this.repeatabilityLoaded17Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded18
        {
            get
            {
                return this.repeatabilityLoaded18Field;
            }
            set
            {
                this.repeatabilityLoaded18Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded19
        {
            get
            {
                return this.repeatabilityLoaded19Field;
            }
            set
            {
                this.repeatabilityLoaded19Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityLoaded20
        {
            get
            {
                return this.repeatabilityLoaded20Field;
            }
            set
            {
                this.repeatabilityLoaded20Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference11
        {
            get
            {
                return this.repeatabilityDifference11Field;
            }
            set
            {
                this.repeatabilityDifference11Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference12
        {
            get
            {
                return this.repeatabilityDifference12Field;
            }
            set
            {
                this.repeatabilityDifference12Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference13
        {
            get
            {
                return this.repeatabilityDifference13Field;
            }
            set
            {
                this.repeatabilityDifference13Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference14
        {
            get
            {
                return this.repeatabilityDifference14Field;
            }
            set
            {
                this.repeatabilityDifference14Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference15
        {
            get
            {
                return this.repeatabilityDifference15Field;
            }
            set
            {
                this.repeatabilityDifference15Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference16
        {
            get
            {
                return this.repeatabilityDifference16Field;
            }
            set
            {
                this.repeatabilityDifference16Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference17
        {
            get
            {
                return this.repeatabilityDifference17Field;
            }
            set
            {
                this.repeatabilityDifference17Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference18
        {
            get
            {
                return this.repeatabilityDifference18Field;
            }
            set
            {
                this.repeatabilityDifference18Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference19
        {
            get
            {
                return this.repeatabilityDifference19Field;
            }
            set
            {
                this.repeatabilityDifference19Field = value;
            }
        }

        /// <remarks/>
        public string RepeatabilityDifference20
        {
            get
            {
                return this.repeatabilityDifference20Field;
            }
            set
            {
                this.repeatabilityDifference20Field = value;
            }
        }

        /// <remarks/>
        public string AverageRepeatability
        {
            get
            {
                return this.averageRepeatabilityField;
            }
            set
            {
                this.averageRepeatabilityField = value;
            }
        }

        /// <remarks/>
        public string EDeviation
        {
            get
            {
                return this.eDeviationField;
            }
            set
            {
                this.eDeviationField = value;
            }
        }

        /// <remarks/>
        public double UnroundedStandardDeviation
        {
            get
            {
                return this.unroundedStandardDeviationField;
            }
            set
            {
                this.unroundedStandardDeviationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://localhost/DataXService/")]
    public class ReportWeightSet
    {
        private string weightSetNumberField;

        private string weightClassTypeField;

        private string nISTTraceabilityNumberField;

        private System.DateTime calibrationDateField;

        private string calibratedByField;

        private System.DateTime calibrationDueDateField;

        private string certificateNumberField;

        private string localizedCalibrationDateField;

        private string classOIMLField;

        private string description1Field;

        private string description2Field;

        private string description3Field;

        private string calibrationDateLocalizedField;

        private string calibrationDateDueLocalizedField;

        /// <remarks/>
        public string WeightSetNumber
        {
            get
            {
                return this.weightSetNumberField;
            }
            set
            {
                this.weightSetNumberField = value;
            }
        }

        /// <remarks/>
        public string WeightClassType
        {
            get
            {
                return this.weightClassTypeField;
            }
            set
            {
                this.weightClassTypeField = value;
            }
        }

        /// <remarks/>
        public string NISTTraceabilityNumber
        {
            get
            {
                return this.nISTTraceabilityNumberField;
            }
            set
            {
                this.nISTTraceabilityNumberField = value;
            }
        }

        /// <remarks/>
        public System.DateTime CalibrationDate
        {
            get
            {
                return this.calibrationDateField;
            }
            set
            {
                this.calibrationDateField = value;
            }
        }

        /// <remarks/>
        public string CalibratedBy
        {
            get
            {
                return this.calibratedByField;
            }
            set
            {
                this.calibratedByField = value;
            }
        }

        /// <remarks/>
        public System.DateTime CalibrationDueDate
        {
            get
            {
                return this.calibrationDueDateField;
            }
            set
            {
                this.calibrationDueDateField = value;
            }
        }

        /// <remarks/>
        public string CertificateNumber
        {
            get
            {
                return this.certificateNumberField;
            }
            set
            {
                this.certificateNumberField = value;
            }
        }

        /// <remarks/>
        public string LocalizedCalibrationDate
        {
            get
            {
                return this.localizedCalibrationDateField;
            }
            set
            {
                this.localizedCalibrationDateField = value;
            }
        }

        /// <remarks/>
        public string ClassOIML
        {
            get
            {
                return this.classOIMLField;
            }
            set
            {
                this.classOIMLField = value;
            }
        }

        /// <remarks/>
        public string Description1
        {
            get
            {
                return this.description1Field;
            }
            set
            {
                this.description1Field = value;
            }
        }

        /// <remarks/>
        public string Description2
        {
            get
            {
                return this.description2Field;
            }
            set
            {
                this.description2Field = value;
            }
        }

        /// <remarks/>
        public string Description3
        {
            get
            {
                return this.description3Field;
            }
            set
            {
                this.description3Field = value;
            }
        }

        /// <remarks/>
        public string CalibrationDateLocalized
        {
            get
            {
                return this.calibrationDateLocalizedField;
            }
            set
            {
                this.calibrationDateLocalizedField = value;
            }
        }

        /// <remarks/>
        public string CalibrationDateDueLocalized
        {
            get
            {
                return this.calibrationDateDueLocalizedField;
            }
            set
            {
                this.calibrationDateDueLocalizedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://localhost/DataXService/")]
    public class ReportSpan
    {
        private bool asFoundField;

        private string spanReferenceWeightField;

        private string spanDisplayedValueField;

        private string spanDeviationField;

        private string spanMaxAllowableDeviationField;

        private bool spanWithinSpecsField;

        private int rangeField;

        private int orderField;

        private string offsetField;

        private string differenceField;

        private string emptyField;

        private string roundedField;

        private string cMVField;

        /// <remarks/>
        public bool AsFound
        {
            get
            {
                return this.asFoundField;
            }
            set
            {
                this.asFoundField = value;
            }
        }

        /// <remarks/>
        public string SpanReferenceWeight
        {
            get
            {
                return this.spanReferenceWeightField;
            }
            set
            {
                this.spanReferenceWeightField = value;
            }
        }

        /// <remarks/>
        public string SpanDisplayedValue
        {
            get
            {
                return this.spanDisplayedValueField;
            }
            set
            {
                this.spanDisplayedValueField = value;
            }
        }

        /// <remarks/>
        public string SpanDeviation
        {
            get
            {
                return this.spanDeviationField;
            }
            set
            {
                this.spanDeviationField = value;
            }
        }

        /// <remarks/>
        public string SpanMaxAllowableDeviation
        {
            get
            {
                return this.spanMaxAllowableDeviationField;
            }
            set
            {
                this.spanMaxAllowableDeviationField = value;
            }
        }

        /// <remarks/>
        public bool SpanWithinSpecs
        {
            get
            {
                return this.spanWithinSpecsField;
            }
            set
            {
                this.spanWithinSpecsField = value;
            }
        }

        /// <remarks/>
        public int Range
        {
            get
            {
                return this.rangeField;
            }
            set
            {
                this.rangeField = value;
            }
        }

        /// <remarks/>
        public int Order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }

        /// <remarks/>
        public string Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
            }
        }

        /// <remarks/>
        public string Difference
        {
            get
            {
                return this.differenceField;
            }
            set
            {
                this.differenceField = value;
            }
        }

        /// <remarks/>
        public string Empty
        {
            get
            {
                return this.emptyField;
            }
            set
            {
                this.emptyField = value;
            }
        }

        /// <remarks/>
        public string Rounded
        {
            get
            {
                return this.roundedField;
            }
            set
            {
                this.roundedField = value;
            }
        }

        /// <remarks/>
        public string CMV
        {
            get
            {
                return this.cMVField;
            }
            set
            {
                this.cMVField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://localhost/DataXService/")]
    public class ReportLinearityRows
    {
        private int orderField;

        private int rangeField;

        private string loadField;

        private string cMVField;

        private string readingField;

        private string averageField;

        private string finalValueField;

        private int pageField;

        private string errorField;

        private string preLoadField;

        private string totalWeightField;

        private string intervalsField;

        private bool asFoundField;

        /// <remarks/>
        public int Order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }

        /// <remarks/>
        public int Range
        {
            get
            {
                return this.rangeField;
            }
            set
            {
                this.rangeField = value;
            }
        }

        /// <remarks/>
        public string Load
        {
            get
            {
                return this.loadField;
            }
            set
            {
                this.loadField = value;
            }
        }

        /// <remarks/>
        public string CMV
        {
            get
            {
                return this.cMVField;
            }
            set
            {
                this.cMVField = value;
            }
        }

        /// <remarks/>
        public string Reading
        {
            get
            {
                return this.readingField;
            }
            set
            {
                this.readingField = value;
            }
        }

        /// <remarks/>
        public string Average
        {
            get
            {
                return this.averageField;
            }
            set
            {
                this.averageField = value;
            }
        }

        /// <remarks/>
        public string FinalValue
        {
            get
            {
                return this.finalValueField;
            }
            set
            {
                this.finalValueField = value;
            }
        }

        /// <remarks/>
        public int Page
        {
            get
            {
                return this.pageField;
            }
            set
            {
                this.pageField = value;
            }
        }

        /// <remarks/>
        public string Error
        {
            get
            {
                return this.errorField;
            }
            set
            {
                this.errorField = value;
            }
        }

        /// <remarks/>
        public string PreLoad
        {
            get
            {
                return this.preLoadField;
            }
            set
            {
                this.preLoadField = value;
            }
        }

        /// <remarks/>
        public string TotalWeight
        {
            get
            {
                return this.totalWeightField;
            }
            set
            {
                this.totalWeightField = value;
            }
        }

        /// <remarks/>
        public string Intervals
        {
            get
            {
                return this.intervalsField;
            }
            set
            {
                this.intervalsField = value;
            }
        }

        /// <remarks/>
        public bool AsFound
        {
            get
            {
                return this.asFoundField;
            }
            set
            {
                this.asFoundField = value;
            }
        }
    }
}
