namespace DataAccess.MitaRa {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReportShiftTest {
        
        private bool asFoundField;
        
        private int shiftRangeField;
        
        private string shiftTestTypeField;
        
        private string shiftCenter1Field;
        
        private string shiftLeftFrontField;
        
        private string shiftLeftRearField;
        
        private string shiftRightRearField;
        
        private string shiftRightFrontField;
        
        private string shiftCenter2Field;
        
        private string shiftMaxErrorField;
        
        private string shiftAllowableErrorField;
        
        private bool shiftWithinSpecsField;
        
        private bool shiftNotApplicableField;
        
        private string shiftCommentsField;
        
        private string shiftWeightsAppliedField;
        
        private bool shiftRoundPlatformField;
        
        private string position5Field;
        
        private string position6Field;
        
        private string position7Field;
        
        private string position8Field;
        
        private string position9Field;
        
        private string position10Field;
        
        private string deviation1Field;
        
        private string deviation2Field;
        
        private string deviation3Field;
        
        private string deviation4Field;
        
        private string deviation5Field;
        
        private string deviation6Field;
        
        private string deviation7Field;
        
        private string deviation8Field;
        
        private string deviation9Field;
        
        private string deviation10Field;
        
        private string platterFrontPositionField;
        
        private string centerErrorField;
        
        private string shiftMaxDeviationField;
        
        private string preTareReadingField;
        
        private string error1Field;
        
        private string error2Field;
        
        private string error3Field;
        
        private string error4Field;
        
        private string error5Field;
        
        private string error6Field;
        
        private string error7Field;
        
        private string error8Field;
        
        private string error9Field;
        
        private string error10Field;
        
        private string cMVField;
        
        private string correctedReading1Field;
        
        private string correctedReading2Field;
        
        private string correctedReading3Field;
        
        private string correctedReading4Field;
        
        private string correctedReading5Field;
        
        private string correctedReading6Field;
        
        private string correctedReading7Field;
        
        private string correctedReading8Field;
        
        private string correctedReading9Field;
        
        private string correctedReading10Field;
        
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }
        
        public int ShiftRange {
            get {
                return this.shiftRangeField;
            }
            set {
                this.shiftRangeField = value;
            }
        }
        
        public string ShiftTestType {
            get {
                return this.shiftTestTypeField;
            }
            set {
                this.shiftTestTypeField = value;
            }
        }
        
        public string ShiftCenter1 {
            get {
                return this.shiftCenter1Field;
            }
            set {
                this.shiftCenter1Field = value;
            }
        }
        
        public string ShiftLeftFront {
            get {
                return this.shiftLeftFrontField;
            }
            set {
                this.shiftLeftFrontField = value;
            }
        }
        
        public string ShiftLeftRear {
            get {
                return this.shiftLeftRearField;
            }
            set {
                this.shiftLeftRearField = value;
            }
        }
        
        public string ShiftRightRear {
            get {
                return this.shiftRightRearField;
            }
            set {
                this.shiftRightRearField = value;
            }
        }
        
        public string ShiftRightFront {
            get {
                return this.shiftRightFrontField;
            }
            set {
                this.shiftRightFrontField = value;
            }
        }
        
        public string ShiftCenter2 {
            get {
                return this.shiftCenter2Field;
            }
            set {
                this.shiftCenter2Field = value;
            }
        }
        
        public string ShiftMaxError {
            get {
                return this.shiftMaxErrorField;
            }
            set {
                this.shiftMaxErrorField = value;
            }
        }
        
        public string ShiftAllowableError {
            get {
                return this.shiftAllowableErrorField;
            }
            set {
                this.shiftAllowableErrorField = value;
            }
        }
        
        public bool ShiftWithinSpecs {
            get {
                return this.shiftWithinSpecsField;
            }
            set {
                this.shiftWithinSpecsField = value;
            }
        }
        
        public bool ShiftNotApplicable {
            get {
                return this.shiftNotApplicableField;
            }
            set {
                this.shiftNotApplicableField = value;
            }
        }
        
        public string ShiftComments {
            get {
                return this.shiftCommentsField;
            }
            set {
                this.shiftCommentsField = value;
            }
        }
        
        public string ShiftWeightsApplied {
            get {
                return this.shiftWeightsAppliedField;
            }
            set {
                this.shiftWeightsAppliedField = value;
            }
        }
        
        public bool ShiftRoundPlatform {
            get {
                return this.shiftRoundPlatformField;
            }
            set {
                this.shiftRoundPlatformField = value;
            }
        }
        
        public string Position5 {
            get {
                return this.position5Field;
            }
            set {
                this.position5Field = value;
            }
        }
        
        public string Position6 {
            get {
                return this.position6Field;
            }
            set {
                this.position6Field = value;
            }
        }
        
        public string Position7 {
            get {
                return this.position7Field;
            }
            set {
                this.position7Field = value;
            }
        }
        
        public string Position8 {
            get {
                return this.position8Field;
            }
            set {
                this.position8Field = value;
            }
        }
        
        public string Position9 {
            get {
                return this.position9Field;
            }
            set {
                this.position9Field = value;
            }
        }
        
        public string Position10 {
            get {
                return this.position10Field;
            }
            set {
                this.position10Field = value;
            }
        }
        
        public string Deviation1 {
            get {
                return this.deviation1Field;
            }
            set {
                this.deviation1Field = value;
            }
        }
        
        public string Deviation2 {
            get {
                return this.deviation2Field;
            }
            set {
                this.deviation2Field = value;
            }
        }
        
        public string Deviation3 {
            get {
                return this.deviation3Field;
            }
            set {
                this.deviation3Field = value;
            }
        }
        
        public string Deviation4 {
            get {
                return this.deviation4Field;
            }
            set {
                this.deviation4Field = value;
            }
        }
        
        public string Deviation5 {
            get {
                return this.deviation5Field;
            }
            set {
                this.deviation5Field = value;
            }
        }
        
        public string Deviation6 {
            get {
                return this.deviation6Field;
            }
            set {
                this.deviation6Field = value;
            }
        }
        
        public string Deviation7 {
            get {
                return this.deviation7Field;
            }
            set {
                this.deviation7Field = value;
            }
        }
        
        public string Deviation8 {
            get {
                return this.deviation8Field;
            }
            set {
                this.deviation8Field = value;
            }
        }
        
        public string Deviation9 {
            get {
                return this.deviation9Field;
            }
            set {
                this.deviation9Field = value;
            }
        }
        
        public string Deviation10 {
            get {
                return this.deviation10Field;
            }
            set {
                this.deviation10Field = value;
            }
        }
        
        public string PlatterFrontPosition {
            get {
                return this.platterFrontPositionField;
            }
            set {
                this.platterFrontPositionField = value;
            }
        }
        
        public string CenterError {
            get {
                return this.centerErrorField;
            }
            set {
                this.centerErrorField = value;
            }
        }
        
        public string ShiftMaxDeviation {
            get {
                return this.shiftMaxDeviationField;
            }
            set {
                this.shiftMaxDeviationField = value;
            }
        }
        
        public string PreTareReading {
            get {
                return this.preTareReadingField;
            }
            set {
                this.preTareReadingField = value;
            }
        }
        
        public string Error1 {
            get {
                return this.error1Field;
            }
            set {
                this.error1Field = value;
            }
        }
        
        public string Error2 {
            get {
                return this.error2Field;
            }
            set {
                this.error2Field = value;
            }
        }
        
        public string Error3 {
            get {
                return this.error3Field;
            }
            set {
                this.error3Field = value;
            }
        }
        
        public string Error4 {
            get {
                return this.error4Field;
            }
            set {
                this.error4Field = value;
            }
        }
        
        public string Error5 {
            get {
                return this.error5Field;
            }
            set {
                this.error5Field = value;
            }
        }
        
        public string Error6 {
            get {
                return this.error6Field;
            }
            set {
                this.error6Field = value;
            }
        }
        
        public string Error7 {
            get {
                return this.error7Field;
            }
            set {
                this.error7Field = value;
            }
        }
        
        public string Error8 {
            get {
                return this.error8Field;
            }
            set {
                this.error8Field = value;
            }
        }
        
        public string Error9 {
            get {
                return this.error9Field;
            }
            set {
                this.error9Field = value;
            }
        }
        
        public string Error10 {
            get {
                return this.error10Field;
            }
            set {
                this.error10Field = value;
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
        
        public string CorrectedReading1 {
            get {
                return this.correctedReading1Field;
            }
            set {
                this.correctedReading1Field = value;
            }
        }
        
        public string CorrectedReading2 {
            get {
                return this.correctedReading2Field;
            }
            set {
                this.correctedReading2Field = value;
            }
        }
        
        public string CorrectedReading3 {
            get {
                return this.correctedReading3Field;
            }
            set {
                this.correctedReading3Field = value;
            }
        }
        
        public string CorrectedReading4 {
            get {
                return this.correctedReading4Field;
            }
            set {
                this.correctedReading4Field = value;
            }
        }
        
        public string CorrectedReading5 {
            get {
                return this.correctedReading5Field;
            }
            set {
                this.correctedReading5Field = value;
            }
        }
        
        public string CorrectedReading6 {
            get {
                return this.correctedReading6Field;
            }
            set {
                this.correctedReading6Field = value;
            }
        }
        
        public string CorrectedReading7 {
            get {
                return this.correctedReading7Field;
            }
            set {
                this.correctedReading7Field = value;
            }
        }
        
        public string CorrectedReading8 {
            get {
                return this.correctedReading8Field;
            }
            set {
                this.correctedReading8Field = value;
            }
        }
        
        public string CorrectedReading9 {
            get {
                return this.correctedReading9Field;
            }
            set {
                this.correctedReading9Field = value;
            }
        }
        
        public string CorrectedReading10 {
            get {
                return this.correctedReading10Field;
            }
            set {
                this.correctedReading10Field = value;
            }
        }
    }
}
