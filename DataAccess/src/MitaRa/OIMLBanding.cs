namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class OIMLBanding {
        
        private double startRangeField;
        
        private double endRangeField;
        
        private string toleranceField;
        
        private int orderField;
        
        public double StartRange {
            get {
                return this.startRangeField;
            }
            set {
                this.startRangeField = value;
            }
        }
        
        public double EndRange {
            get {
                return this.endRangeField;
            }
            set {
                this.endRangeField = value;
            }
        }
        
        public string Tolerance {
            get {
                return this.toleranceField;
            }
            set {
                this.toleranceField = value;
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
