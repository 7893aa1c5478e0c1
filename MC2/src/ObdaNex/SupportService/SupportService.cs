#pragma warning disable 1591

namespace ObdaNex.SupportService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SupportServiceSoap", Namespace="https://localhost/MetCal2Service/")]
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateUserSoftwareInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileShareUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDSMUserSoftwareVersionNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryContentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadGODOTXMLDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDataLinkingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTitratorDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTitratorRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTechnicianSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareTranslationFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareFileUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountrySettingsDataOperationCompleted;

        private System.Threading.SendOrPostCallback ADID_TechID_MatchOperationCompleted;

        private System.Threading.SendOrPostCallback AuthenticateNonADUserForDSMOperationCompleted;

        private System.Threading.SendOrPostCallback DistributorAuthenticateOperationCompleted;

        private System.Threading.SendOrPostCallback UserHasBeenAuthenticatedOperationCompleted;

        private System.Threading.SendOrPostCallback LoginOperationCompleted;

        private System.Threading.SendOrPostCallback LogoutOperationCompleted;

        private System.Threading.SendOrPostCallback EnableObdaNexTechnicianOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendTechnicianDataOperationCompleted;

        private System.Threading.SendOrPostCallback SendCompetetiveModelDataOperationCompleted;

        private System.Threading.SendOrPostCallback SendMetCal2MappingOperationCompleted;

        private System.Threading.SendOrPostCallback DomainGetAndSetupTechnicianDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAndSetupTechnicianDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTechnicianCertificatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTechnicianTitratorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTechnicianDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerWithMODivOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsTechnicianInSystemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWeightSetDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConventionalMassValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfModelUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfCustomerUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateIDCntrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfCustomerUpdatesByNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfDeviceUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfDeviceUpdatesByNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModelDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDevicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceWithMODivOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTitratorDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrimaryMODivIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTitratorDeviceWithMODivOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdateVersionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdateVersionDataBySoftwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareUpdateInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUpdateVersionDataBySoftwareObdaNexOperationCompleted;

        private System.Threading.SendOrPostCallback GetManufacturerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManufacturerDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfManufacturerUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfWeightSetUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckInitialSetupUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInitialSetupByTechIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInitialSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountrySettingsByTechIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCountrySettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckTechnicianUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfCustomerRequestsOperationCompleted;

        private System.Threading.SendOrPostCallback GetNumberOfDeviceRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfTitratorRequestsOperationCompleted;

        private System.Threading.SendOrPostCallback ForgotPasswordOperationCompleted;

        private System.Threading.SendOrPostCallback ForgotPasswordDRMOperationCompleted;

        private System.Threading.SendOrPostCallback AuthenticateADUserOperationCompleted;
        private System.Threading.SendOrPostCallback AuthenticateADUserForDSMOperationCompleted;

        private System.Threading.SendOrPostCallback MatchUserToServiceToolOperationCompleted;
        private System.Threading.SendOrPostCallback MatchUserToAnyServiceToolOperationCompleted;

        private System.Threading.SendOrPostCallback GetDSMRightsManagementOperationCompleted;
        private System.Threading.SendOrPostCallback CheckForDRMDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAuditLogEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfDownloadsAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesAvailableForDownloadOperationCompleted;
        
        public SupportService() {
            this.Url = "http://globalservice.example/ObdaNexService/SupportService.asmx";
        }
        
        public event UpdateUserSoftwareInfoCompletedEventHandler UpdateUserSoftwareInfoCompleted;
        
        public event GetFileShareUrlCompletedEventHandler GetFileShareUrlCompleted;
        
        public event UpdateDSMUserSoftwareVersionNumberCompletedEventHandler UpdateDSMUserSoftwareVersionNumberCompleted;
        
        public event GetDirectoryContentsCompletedEventHandler GetDirectoryContentsCompleted;
        
        public event GetFileListCompletedEventHandler GetFileListCompleted;
        
        public event GetCustomerRequestsCompletedEventHandler GetCustomerRequestsCompleted;
        
        public event UploadGODOTXMLDocCompletedEventHandler UploadGODOTXMLDocCompleted;
        
        public event SendCustomerCompletedEventHandler SendCustomerCompleted;
        
        public event SendDeviceCompletedEventHandler SendDeviceCompleted;
        
        public event SendDataLinkingCompletedEventHandler SendDataLinkingCompleted;
        
        public event SendTitratorDeviceCompletedEventHandler SendTitratorDeviceCompleted;
        
        public event GetDeviceRequestsCompletedEventHandler GetDeviceRequestsCompleted;
        
        public event GetTitratorRequestsCompletedEventHandler GetTitratorRequestsCompleted;
        
        public event UpdateTechnicianSoftwareVersionCompletedEventHandler UpdateTechnicianSoftwareVersionCompleted;
        
        public event GetSoftwareTranslationFilesCompletedEventHandler GetSoftwareTranslationFilesCompleted;
    }
}

#pragma warning restore 1591
