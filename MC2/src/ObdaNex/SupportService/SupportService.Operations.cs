// Operations of the SupportService proxy that the other slices lack and MC2 calls, written in the
// style of the wsdl-generated slices.
#pragma warning disable 1591

namespace ObdaNex.SupportService {
    
    public partial class SupportService {
        
        // The fields behind the events of SupportService.CompletedEvents.cs, which add and remove the handlers there.
        private GetSoftwareFileUpdatesCompletedEventHandler s;
        
        private GetCountrySettingsDataCompletedEventHandler t;
        
        private ADID_TechID_MatchCompletedEventHandler u;
        
        private AuthenticateNonADUserForDSMCompletedEventHandler v;
        
        /// <summary>
        /// Read by OnDistributorAuthenticateOperationCompleted after a DistributorAuthenticateAsync
        /// call finishes; while it is null, that result is dropped without notice, error included.
        /// </summary>
        private DistributorAuthenticateCompletedEventHandler w;
        
        private UserHasBeenAuthenticatedCompletedEventHandler x;
        
        /// <summary>
        /// Read by OnLoginOperationCompleted, so handlers on it hear of LoginAsync results; the
        /// blocking Login and the BeginLogin and EndLogin pair in this file do not touch it.
        /// </summary>
        private LoginCompletedEventHandler y;
        
        /// <summary>
        /// Read by OnLogoutOperationCompleted, which passes it plain AsyncCompletedEventArgs
        /// because Logout has no result to carry.
        /// </summary>
        private LogoutCompletedEventHandler z;
        
        private EnableObdaNexTechnicianCompletedEventHandler aa;
        
        private SendTechnicianDataCompletedEventHandler ab;
        
        private SendCompetetiveModelDataCompletedEventHandler ac;
        
        /// <summary>
        /// Read by OnSendMetCal2MappingOperationCompleted when a SendMetCal2MappingAsync call ends;
        /// while it is null, that completion and any error in it go unreported.
        /// </summary>
        private SendMetCal2MappingCompletedEventHandler ad;
        
        /// <summary>
        /// Read by OnDomainGetAndSetupTechnicianDataOperationCompleted, whose handlers get the
        /// Technician array or the error from a DomainGetAndSetupTechnicianDataAsync call.
        /// </summary>
        private DomainGetAndSetupTechnicianDataCompletedEventHandler ae;
        
        private GetAndSetupTechnicianDataCompletedEventHandler af;
        
        private GetTechnicianCertificatesCompletedEventHandler ag;
        
        /// <summary>
        /// Read by OnGetTechnicianTitratorListOperationCompleted, which delivers the string array
        /// of a GetTechnicianTitratorListAsync call.
        /// </summary>
        private GetTechnicianTitratorListCompletedEventHandler ah;
        
        /// <summary>
        /// Read by OnGetTechnicianDataOperationCompleted, a separate list from ae, so each of the
        /// two Technician-array calls reports only to its own handlers.
        /// </summary>
        private GetTechnicianDataCompletedEventHandler ai;
        
        /// <summary>
        /// Read by OnGetCustomersOperationCompleted, which delivers the Customer array of a
        /// GetCustomersAsync call.
        /// </summary>
        private GetCustomersCompletedEventHandler aj;
        
        private GetCustomerCompletedEventHandler ak;
        
        private GetCustomerWithMODivCompletedEventHandler al;
        
        /// <summary>
        /// Read by OnValidateCredentialsOperationCompleted, which delivers the bool answer of a
        /// ValidateCredentialsAsync call.
        /// </summary>
        private ValidateCredentialsCompletedEventHandler am;
        
        /// <summary>
        /// Read by OnIsTechnicianInSystemOperationCompleted, which delivers the bool answer of an
        /// IsTechnicianInSystemAsync call.
        /// </summary>
        private IsTechnicianInSystemCompletedEventHandler an;
        
        private GetModelCompletedEventHandler ao;
        
        /// <summary>
        /// Read by OnGetCustomerDataOperationCompleted. It is a separate list from aj, so a handler
        /// added for GetCustomersAsync does not hear GetCustomerDataAsync results.
        /// </summary>
        private GetCustomerDataCompletedEventHandler ap;
        
        /// <summary>
        /// Read by OnGetWeightSetDataOperationCompleted, which delivers the single WeightSet of a
        /// GetWeightSetDataAsync call.
        /// </summary>
        private GetWeightSetDataCompletedEventHandler aq;
        
        private GetConventionalMassValuesCompletedEventHandler ar;
        
        /// <summary>
        /// Read by OnGetNumberOfModelUpdatesOperationCompleted, which delivers the count from a
        /// GetNumberOfModelUpdatesAsync call.
        /// </summary>
        private GetNumberOfModelUpdatesCompletedEventHandler at;
        
        /// <summary>
        /// Document-literal wrapped binding: the request body is one element named after the
        /// operation, in the request namespace, with one child element per parameter named as the
        /// parameter. Renaming technicianID or password here therefore changes the XML the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/Login", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login(string technicianID, string password) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // equal the method name, and the array must list the arguments in parameter order. It
            // blocks the calling thread until the reply arrives and throws on a SOAP fault or a
            // transport failure.
            object[] results = this.Invoke("Login", new object[] {
                        technicianID,
                        password});
            // The wrapped reply's return value is the first entry of results. The cast to string
            // lets a null reply through unchanged, so callers must handle null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback is not
        /// marshalled to the UI thread, and EndLogin must be called with the returned IAsyncResult
        /// to get the value or the exception.
        /// </summary>
        public System.IAsyncResult BeginLogin(string technicianID, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        technicianID,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call is still running, then rethrows any failure captured during it; the
        /// result is read the same way as in Login.
        /// </summary>
        public string EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so LoginAsync calls made through this overload cannot be told
        /// apart in the completed event.
        /// </summary>
        public void LoginAsync(string technicianID, string password) {
            this.LoginAsync(technicianID, password, null);
        }
        
        public void LoginAsync(string technicianID, string password, object userState) {
            // The completion callback is built on the first LoginAsync and reused by every later
            // one on this proxy. Those calls share one callback and are told apart only by
            // userState.
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so a call started on the
            // UI thread completes back on that thread; userState comes back untouched in the event
            // arguments.
            this.InvokeAsync("Login", new object[] {
                        technicianID,
                        password}, this.LoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's generic completion data into LoginCompletedEventArgs for handlers on
        /// y. With no handler attached, the outcome is discarded, error included.
        /// </summary>
        private void OnLoginOperationCompleted(object arg) {
            if ((this.y != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, so the cast holds
                // for any call started by LoginAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with Results, so a handler should check Error before
                // it reads the result.
                this.y(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// A void operation, so the wrapped reply carries no return value to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/Logout", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(string SessionID) {
            // The result array from Invoke is ignored. The call still blocks and still throws if
            // the service reports a fault, and that exception is the only failure signal the
            // caller gets.
            this.Invoke("Logout", new object[] {
                        SessionID});
        }
        
        /// <summary>
        /// The APM form of Logout; the IAsyncResult it returns must later go to EndLogout.
        /// </summary>
        public System.IAsyncResult BeginLogout(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Discards the empty result but rethrows any failure, so skipping this call hides errors
        /// from a BeginLogout request.
        /// </summary>
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, like the other short Async overloads in this class.
        /// </summary>
        public void LogoutAsync(string SessionID) {
            this.LogoutAsync(SessionID, null);
        }
        
        public void LogoutAsync(string SessionID, object userState) {
            // Created lazily and reused, in the same way as the Login callback.
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        SessionID}, this.LogoutOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because there is no result to wrap; only Error,
        /// Cancelled and UserState reach the handlers on z.
        /// </summary>
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.z != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.z(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Takes the same two parameters as Login but answers with a bool rather than a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/ValidateCredentials", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateCredentials(string technicianID, string password) {
            object[] results = this.Invoke("ValidateCredentials", new object[] {
                        technicianID,
                        password});
            // An unboxing cast: it throws if results[0] is null or holds anything other than a
            // boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The APM form of ValidateCredentials; the answer is read back through
        /// EndValidateCredentials.
        /// </summary>
        public System.IAsyncResult BeginValidateCredentials(string technicianID, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateCredentials", new object[] {
                        technicianID,
                        password}, callback, asyncState);
        }
        
        public bool EndValidateCredentials(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the same way as ValidateCredentials, after rethrowing any failure of the
            // call.
            return ((bool)(results[0]));
        }
        
        public void ValidateCredentialsAsync(string technicianID, string password) {
            this.ValidateCredentialsAsync(technicianID, password, null);
        }
        
        public void ValidateCredentialsAsync(string technicianID, string password, object userState) {
            // Created once per proxy and reused by every later ValidateCredentialsAsync call.
            if ((this.ValidateCredentialsOperationCompleted == null)) {
                this.ValidateCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateCredentialsOperationCompleted);
            }
            this.InvokeAsync("ValidateCredentials", new object[] {
                        technicianID,
                        password}, this.ValidateCredentialsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the boxed bool in ValidateCredentialsCompletedEventArgs for handlers on am; with
        /// none attached, the answer is lost.
        /// </summary>
        private void OnValidateCredentialsOperationCompleted(object arg) {
            if ((this.am != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.am(this, new ValidateCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Like Login, ValidateCredentials and DistributorAuthenticate, this sends no SessionID;
        /// every other operation in this file takes one as its first parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/IsTechnicianInSystem", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsTechnicianInSystem(string technicianID) {
            object[] results = this.Invoke("IsTechnicianInSystem", new object[] {
                        technicianID});
            // An unboxing cast, so a null or non-bool reply throws instead of reading as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the check without blocking; EndIsTechnicianInSystem returns the bool.
        /// </summary>
        public System.IAsyncResult BeginIsTechnicianInSystem(string technicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsTechnicianInSystem", new object[] {
                        technicianID}, callback, asyncState);
        }
        
        public bool EndIsTechnicianInSystem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form, after any failure has been rethrown.
            return ((bool)(results[0]));
        }
        
        public void IsTechnicianInSystemAsync(string technicianID) {
            this.IsTechnicianInSystemAsync(technicianID, null);
        }
        
        public void IsTechnicianInSystemAsync(string technicianID, object userState) {
            // The callback is built on the first IsTechnicianInSystemAsync and shared by every
            // later call.
            if ((this.IsTechnicianInSystemOperationCompleted == null)) {
                this.IsTechnicianInSystemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsTechnicianInSystemOperationCompleted);
            }
            this.InvokeAsync("IsTechnicianInSystem", new object[] {
                        technicianID}, this.IsTechnicianInSystemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the result to an through IsTechnicianInSystemCompletedEventArgs; with no
        /// handler attached, nothing is raised.
        /// </summary>
        private void OnIsTechnicianInSystemOperationCompleted(object arg) {
            if ((this.an != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.an(this, new IsTechnicianInSystemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// LoginName and LoginPassword name the XML elements of the request, so keep their spelling
        /// and case as written, even though they differ from Login's technicianID and password.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/DistributorAuthenticate", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DistributorAuthenticate(string LoginName, string LoginPassword) {
            // Blocks like Login; the two arguments are sent in the order given.
            object[] results = this.Invoke("DistributorAuthenticate", new object[] {
                        LoginName,
                        LoginPassword});
            // A string reply, cast as in Login, so null passes through.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The APM form; EndDistributorAuthenticate must be called to get the string or the
        /// exception.
        /// </summary>
        public System.IAsyncResult BeginDistributorAuthenticate(string LoginName, string LoginPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DistributorAuthenticate", new object[] {
                        LoginName,
                        LoginPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request before reading the first result.
        /// </summary>
        public string EndDistributorAuthenticate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void DistributorAuthenticateAsync(string LoginName, string LoginPassword) {
            this.DistributorAuthenticateAsync(LoginName, LoginPassword, null);
        }
        
        public void DistributorAuthenticateAsync(string LoginName, string LoginPassword, object userState) {
            // Lazily created and then reused for every DistributorAuthenticateAsync call on this
            // proxy.
            if ((this.DistributorAuthenticateOperationCompleted == null)) {
                this.DistributorAuthenticateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDistributorAuthenticateOperationCompleted);
            }
            this.InvokeAsync("DistributorAuthenticate", new object[] {
                        LoginName,
                        LoginPassword}, this.DistributorAuthenticateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises w with DistributorAuthenticateCompletedEventArgs; with no handler attached, the
        /// reply is dropped.
        /// </summary>
        private void OnDistributorAuthenticateOperationCompleted(object arg) {
            if ((this.w != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.w(this, new DistributorAuthenticateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Sends five child elements in this order, with the password in the SOAP body next to the
        /// session ID, and receives an array of Technician records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/DomainGetAndSetupTechnicianData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Technician[] DomainGetAndSetupTechnicianData(string SessionID, string technicianID, string password, string domain, string softwareVersionNumber) {
            // The array must keep the order SessionID, technicianID, password, domain,
            // softwareVersionNumber, because Invoke pairs values with parameters by position.
            object[] results = this.Invoke("DomainGetAndSetupTechnicianData", new object[] {
                        SessionID,
                        technicianID,
                        password,
                        domain,
                        softwareVersionNumber});
            // The cast to Technician[] lets null through, so callers should test for null before
            // reading the array's length.
            return ((Technician[])(results[0]));
        }
        
        /// <summary>
        /// The APM form; finish it with EndDomainGetAndSetupTechnicianData.
        /// </summary>
        public System.IAsyncResult BeginDomainGetAndSetupTechnicianData(string SessionID, string technicianID, string password, string domain, string softwareVersionNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DomainGetAndSetupTechnicianData", new object[] {
                        SessionID,
                        technicianID,
                        password,
                        domain,
                        softwareVersionNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts the first result exactly as the blocking form does.
        /// </summary>
        public Technician[] EndDomainGetAndSetupTechnicianData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Technician[])(results[0]));
        }
        
        public void DomainGetAndSetupTechnicianDataAsync(string SessionID, string technicianID, string password, string domain, string softwareVersionNumber) {
            // A convenience overload with a null userState.
            this.DomainGetAndSetupTechnicianDataAsync(SessionID, technicianID, password, domain, softwareVersionNumber, null);
        }
        
        public void DomainGetAndSetupTechnicianDataAsync(string SessionID, string technicianID, string password, string domain, string softwareVersionNumber, object userState) {
            // Built on the first DomainGetAndSetupTechnicianDataAsync call and reused afterwards.
            if ((this.DomainGetAndSetupTechnicianDataOperationCompleted == null)) {
                this.DomainGetAndSetupTechnicianDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDomainGetAndSetupTechnicianDataOperationCompleted);
            }
            this.InvokeAsync("DomainGetAndSetupTechnicianData", new object[] {
                        SessionID,
                        technicianID,
                        password,
                        domain,
                        softwareVersionNumber}, this.DomainGetAndSetupTechnicianDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ae with the typed arguments; no handler means no notice of success or failure.
        /// </summary>
        private void OnDomainGetAndSetupTechnicianDataOperationCompleted(object arg) {
            if ((this.ae != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ae(this, new DomainGetAndSetupTechnicianDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Returns the same Technician array type as DomainGetAndSetupTechnicianData but sends only
        /// the session and technician IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetTechnicianData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Technician[] GetTechnicianData(string SessionID, string technicianID) {
            object[] results = this.Invoke("GetTechnicianData", new object[] {
                        SessionID,
                        technicianID});
            // The array cast lets a null reply through unchanged.
            return ((Technician[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTechnicianData(string SessionID, string technicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTechnicianData", new object[] {
                        SessionID,
                        technicianID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetTechnicianData call, rethrowing any failure first.
        /// </summary>
        public Technician[] EndGetTechnicianData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Technician[])(results[0]));
        }
        
        public void GetTechnicianDataAsync(string SessionID, string technicianID) {
            this.GetTechnicianDataAsync(SessionID, technicianID, null);
        }
        
        public void GetTechnicianDataAsync(string SessionID, string technicianID, object userState) {
            // Same one-time creation of a shared callback as for the other asynchronous calls.
            if ((this.GetTechnicianDataOperationCompleted == null)) {
                this.GetTechnicianDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTechnicianDataOperationCompleted);
            }
            this.InvokeAsync("GetTechnicianData", new object[] {
                        SessionID,
                        technicianID}, this.GetTechnicianDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ai; it is a separate handler list from ae, so each of the two technician calls
        /// reports to its own handlers.
        /// </summary>
        private void OnGetTechnicianDataOperationCompleted(object arg) {
            if ((this.ai != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ai(this, new GetTechnicianDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// The reply is a plain array of strings, sent after the session and technician IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetTechnicianTitratorList", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTechnicianTitratorList(string SessionID, string technicianID) {
            object[] results = this.Invoke("GetTechnicianTitratorList", new object[] {
                        SessionID,
                        technicianID});
            // A null reply passes through the cast, so check for it before iterating.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTechnicianTitratorList(string SessionID, string technicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTechnicianTitratorList", new object[] {
                        SessionID,
                        technicianID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetTechnicianTitratorList call and returns the same array.
        /// </summary>
        public string[] EndGetTechnicianTitratorList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetTechnicianTitratorListAsync(string SessionID, string technicianID) {
            this.GetTechnicianTitratorListAsync(SessionID, technicianID, null);
        }
        
        public void GetTechnicianTitratorListAsync(string SessionID, string technicianID, object userState) {
            // The callback is created once and reused for later GetTechnicianTitratorListAsync
            // calls.
            if ((this.GetTechnicianTitratorListOperationCompleted == null)) {
                this.GetTechnicianTitratorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTechnicianTitratorListOperationCompleted);
            }
            this.InvokeAsync("GetTechnicianTitratorList", new object[] {
                        SessionID,
                        technicianID}, this.GetTechnicianTitratorListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the string array to ah; with no handler attached, it is discarded.
        /// </summary>
        private void OnGetTechnicianTitratorListOperationCompleted(object arg) {
            if ((this.ah != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ah(this, new GetTechnicianTitratorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// territories and serviceProviders are serialized as nested lists of string elements, and
        /// lastSequenceNumber as an integer element between the session ID and those lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCustomers", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetCustomers(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            // The int is boxed into the object array; the four entries must stay in parameter
            // order.
            object[] results = this.Invoke("GetCustomers", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // The reply is cast to Customer[], and null passes through unchanged.
            return ((Customer[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCustomers(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomers", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of a BeginGetCustomers call, then casts as the blocking form does.
        /// </summary>
        public Customer[] EndGetCustomers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Customer[])(results[0]));
        }
        
        public void GetCustomersAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetCustomersAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        public void GetCustomersAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            // Created on the first GetCustomersAsync call and reused after that.
            if ((this.GetCustomersOperationCompleted == null)) {
                this.GetCustomersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomersOperationCompleted);
            }
            this.InvokeAsync("GetCustomers", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetCustomersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises aj with GetCustomersCompletedEventArgs once the asynchronous call ends.
        /// </summary>
        private void OnGetCustomersOperationCompleted(object arg) {
            if ((this.aj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aj(this, new GetCustomersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Returns the same Customer array type as GetCustomers but sends only the session and a
        /// sequence number, with no territory or provider lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCustomerData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer[] GetCustomerData(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetCustomerData", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // The array cast lets null through unchanged.
            return ((Customer[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCustomerData(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerData", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetCustomerData call.
        /// </summary>
        public Customer[] EndGetCustomerData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Customer[])(results[0]));
        }
        
        public void GetCustomerDataAsync(string SessionID, int lastSequenceNumber) {
            this.GetCustomerDataAsync(SessionID, lastSequenceNumber, null);
        }
        
        public void GetCustomerDataAsync(string SessionID, int lastSequenceNumber, object userState) {
            // A one-time callback, shared by every later GetCustomerDataAsync call.
            if ((this.GetCustomerDataOperationCompleted == null)) {
                this.GetCustomerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerDataOperationCompleted);
            }
            this.InvokeAsync("GetCustomerData", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetCustomerDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ap rather than aj, so GetCustomers handlers are not told of this call.
        /// </summary>
        private void OnGetCustomerDataOperationCompleted(object arg) {
            if ((this.ap != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ap(this, new GetCustomerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Returns a single WeightSet, not an array, for the given session and sequence number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetWeightSetData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WeightSet GetWeightSetData(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetWeightSetData", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // A reference cast, so an empty reply comes back as null.
            return ((WeightSet)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWeightSetData(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWeightSetData", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts to WeightSet as the blocking form does.
        /// </summary>
        public WeightSet EndGetWeightSetData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WeightSet)(results[0]));
        }
        
        public void GetWeightSetDataAsync(string SessionID, int lastSequenceNumber) {
            this.GetWeightSetDataAsync(SessionID, lastSequenceNumber, null);
        }
        
        public void GetWeightSetDataAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Created once and reused by later GetWeightSetDataAsync calls.
            if ((this.GetWeightSetDataOperationCompleted == null)) {
                this.GetWeightSetDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWeightSetDataOperationCompleted);
            }
            this.InvokeAsync("GetWeightSetData", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetWeightSetDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the WeightSet to aq in GetWeightSetDataCompletedEventArgs.
        /// </summary>
        private void OnGetWeightSetDataOperationCompleted(object arg) {
            if ((this.aq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.aq(this, new GetWeightSetDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Answers with a count for the session and sequence number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfModelUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfModelUpdates(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetNumberOfModelUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // An unboxing cast, so a null or non-int reply throws.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfModelUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfModelUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing after the call's failure, if any, is rethrown.
        /// </summary>
        public int EndGetNumberOfModelUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfModelUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.GetNumberOfModelUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        public void GetNumberOfModelUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Lazily built and shared across GetNumberOfModelUpdatesAsync calls.
            if ((this.GetNumberOfModelUpdatesOperationCompleted == null)) {
                this.GetNumberOfModelUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfModelUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfModelUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetNumberOfModelUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises at with the count wrapped in GetNumberOfModelUpdatesCompletedEventArgs.
        /// </summary>
        private void OnGetNumberOfModelUpdatesOperationCompleted(object arg) {
            if ((this.at != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.at(this, new GetNumberOfModelUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Same parameters and int reply as GetNumberOfModelUpdates, but a separate operation on
        /// the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfCustomerUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfCustomerUpdates(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetNumberOfCustomerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Unboxes the count; a null reply throws.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfCustomerUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfCustomerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetNumberOfCustomerUpdates call and unboxes its count.
        /// </summary>
        public int EndGetNumberOfCustomerUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfCustomerUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.GetNumberOfCustomerUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        public void GetNumberOfCustomerUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            // The callback is created once and then reused.
            if ((this.GetNumberOfCustomerUpdatesOperationCompleted == null)) {
                this.GetNumberOfCustomerUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfCustomerUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfCustomerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetNumberOfCustomerUpdatesOperationCompleted, userState);
        }
        
        private void OnGetNumberOfCustomerUpdatesOperationCompleted(object arg) {
            // Tests and invokes the event GetNumberOfCustomerUpdatesCompleted directly instead of
            // a short-named field; inside its declaring class, a field-like event can be
            // null-checked and called this way.
            if ((this.GetNumberOfCustomerUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfCustomerUpdatesCompleted(this, new GetNumberOfCustomerUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// TechnicianID here starts with a capital letter, unlike technicianID elsewhere; because
        /// it names the XML element, keep it as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCertificateIDCntr", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCertificateIDCntr(string SessionID, string TechnicianID) {
            object[] results = this.Invoke("GetCertificateIDCntr", new object[] {
                        SessionID,
                        TechnicianID});
            // Unboxes the int reply; null throws.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCertificateIDCntr(string SessionID, string TechnicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCertificateIDCntr", new object[] {
                        SessionID,
                        TechnicianID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetCertificateIDCntr call with the same unboxing.
        /// </summary>
        public int EndGetCertificateIDCntr(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetCertificateIDCntrAsync(string SessionID, string TechnicianID) {
            this.GetCertificateIDCntrAsync(SessionID, TechnicianID, null);
        }
        
        public void GetCertificateIDCntrAsync(string SessionID, string TechnicianID, object userState) {
            // Built on the first GetCertificateIDCntrAsync and reused afterwards.
            if ((this.GetCertificateIDCntrOperationCompleted == null)) {
                this.GetCertificateIDCntrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateIDCntrOperationCompleted);
            }
            this.InvokeAsync("GetCertificateIDCntr", new object[] {
                        SessionID,
                        TechnicianID}, this.GetCertificateIDCntrOperationCompleted, userState);
        }
        
        private void OnGetCertificateIDCntrOperationCompleted(object arg) {
            // Uses the same direct event pattern as GetNumberOfCustomerUpdates rather than a
            // short-named field.
            if ((this.GetCertificateIDCntrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateIDCntrCompleted(this, new GetCertificateIDCntrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Sends only the session ID and gets back a count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfCustomerRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfCustomerRequests(string SessionID) {
            object[] results = this.Invoke("GetNumberOfCustomerRequests", new object[] {
                        SessionID});
            // Unboxing cast; a null reply throws.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfCustomerRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfCustomerRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the APM form, rethrowing any failure before it unboxes.
        /// </summary>
        public int EndGetNumberOfCustomerRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfCustomerRequestsAsync(string SessionID) {
            this.GetNumberOfCustomerRequestsAsync(SessionID, null);
        }
        
        public void GetNumberOfCustomerRequestsAsync(string SessionID, object userState) {
            // A shared callback, created once.
            if ((this.GetNumberOfCustomerRequestsOperationCompleted == null)) {
                this.GetNumberOfCustomerRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfCustomerRequestsOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfCustomerRequests", new object[] {
                        SessionID}, this.GetNumberOfCustomerRequestsOperationCompleted, userState);
        }
        
        private void OnGetNumberOfCustomerRequestsOperationCompleted(object arg) {
            // Raises GetNumberOfCustomerRequestsCompleted directly, like the other count
            // operations declared after GetNumberOfModelUpdates.
            if ((this.GetNumberOfCustomerRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfCustomerRequestsCompleted(this, new GetNumberOfCustomerRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Same shape as GetNumberOfCustomerRequests: session ID in, count out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfDeviceRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfDeviceRequests(string SessionID) {
            object[] results = this.Invoke("GetNumberOfDeviceRequests", new object[] {
                        SessionID});
            // Unboxing cast; throws on a null or non-int reply.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfDeviceRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfDeviceRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetNumberOfDeviceRequests call.
        /// </summary>
        public int EndGetNumberOfDeviceRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfDeviceRequestsAsync(string SessionID) {
            this.GetNumberOfDeviceRequestsAsync(SessionID, null);
        }
        
        public void GetNumberOfDeviceRequestsAsync(string SessionID, object userState) {
            // Created on the first GetNumberOfDeviceRequestsAsync and reused afterwards.
            if ((this.GetNumberOfDeviceRequestsOperationCompleted == null)) {
                this.GetNumberOfDeviceRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfDeviceRequestsOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfDeviceRequests", new object[] {
                        SessionID}, this.GetNumberOfDeviceRequestsOperationCompleted, userState);
        }
        
        private void OnGetNumberOfDeviceRequestsOperationCompleted(object arg) {
            // Tests the GetNumberOfDeviceRequestsCompleted event itself before raising it.
            if ((this.GetNumberOfDeviceRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfDeviceRequestsCompleted(this, new GetNumberOfDeviceRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Same shape again: session ID in, count out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfTitratorRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfTitratorRequests(string SessionID) {
            object[] results = this.Invoke("GetNumberOfTitratorRequests", new object[] {
                        SessionID});
            // Unboxing cast; throws on a null or non-int reply.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfTitratorRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfTitratorRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetNumberOfTitratorRequests call.
        /// </summary>
        public int EndGetNumberOfTitratorRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfTitratorRequestsAsync(string SessionID) {
            this.GetNumberOfTitratorRequestsAsync(SessionID, null);
        }
        
        public void GetNumberOfTitratorRequestsAsync(string SessionID, object userState) {
            // The callback is built once per proxy.
            if ((this.GetNumberOfTitratorRequestsOperationCompleted == null)) {
                this.GetNumberOfTitratorRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfTitratorRequestsOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfTitratorRequests", new object[] {
                        SessionID}, this.GetNumberOfTitratorRequestsOperationCompleted, userState);
        }
        
        private void OnGetNumberOfTitratorRequestsOperationCompleted(object arg) {
            // Raises GetNumberOfTitratorRequestsCompleted when a handler is attached.
            if ((this.GetNumberOfTitratorRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfTitratorRequestsCompleted(this, new GetNumberOfTitratorRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Sends the session ID and a code string and answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/ForgotPassword", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ForgotPassword(string SessionID, string code) {
            object[] results = this.Invoke("ForgotPassword", new object[] {
                        SessionID,
                        code});
            // Unboxing cast, so a null reply throws rather than reading as false.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginForgotPassword(string SessionID, string code, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ForgotPassword", new object[] {
                        SessionID,
                        code}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginForgotPassword call; any failure is rethrown before the unboxing.
        /// </summary>
        public bool EndForgotPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void ForgotPasswordAsync(string SessionID, string code) {
            this.ForgotPasswordAsync(SessionID, code, null);
        }
        
        public void ForgotPasswordAsync(string SessionID, string code, object userState) {
            // Lazily created and shared by every later ForgotPasswordAsync call.
            if ((this.ForgotPasswordOperationCompleted == null)) {
                this.ForgotPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnForgotPasswordOperationCompleted);
            }
            this.InvokeAsync("ForgotPassword", new object[] {
                        SessionID,
                        code}, this.ForgotPasswordOperationCompleted, userState);
        }
        
        private void OnForgotPasswordOperationCompleted(object arg) {
            // Raises ForgotPasswordCompleted directly when a handler is attached.
            if ((this.ForgotPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ForgotPasswordCompleted(this, new ForgotPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// The mappings array is serialized as a list of MetCal2Mapping elements after the session
        /// ID, and the service answers with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/SendMetCal2Mapping", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMetCal2Mapping(string SessionID, MetCal2Mapping[] mappings) {
            // Blocks until the service replies; a large array means a correspondingly long wait on
            // the calling thread.
            object[] results = this.Invoke("SendMetCal2Mapping", new object[] {
                        SessionID,
                        mappings});
            // Unboxing cast; throws if the reply is null or not a bool.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginSendMetCal2Mapping(string SessionID, MetCal2Mapping[] mappings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendMetCal2Mapping", new object[] {
                        SessionID,
                        mappings}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginSendMetCal2Mapping call with the same unboxing.
        /// </summary>
        public bool EndSendMetCal2Mapping(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void SendMetCal2MappingAsync(string SessionID, MetCal2Mapping[] mappings) {
            this.SendMetCal2MappingAsync(SessionID, mappings, null);
        }
        
        public void SendMetCal2MappingAsync(string SessionID, MetCal2Mapping[] mappings, object userState) {
            // Created on the first SendMetCal2MappingAsync call and reused afterwards.
            if ((this.SendMetCal2MappingOperationCompleted == null)) {
                this.SendMetCal2MappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMetCal2MappingOperationCompleted);
            }
            this.InvokeAsync("SendMetCal2Mapping", new object[] {
                        SessionID,
                        mappings}, this.SendMetCal2MappingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the bool to ad in SendMetCal2MappingCompletedEventArgs.
        /// </summary>
        private void OnSendMetCal2MappingOperationCompleted(object arg) {
            if ((this.ad != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ad(this, new SendMetCal2MappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four parameters as GetCustomers, in the same order, but answers with a
        /// count instead of Customer records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfCustomerUpdatesByNode", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfCustomerUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            // Blocks the calling thread until the reply arrives; on the UI thread the form stops
            // responding for the whole round trip.
            object[] results = this.Invoke("GetNumberOfCustomerUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // Unboxing cast; a null or non-int reply throws.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
