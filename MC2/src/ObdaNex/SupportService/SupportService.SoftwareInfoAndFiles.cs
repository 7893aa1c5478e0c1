/*
 * Client-side SOAP proxy operations for reporting a user's software version, looking up a file
 * share address and listing a service tool's directory. Each remote operation comes in four forms
 * that build the same positional argument array. The synchronous form blocks in Invoke. The
 * Begin/End pair uses the IAsyncResult pattern. The Async overloads use the event-based pattern:
 * they create a shared SendOrPostCallback once, and that callback turns the framework's
 * InvokeCompletedEventArgs into the public Completed event. Completion events for several other
 * service operations are also declared here.
 */
namespace ObdaNex.SupportService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event GetCountrySettingsByTechIDCompletedEventHandler GetCountrySettingsByTechIDCompleted;

        /// <remarks/>
        public event GetCountrySettingsCompletedEventHandler GetCountrySettingsCompleted;

        /// <remarks/>
        public event CheckTechnicianUpdateCompletedEventHandler CheckTechnicianUpdateCompleted;

        /// <remarks/>
        public event GetNumberOfCustomerRequestsCompletedEventHandler GetNumberOfCustomerRequestsCompleted;

        /// <remarks/>
        public event GetNumberOfDeviceRequestsCompletedEventHandler GetNumberOfDeviceRequestsCompleted;

        /// <remarks/>
        public event GetNumberOfTitratorRequestsCompletedEventHandler GetNumberOfTitratorRequestsCompleted;

        /// <remarks/>
        public event ForgotPasswordCompletedEventHandler ForgotPasswordCompleted;

        /// <remarks/>
        public event ForgotPasswordDRMCompletedEventHandler ForgotPasswordDRMCompleted;

        /// <remarks/>
        public event AuthenticateADUserCompletedEventHandler AuthenticateADUserCompleted;

        /// <remarks/>
        public event AuthenticateADUserForDSMCompletedEventHandler AuthenticateADUserForDSMCompleted;

        /// <remarks/>
        public event MatchUserToServiceToolCompletedEventHandler MatchUserToServiceToolCompleted;

        /// <remarks/>
        public event MatchUserToAnyServiceToolCompletedEventHandler MatchUserToAnyServiceToolCompleted;

        /// <remarks/>
        public event GetDSMRightsManagementCompletedEventHandler GetDSMRightsManagementCompleted;

        /// <remarks/>
        public event CheckForDRMDataCompletedEventHandler CheckForDRMDataCompleted;

        /// <remarks/>
        public event GetFileCompletedEventHandler GetFileCompleted;

        /// <remarks/>
        public event StoreFileCompletedEventHandler StoreFileCompleted;

        /// <remarks/>
        public event AddAuditLogEntryCompletedEventHandler AddAuditLogEntryCompleted;

        /// <remarks/>
        public event GetNumberOfDownloadsAvailableCompletedEventHandler GetNumberOfDownloadsAvailableCompleted;

        /// <remarks/>
        public event GetFilesAvailableForDownloadCompletedEventHandler GetFilesAvailableForDownloadCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/UpdateUserSoftwareInfo", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserSoftwareInfo(string userName, string serviceTool, string softwareVersion) {
            // The array order must match the SOAP method's parameter order, because Invoke maps
            // elements to message parts by position; the response carries no value, so the
            // returned results array is ignored.
            this.Invoke("UpdateUserSoftwareInfo", new object[] {
                        userName,
                        serviceTool,
                        softwareVersion});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateUserSoftwareInfo(string userName, string serviceTool, string softwareVersion, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking and returns the handle that
            // EndUpdateUserSoftwareInfo needs; callback and asyncState are passed through
            // unchanged.
            return this.BeginInvoke("UpdateUserSoftwareInfo", new object[] {
                        userName,
                        serviceTool,
                        softwareVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateUserSoftwareInfo(System.IAsyncResult asyncResult) {
            // Blocks until the request begun by BeginUpdateUserSoftwareInfo finishes and rethrows
            // any failure from that call, so it must be called once with that exact handle.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateUserSoftwareInfoAsync(string userName, string serviceTool, string softwareVersion) {
            // Passes a null userState, so the completion handler cannot tell this call apart from
            // other calls started the same way.
            this.UpdateUserSoftwareInfoAsync(userName, serviceTool, softwareVersion, null);
        }

 
        /// <remarks/>
        public void UpdateUserSoftwareInfoAsync(string userName, string serviceTool, string softwareVersion, object userState) {
            // The completion delegate is created on first use only and then kept in a field, so
            // every later call reuses the same callback instance.
            if ((this.UpdateUserSoftwareInfoOperationCompleted == null)) {
                this.UpdateUserSoftwareInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserSoftwareInfoOperationCompleted);
            }
            // InvokeAsync returns immediately; when the call finishes it hands an
            // InvokeCompletedEventArgs to the stored callback, together with the userState given
            // here.
            this.InvokeAsync("UpdateUserSoftwareInfo", new object[] {
                        userName,
                        serviceTool,
                        softwareVersion}, this.UpdateUserSoftwareInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an UpdateUserSoftwareInfoAsync call completes; if nothing has subscribed to
        /// UpdateUserSoftwareInfoCompleted, the result, including any error, is dropped.
        /// </summary>
        private void OnUpdateUserSoftwareInfoOperationCompleted(object arg) {
            if ((this.UpdateUserSoftwareInfoCompleted != null)) {
                // The framework passes the completion data as object, so it is cast back to
                // InvokeCompletedEventArgs to read the error, cancellation flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so the plain AsyncCompletedEventArgs is enough
                // and invokeArgs.Results is not forwarded.
                this.UpdateUserSoftwareInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetFileShareUrl", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFileShareUrl() {
            // The operation takes no parameters, so an empty array is sent rather than null.
            object[] results = this.Invoke("GetFileShareUrl", new object[0]);
            // In a wrapped literal response the return value is the first element of results; the
            // cast throws if the service sends a different type.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFileShareUrl(System.AsyncCallback callback, object asyncState) {
            // Same empty argument array as the synchronous call; pair it with EndGetFileShareUrl
            // to get the string.
            return this.BeginInvoke("GetFileShareUrl", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetFileShareUrl(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and rethrows any error, so the cast only runs on a
            // successful reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileShareUrlAsync() {
            // Delegates to the userState overload with null, as the other parameterless Async
            // wrappers do.
            this.GetFileShareUrlAsync(null);
        }
        
        /// <remarks/>
        public void GetFileShareUrlAsync(object userState) {
            // Lazy one-time creation of the shared callback, the same as for the other operations.
            if ((this.GetFileShareUrlOperationCompleted == null)) {
                this.GetFileShareUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileShareUrlOperationCompleted);
            }
            this.InvokeAsync("GetFileShareUrl", new object[0], this.GetFileShareUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler forwards invokeArgs.Results, so subscribers can
        /// read the returned string from GetFileShareUrlCompletedEventArgs.
        /// </summary>
        private void OnGetFileShareUrlOperationCompleted(object arg) {
            if ((this.GetFileShareUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the call failed, Results is still passed along; the error is reported through
                // invokeArgs.Error.
                this.GetFileShareUrlCompleted(this, new GetFileShareUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/UpdateDSMUserSoftwareVersionNumber", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDSMUserSoftwareVersionNumber(string technicianID, string serviceTool, string softwareVersionNumber, System.DateTime loginDate) {
            // Four values are sent in parameter order, with loginDate last; the DateTime goes
            // through XML serialization with the rest of the message.
            this.Invoke("UpdateDSMUserSoftwareVersionNumber", new object[] {
                        technicianID,
                        serviceTool,
                        softwareVersionNumber,
                        loginDate});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDSMUserSoftwareVersionNumber(string technicianID, string serviceTool, string softwareVersionNumber, System.DateTime loginDate, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the synchronous call; the returned handle must be passed to
            // EndUpdateDSMUserSoftwareVersionNumber.
            return this.BeginInvoke("UpdateDSMUserSoftwareVersionNumber", new object[] {
                        technicianID,
                        serviceTool,
                        softwareVersionNumber,
                        loginDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDSMUserSoftwareVersionNumber(System.IAsyncResult asyncResult) {
            // Only completes the call and surfaces any failure, because the operation returns no
            // value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDSMUserSoftwareVersionNumberAsync(string technicianID, string serviceTool, string softwareVersionNumber, System.DateTime loginDate) {
            // Convenience overload with a null userState.
            this.UpdateDSMUserSoftwareVersionNumberAsync(technicianID, serviceTool, softwareVersionNumber, loginDate, null);
        }
        
        /// <remarks/>
        public void UpdateDSMUserSoftwareVersionNumberAsync(string technicianID, string serviceTool, string softwareVersionNumber, System.DateTime loginDate, object userState) {
            // Created once and then reused for every later UpdateDSMUserSoftwareVersionNumberAsync
            // call on this proxy instance.
            if ((this.UpdateDSMUserSoftwareVersionNumberOperationCompleted == null)) {
                this.UpdateDSMUserSoftwareVersionNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDSMUserSoftwareVersionNumberOperationCompleted);
            }
            // The same four arguments in the same order as the synchronous form, plus the shared
            // callback and the caller's userState.
            this.InvokeAsync("UpdateDSMUserSoftwareVersionNumber", new object[] {
                        technicianID,
                        serviceTool,
                        softwareVersionNumber,
                        loginDate}, this.UpdateDSMUserSoftwareVersionNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateDSMUserSoftwareVersionNumberCompleted only when a handler is attached; with
        /// no subscriber the completion is ignored.
        /// </summary>
        private void OnUpdateDSMUserSoftwareVersionNumberOperationCompleted(object arg) {
            if ((this.UpdateDSMUserSoftwareVersionNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only the error, cancellation flag and user state, since the operation
                // returns nothing.
                this.UpdateDSMUserSoftwareVersionNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDirectoryContents", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDirectoryContents(string password, string serviceTool, string subdirectory) {
            // The password is sent as an ordinary SOAP argument, first in order, followed by
            // serviceTool and subdirectory.
            object[] results = this.Invoke("GetDirectoryContents", new object[] {
                        password,
                        serviceTool,
                        subdirectory});
            // The first result element is cast to a string array; a null reply element passes
            // through the cast as null instead of throwing.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDirectoryContents(string password, string serviceTool, string subdirectory, System.AsyncCallback callback, object asyncState) {
            // Starts the directory listing without blocking; EndGetDirectoryContents returns the
            // array.
            return this.BeginInvoke("GetDirectoryContents", new object[] {
                        password,
                        serviceTool,
                        subdirectory}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetDirectoryContents(System.IAsyncResult asyncResult) {
            // Waits for the begun call and rethrows its error before reading the first result.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDirectoryContentsAsync(string password, string serviceTool, string subdirectory) {
            // Passes a null userState to the full overload.
            this.GetDirectoryContentsAsync(password, serviceTool, subdirectory, null);
        }
        
        /// <remarks/>
        public void GetDirectoryContentsAsync(string password, string serviceTool, string subdirectory, object userState) {
            // The callback field is created on the first call and reused after that, as for the
            // other Async operations.
            if ((this.GetDirectoryContentsOperationCompleted == null)) {
                this.GetDirectoryContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryContentsOperationCompleted);
            }
            // The arguments keep the synchronous order, so the service sees password, serviceTool
            // and subdirectory the same way whichever form is used.
            this.InvokeAsync("GetDirectoryContents", new object[] {
                        password,
                        serviceTool,
                        subdirectory}, this.GetDirectoryContentsOperationCompleted, userState);
        }
    }
}
