namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportTareTest {
        
        private string tareWeightField;
        
        private string stdWeightField;
        
        private string netResultField;
        
        private string errorField;
        
        private string grossField;
        
        private bool asFoundField;
        
        private int rangeField;
        
        private string cMVField;
        
        private string allowableErrorField;
        
        private bool passedField;
        
        public string TareWeight {
            get {
                return this.tareWeightField;
            }
            set {
                this.tareWeightField = value;
            }
        }
        
        public string StdWeight {
            get {
                return this.stdWeightField;
            }
            set {
                this.stdWeightField = value;
            }
        }
        
        public string NetResult {
            get {
                return this.netResultField;
            }
            set {
                this.netResultField = value;
            }
        }
        
        public string Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        public string Gross {
            get {
                return this.grossField;
            }
            set {
                this.grossField = value;
            }
        }
        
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
        
        public string CMV {
            get {
                return this.cMVField;
            }
            set {
                this.cMVField = value;
            }
        }
        
        public string AllowableError {
            get {
                return this.allowableErrorField;
            }
            set {
                this.allowableErrorField = value;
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
    }
}
