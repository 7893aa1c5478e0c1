namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportPreTestNATA {
        
        private bool asFoundField;
        
        private bool internalCalibrationField;
        
        private string nominalMassField;
        
        private string actualField;
        
        private string reading1Field;
        
        private string reading2Field;
        
        private string reading3Field;
        
        private string reading4Field;
        
        private string mean1Field;
        
        private string mean2Field;
        
        private string differenceField;
        
        private string valueOfCalibrationMassField;
        
        private string uncertaintyField;
        
        private string correctionField;
        
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
        
        public bool InternalCalibration {
            get {
                return this.internalCalibrationField;
            }
            set {
                this.internalCalibrationField = value;
            }
        }
        
        public string NominalMass {
            get {
                return this.nominalMassField;
            }
            set {
                this.nominalMassField = value;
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
        
        public string Reading1 {
            get {
                return this.reading1Field;
            }
            set {
                this.reading1Field = value;
            }
        }
        
        public string Reading2 {
            get {
                return this.reading2Field;
            }
            set {
                this.reading2Field = value;
            }
        }
        
        public string Reading3 {
            get {
                return this.reading3Field;
            }
            set {
                this.reading3Field = value;
            }
        }
        
        public string Reading4 {
            get {
                return this.reading4Field;
            }
            set {
                this.reading4Field = value;
            }
        }
        
        public string Mean1 {
            get {
                return this.mean1Field;
            }
            set {
                this.mean1Field = value;
            }
        }
        
        public string Mean2 {
            get {
                return this.mean2Field;
            }
            set {
                this.mean2Field = value;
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
        
        public string ValueOfCalibrationMass {
            get {
                return this.valueOfCalibrationMassField;
            }
            set {
                this.valueOfCalibrationMassField = value;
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
        
        public string Correction {
            get {
                return this.correctionField;
            }
            set {
                this.correctionField = value;
            }
        }
    }
}
