namespace ObdaNex.SupportService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void StoreFileAsync(string userID, byte[] file, string storagePath, string password, string serviceTool, object userState) {
            if ((this.StoreFileOperationCompleted == null)) {
                this.StoreFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreFileOperationCompleted);
            }
            this.InvokeAsync("StoreFile", new object[] {
                        userID,
                        file,
                        storagePath,
                        password,
                        serviceTool}, this.StoreFileOperationCompleted, userState);
        }
        
        private void OnStoreFileOperationCompleted(object arg) {
            if ((this.StoreFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StoreFileCompleted(this, new StoreFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/AddAuditLogEntry", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAuditLogEntry(string technicianID, string messageCode, string message, string serviceTool) {
            this.Invoke("AddAuditLogEntry", new object[] {
                        technicianID,
                        messageCode,
                        message,
                        serviceTool});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddAuditLogEntry(string technicianID, string messageCode, string message, string serviceTool, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAuditLogEntry", new object[] {
                        technicianID,
                        messageCode,
                        message,
                        serviceTool}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddAuditLogEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddAuditLogEntryAsync(string technicianID, string messageCode, string message, string serviceTool) {
            this.AddAuditLogEntryAsync(technicianID, messageCode, message, serviceTool, null);
        }
        
        /// <remarks/>
        public void AddAuditLogEntryAsync(string technicianID, string messageCode, string message, string serviceTool, object userState) {
            if ((this.AddAuditLogEntryOperationCompleted == null)) {
                this.AddAuditLogEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAuditLogEntryOperationCompleted);
            }
            this.InvokeAsync("AddAuditLogEntry", new object[] {
                        technicianID,
                        messageCode,
                        message,
                        serviceTool}, this.AddAuditLogEntryOperationCompleted, userState);
        }
        
        private void OnAddAuditLogEntryOperationCompleted(object arg) {
            if ((this.AddAuditLogEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddAuditLogEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfDownloadsAvailable", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfDownloadsAvailable(string serviceToolName, int currentSequenceNumber) {
            object[] results = this.Invoke("GetNumberOfDownloadsAvailable", new object[] {
                        serviceToolName,
                        currentSequenceNumber});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetNumberOfDownloadsAvailable(string serviceToolName, int currentSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfDownloadsAvailable", new object[] {
                        serviceToolName,
                        currentSequenceNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetNumberOfDownloadsAvailable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberOfDownloadsAvailableAsync(string serviceToolName, int currentSequenceNumber) {
            this.GetNumberOfDownloadsAvailableAsync(serviceToolName, currentSequenceNumber, null);
        }
        
        /// <remarks/>
        public void GetNumberOfDownloadsAvailableAsync(string serviceToolName, int currentSequenceNumber, object userState) {
            if ((this.GetNumberOfDownloadsAvailableOperationCompleted == null)) {
                this.GetNumberOfDownloadsAvailableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfDownloadsAvailableOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfDownloadsAvailable", new object[] {
                        serviceToolName,
                        currentSequenceNumber}, this.GetNumberOfDownloadsAvailableOperationCompleted, userState);
        }
        
        private void OnGetNumberOfDownloadsAvailableOperationCompleted(object arg) {
            if ((this.GetNumberOfDownloadsAvailableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfDownloadsAvailableCompleted(this, new GetNumberOfDownloadsAvailableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetFilesAvailableForDownload", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public FileInformation[] GetFilesAvailableForDownload(string serviceTool, int currentSequenceNumber) {
            object[] results = this.Invoke("GetFilesAvailableForDownload", new object[] {
                        serviceTool,
                        currentSequenceNumber});
            return ((FileInformation[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFilesAvailableForDownload(string serviceTool, int currentSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFilesAvailableForDownload", new object[] {
                        serviceTool,
                        currentSequenceNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public FileInformation[] EndGetFilesAvailableForDownload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileInformation[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFilesAvailableForDownloadAsync(string serviceTool, int currentSequenceNumber) {
            this.GetFilesAvailableForDownloadAsync(serviceTool, currentSequenceNumber, null);
        }
        
        /// <remarks/>
        public void GetFilesAvailableForDownloadAsync(string serviceTool, int currentSequenceNumber, object userState) {
            if ((this.GetFilesAvailableForDownloadOperationCompleted == null)) {
                this.GetFilesAvailableForDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilesAvailableForDownloadOperationCompleted);
            }
            this.InvokeAsync("GetFilesAvailableForDownload", new object[] {
                        serviceTool,
                        currentSequenceNumber}, this.GetFilesAvailableForDownloadOperationCompleted, userState);
        }
        
        private void OnGetFilesAvailableForDownloadOperationCompleted(object arg) {
            if ((this.GetFilesAvailableForDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilesAvailableForDownloadCompleted(this, new GetFilesAvailableForDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

	public partial class SupportService {
		public new void CancelAsync(object userState)  {
            base.CancelAsync(userState);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class Customer {
        
        private ServiceTerritoryData[] territoriesField;
        
        private int customerIDField;
        
        private string nodeField;
        
        private string nameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string cityField;
        
        private string stateProvinceField;
        
        private string zipPostalField;
        
        private string phoneField;
        
        private string locationNumberField;
        
        private string companyField;
        
        private string industryField;
        
        private string contactField;
        
        private System.DateTime changeDateField;
        
        private int sequenceNumberField;
        
        private bool deleteFlagField;
        
        private string dataSourceField;
        
        private string nativeIDField;
        
        private string emailField;
        
        private bool customerDataHasChangedField;
        
        private int pendingOrderField;
        
        private string technicianIDField;
        
        private int mODivIDField;
        
        /// <remarks/>
        public ServiceTerritoryData[] Territories {
            get {
                return this.territoriesField;
            }
            set {
                this.territoriesField = value;
            }
        }
        
        /// <remarks/>
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public string Node {
            get {
                return this.nodeField;
            }
            set {
                this.nodeField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        /// <remarks/>
        public string ZipPostal {
            get {
                return this.zipPostalField;
            }
            set {
                this.zipPostalField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string LocationNumber {
            get {
                return this.locationNumberField;
            }
            set {
                this.locationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string Industry {
            get {
                return this.industryField;
            }
            set {
                this.industryField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool DeleteFlag {
            get {
                return this.deleteFlagField;
            }
            set {
                this.deleteFlagField = value;
            }
        }
        
        /// <remarks/>
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        /// <remarks/>
        public string NativeID {
            get {
                return this.nativeIDField;
            }
            set {
                this.nativeIDField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public bool CustomerDataHasChanged {
            get {
                return this.customerDataHasChangedField;
            }
            set {
                this.customerDataHasChangedField = value;
            }
        }
        
        /// <remarks/>
        public int PendingOrder {
            get {
                return this.pendingOrderField;
            }
            set {
                this.pendingOrderField = value;
            }
        }
        
        /// <remarks/>
        public string TechnicianID {
            get {
                return this.technicianIDField;
            }
            set {
                this.technicianIDField = value;
            }
        }
        
        /// <remarks/>
        public int MODivID {
            get {
                return this.mODivIDField;
            }
            set {
                this.mODivIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class ServiceTerritoryData {
        
        private string serviceTerritoryField;
        
        private string serviceProviderIDField;
        
        /// <remarks/>
        public string ServiceTerritory {
            get {
                return this.serviceTerritoryField;
            }
            set {
                this.serviceTerritoryField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceProviderID {
            get {
                return this.serviceProviderIDField;
            }
            set {
                this.serviceProviderIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class FileInformation {
        
        private string fileNameField;
        
        private string relativePathField;
        
        private string fullServerPathField;
        
        private string localPathField;
        
        private int sequenceNumberField;
        
        private string softwareVersionNumberField;
        
        /// <remarks/>
        public string fileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public string relativePath {
            get {
                return this.relativePathField;
            }
            set {
                this.relativePathField = value;
            }
        }
        
        /// <remarks/>
        public string fullServerPath {
            get {
                return this.fullServerPathField;
            }
            set {
                this.fullServerPathField = value;
            }
        }
        
        /// <remarks/>
        public string localPath {
            get {
                return this.localPathField;
            }
            set {
                this.localPathField = value;
            }
        }
        
        /// <remarks/>
        public int sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public string softwareVersionNumber {
            get {
                return this.softwareVersionNumberField;
            }
            set {
                this.softwareVersionNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class InitialSetup {
        
        private string titleField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string pictureNameField;
        
        private int sequenceNumberField;
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        /// <remarks/>
        public string Address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        /// <remarks/>
        public string Address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        /// <remarks/>
        public string Address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        /// <remarks/>
        public string PictureName {
            get {
                return this.pictureNameField;
            }
            set {
                this.pictureNameField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class Manufacturer {
        
        private string manufacturerNameField;
        
        private int sequenceNumberField;
        
        private bool deletedField;
        
        /// <remarks/>
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool Deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class SoftwareUpdateInfo {
        
        private string dLLNameField;
        
        private System.DateTime dateUpdatedField;
        
        private string downloadURLField;
        
        /// <remarks/>
        public string DLLName {
            get {
                return this.dLLNameField;
            }
            set {
                this.dLLNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateUpdated {
            get {
                return this.dateUpdatedField;
            }
            set {
                this.dateUpdatedField = value;
            }
        }
        
        /// <remarks/>
        public string DownloadURL {
            get {
                return this.downloadURLField;
            }
            set {
                this.downloadURLField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class UpdateVersion {
        
        private int updateVersionIDField;
        
        private string updatedObjectField;
        
        private string latestVersionField;
        
        private System.DateTime versionDateField;
        
        private string uRLField;
        
        private int updateFileLengthField;
        
        /// <remarks/>
        public int UpdateVersionID {
            get {
                return this.updateVersionIDField;
            }
            set {
                this.updateVersionIDField = value;
            }
        }
        
        /// <remarks/>
        public string UpdatedObject {
            get {
                return this.updatedObjectField;
            }
            set {
                this.updatedObjectField = value;
            }
        }
        
        /// <remarks/>
        public string LatestVersion {
            get {
                return this.latestVersionField;
            }
            set {
                this.latestVersionField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime VersionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
            }
        }
        
        /// <remarks/>
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        public int UpdateFileLength {
            get {
                return this.updateFileLengthField;
            }
            set {
                this.updateFileLengthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class ConventionalMassValues {
        
        private string weightSetNumberField;
        
        private string moField;
        
        private string serialNumberField;
        
        private double nominalField;
        
        private double conventionalMassValueField;
        
        private double uncertaintyField;
        
        private double toleranceField;
        
        private int orderField;
        
        /// <remarks/>
        public string WeightSetNumber {
            get {
                return this.weightSetNumberField;
            }
            set {
                this.weightSetNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MO {
            get {
                return this.moField;
            }
            set {
                this.moField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public double Nominal {
            get {
                return this.nominalField;
            }
            set {
                this.nominalField = value;
            }
        }
        
        /// <remarks/>
        public double ConventionalMassValue {
            get {
                return this.conventionalMassValueField;
            }
            set {
                this.conventionalMassValueField = value;
            }
        }
        
        /// <remarks/>
        public double Uncertainty {
            get {
                return this.uncertaintyField;
            }
            set {
                this.uncertaintyField = value;
            }
        }
        
        /// <remarks/>
        public double Tolerance {
            get {
                return this.toleranceField;
            }
            set {
                this.toleranceField = value;
            }
        }
        
        /// <remarks/>
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class WeightSet {
        
        private string weightSetNumberField;
        
        private string moField;
        
        private string weightSetClassField;
        
        private string nISTTraceabilityNumberField;
        
        private System.DateTime calibrationDateField;
        
        private string calibratedByField;
        
        private System.DateTime calibrationDueDateField;
        
        private System.DateTime changeDateField;
        
        private int sequenceNumberField;
        
        private bool deleteFlagField;
        
        private string dataSourceField;
        
        private string nativeIDField;
        
        private string classOIMLField;
        
        private string description1Field;
        
        private string description2Field;
        
        private string description3Field;
        
        private ConventionalMassValues[] cMVField;
        
        /// <remarks/>
        public string WeightSetNumber {
            get {
                return this.weightSetNumberField;
            }
            set {
                this.weightSetNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MO {
            get {
                return this.moField;
            }
            set {
                this.moField = value;
            }
        }
        
        /// <remarks/>
        public string WeightSetClass {
            get {
                return this.weightSetClassField;
            }
            set {
                this.weightSetClassField = value;
            }
        }
        
        /// <remarks/>
        public string NISTTraceabilityNumber {
            get {
                return this.nISTTraceabilityNumberField;
            }
            set {
                this.nISTTraceabilityNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CalibrationDate {
            get {
                return this.calibrationDateField;
            }
            set {
                this.calibrationDateField = value;
            }
        }
        
        /// <remarks/>
        public string CalibratedBy {
            get {
                return this.calibratedByField;
            }
            set {
                this.calibratedByField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CalibrationDueDate {
            get {
                return this.calibrationDueDateField;
            }
            set {
                this.calibrationDueDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ChangeDate {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
            }
        }
        
        /// <remarks/>
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool DeleteFlag {
            get {
                return this.deleteFlagField;
            }
            set {
                this.deleteFlagField = value;
            }
        }
        
        /// <remarks/>
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        /// <remarks/>
        public string NativeID {
            get {
                return this.nativeIDField;
            }
            set {
                this.nativeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ClassOIML {
            get {
                return this.classOIMLField;
            }
            set {
                this.classOIMLField = value;
            }
        }
        
        /// <remarks/>
        public string Description1 {
            get {
                return this.description1Field;
            }
            set {
                this.description1Field = value;
            }
        }
        
        /// <remarks/>
        public string Description2 {
            get {
                return this.description2Field;
            }
            set {
                this.description2Field = value;
            }
        }
        
        /// <remarks/>
        public string Description3 {
            get {
                return this.description3Field;
            }
            set {
                this.description3Field = value;
            }
        }
        
        /// <remarks/>
        public ConventionalMassValues[] CMV {
            get {
                return this.cMVField;
            }
            set {
                this.cMVField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class MetCal2Mapping {
        
        private string serialNumberField;
        
        private string oldModelField;
        
        private string manufacturerField;
        
        private string newModelField;
        
        private bool userDefinedField;
        
        private System.DateTime dateMappedField;
        
        private string technicianIDField;
        
        private string configurationField;
        
        private string capacitiesField;
        
        private string dValuesField;
        
        private string eValuesField;
        
        private string classField;
        
        private string unitOfMeasureField;
        
        private string rangeField;
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string OldModel {
            get {
                return this.oldModelField;
            }
            set {
                this.oldModelField = value;
            }
        }
        
        /// <remarks/>
        public string Manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        /// <remarks/>
        public string NewModel {
            get {
                return this.newModelField;
            }
            set {
                this.newModelField = value;
            }
        }
        
        /// <remarks/>
        public bool UserDefined {
            get {
                return this.userDefinedField;
            }
            set {
                this.userDefinedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateMapped {
            get {
                return this.dateMappedField;
            }
            set {
                this.dateMappedField = value;
            }
        }
        
        /// <remarks/>
        public string TechnicianID {
            get {
                return this.technicianIDField;
            }
            set {
                this.technicianIDField = value;
            }
        }
        
        /// <remarks/>
        public string Configuration {
            get {
                return this.configurationField;
            }
            set {
                this.configurationField = value;
            }
        }
        
        /// <remarks/>
        public string Capacities {
            get {
                return this.capacitiesField;
            }
            set {
                this.capacitiesField = value;
            }
        }
        
        /// <remarks/>
        public string DValues {
            get {
                return this.dValuesField;
            }
            set {
                this.dValuesField = value;
            }
        }
        
        /// <remarks/>
        public string EValues {
            get {
                return this.eValuesField;
            }
            set {
                this.eValuesField = value;
            }
        }
        
        /// <remarks/>
        public string Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
        
        /// <remarks/>
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class Repeatability {
        
        private int repeatabilityIDField;
        
        private int modelIDField;
        
        private int rangeField;
        
        private double refWtField;
        
        private double tolWtField;
        
        private int pointsField;
        
        private double fRLoad1Field;
        
        private double fRLoad2Field;
        
        private double fRLoad3Field;
        
        private double fRTol1Field;
        
        private double fRTol2Field;
        
        private double fRTol3Field;
        
        /// <remarks/>
        public int RepeatabilityID {
            get {
                return this.repeatabilityIDField;
            }
            set {
                this.repeatabilityIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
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
        public double RefWt {
            get {
                return this.refWtField;
            }
            set {
                this.refWtField = value;
            }
        }
        
        /// <remarks/>
        public double TolWt {
            get {
                return this.tolWtField;
            }
            set {
                this.tolWtField = value;
            }
        }
        
        /// <remarks/>
        public int Points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad1 {
            get {
                return this.fRLoad1Field;
            }
            set {
                this.fRLoad1Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad2 {
            get {
                return this.fRLoad2Field;
            }
            set {
                this.fRLoad2Field = value;
            }
        }
        
        /// <remarks/>
        public double FRLoad3 {
            get {
                return this.fRLoad3Field;
            }
            set {
                this.fRLoad3Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol1 {
            get {
                return this.fRTol1Field;
            }
            set {
                this.fRTol1Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol2 {
            get {
                return this.fRTol2Field;
            }
            set {
                this.fRTol2Field = value;
            }
        }
        
        /// <remarks/>
        public double FRTol3 {
            get {
                return this.fRTol3Field;
            }
            set {
                this.fRTol3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class Temperature {
        
        private int temperatureIDField;
        
        private int modelIDField;
        
        private int timeInterval1Field;
        
        private int timeInterval2Field;
        
        private int timeInterval3Field;
        
        private int timeInterval4Field;
        
        private int timeInterval5Field;
        
        private int targetTemp1Field;
        
        private int targetTemp2Field;
        
        private int targetTemp3Field;
        
        private int targetTemp4Field;
        
        private int targetTemp5Field;
        
        private int toleranceAboveField;
        
        private int toleranceBelowField;
        
        private string unitOfMeasureField;
        
        /// <remarks/>
        public int TemperatureID {
            get {
                return this.temperatureIDField;
            }
            set {
                this.temperatureIDField = value;
            }
        }
        
        /// <remarks/>
        public int ModelID {
            get {
                return this.modelIDField;
            }
            set {
                this.modelIDField = value;
            }
        }
        
        /// <remarks/>
        public int TimeInterval1 {
            get {
                return this.timeInterval1Field;
            }
            set {
                this.timeInterval1Field = value;
            }
        }
        
        /// <remarks/>
        public int TimeInterval2 {
            get {
                return this.timeInterval2Field;
            }
            set {
                this.timeInterval2Field = value;
            }
        }
        
        /// <remarks/>
        public int TimeInterval3 {
            get {
                return this.timeInterval3Field;
            }
            set {
                this.timeInterval3Field = value;
            }
        }
        
        /// <remarks/>
        public int TimeInterval4 {
            get {
                return this.timeInterval4Field;
            }
            set {
                this.timeInterval4Field = value;
            }
        }
        
        /// <remarks/>
        public int TimeInterval5 {
            get {
                return this.timeInterval5Field;
            }
            set {
                this.timeInterval5Field = value;
            }
        }
        
        /// <remarks/>
        public int TargetTemp1 {
            get {
                return this.targetTemp1Field;
            }
            set {
                this.targetTemp1Field = value;
            }
        }
        
        /// <remarks/>
        public int TargetTemp2 {
            get {
                return this.targetTemp2Field;
            }
            set {
                this.targetTemp2Field = value;
            }
        }
        
        /// <remarks/>
        public int TargetTemp3 {
            get {
                return this.targetTemp3Field;
            }
            set {
                this.targetTemp3Field = value;
            }
        }
        
        /// <remarks/>
        public int TargetTemp4 {
            get {
                return this.targetTemp4Field;
            }
            set {
                this.targetTemp4Field = value;
            }
        }
        
        /// <remarks/>
        public int TargetTemp5 {
            get {
                return this.targetTemp5Field;
            }
            set {
                this.targetTemp5Field = value;
            }
        }
        
        /// <remarks/>
        public int ToleranceAbove {
            get {
                return this.toleranceAboveField;
            }
            set {
                this.toleranceAboveField = value;
            }
        }
        
        /// <remarks/>
        public int ToleranceBelow {
            get {
                return this.toleranceBelowField;
            }
            set {
                this.toleranceBelowField = value;
            }
        }
        
        /// <remarks/>
        public string UnitOfMeasure {
            get {
                return this.unitOfMeasureField;
            }
            set {
                this.unitOfMeasureField = value;
            }
        }
    }
}
