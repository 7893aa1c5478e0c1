namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportThermalUncertaintyData {
        
        private int testField;
        
        private int runField;
        
        private string readingField;
        
        public int Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
            }
        }
        
        public int Run {
            get {
                return this.runField;
            }
            set {
                this.runField = value;
            }
        }
        
        public string Reading {
            get {
                return this.readingField;
            }
            set {
                this.readingField = value;
            }
        }
    }
}
