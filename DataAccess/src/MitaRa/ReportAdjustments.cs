namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportAdjustments {
        
        private string sensitivityField;
        
        private string internalWeightField;
        
        private string customerWeightField;
        
        private string eccentricityField;
        
        private string othersField;
        
        private string externalWeightField;
        
        private string customerWeightIDField;
        
        public string Sensitivity {
            get {
                return this.sensitivityField;
            }
            set {
                this.sensitivityField = value;
            }
        }
        
        public string InternalWeight {
            get {
                return this.internalWeightField;
            }
            set {
                this.internalWeightField = value;
            }
        }
        
        public string CustomerWeight {
            get {
                return this.customerWeightField;
            }
            set {
                this.customerWeightField = value;
            }
        }
        
        public string Eccentricity {
            get {
                return this.eccentricityField;
            }
            set {
                this.eccentricityField = value;
            }
        }
        
        public string Others {
            get {
                return this.othersField;
            }
            set {
                this.othersField = value;
            }
        }
        
        public string ExternalWeight {
            get {
                return this.externalWeightField;
            }
            set {
                this.externalWeightField = value;
            }
        }
        
        public string CustomerWeightID {
            get {
                return this.customerWeightIDField;
            }
            set {
                this.customerWeightIDField = value;
            }
        }
    }
}
