namespace ObdaNex.SupportService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when a GetDirectoryContents call started with InvokeAsync finishes. The base class
        /// posts it through the synchronization context captured when that call started, so
        /// handlers run on that context's thread, for example a UI thread. If nothing is
        /// subscribed, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetDirectoryContentsOperationCompleted(object arg) {
            if ((this.GetDirectoryContentsCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so this cast holds.
                // When the call succeeded, Results carries the return value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryContentsCompleted(this, new GetDirectoryContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument becomes the SOAPAction header, and both namespaces must match the
        /// service contract exactly or the server will not recognise the call. With Wrapped and
        /// Literal, the parameters travel as child elements of one element named after the
        /// operation, in the order they are declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetFileList", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFileList(string password, string serviceTool, string subdirectory, string fileName) {
            // The operation name must equal this method's name, because the base class looks up
            // the SOAP attribute and parameter mapping by that name. The array order must match
            // the parameter list: swapping two of these strings still compiles but sends each
            // value under the other's element.
            object[] results = this.Invoke("GetFileList", new object[] {
                        password,
                        serviceTool,
                        subdirectory,
                        fileName});
            // The single return value sits at index 0. An absent or nil response element can come
            // back as null rather than as an empty array, so callers should check before indexing.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking and returns the handle that EndGetFileList needs. The
        /// callback runs on a worker thread, not on the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BeginGetFileList(string password, string serviceTool, string subdirectory, string fileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFileList", new object[] {
                        password,
                        serviceTool,
                        subdirectory,
                        fileName}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the handle returned by BeginGetFileList. A SOAP fault or transport error
        /// raised during the call is thrown here, not from the Begin method.
        /// </summary>
        public string[] EndGetFileList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the state object. A second call that is still pending with the same
        /// state, null included, is rejected by the base class, so overlapping calls need the
        /// overload that takes userState.
        /// </summary>
        public void GetFileListAsync(string password, string serviceTool, string subdirectory, string fileName) {
            this.GetFileListAsync(password, serviceTool, subdirectory, fileName, null);
        }
        
        public void GetFileListAsync(string password, string serviceTool, string subdirectory, string fileName, object userState) {
            // The callback delegate is built on first use and then kept, so later calls reuse one
            // instance instead of allocating a new one each time.
            if ((this.GetFileListOperationCompleted == null)) {
                this.GetFileListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileListOperationCompleted);
            }
            // The state object identifies this call in the completion event and in CancelAsync.
            // Use a distinct object for each call that may overlap another.
            this.InvokeAsync("GetFileList", new object[] {
                        password,
                        serviceTool,
                        subdirectory,
                        fileName}, this.GetFileListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFileListCompleted only when at least one handler is attached. An error from
        /// the call reaches the handler through the event arguments instead of being thrown.
        /// </summary>
        private void OnGetFileListOperationCompleted(object arg) {
            if ((this.GetFileListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileListCompleted(this, new GetFileListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCustomerRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomerRequests(string SessionID) {
            // SessionID is the only element sent, so the array holds exactly one entry.
            object[] results = this.Invoke("GetCustomerRequests", new object[] {
                        SessionID});
            // The response element is deserialized into a new Customer instance. An absent element
            // gives null.
            return ((Customer)(results[0]));
        }
        
        /// <summary>
        /// Pair every call with EndGetCustomerRequests; that call is where any failure surfaces.
        /// </summary>
        public System.IAsyncResult BeginGetCustomerRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomerRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        public Customer EndGetCustomerRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Customer)(results[0]));
        }
        
        public void GetCustomerRequestsAsync(string SessionID) {
            this.GetCustomerRequestsAsync(SessionID, null);
        }
        
        public void GetCustomerRequestsAsync(string SessionID, object userState) {
            // Built once and reused for every later asynchronous GetCustomerRequests call.
            if ((this.GetCustomerRequestsOperationCompleted == null)) {
                this.GetCustomerRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerRequestsOperationCompleted);
            }
            this.InvokeAsync("GetCustomerRequests", new object[] {
                        SessionID}, this.GetCustomerRequestsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results so the handler receives the Customer through the typed event
        /// arguments.
        /// </summary>
        private void OnGetCustomerRequestsOperationCompleted(object arg) {
            if ((this.GetCustomerRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerRequestsCompleted(this, new GetCustomerRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/UploadGODOTXMLDoc", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadGODOTXMLDoc(System.Xml.XmlNode doc) {
            // The XmlNode is written into the doc element as literal XML, not escaped as text, so
            // the node must be well-formed on its own.
            object[] results = this.Invoke("UploadGODOTXMLDoc", new object[] {
                        doc});
            // The service answers with a single string. Null is possible when the element is nil.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUploadGODOTXMLDoc(System.Xml.XmlNode doc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UploadGODOTXMLDoc", new object[] {
                        doc}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault raised by the upload, so it must be called even when the string result
        /// is not needed.
        /// </summary>
        public string EndUploadGODOTXMLDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UploadGODOTXMLDocAsync(System.Xml.XmlNode doc) {
            this.UploadGODOTXMLDocAsync(doc, null);
        }
        
        public void UploadGODOTXMLDocAsync(System.Xml.XmlNode doc, object userState) {
            if ((this.UploadGODOTXMLDocOperationCompleted == null)) {
                this.UploadGODOTXMLDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadGODOTXMLDocOperationCompleted);
            }
            this.InvokeAsync("UploadGODOTXMLDoc", new object[] {
                        doc}, this.UploadGODOTXMLDocOperationCompleted, userState);
        }
        
        private void OnUploadGODOTXMLDocOperationCompleted(object arg) {
            if ((this.UploadGODOTXMLDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadGODOTXMLDocCompleted(this, new UploadGODOTXMLDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/SendCustomer", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendCustomer(string SessionID, Customer customer) {
            // SessionID must stay first and customer second to match the wrapped element order.
            // Customer is written by XmlSerializer, so only the members that serializer handles
            // are sent.
            object[] results = this.Invoke("SendCustomer", new object[] {
                        SessionID,
                        customer});
            // The reply is a plain string; its meaning is decided by the service.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSendCustomer(string SessionID, Customer customer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendCustomer", new object[] {
                        SessionID,
                        customer}, callback, asyncState);
        }
        
        public string EndSendCustomer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SendCustomerAsync(string SessionID, Customer customer) {
            this.SendCustomerAsync(SessionID, customer, null);
        }
        
        public void SendCustomerAsync(string SessionID, Customer customer, object userState) {
            if ((this.SendCustomerOperationCompleted == null)) {
                this.SendCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendCustomerOperationCompleted);
            }
            // Both arguments go out in the same order as in the synchronous call.
            this.InvokeAsync("SendCustomer", new object[] {
                        SessionID,
                        customer}, this.SendCustomerOperationCompleted, userState);
        }
        
        private void OnSendCustomerOperationCompleted(object arg) {
            if ((this.SendCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendCustomerCompleted(this, new SendCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/SendDevice", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendDevice(string SessionID, Device device, string territory, string serviceProviderID) {
            // Order is SessionID, device, territory, serviceProviderID. territory and
            // serviceProviderID are both strings, so a swap would not be caught at compile time.
            object[] results = this.Invoke("SendDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSendDevice(string SessionID, Device device, string territory, string serviceProviderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID}, callback, asyncState);
        }
        
        public string EndSendDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SendDeviceAsync(string SessionID, Device device, string territory, string serviceProviderID) {
            this.SendDeviceAsync(SessionID, device, territory, serviceProviderID, null);
        }
        
        public void SendDeviceAsync(string SessionID, Device device, string territory, string serviceProviderID, object userState) {
            if ((this.SendDeviceOperationCompleted == null)) {
                this.SendDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDeviceOperationCompleted);
            }
            // Keep this order identical to SendDevice and BeginSendDevice, since all three map to
            // the same wrapped request.
            this.InvokeAsync("SendDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID}, this.SendDeviceOperationCompleted, userState);
        }
        
        private void OnSendDeviceOperationCompleted(object arg) {
            if ((this.SendDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDeviceCompleted(this, new SendDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/SendDataLinking", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendDataLinking(string serial, string type, string oldValue, string newValue, System.DateTime changeDate) {
            // changeDate is written as xs:dateTime and its Kind decides the offset. Local adds the
            // machine's offset, Utc adds Z, and Unspecified adds none, so the server may read the
            // same clock value as a different instant.
            object[] results = this.Invoke("SendDataLinking", new object[] {
                        serial,
                        type,
                        oldValue,
                        newValue,
                        changeDate});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSendDataLinking(string serial, string type, string oldValue, string newValue, System.DateTime changeDate, System.AsyncCallback callback, object asyncState) {
            // serial, type, oldValue and newValue are all strings; only their position tells them
            // apart on the wire.
            return this.BeginInvoke("SendDataLinking", new object[] {
                        serial,
                        type,
                        oldValue,
                        newValue,
                        changeDate}, callback, asyncState);
        }
        
        public string EndSendDataLinking(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SendDataLinkingAsync(string serial, string type, string oldValue, string newValue, System.DateTime changeDate) {
            this.SendDataLinkingAsync(serial, type, oldValue, newValue, changeDate, null);
        }
        
        public void SendDataLinkingAsync(string serial, string type, string oldValue, string newValue, System.DateTime changeDate, object userState) {
            if ((this.SendDataLinkingOperationCompleted == null)) {
                this.SendDataLinkingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDataLinkingOperationCompleted);
            }
            // The DateTime is boxed into the array here; its Kind is kept and still controls how
            // it is serialized.
            this.InvokeAsync("SendDataLinking", new object[] {
                        serial,
                        type,
                        oldValue,
                        newValue,
                        changeDate}, this.SendDataLinkingOperationCompleted, userState);
        }
        
        private void OnSendDataLinkingOperationCompleted(object arg) {
            if ((this.SendDataLinkingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendDataLinkingCompleted(this, new SendDataLinkingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/SendTitratorDevice", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendTitratorDevice(string SessionID, TDevice device, string territory, string serviceProviderID) {
            // Same shape as SendDevice, but the device argument is a TDevice and the request
            // targets a different operation.
            object[] results = this.Invoke("SendTitratorDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginSendTitratorDevice(string SessionID, TDevice device, string territory, string serviceProviderID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendTitratorDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID}, callback, asyncState);
        }
        
        public string EndSendTitratorDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void SendTitratorDeviceAsync(string SessionID, TDevice device, string territory, string serviceProviderID) {
            this.SendTitratorDeviceAsync(SessionID, device, territory, serviceProviderID, null);
        }
        
        public void SendTitratorDeviceAsync(string SessionID, TDevice device, string territory, string serviceProviderID, object userState) {
            if ((this.SendTitratorDeviceOperationCompleted == null)) {
                this.SendTitratorDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendTitratorDeviceOperationCompleted);
            }
            // Argument order must match SendTitratorDevice exactly.
            this.InvokeAsync("SendTitratorDevice", new object[] {
                        SessionID,
                        device,
                        territory,
                        serviceProviderID}, this.SendTitratorDeviceOperationCompleted, userState);
        }
        
        private void OnSendTitratorDeviceOperationCompleted(object arg) {
            if ((this.SendTitratorDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendTitratorDeviceCompleted(this, new SendTitratorDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDeviceRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Device GetDeviceRequests(string SessionID) {
            // Returns one Device deserialized from the response. Null is possible when the service
            // sends no element.
            object[] results = this.Invoke("GetDeviceRequests", new object[] {
                        SessionID});
            return ((Device)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDeviceRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeviceRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        public Device EndGetDeviceRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Device)(results[0]));
        }
        
        public void GetDeviceRequestsAsync(string SessionID) {
            this.GetDeviceRequestsAsync(SessionID, null);
        }
        
        public void GetDeviceRequestsAsync(string SessionID, object userState) {
            if ((this.GetDeviceRequestsOperationCompleted == null)) {
                this.GetDeviceRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceRequestsOperationCompleted);
            }
            this.InvokeAsync("GetDeviceRequests", new object[] {
                        SessionID}, this.GetDeviceRequestsOperationCompleted, userState);
        }
        
        private void OnGetDeviceRequestsOperationCompleted(object arg) {
            if ((this.GetDeviceRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceRequestsCompleted(this, new GetDeviceRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetTitratorRequests", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDevice GetTitratorRequests(string SessionID) {
            // TDevice counterpart of GetDeviceRequests, with the same single SessionID argument.
            object[] results = this.Invoke("GetTitratorRequests", new object[] {
                        SessionID});
            return ((TDevice)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTitratorRequests(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitratorRequests", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        public TDevice EndGetTitratorRequests(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDevice)(results[0]));
        }
        
        public void GetTitratorRequestsAsync(string SessionID) {
            this.GetTitratorRequestsAsync(SessionID, null);
        }
        
        public void GetTitratorRequestsAsync(string SessionID, object userState) {
            if ((this.GetTitratorRequestsOperationCompleted == null)) {
                this.GetTitratorRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTitratorRequestsOperationCompleted);
            }
            this.InvokeAsync("GetTitratorRequests", new object[] {
                        SessionID}, this.GetTitratorRequestsOperationCompleted, userState);
        }
        
        private void OnGetTitratorRequestsOperationCompleted(object arg) {
            if ((this.GetTitratorRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTitratorRequestsCompleted(this, new GetTitratorRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/UpdateTechnicianSoftwareVersion", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTechnicianSoftwareVersion(string technicianID, string softwareVersion, bool addAuditLogEntry) {
            // The operation returns nothing, so the results array is ignored. A fault still throws
            // from this call.
            this.Invoke("UpdateTechnicianSoftwareVersion", new object[] {
                        technicianID,
                        softwareVersion,
                        addAuditLogEntry});
        }
        
        public System.IAsyncResult BeginUpdateTechnicianSoftwareVersion(string technicianID, string softwareVersion, bool addAuditLogEntry, System.AsyncCallback callback, object asyncState) {
            // The bool is written as xs:boolean ("true" or "false").
            return this.BeginInvoke("UpdateTechnicianSoftwareVersion", new object[] {
                        technicianID,
                        softwareVersion,
                        addAuditLogEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called to finish the call and to observe a fault, even though there is no
        /// value to return.
        /// </summary>
        public void EndUpdateTechnicianSoftwareVersion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTechnicianSoftwareVersionAsync(string technicianID, string softwareVersion, bool addAuditLogEntry) {
            this.UpdateTechnicianSoftwareVersionAsync(technicianID, softwareVersion, addAuditLogEntry, null);
        }
        
        public void UpdateTechnicianSoftwareVersionAsync(string technicianID, string softwareVersion, bool addAuditLogEntry, object userState) {
            if ((this.UpdateTechnicianSoftwareVersionOperationCompleted == null)) {
                this.UpdateTechnicianSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTechnicianSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("UpdateTechnicianSoftwareVersion", new object[] {
                        technicianID,
                        softwareVersion,
                        addAuditLogEntry}, this.UpdateTechnicianSoftwareVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no return value, so the handler receives plain AsyncCompletedEventArgs carrying
        /// only Error, Cancelled and UserState.
        /// </summary>
        private void OnUpdateTechnicianSoftwareVersionOperationCompleted(object arg) {
            if ((this.UpdateTechnicianSoftwareVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTechnicianSoftwareVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetSoftwareTranslationFiles", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileUpdates GetSoftwareTranslationFiles(int MODivID) {
            // MODivID is boxed into the array and written as xs:int. Every int value, including
            // zero and negatives, is sent as-is.
            object[] results = this.Invoke("GetSoftwareTranslationFiles", new object[] {
                        MODivID});
            // Each call yields a freshly deserialized FileUpdates, never a shared or cached
            // instance.
            return ((FileUpdates)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSoftwareTranslationFiles(int MODivID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSoftwareTranslationFiles", new object[] {
                        MODivID}, callback, asyncState);
        }
        
        public FileUpdates EndGetSoftwareTranslationFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileUpdates)(results[0]));
        }
        
        public void GetSoftwareTranslationFilesAsync(int MODivID) {
            this.GetSoftwareTranslationFilesAsync(MODivID, null);
        }
        
        public void GetSoftwareTranslationFilesAsync(int MODivID, object userState) {
            if ((this.GetSoftwareTranslationFilesOperationCompleted == null)) {
                this.GetSoftwareTranslationFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareTranslationFilesOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareTranslationFiles", new object[] {
                        MODivID}, this.GetSoftwareTranslationFilesOperationCompleted, userState);
        }
        
        private void OnGetSoftwareTranslationFilesOperationCompleted(object arg) {
            if ((this.GetSoftwareTranslationFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareTranslationFilesCompleted(this, new GetSoftwareTranslationFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetSoftwareFileUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FileUpdates GetSoftwareFileUpdates(string SessionID, FileUpdates fileUpdates, int MODivID) {
            // fileUpdates is serialized into the request, and the reply is deserialized into a
            // separate FileUpdates. The object passed in is not updated by the call, so callers
            // must use the returned instance.
            object[] results = this.Invoke("GetSoftwareFileUpdates", new object[] {
                        SessionID,
                        fileUpdates,
                        MODivID});
            // The reply can be null when the service sends no element, so callers should check
            // before using it.
            return ((FileUpdates)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSoftwareFileUpdates(string SessionID, FileUpdates fileUpdates, int MODivID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSoftwareFileUpdates", new object[] {
                        SessionID,
                        fileUpdates,
                        MODivID}, callback, asyncState);
        }
        
        /// <summary>
        /// The returned FileUpdates is a different object from the one given to
        /// BeginGetSoftwareFileUpdates.
        /// </summary>
        public FileUpdates EndGetSoftwareFileUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FileUpdates)(results[0]));
        }
        
        public void GetSoftwareFileUpdatesAsync(string SessionID, FileUpdates fileUpdates, int MODivID) {
            this.GetSoftwareFileUpdatesAsync(SessionID, fileUpdates, MODivID, null);
        }
        
        public void GetSoftwareFileUpdatesAsync(string SessionID, FileUpdates fileUpdates, int MODivID, object userState) {
            if ((this.GetSoftwareFileUpdatesOperationCompleted == null)) {
                this.GetSoftwareFileUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareFileUpdatesOperationCompleted);
            }
            // fileUpdates is serialized when the call runs; changing it while the call is pending
            // can change what is sent.
            this.InvokeAsync("GetSoftwareFileUpdates", new object[] {
                        SessionID,
                        fileUpdates,
                        MODivID}, this.GetSoftwareFileUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnGetSoftwareFileUpdatesOperationCompleted(object arg) {
            if ((this.s != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.s(this, new GetSoftwareFileUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCountrySettingsData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountrySetting[] GetCountrySettingsData(string technicianID) {
            // technicianID is the only element in the wrapped request.
            object[] results = this.Invoke("GetCountrySettingsData", new object[] {
                        technicianID});
            // A response with no elements can yield null instead of an empty array, so callers
            // should check before looping.
            return ((CountrySetting[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCountrySettingsData(string technicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCountrySettingsData", new object[] {
                        technicianID}, callback, asyncState);
        }
        
        public CountrySetting[] EndGetCountrySettingsData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CountrySetting[])(results[0]));
        }
        
        public void GetCountrySettingsDataAsync(string technicianID) {
            this.GetCountrySettingsDataAsync(technicianID, null);
        }
        
        public void GetCountrySettingsDataAsync(string technicianID, object userState) {
            if ((this.GetCountrySettingsDataOperationCompleted == null)) {
                this.GetCountrySettingsDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountrySettingsDataOperationCompleted);
            }
            this.InvokeAsync("GetCountrySettingsData", new object[] {
                        technicianID}, this.GetCountrySettingsDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached, wrapping the raw results in
        /// typed event arguments.
        /// </summary>
        private void OnGetCountrySettingsDataOperationCompleted(object arg) {
            if ((this.t != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.t(this, new GetCountrySettingsDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/ADID_TechID_Match", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ADID_TechID_Match(string TechID, string ADid) {
            // TechID goes first and ADid second. Both are strings, so a swap would compile and
            // send each value under the other's element.
            object[] results = this.Invoke("ADID_TechID_Match", new object[] {
                        TechID,
                        ADid});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginADID_TechID_Match(string TechID, string ADid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ADID_TechID_Match", new object[] {
                        TechID,
                        ADid}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any fault raised during the call. Otherwise it returns the single string reply,
        /// which can be null.
        /// </summary>
        public string EndADID_TechID_Match(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
