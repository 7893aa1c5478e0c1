// Event and data types of the SupportService proxy that the other slices use but do not declare,
// written in the style of the wsdl-generated slices.
#pragma warning disable 1591

namespace ObdaNex.SupportService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ADID_TechID_MatchCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void AddAuditLogEntryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void AuthenticateADUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void AuthenticateADUserForDSMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void AuthenticateNonADUserForDSMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CheckForDRMDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CheckInitialSetupUpdatesCompletedEventHandler(object sender, CheckInitialSetupUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckInitialSetupUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckInitialSetupUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void CheckTechnicianUpdateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DistributorAuthenticateCompletedEventHandler(object sender, DistributorAuthenticateCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DistributorAuthenticateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DistributorAuthenticateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void DomainGetAndSetupTechnicianDataCompletedEventHandler(object sender, DomainGetAndSetupTechnicianDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DomainGetAndSetupTechnicianDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DomainGetAndSetupTechnicianDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Technician[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Technician[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void EnableObdaNexTechnicianCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ForgotPasswordCompletedEventHandler(object sender, ForgotPasswordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForgotPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ForgotPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ForgotPasswordDRMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetAndSetupTechnicianDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCertificateIDCntrCompletedEventHandler(object sender, GetCertificateIDCntrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCertificateIDCntrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCertificateIDCntrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetConventionalMassValuesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCountrySettingsCompletedEventHandler(object sender, GetCountrySettingsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCountrySettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCountrySettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCountrySettingsByTechIDCompletedEventHandler(object sender, GetCountrySettingsByTechIDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCountrySettingsByTechIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCountrySettingsByTechIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCountrySettingsDataCompletedEventHandler(object sender, GetCountrySettingsDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCountrySettingsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCountrySettingsDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public CountrySetting[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CountrySetting[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCustomerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCustomerDataCompletedEventHandler(object sender, GetCustomerDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Customer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Customer[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCustomerRequestsCompletedEventHandler(object sender, GetCustomerRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomerRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomerRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Customer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Customer)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCustomerWithMODivCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetCustomersCompletedEventHandler(object sender, GetCustomersCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Customer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Customer[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDSMRightsManagementCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDeviceCompletedEventHandler(object sender, GetDeviceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Device Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Device)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDeviceDataCompletedEventHandler(object sender, GetDeviceDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeviceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Device[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Device[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDeviceRequestsCompletedEventHandler(object sender, GetDeviceRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeviceRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Device Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Device)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDeviceWithMODivCompletedEventHandler(object sender, GetDeviceWithMODivCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDeviceWithMODivCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceWithMODivCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Device Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Device)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDevicesCompletedEventHandler(object sender, GetDevicesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDevicesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDevicesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Device[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Device[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetDirectoryContentsCompletedEventHandler(object sender, GetDirectoryContentsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDirectoryContentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDirectoryContentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetFileListCompletedEventHandler(object sender, GetFileListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFileListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFileListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetFileShareUrlCompletedEventHandler(object sender, GetFileShareUrlCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFileShareUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFileShareUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetFilesAvailableForDownloadCompletedEventHandler(object sender, GetFilesAvailableForDownloadCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFilesAvailableForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFilesAvailableForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FileInformation[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FileInformation[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetInitialSetupCompletedEventHandler(object sender, GetInitialSetupCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInitialSetupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInitialSetupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InitialSetup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InitialSetup[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetInitialSetupByTechIDCompletedEventHandler(object sender, GetInitialSetupByTechIDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInitialSetupByTechIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInitialSetupByTechIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InitialSetup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InitialSetup[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetManufacturerCompletedEventHandler(object sender, GetManufacturerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetManufacturerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetManufacturerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Manufacturer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Manufacturer)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetManufacturerDataCompletedEventHandler(object sender, GetManufacturerDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetManufacturerDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetManufacturerDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Manufacturer[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Manufacturer[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetModelCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetModelDataCompletedEventHandler(object sender, GetModelDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetModelDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetModelDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Model[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Model[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfCustomerRequestsCompletedEventHandler(object sender, GetNumberOfCustomerRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfCustomerRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfCustomerRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfCustomerUpdatesCompletedEventHandler(object sender, GetNumberOfCustomerUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfCustomerUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfCustomerUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfCustomerUpdatesByNodeCompletedEventHandler(object sender, GetNumberOfCustomerUpdatesByNodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfCustomerUpdatesByNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfCustomerUpdatesByNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfDeviceRequestsCompletedEventHandler(object sender, GetNumberOfDeviceRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfDeviceRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfDeviceRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfDeviceUpdatesCompletedEventHandler(object sender, GetNumberOfDeviceUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfDeviceUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfDeviceUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfDeviceUpdatesByNodeCompletedEventHandler(object sender, GetNumberOfDeviceUpdatesByNodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfDeviceUpdatesByNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfDeviceUpdatesByNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfDownloadsAvailableCompletedEventHandler(object sender, GetNumberOfDownloadsAvailableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfDownloadsAvailableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfDownloadsAvailableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfManufacturerUpdatesCompletedEventHandler(object sender, GetNumberOfManufacturerUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfManufacturerUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfManufacturerUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfModelUpdatesCompletedEventHandler(object sender, GetNumberOfModelUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfModelUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfModelUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventHandler(object sender, GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfTitratorRequestsCompletedEventHandler(object sender, GetNumberOfTitratorRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfTitratorRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfTitratorRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetNumberOfWeightSetUpdatesCompletedEventHandler(object sender, GetNumberOfWeightSetUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberOfWeightSetUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberOfWeightSetUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetPrimaryMODivIDCompletedEventHandler(object sender, GetPrimaryMODivIDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPrimaryMODivIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPrimaryMODivIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetSoftwareFileUpdatesCompletedEventHandler(object sender, GetSoftwareFileUpdatesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareFileUpdatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareFileUpdatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FileUpdates Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FileUpdates)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetSoftwareTranslationFilesCompletedEventHandler(object sender, GetSoftwareTranslationFilesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareTranslationFilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareTranslationFilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FileUpdates Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FileUpdates)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetSoftwareUpdateInfoCompletedEventHandler(object sender, GetSoftwareUpdateInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareUpdateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareUpdateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SoftwareUpdateInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SoftwareUpdateInfo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTechnicianCertificatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTechnicianDataCompletedEventHandler(object sender, GetTechnicianDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTechnicianDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTechnicianDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Technician[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Technician[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTechnicianTitratorListCompletedEventHandler(object sender, GetTechnicianTitratorListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTechnicianTitratorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTechnicianTitratorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTitratorDeviceCompletedEventHandler(object sender, GetTitratorDeviceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTitratorDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTitratorDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TDevice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TDevice)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTitratorDeviceWithMODivCompletedEventHandler(object sender, GetTitratorDeviceWithMODivCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTitratorDeviceWithMODivCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTitratorDeviceWithMODivCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TDevice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TDevice)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetTitratorRequestsCompletedEventHandler(object sender, GetTitratorRequestsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTitratorRequestsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTitratorRequestsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TDevice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TDevice)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetUpdateVersionDataCompletedEventHandler(object sender, GetUpdateVersionDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdateVersionDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdateVersionDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UpdateVersion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateVersion[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetUpdateVersionDataBySoftwareCompletedEventHandler(object sender, GetUpdateVersionDataBySoftwareCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdateVersionDataBySoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdateVersionDataBySoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UpdateVersion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateVersion[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetUpdateVersionDataBySoftwareObdaNexCompletedEventHandler(object sender, GetUpdateVersionDataBySoftwareObdaNexCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdateVersionDataBySoftwareObdaNexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdateVersionDataBySoftwareObdaNexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UpdateVersion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateVersion[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void GetWeightSetDataCompletedEventHandler(object sender, GetWeightSetDataCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWeightSetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWeightSetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WeightSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WeightSet)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void IsTechnicianInSystemCompletedEventHandler(object sender, IsTechnicianInSystemCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsTechnicianInSystemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsTechnicianInSystemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void LogoutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void MatchUserToAnyServiceToolCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void MatchUserToServiceToolCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCompetetiveModelDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCustomerCompletedEventHandler(object sender, SendCustomerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendCustomerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendCustomerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendDataLinkingCompletedEventHandler(object sender, SendDataLinkingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendDataLinkingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendDataLinkingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendDeviceCompletedEventHandler(object sender, SendDeviceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendMetCal2MappingCompletedEventHandler(object sender, SendMetCal2MappingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMetCal2MappingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMetCal2MappingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendTechnicianDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendTitratorDeviceCompletedEventHandler(object sender, SendTitratorDeviceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendTitratorDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendTitratorDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void StoreFileCompletedEventHandler(object sender, StoreFileCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StoreFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StoreFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void UpdateDSMUserSoftwareVersionNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void UpdateTechnicianSoftwareVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void UpdateUserSoftwareInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void UploadGODOTXMLDocCompletedEventHandler(object sender, UploadGODOTXMLDocCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UploadGODOTXMLDocCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UploadGODOTXMLDocCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void UserHasBeenAuthenticatedCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void ValidateCredentialsCompletedEventHandler(object sender, ValidateCredentialsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValidateCredentialsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ValidateCredentialsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://localhost/MetCal2Service/")]
    public partial class Device {
        
        private string serialNumberField;
        
        private string modelNameField;
        
        private string manufacturerField;
        
        private string deptRoomField;
        
        private string assetNumberField;
        
        private string mTComparableModelField;
        
        private string unitOfMeasureField;
        
        private string terminalTypeField;
        
        private string serial2Field;
        
        private string testEquipmentNumberField;
        
        private string lastTimeShiftTestTypeField;
        
        private double lastTimeShiftTestLoadField;
        
        private string lastTimeShiftTestPatternField;
        
        private string lastTimeShiftTestWeightsAppliedField;
        
        private double lastTimeShiftTestMaxAllowErrorField;
        
        private string lastTimeShiftTestAllowableErrorUOMField;
        
        private bool lastTimeShiftTestPatternRoundField;
        
        private int lastTimeLinearityPointsField;
        
        private double eccentricityRefWtField;
        
        private int lastTimeRepeatabilityPointsField;
        
        private int lastTimeMAReadingsField;
        
        private string lastTimeLinearityWeightsApplied1Field;
        
        private string lastTimeLinearityWeightsApplied2Field;
        
        private string lastTimeLinearityWeightsApplied3Field;
        
        private string lastTimeLinearityWeightsApplied4Field;
        
        private string lastTimeLinearityWeightsApplied5Field;
        
        private string lastTimeLinearityWeightsApplied6Field;
        
        private string lastTimeLinearityWeightsApplied7Field;
        
        private string lastTimeLinearityWeightsApplied8Field;
        
        private string lastTimeLinearityWeightsApplied9Field;
        
        private string lastTimeLinearityWeightsApplied10Field;
        
        private string lastTimeLinearityWeightsApplied11Field;
        
        private string lastTimeLinearityWeightsApplied12Field;
        
        private string lastTimeRepeatabilityWeightsAppliedField;
        
        private System.DateTime lastTimeCalibratedField;
        
        private string lastTimeLinearityAllowableError1Field;
        
        private string lastTimeLinearityAllowableError2Field;
        
        private string lastTimeLinearityAllowableError3Field;
        
        private string lastTimeLinearityAllowableError4Field;
        
        private string lastTimeLinearityAllowableError5Field;
        
        private string lastTimeLinearityAllowableError6Field;
        
        private string lastTimeLinearityAllowableError7Field;
        
        private string lastTimeLinearityAllowableError8Field;
        
        private string lastTimeLinearityAllowableError9Field;
        
        private string lastTimeLinearityAllowableError10Field;
        
        private string lastTimeLinearityAllowableError11Field;
        
        private string lastTimeLinearityAllowableError12Field;
        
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
        
        private string approvalField;
        
        private string lastTimeRepeatabilityAllowableField;
        
        private string lastTimeLinearityReferenceWeightField;
        
        private string lastTimeMAUoMField;
        
        private string lastTimeMAInterval1Field;
        
        private string lastTimeMAInterval2Field;
        
        private string lastTimeMAInterval3Field;
        
        private string lastTimeMAInterval4Field;
        
        private string lastTimeMAInterval5Field;
        
        private string lastTimeMATarget1Field;
        
        private string lastTimeMATarget2Field;
        
        private string lastTimeMATarget3Field;
        
        private string lastTimeMATarget4Field;
        
        private string lastTimeMATarget5Field;
        
        private double capacity1Field;
        
        private double d1Field;
        
        private double e1Field;
        
        private double e2Field;
        
        private double e3Field;
        
        private double e4Field;
        
        private string lastTimeMAAboveField;
        
        private string lastTimeMABelowField;
        
        private System.DateTime udf_date_1Field;
        
        private System.DateTime udf_date_2Field;
        
        private string udf_string_1Field;
        
        private string udf_string_2Field;
        
        private string udf_string_3Field;
        
        private string udf_string_4Field;
        
        private string udf_string_5Field;
        
        private string udf_string_6Field;
        
        private string udf_string_7Field;
        
        private string udf_string_8Field;
        
        private string udf_string_9Field;
        
        private string udf_string_10Field;
        
        private string lastTimeShiftPlatterPositionField;
        
        private string classField;
        
        private string memoField;
        
        private string lastTimeCLRConfigurationField;
        
        private string configurationNameField;
        
        private string reportTypeField;
        
        private string specificationField;
        
        private string repeatabilityRefWt2Field;
        
        private string repeatabilityAllowable2Field;
        
        private bool udf_bit_1Field;
        
        private bool udf_bit_2Field;
        
        private double udf_float_1Field;
        
        private double udf_float_2Field;
        
        private string productIDField;
        
        private string productDescriptionField;
        
        private double capacity2Field;
        
        private double capacity3Field;
        
        private double capacity4Field;
        
        private double d2Field;
        
        private double d3Field;
        
        private double d4Field;
        
        private LinearityRows[] linearityRowsArrayField;
        
        private MetalDetection metalDetectorField;
        
        private string customerLocationIDField;
        
        private bool deleteFlagField;
        
        private bool deviceDataHasChangedField;
        
        private int sequenceNumberField;
        
        private bool substitutionUsedField;
        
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
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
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
        public string DeptRoom {
            get {
                return this.deptRoomField;
            }
            set {
                this.deptRoomField = value;
            }
        }
        
        /// <remarks/>
        public string AssetNumber {
            get {
                return this.assetNumberField;
            }
            set {
                this.assetNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MTComparableModel {
            get {
                return this.mTComparableModelField;
            }
            set {
                this.mTComparableModelField = value;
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
        public string TerminalType {
            get {
                return this.terminalTypeField;
            }
            set {
                this.terminalTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Serial2 {
            get {
                return this.serial2Field;
            }
            set {
                this.serial2Field = value;
            }
        }
        
        /// <remarks/>
        public string TestEquipmentNumber {
            get {
                return this.testEquipmentNumberField;
            }
            set {
                this.testEquipmentNumberField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeShiftTestType {
            get {
                return this.lastTimeShiftTestTypeField;
            }
            set {
                this.lastTimeShiftTestTypeField = value;
            }
        }
        
        /// <remarks/>
        public double LastTimeShiftTestLoad {
            get {
                return this.lastTimeShiftTestLoadField;
            }
            set {
                this.lastTimeShiftTestLoadField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeShiftTestPattern {
            get {
                return this.lastTimeShiftTestPatternField;
            }
            set {
                this.lastTimeShiftTestPatternField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeShiftTestWeightsApplied {
            get {
                return this.lastTimeShiftTestWeightsAppliedField;
            }
            set {
                this.lastTimeShiftTestWeightsAppliedField = value;
            }
        }
        
        /// <remarks/>
        public double LastTimeShiftTestMaxAllowError {
            get {
                return this.lastTimeShiftTestMaxAllowErrorField;
            }
            set {
                this.lastTimeShiftTestMaxAllowErrorField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeShiftTestAllowableErrorUOM {
            get {
                return this.lastTimeShiftTestAllowableErrorUOMField;
            }
            set {
                this.lastTimeShiftTestAllowableErrorUOMField = value;
            }
        }
        
        /// <remarks/>
        public bool LastTimeShiftTestPatternRound {
            get {
                return this.lastTimeShiftTestPatternRoundField;
            }
            set {
                this.lastTimeShiftTestPatternRoundField = value;
            }
        }
        
        /// <remarks/>
        public int LastTimeLinearityPoints {
            get {
                return this.lastTimeLinearityPointsField;
            }
            set {
                this.lastTimeLinearityPointsField = value;
            }
        }
        
        /// <remarks/>
        public double EccentricityRefWt {
            get {
                return this.eccentricityRefWtField;
            }
            set {
                this.eccentricityRefWtField = value;
            }
        }
        
        /// <remarks/>
        public int LastTimeRepeatabilityPoints {
            get {
                return this.lastTimeRepeatabilityPointsField;
            }
            set {
                this.lastTimeRepeatabilityPointsField = value;
            }
        }
        
        /// <remarks/>
        public int LastTimeMAReadings {
            get {
                return this.lastTimeMAReadingsField;
            }
            set {
                this.lastTimeMAReadingsField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied1 {
            get {
                return this.lastTimeLinearityWeightsApplied1Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied1Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied2 {
            get {
                return this.lastTimeLinearityWeightsApplied2Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied2Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied3 {
            get {
                return this.lastTimeLinearityWeightsApplied3Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied3Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied4 {
            get {
                return this.lastTimeLinearityWeightsApplied4Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied4Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied5 {
            get {
                return this.lastTimeLinearityWeightsApplied5Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied5Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied6 {
            get {
                return this.lastTimeLinearityWeightsApplied6Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied6Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied7 {
            get {
                return this.lastTimeLinearityWeightsApplied7Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied7Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied8 {
            get {
                return this.lastTimeLinearityWeightsApplied8Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied8Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied9 {
            get {
                return this.lastTimeLinearityWeightsApplied9Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied9Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied10 {
            get {
                return this.lastTimeLinearityWeightsApplied10Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied10Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied11 {
            get {
                return this.lastTimeLinearityWeightsApplied11Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied11Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityWeightsApplied12 {
            get {
                return this.lastTimeLinearityWeightsApplied12Field;
            }
            set {
                this.lastTimeLinearityWeightsApplied12Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeRepeatabilityWeightsApplied {
            get {
                return this.lastTimeRepeatabilityWeightsAppliedField;
            }
            set {
                this.lastTimeRepeatabilityWeightsAppliedField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastTimeCalibrated {
            get {
                return this.lastTimeCalibratedField;
            }
            set {
                this.lastTimeCalibratedField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError1 {
            get {
                return this.lastTimeLinearityAllowableError1Field;
            }
            set {
                this.lastTimeLinearityAllowableError1Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError2 {
            get {
                return this.lastTimeLinearityAllowableError2Field;
            }
            set {
                this.lastTimeLinearityAllowableError2Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError3 {
            get {
                return this.lastTimeLinearityAllowableError3Field;
            }
            set {
                this.lastTimeLinearityAllowableError3Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError4 {
            get {
                return this.lastTimeLinearityAllowableError4Field;
            }
            set {
                this.lastTimeLinearityAllowableError4Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError5 {
            get {
                return this.lastTimeLinearityAllowableError5Field;
            }
            set {
                this.lastTimeLinearityAllowableError5Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError6 {
            get {
                return this.lastTimeLinearityAllowableError6Field;
            }
            set {
                this.lastTimeLinearityAllowableError6Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError7 {
            get {
                return this.lastTimeLinearityAllowableError7Field;
            }
            set {
                this.lastTimeLinearityAllowableError7Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError8 {
            get {
                return this.lastTimeLinearityAllowableError8Field;
            }
            set {
                this.lastTimeLinearityAllowableError8Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError9 {
            get {
                return this.lastTimeLinearityAllowableError9Field;
            }
            set {
                this.lastTimeLinearityAllowableError9Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError10 {
            get {
                return this.lastTimeLinearityAllowableError10Field;
            }
            set {
                this.lastTimeLinearityAllowableError10Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError11 {
            get {
                return this.lastTimeLinearityAllowableError11Field;
            }
            set {
                this.lastTimeLinearityAllowableError11Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityAllowableError12 {
            get {
                return this.lastTimeLinearityAllowableError12Field;
            }
            set {
                this.lastTimeLinearityAllowableError12Field = value;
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
        public string Approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeRepeatabilityAllowable {
            get {
                return this.lastTimeRepeatabilityAllowableField;
            }
            set {
                this.lastTimeRepeatabilityAllowableField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeLinearityReferenceWeight {
            get {
                return this.lastTimeLinearityReferenceWeightField;
            }
            set {
                this.lastTimeLinearityReferenceWeightField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAUoM {
            get {
                return this.lastTimeMAUoMField;
            }
            set {
                this.lastTimeMAUoMField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAInterval1 {
            get {
                return this.lastTimeMAInterval1Field;
            }
            set {
                this.lastTimeMAInterval1Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAInterval2 {
            get {
                return this.lastTimeMAInterval2Field;
            }
            set {
                this.lastTimeMAInterval2Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAInterval3 {
            get {
                return this.lastTimeMAInterval3Field;
            }
            set {
                this.lastTimeMAInterval3Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAInterval4 {
            get {
                return this.lastTimeMAInterval4Field;
            }
            set {
                this.lastTimeMAInterval4Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAInterval5 {
            get {
                return this.lastTimeMAInterval5Field;
            }
            set {
                this.lastTimeMAInterval5Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMATarget1 {
            get {
                return this.lastTimeMATarget1Field;
            }
            set {
                this.lastTimeMATarget1Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMATarget2 {
            get {
                return this.lastTimeMATarget2Field;
            }
            set {
                this.lastTimeMATarget2Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMATarget3 {
            get {
                return this.lastTimeMATarget3Field;
            }
            set {
                this.lastTimeMATarget3Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMATarget4 {
            get {
                return this.lastTimeMATarget4Field;
            }
            set {
                this.lastTimeMATarget4Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMATarget5 {
            get {
                return this.lastTimeMATarget5Field;
            }
            set {
                this.lastTimeMATarget5Field = value;
            }
        }
        
        /// <remarks/>
        public double Capacity1 {
            get {
                return this.capacity1Field;
            }
            set {
                this.capacity1Field = value;
            }
        }
        
        /// <remarks/>
        public double D1 {
            get {
                return this.d1Field;
            }
            set {
                this.d1Field = value;
            }
        }
        
        /// <remarks/>
        public double E1 {
            get {
                return this.e1Field;
            }
            set {
                this.e1Field = value;
            }
        }
        
        /// <remarks/>
        public double E2 {
            get {
                return this.e2Field;
            }
            set {
                this.e2Field = value;
            }
        }
        
        /// <remarks/>
        public double E3 {
            get {
                return this.e3Field;
            }
            set {
                this.e3Field = value;
            }
        }
        
        /// <remarks/>
        public double E4 {
            get {
                return this.e4Field;
            }
            set {
                this.e4Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMAAbove {
            get {
                return this.lastTimeMAAboveField;
            }
            set {
                this.lastTimeMAAboveField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeMABelow {
            get {
                return this.lastTimeMABelowField;
            }
            set {
                this.lastTimeMABelowField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime udf_date_1 {
            get {
                return this.udf_date_1Field;
            }
            set {
                this.udf_date_1Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime udf_date_2 {
            get {
                return this.udf_date_2Field;
            }
            set {
                this.udf_date_2Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_1 {
            get {
                return this.udf_string_1Field;
            }
            set {
                this.udf_string_1Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_2 {
            get {
                return this.udf_string_2Field;
            }
            set {
                this.udf_string_2Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_3 {
            get {
                return this.udf_string_3Field;
            }
            set {
                this.udf_string_3Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_4 {
            get {
                return this.udf_string_4Field;
            }
            set {
                this.udf_string_4Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_5 {
            get {
                return this.udf_string_5Field;
            }
            set {
                this.udf_string_5Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_6 {
            get {
                return this.udf_string_6Field;
            }
            set {
                this.udf_string_6Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_7 {
            get {
                return this.udf_string_7Field;
            }
            set {
                this.udf_string_7Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_8 {
            get {
                return this.udf_string_8Field;
            }
            set {
                this.udf_string_8Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_9 {
            get {
                return this.udf_string_9Field;
            }
            set {
                this.udf_string_9Field = value;
            }
        }
        
        /// <remarks/>
        public string udf_string_10 {
            get {
                return this.udf_string_10Field;
            }
            set {
                this.udf_string_10Field = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeShiftPlatterPosition {
            get {
                return this.lastTimeShiftPlatterPositionField;
            }
            set {
                this.lastTimeShiftPlatterPositionField = value;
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
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        /// <remarks/>
        public string LastTimeCLRConfiguration {
            get {
                return this.lastTimeCLRConfigurationField;
            }
            set {
                this.lastTimeCLRConfigurationField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigurationName {
            get {
                return this.configurationNameField;
            }
            set {
                this.configurationNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReportType {
            get {
                return this.reportTypeField;
            }
            set {
                this.reportTypeField = value;
            }
        }
        
        /// <remarks/>
        public string Specification {
            get {
                return this.specificationField;
            }
            set {
                this.specificationField = value;
            }
        }
        
        /// <remarks/>
        public string RepeatabilityRefWt2 {
            get {
                return this.repeatabilityRefWt2Field;
            }
            set {
                this.repeatabilityRefWt2Field = value;
            }
        }
        
        /// <remarks/>
        public string RepeatabilityAllowable2 {
            get {
                return this.repeatabilityAllowable2Field;
            }
            set {
                this.repeatabilityAllowable2Field = value;
            }
        }
        
        /// <remarks/>
        public bool udf_bit_1 {
            get {
                return this.udf_bit_1Field;
            }
            set {
                this.udf_bit_1Field = value;
            }
        }
        
        /// <remarks/>
        public bool udf_bit_2 {
            get {
                return this.udf_bit_2Field;
            }
            set {
                this.udf_bit_2Field = value;
            }
        }
        
        /// <remarks/>
        public double udf_float_1 {
            get {
                return this.udf_float_1Field;
            }
            set {
                this.udf_float_1Field = value;
            }
        }
        
        /// <remarks/>
        public double udf_float_2 {
            get {
                return this.udf_float_2Field;
            }
            set {
                this.udf_float_2Field = value;
            }
        }
        
        /// <remarks/>
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public double Capacity2 {
            get {
                return this.capacity2Field;
            }
            set {
                this.capacity2Field = value;
            }
        }
        
        /// <remarks/>
        public double Capacity3 {
            get {
                return this.capacity3Field;
            }
            set {
                this.capacity3Field = value;
            }
        }
        
        /// <remarks/>
        public double Capacity4 {
            get {
                return this.capacity4Field;
            }
            set {
                this.capacity4Field = value;
            }
        }
        
        /// <remarks/>
        public double D2 {
            get {
                return this.d2Field;
            }
            set {
                this.d2Field = value;
            }
        }
        
        /// <remarks/>
        public double D3 {
            get {
                return this.d3Field;
            }
            set {
                this.d3Field = value;
            }
        }
        
        /// <remarks/>
        public double D4 {
            get {
                return this.d4Field;
            }
            set {
                this.d4Field = value;
            }
        }
        
        /// <remarks/>
        public LinearityRows[] LinearityRowsArray {
            get {
                return this.linearityRowsArrayField;
            }
            set {
                this.linearityRowsArrayField = value;
            }
        }
        
        /// <remarks/>
        public MetalDetection MetalDetector {
            get {
                return this.metalDetectorField;
            }
            set {
                this.metalDetectorField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerLocationID {
            get {
                return this.customerLocationIDField;
            }
            set {
                this.customerLocationIDField = value;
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
        public bool DeviceDataHasChanged {
            get {
                return this.deviceDataHasChangedField;
            }
            set {
                this.deviceDataHasChangedField = value;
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

#pragma warning restore 1591
