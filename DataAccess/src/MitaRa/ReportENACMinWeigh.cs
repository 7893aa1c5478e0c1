namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportENACMinWeigh {
        
        private int kValueField;
        
        private string spec_0_1Field;
        
        private string spec_0_2Field;
        
        private string spec_0_5Field;
        
        private string spec_1Field;
        
        private string spec_2Field;
        
        private string spec_5Field;
        
        private string spec_10Field;
        
        private string uzeroField;
        
        private string urelField;
        
        public int kValue {
            get {
                return this.kValueField;
            }
            set {
                this.kValueField = value;
            }
        }
        
        public string spec_0_1 {
            get {
                return this.spec_0_1Field;
            }
            set {
                this.spec_0_1Field = value;
            }
        }
        
        public string spec_0_2 {
            get {
                return this.spec_0_2Field;
            }
            set {
                this.spec_0_2Field = value;
            }
        }
        
        public string spec_0_5 {
            get {
                return this.spec_0_5Field;
            }
            set {
                this.spec_0_5Field = value;
            }
        }
        
        public string spec_1 {
            get {
                return this.spec_1Field;
            }
            set {
                this.spec_1Field = value;
            }
        }
        
        public string spec_2 {
            get {
                return this.spec_2Field;
            }
            set {
                this.spec_2Field = value;
            }
        }
        
        public string spec_5 {
            get {
                return this.spec_5Field;
            }
            set {
                this.spec_5Field = value;
            }
        }
        
        public string spec_10 {
            get {
                return this.spec_10Field;
            }
            set {
                this.spec_10Field = value;
            }
        }
        
        public string Uzero {
            get {
                return this.uzeroField;
            }
            set {
                this.uzeroField = value;
            }
        }
        
        public string Urel {
            get {
                return this.urelField;
            }
            set {
                this.urelField = value;
            }
        }
    }
}
