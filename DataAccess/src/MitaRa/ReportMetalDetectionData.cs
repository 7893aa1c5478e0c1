namespace DataAccess.MitaRa {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportMetalDetectionData {
        
        private int orderField;
        
        private int headerIDField;
        
        private int settingIDField;
        
        private int acceptanceIDField;
        
        private string actualValueField;
        
        private string unitOfMeasureField;
        
        private string resultField;
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public int HeaderID {
            get {
                return this.headerIDField;
            }
            set {
                this.headerIDField = value;
            }
        }
        
        public int SettingID {
            get {
                return this.settingIDField;
            }
            set {
                this.settingIDField = value;
            }
        }
        
        public int AcceptanceID {
            get {
                return this.acceptanceIDField;
            }
            set {
                this.acceptanceIDField = value;
            }
        }
        
        public string ActualValue {
            get {
                return this.actualValueField;
            }
            set {
                this.actualValueField = value;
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
        
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
}
