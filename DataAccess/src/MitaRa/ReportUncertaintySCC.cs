namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportUncertaintySCC {
        
        private string nominalField;
        
        private string sRepeatabilityUncField;
        
        private string sResolutionUncField;
        
        private string sWeightUncField;
        
        private string sDurabilityUncField;
        
        private string sEccentricityUncField;
        
        private string sTotalUncField;
        
        private string sExpandedUncField;
        
        private string sExpandedMPEField;
        
        private string sErrorPlusUncField;
        
        private bool bConformityField;
        
        private string sBuoyancyUncField;
        
        private string sLinearityUncField;
        
        private double expansionCoefficientField;
        
        private int orderField;
        
        public string Nominal {
            get {
                return this.nominalField;
            }
            set {
                this.nominalField = value;
            }
        }
        
        public string sRepeatabilityUnc {
            get {
                return this.sRepeatabilityUncField;
            }
            set {
                this.sRepeatabilityUncField = value;
            }
        }
        
        public string sResolutionUnc {
            get {
                return this.sResolutionUncField;
            }
            set {
                this.sResolutionUncField = value;
            }
        }
        
        public string sWeightUnc {
            get {
                return this.sWeightUncField;
            }
            set {
                this.sWeightUncField = value;
            }
        }
        
        public string sDurabilityUnc {
            get {
                return this.sDurabilityUncField;
            }
            set {
                this.sDurabilityUncField = value;
            }
        }
        
        public string sEccentricityUnc {
            get {
                return this.sEccentricityUncField;
            }
            set {
                this.sEccentricityUncField = value;
            }
        }
        
        public string sTotalUnc {
            get {
                return this.sTotalUncField;
            }
            set {
                this.sTotalUncField = value;
            }
        }
        
        public string sExpandedUnc {
            get {
                return this.sExpandedUncField;
            }
            set {
                this.sExpandedUncField = value;
            }
        }
        
        public string sExpandedMPE {
            get {
                return this.sExpandedMPEField;
            }
            set {
                this.sExpandedMPEField = value;
            }
        }
        
        public string sErrorPlusUnc {
            get {
                return this.sErrorPlusUncField;
            }
            set {
                this.sErrorPlusUncField = value;
            }
        }
        
        public bool bConformity {
            get {
                return this.bConformityField;
            }
            set {
                this.bConformityField = value;
            }
        }
        
        public string sBuoyancyUnc {
            get {
                return this.sBuoyancyUncField;
            }
            set {
                this.sBuoyancyUncField = value;
            }
        }
        
        public string sLinearityUnc {
            get {
                return this.sLinearityUncField;
            }
            set {
                this.sLinearityUncField = value;
            }
        }
        
        public double ExpansionCoefficient {
            get {
                return this.expansionCoefficientField;
            }
            set {
                this.expansionCoefficientField = value;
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
}
