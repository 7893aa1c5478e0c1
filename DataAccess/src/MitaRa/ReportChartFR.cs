namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportChartFR {
        
        private double mPEPosField;
        
        private double mPENegField;
        
        private double errorField;
        
        private int orderField;
        
        private double weightField;
        
        public double MPEPos {
            get {
                return this.mPEPosField;
            }
            set {
                this.mPEPosField = value;
            }
        }
        
        public double MPENeg {
            get {
                return this.mPENegField;
            }
            set {
                this.mPENegField = value;
            }
        }
        
        public double Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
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
        
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
    }
}
