namespace DataAccess.MitaRa {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/DataXService/")]
    public partial class ReportLinearity {
        
        private bool asFoundField;
        
        private int linearityNumberOfPointsField;
        
        private string linearityWeightApplied1Field;
        
        private string linearityReading1Field;
        
        private string linearityErrorUOM1Field;
        
        private string linearityErrorDivision1Field;
        
        private string linearityAllowableErrorDivision1Field;
        
        private bool linearityWithinTolerance1Field;
        
        private string linearityWeightApplied2Field;
        
        private string linearityReading2Field;
        
        private string linearityErrorUOM2Field;
        
        private string linearityErrorDivision2Field;
        
        private string linearityAllowableErrorDivision2Field;
        
        private bool linearityWithinTolerance2Field;
        
        private string linearityWeightApplied3Field;
        
        private string linearityReading3Field;
        
        private string linearityErrorUOM3Field;
        
        private string linearityErrorDivision3Field;
        
        private string linearityAllowableErrorDivision3Field;
        
        private bool linearityWithinTolerance3Field;
        
        private string linearityWeightApplied4Field;
        
        private string linearityReading4Field;
        
        private string linearityErrorUOM4Field;
        
        private string linearityErrorDivision4Field;
        
        private string linearityAllowableErrorDivision4Field;
        
        private bool linearityWithinTolerance4Field;
        
        private string linearityWeightApplied5Field;
        
        private string linearityReading5Field;
        
        private string linearityErrorUOM5Field;
        
        private string linearityErrorDivision5Field;
        
        private string linearityAllowableErrorDivision5Field;
        
        private bool linearityWithinTolerance5Field;
        
        private string linearityWeightApplied6Field;
        
        private string linearityReading6Field;
        
        private string linearityErrorUOM6Field;
        
        private string linearityErrorDivision6Field;
        
        private string linearityAllowableErrorDivision6Field;
        
        private bool linearityWithinTolerance6Field;
        
        private string linearityWeightApplied7Field;
        
        private string linearityReading7Field;
        
        private string linearityErrorUOM7Field;
        
        private string linearityErrorDivision7Field;
        
        private string linearityAllowableErrorDivision7Field;
        
        private bool linearityWithinTolerance7Field;
        
        private string linearityWeightApplied8Field;
        
        private string linearityReading8Field;
        
        private string linearityErrorUOM8Field;
        
        private string linearityErrorDivision8Field;
        
        private string linearityAllowableErrorDivision8Field;
        
        private bool linearityWithinTolerance8Field;
        
        private string linearityWeightApplied9Field;
        
        private string linearityReading9Field;
        
        private string linearityErrorUOM9Field;
        
        private string linearityErrorDivision9Field;
        
        private string linearityAllowableErrorDivision9Field;
        
        private bool linearityWithinTolerance9Field;
        
        private string linearityWeightApplied10Field;
        
        private string linearityReading10Field;
        
        private string linearityErrorUOM10Field;
        
        private string linearityErrorDivision10Field;
        
        private string linearityAllowableErrorDivision10Field;
        
        private bool linearityWithinTolerance10Field;
        
        private string linearityWeightApplied11Field;
        
        private string linearityReading11Field;
        
        private string linearityErrorUOM11Field;
        
        private string linearityErrorDivision11Field;
        
        private string linearityAllowableErrorDivision11Field;
        
        private bool linearityWithinTolerance11Field;
        
        private string linearityWeightApplied12Field;
        
        private string linearityReading12Field;
        
        private string linearityErrorUOM12Field;
        
        private string linearityErrorDivision12Field;
        
        private string linearityAllowableErrorDivision12Field;
        
        private bool linearityWithinTolerance12Field;
        
        private bool linearitySubstitutionMethodField;
        
        private string linearityCommentsField;
        
        private string maxErrorField;
        
        private string maxAllowableErrorField;
        
        private bool accumulativeField;
        
        private int rangeField;
        
        private string referenceWeightField;
        
        private bool cMVUsedField;
        
        private string linearityPreloadWeight1Field;
        
        private string linearityPreloadWeight2Field;
        
        private string linearityPreloadWeight3Field;
        
        private string linearityPreloadWeight4Field;
        
        private string linearityPreloadWeight5Field;
        
        private string linearityPreloadWeight6Field;
        
        private string linearityPreloadWeight7Field;
        
        private string linearityPreloadWeight8Field;
        
        private string linearityPreloadWeight9Field;
        
        private string linearityPreloadWeight10Field;
        
        private string linearityPreloadWeight11Field;
        
        private string linearityPreloadWeight12Field;
        
        private string totalWeight1Field;
        
        private string totalWeight2Field;
        
        private string totalWeight3Field;
        
        private string totalWeight4Field;
        
        private string totalWeight5Field;
        
        private string totalWeight6Field;
        
        private string totalWeight7Field;
        
        private string totalWeight8Field;
        
        private string totalWeight9Field;
        
        private string totalWeight10Field;
        
        private string totalWeight11Field;
        
        private string totalWeight12Field;
        
        private string linearityCMV1Field;
        
        private string linearityCMV2Field;
        
        private string linearityCMV3Field;
        
        private string linearityCMV4Field;
        
        private string linearityCMV5Field;
        
        private string linearityCMV6Field;
        
        private string linearityCMV7Field;
        
        private string linearityCMV8Field;
        
        private string linearityCMV9Field;
        
        private string linearityCMV10Field;
        
        private string linearityCMV11Field;
        
        private string linearityCMV12Field;
        
        private bool substitutionUsedField;

        /// <remarks/>
        public bool AsFound {
            get {
                return this.asFoundField;
            }
            set {
                this.asFoundField = value;
            }
        }

        /// <remarks/>
        public int LinearityNumberOfPoints {
            get {
                return this.linearityNumberOfPointsField;
            }
            set {
                this.linearityNumberOfPointsField = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied1 {
            get {
                return this.linearityWeightApplied1Field;
            }
            set {
                this.linearityWeightApplied1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading1 {
            get {
                return this.linearityReading1Field;
            }
            set {
                this.linearityReading1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM1 {
            get {
                return this.linearityErrorUOM1Field;
            }
            set {
                this.linearityErrorUOM1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision1 {
            get {
                return this.linearityErrorDivision1Field;
            }
            set {
                this.linearityErrorDivision1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision1 {
            get {
                return this.linearityAllowableErrorDivision1Field;
            }
            set {
                this.linearityAllowableErrorDivision1Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance1 {
            get {
                return this.linearityWithinTolerance1Field;
            }
            set {
                this.linearityWithinTolerance1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied2 {
            get {
                return this.linearityWeightApplied2Field;
            }
            set {
                this.linearityWeightApplied2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading2 {
            get {
                return this.linearityReading2Field;
            }
            set {
                this.linearityReading2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM2 {
            get {
                return this.linearityErrorUOM2Field;
            }
            set {
                this.linearityErrorUOM2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision2 {
            get {
                return this.linearityErrorDivision2Field;
            }
            set {
                this.linearityErrorDivision2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision2 {
            get {
                return this.linearityAllowableErrorDivision2Field;
            }
            set {
                this.linearityAllowableErrorDivision2Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance2 {
            get {
                return this.linearityWithinTolerance2Field;
            }
            set {
                this.linearityWithinTolerance2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied3 {
            get {
                return this.linearityWeightApplied3Field;
            }
            set {
                this.linearityWeightApplied3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading3 {
            get {
                return this.linearityReading3Field;
            }
            set {
                this.linearityReading3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM3 {
            get {
                return this.linearityErrorUOM3Field;
            }
            set {
                this.linearityErrorUOM3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision3 {
            get {
                return this.linearityErrorDivision3Field;
            }
            set {
                this.linearityErrorDivision3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision3 {
            get {
                return this.linearityAllowableErrorDivision3Field;
            }
            set {
                this.linearityAllowableErrorDivision3Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance3 {
            get {
                return this.linearityWithinTolerance3Field;
            }
            set {
                this.linearityWithinTolerance3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied4 {
            get {
                return this.linearityWeightApplied4Field;
            }
            set {
                this.linearityWeightApplied4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading4 {
            get {
                return this.linearityReading4Field;
            }
            set {
                this.linearityReading4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM4 {
            get {
                return this.linearityErrorUOM4Field;
            }
            set {
                this.linearityErrorUOM4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision4 {
            get {
                return this.linearityErrorDivision4Field;
            }
            set {
                this.linearityErrorDivision4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision4 {
            get {
                return this.linearityAllowableErrorDivision4Field;
            }
            set {
                this.linearityAllowableErrorDivision4Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance4 {
            get {
                return this.linearityWithinTolerance4Field;
            }
            set {
                this.linearityWithinTolerance4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied5 {
            get {
                return this.linearityWeightApplied5Field;
            }
            set {
                this.linearityWeightApplied5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading5 {
            get {
                return this.linearityReading5Field;
            }
            set {
                this.linearityReading5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM5 {
            get {
                return this.linearityErrorUOM5Field;
            }
            set {
                this.linearityErrorUOM5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision5 {
            get {
                return this.linearityErrorDivision5Field;
            }
            set {
                this.linearityErrorDivision5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision5 {
            get {
                return this.linearityAllowableErrorDivision5Field;
            }
            set {
                this.linearityAllowableErrorDivision5Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance5 {
            get {
                return this.linearityWithinTolerance5Field;
            }
            set {
                this.linearityWithinTolerance5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied6 {
            get {
                return this.linearityWeightApplied6Field;
            }
            set {
                this.linearityWeightApplied6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading6 {
            get {
                return this.linearityReading6Field;
            }
            set {
                this.linearityReading6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM6 {
            get {
                return this.linearityErrorUOM6Field;
            }
            set {
                this.linearityErrorUOM6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision6 {
            get {
                return this.linearityErrorDivision6Field;
            }
            set {
                this.linearityErrorDivision6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision6 {
            get {
                return this.linearityAllowableErrorDivision6Field;
            }
            set {
                this.linearityAllowableErrorDivision6Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance6 {
            get {
                return this.linearityWithinTolerance6Field;
            }
            set {
                this.linearityWithinTolerance6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied7 {
            get {
                return this.linearityWeightApplied7Field;
            }
            set {
                this.linearityWeightApplied7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading7 {
            get {
                return this.linearityReading7Field;
            }
            set {
                this.linearityReading7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM7 {
            get {
                return this.linearityErrorUOM7Field;
            }
            set {
                this.linearityErrorUOM7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision7 {
            get {
                return this.linearityErrorDivision7Field;
            }
            set {
                this.linearityErrorDivision7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision7 {
            get {
                return this.linearityAllowableErrorDivision7Field;
            }
            set {
                this.linearityAllowableErrorDivision7Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance7 {
            get {
                return this.linearityWithinTolerance7Field;
            }
            set {
                this.linearityWithinTolerance7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied8 {
            get {
                return this.linearityWeightApplied8Field;
            }
            set {
                this.linearityWeightApplied8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading8 {
            get {
                return this.linearityReading8Field;
            }
            set {
                this.linearityReading8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM8 {
            get {
                return this.linearityErrorUOM8Field;
            }
            set {
                this.linearityErrorUOM8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision8 {
            get {
                return this.linearityErrorDivision8Field;
            }
            set {
                this.linearityErrorDivision8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision8 {
            get {
                return this.linearityAllowableErrorDivision8Field;
            }
            set {
                this.linearityAllowableErrorDivision8Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance8 {
            get {
                return this.linearityWithinTolerance8Field;
            }
            set {
                this.linearityWithinTolerance8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied9 {
            get {
                return this.linearityWeightApplied9Field;
            }
            set {
                this.linearityWeightApplied9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading9 {
            get {
                return this.linearityReading9Field;
            }
            set {
                this.linearityReading9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM9 {
            get {
                return this.linearityErrorUOM9Field;
            }
            set {
                this.linearityErrorUOM9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision9 {
            get {
                return this.linearityErrorDivision9Field;
            }
            set {
                this.linearityErrorDivision9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision9 {
            get {
                return this.linearityAllowableErrorDivision9Field;
            }
            set {
                this.linearityAllowableErrorDivision9Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance9 {
            get {
                return this.linearityWithinTolerance9Field;
            }
            set {
                this.linearityWithinTolerance9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied10 {
            get {
                return this.linearityWeightApplied10Field;
            }
            set {
                this.linearityWeightApplied10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading10 {
            get {
                return this.linearityReading10Field;
            }
            set {
                this.linearityReading10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM10 {
            get {
                return this.linearityErrorUOM10Field;
            }
            set {
                this.linearityErrorUOM10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision10 {
            get {
                return this.linearityErrorDivision10Field;
            }
            set {
                this.linearityErrorDivision10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision10 {
            get {
                return this.linearityAllowableErrorDivision10Field;
            }
            set {
                this.linearityAllowableErrorDivision10Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance10 {
            get {
                return this.linearityWithinTolerance10Field;
            }
            set {
                this.linearityWithinTolerance10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied11 {
            get {
                return this.linearityWeightApplied11Field;
            }
            set {
                this.linearityWeightApplied11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading11 {
            get {
                return this.linearityReading11Field;
            }
            set {
                this.linearityReading11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM11 {
            get {
                return this.linearityErrorUOM11Field;
            }
            set {
                this.linearityErrorUOM11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision11 {
            get {
                return this.linearityErrorDivision11Field;
            }
            set {
                this.linearityErrorDivision11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision11 {
            get {
                return this.linearityAllowableErrorDivision11Field;
            }
            set {
                this.linearityAllowableErrorDivision11Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance11 {
            get {
                return this.linearityWithinTolerance11Field;
            }
            set {
                this.linearityWithinTolerance11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityWeightApplied12 {
            get {
                return this.linearityWeightApplied12Field;
            }
            set {
                this.linearityWeightApplied12Field = value;
            }
        }

        /// <remarks/>
        public string LinearityReading12 {
            get {
                return this.linearityReading12Field;
            }
            set {
                this.linearityReading12Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorUOM12 {
            get {
                return this.linearityErrorUOM12Field;
            }
            set {
                this.linearityErrorUOM12Field = value;
            }
        }

        /// <remarks/>
        public string LinearityErrorDivision12 {
            get {
                return this.linearityErrorDivision12Field;
            }
            set {
                this.linearityErrorDivision12Field = value;
            }
        }

        /// <remarks/>
        public string LinearityAllowableErrorDivision12 {
            get {
                return this.linearityAllowableErrorDivision12Field;
            }
            set {
                this.linearityAllowableErrorDivision12Field = value;
            }
        }

        /// <remarks/>
        public bool LinearityWithinTolerance12 {
            get {
                return this.linearityWithinTolerance12Field;
            }
            set {
                this.linearityWithinTolerance12Field = value;
            }
        }

        /// <remarks/>
        public bool LinearitySubstitutionMethod {
            get {
                return this.linearitySubstitutionMethodField;
            }
            set {
                this.linearitySubstitutionMethodField = value;
            }
        }

        /// <remarks/>
        public string LinearityComments {
            get {
                return this.linearityCommentsField;
            }
            set {
                this.linearityCommentsField = value;
            }
        }

        /// <remarks/>
        public string MaxError {
            get {
                return this.maxErrorField;
            }
            set {
                this.maxErrorField = value;
            }
        }

        /// <remarks/>
        public string MaxAllowableError {
            get {
                return this.maxAllowableErrorField;
            }
            set {
                this.maxAllowableErrorField = value;
            }
        }

        /// <remarks/>
        public bool Accumulative {
            get {
                return this.accumulativeField;
            }
            set {
                this.accumulativeField = value;
            }
        }

        /// <remarks/>
        public int Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }

        /// <remarks/>
        public string ReferenceWeight {
            get {
                return this.referenceWeightField;
            }
            set {
                this.referenceWeightField = value;
            }
        }

        /// <remarks/>
        public bool CMVUsed {
            get {
                return this.cMVUsedField;
            }
            set {
                this.cMVUsedField = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight1 {
            get {
                return this.linearityPreloadWeight1Field;
            }
            set {
                this.linearityPreloadWeight1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight2 {
            get {
                return this.linearityPreloadWeight2Field;
            }
            set {
                this.linearityPreloadWeight2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight3 {
            get {
                return this.linearityPreloadWeight3Field;
            }
            set {
                this.linearityPreloadWeight3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight4 {
            get {
                return this.linearityPreloadWeight4Field;
            }
            set {
                this.linearityPreloadWeight4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight5 {
            get {
                return this.linearityPreloadWeight5Field;
            }
            set {
                this.linearityPreloadWeight5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight6 {
            get {
                return this.linearityPreloadWeight6Field;
            }
            set {
                this.linearityPreloadWeight6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight7 {
            get {
                return this.linearityPreloadWeight7Field;
            }
            set {
                this.linearityPreloadWeight7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight8 {
            get {
                return this.linearityPreloadWeight8Field;
            }
            set {
                this.linearityPreloadWeight8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight9 {
            get {
                return this.linearityPreloadWeight9Field;
            }
            set {
                this.linearityPreloadWeight9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight10 {
            get {
                return this.linearityPreloadWeight10Field;
            }
            set {
                this.linearityPreloadWeight10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight11 {
            get {
                return this.linearityPreloadWeight11Field;
            }
            set {
                this.linearityPreloadWeight11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityPreloadWeight12 {
            get {
                return this.linearityPreloadWeight12Field;
            }
            set {
                this.linearityPreloadWeight12Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight1 {
            get {
                return this.totalWeight1Field;
            }
            set {
                this.totalWeight1Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight2 {
            get {
                return this.totalWeight2Field;
            }
            set {
                this.totalWeight2Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight3 {
            get {
                return this.totalWeight3Field;
            }
            set {
                this.totalWeight3Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight4 {
            get {
                return this.totalWeight4Field;
            }
            set {
                this.totalWeight4Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight5 {
            get {
                return this.totalWeight5Field;
            }
            set {
                this.totalWeight5Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight6 {
            get {
                return this.totalWeight6Field;
            }
            set {
                this.totalWeight6Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight7 {
            get {
                return this.totalWeight7Field;
            }
            set {
                this.totalWeight7Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight8 {
            get {
                return this.totalWeight8Field;
            }
            set {
                this.totalWeight8Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight9 {
            get {
                return this.totalWeight9Field;
            }
            set {
                this.totalWeight9Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight10 {
            get {
                return this.totalWeight10Field;
            }
            set {
                this.totalWeight10Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight11 {
            get {
                return this.totalWeight11Field;
            }
            set {
                this.totalWeight11Field = value;
            }
        }

        /// <remarks/>
        public string TotalWeight12 {
            get {
                return this.totalWeight12Field;
            }
            set {
                this.totalWeight12Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV1 {
            get {
                return this.linearityCMV1Field;
            }
            set {
                this.linearityCMV1Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV2 {
            get {
                return this.linearityCMV2Field;
            }
            set {
                this.linearityCMV2Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV3 {
            get {
                return this.linearityCMV3Field;
            }
            set {
                this.linearityCMV3Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV4 {
            get {
                return this.linearityCMV4Field;
            }
            set {
                this.linearityCMV4Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV5 {
            get {
                return this.linearityCMV5Field;
            }
            set {
                this.linearityCMV5Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV6 {
            get {
                return this.linearityCMV6Field;
            }
            set {
                this.linearityCMV6Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV7 {
            get {
                return this.linearityCMV7Field;
            }
            set {
                this.linearityCMV7Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV8 {
            get {
                return this.linearityCMV8Field;
            }
            set {
                this.linearityCMV8Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV9 {
            get {
                return this.linearityCMV9Field;
            }
            set {
                this.linearityCMV9Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV10 {
            get {
                return this.linearityCMV10Field;
            }
            set {
                this.linearityCMV10Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV11 {
            get {
                return this.linearityCMV11Field;
            }
            set {
                this.linearityCMV11Field = value;
            }
        }

        /// <remarks/>
        public string LinearityCMV12 {
            get {
                return this.linearityCMV12Field;
            }
            set {
                this.linearityCMV12Field = value;
            }
        }

        /// <remarks/>
        public bool SubstitutionUsed {
            get {
                return this.substitutionUsedField;
            }
            set {
                this.substitutionUsedField = value;
            }
        }
    }
}
