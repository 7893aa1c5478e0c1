namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportMetalDetectionMetalType {
        
        private string metalTypeField;
        
        private string sizeField;
        
        private string metalIDField;
        
        private bool passField;
        
        public string MetalType {
            get {
                return this.metalTypeField;
            }
            set {
                this.metalTypeField = value;
            }
        }
        
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string MetalID {
            get {
                return this.metalIDField;
            }
            set {
                this.metalIDField = value;
            }
        }
        
        public bool Pass {
            get {
                return this.passField;
            }
            set {
                this.passField = value;
            }
        }
    }
}
