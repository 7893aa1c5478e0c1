namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportUncertaintyES {
        
        private double nominalField;
        
        private double standardDeviationField;
        
        private double testWeightUncertaintyField;
        
        private double uncertaintyField;
        
        private string unitOfMeasureField;
        
        private int orderField;
        
        private double resolutionField;
        
        private string sNominalField;
        
        private string sStandardDeviationField;
        
        private string sTestWeightUncertaintyField;
        
        private string sUncertaintyField;
        
        private string sResolutionField;
        
        private string sDeltaEccentricityField;
        
        private string eccentricityComponentField;
        
        public double Nominal {
            get {
                return this.nominalField;
            }
            set {
                this.nominalField = value;
            }
        }
        
        public double StandardDeviation {
            get {
                return this.standardDeviationField;
            }
            set {
                this.standardDeviationField = value;
            }
        }
        
        public double TestWeightUncertainty {
            get {
                return this.testWeightUncertaintyField;
            }
            set {
                this.testWeightUncertaintyField = value;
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
        
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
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
        
        public double Resolution {
            get {
                return this.resolutionField;
            }
            set {
                this.resolutionField = value;
            }
        }
        
        public string sNominal {
            get {
                return this.sNominalField;
            }
            set {
                this.sNominalField = value;
            }
        }
        
        public string sStandardDeviation {
            get {
                return this.sStandardDeviationField;
            }
            set {
                this.sStandardDeviationField = value;
            }
        }
        
        public string sTestWeightUncertainty {
            get {
                return this.sTestWeightUncertaintyField;
            }
            set {
                this.sTestWeightUncertaintyField = value;
            }
        }
        
        public string sUncertainty {
            get {
                return this.sUncertaintyField;
            }
            set {
                this.sUncertaintyField = value;
            }
        }
        
        public string sResolution {
            get {
                return this.sResolutionField;
            }
            set {
                this.sResolutionField = value;
            }
        }
        
        public string sDeltaEccentricity {
            get {
                return this.sDeltaEccentricityField;
            }
            set {
                this.sDeltaEccentricityField = value;
            }
        }
        
        public string EccentricityComponent {
            get {
                return this.eccentricityComponentField;
            }
            set {
                this.eccentricityComponentField = value;
            }
        }
    }
}
