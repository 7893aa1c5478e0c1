namespace ObdaNex.SupportService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;



    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <summary>
        /// The callback and asyncState go straight to BeginInvoke. Each Begin call should be
        /// matched by one End call with the returned IAsyncResult, which is where the result or the
        /// error surfaces.
        /// </summary>
        public System.IAsyncResult BeginGetNumberOfCustomerUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            // The operation name must be the name of the attributed synchronous method. The base
            // class finds that method by name and pairs this array with its parameters by
            // position. A typo or a reordered element compiles but fails only at run time.
            return this.BeginInvoke("GetNumberOfCustomerUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin method. Blocks until that
        /// call completes if it has not yet done so.
        /// </summary>
        public int EndGetNumberOfCustomerUpdatesByNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any SOAP fault or transport error from the call, so this cast is
            // reached only on success. results[0] holds the return value, and unboxing a null
            // there throws instead of yielding zero.
            return ((int)(results[0]));
        }
        
        public void GetNumberOfCustomerUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            // Passes null as userState, so completions started through this overload cannot be
            // told apart by state.
            this.GetNumberOfCustomerUpdatesByNodeAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        public void GetNumberOfCustomerUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetNumberOfCustomerUpdatesByNodeOperationCompleted == null)) {
                // The delegate is built on first use and kept in the field, so later calls reuse
                // the same instance rather than allocating a new one.
                this.GetNumberOfCustomerUpdatesByNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfCustomerUpdatesByNodeOperationCompleted);
            }
            // userState is carried through unchanged to the completed event args. It is the only
            // way a handler can tell which of several overlapping calls has finished.
            this.InvokeAsync("GetNumberOfCustomerUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetNumberOfCustomerUpdatesByNodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is invoked through the SendOrPostCallback given to InvokeAsync, with an
        /// InvokeCompletedEventArgs as its argument. In the event-based pattern it is posted to the
        /// synchronization context captured when the call started, so handlers may run on the
        /// caller's thread.
        /// </summary>
        private void OnGetNumberOfCustomerUpdatesByNodeOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded silently, including any error. Attach
            // the handler before starting the call.
            if ((this.GetNumberOfCustomerUpdatesByNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation arrive in the event args instead of being thrown.
                // Handlers should check Error and Cancelled before reading the results.
                this.GetNumberOfCustomerUpdatesByNodeCompleted(this, new GetNumberOfCustomerUpdatesByNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style turns each parameter name into an element name inside the
        /// request wrapper. Renaming SessionID or lastSequenceNumber, or editing the action or
        /// namespace strings, changes the message on the wire without any compile error, and the
        /// service may no longer recognise it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfDeviceUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfDeviceUpdates(string SessionID, int lastSequenceNumber) {
            // The synchronous call blocks the calling thread until the response arrives or the
            // proxy's Timeout elapses.
            object[] results = this.Invoke("GetNumberOfDeviceUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Same cast rule as the other int results: a null return value throws on unboxing.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Arguments must appear in the same order as in the synchronous GetNumberOfDeviceUpdates,
        /// because they are matched by position.
        /// </summary>
        public System.IAsyncResult BeginGetNumberOfDeviceUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfDeviceUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault raised by the call before the cast is reached.
        /// </summary>
        public int EndGetNumberOfDeviceUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfDeviceUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.GetNumberOfDeviceUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completed event args for matching.
        /// </summary>
        public void GetNumberOfDeviceUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            if ((this.GetNumberOfDeviceUpdatesOperationCompleted == null)) {
                this.GetNumberOfDeviceUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfDeviceUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfDeviceUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetNumberOfDeviceUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the result and any error are dropped.
        /// </summary>
        private void OnGetNumberOfDeviceUpdatesOperationCompleted(object arg) {
            if ((this.GetNumberOfDeviceUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfDeviceUpdatesCompleted(this, new GetNumberOfDeviceUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument shape as the customer-update count by node. The attribute here is what
        /// BeginInvoke and InvokeAsync locate by the name "GetNumberOfDeviceUpdatesByNode".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfDeviceUpdatesByNode", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfDeviceUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            // territories and serviceProviders are serialized as arrays of string elements. A null
            // array is omitted from the request while an empty array is sent as an empty element,
            // so the service may treat the two differently.
            object[] results = this.Invoke("GetNumberOfDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // Returns the count as sent by the service; a fault surfaces as an exception from
            // Invoke before this line.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfDeviceUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        public int EndGetNumberOfDeviceUpdatesByNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, like the other short overloads.
        /// </summary>
        public void GetNumberOfDeviceUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetNumberOfDeviceUpdatesByNodeAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        public void GetNumberOfDeviceUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetNumberOfDeviceUpdatesByNodeOperationCompleted == null)) {
                this.GetNumberOfDeviceUpdatesByNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfDeviceUpdatesByNodeOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetNumberOfDeviceUpdatesByNodeOperationCompleted, userState);
        }
        
        private void OnGetNumberOfDeviceUpdatesByNodeOperationCompleted(object arg) {
            if ((this.GetNumberOfDeviceUpdatesByNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfDeviceUpdatesByNodeCompleted(this, new GetNumberOfDeviceUpdatesByNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and method name must stay identical to the strings used in the Begin and
        /// Async variants below. Otherwise those variants look up a method that does not exist.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfTitratorDeviceUpdatesByNode", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfTitratorDeviceUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            object[] results = this.Invoke("GetNumberOfTitratorDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // Unboxing requires the response element to deserialize to an int; anything else
            // throws.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetNumberOfTitratorDeviceUpdatesByNode(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfTitratorDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        public int EndGetNumberOfTitratorDeviceUpdatesByNode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfTitratorDeviceUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetNumberOfTitratorDeviceUpdatesByNodeAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        public void GetNumberOfTitratorDeviceUpdatesByNodeAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted == null)) {
                this.GetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfTitratorDeviceUpdatesByNode", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted, userState);
        }
        
        private void OnGetNumberOfTitratorDeviceUpdatesByNodeOperationCompleted(object arg) {
            if ((this.GetNumberOfTitratorDeviceUpdatesByNodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfTitratorDeviceUpdatesByNodeCompleted(this, new GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session and sequence number, without territory or provider filters. Its
        /// request therefore carries two elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetModelData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Model[] GetModelData(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetModelData", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // The cast is a reference conversion to the array type. An absent or nil response
            // element deserializes as null rather than an empty array, so callers should check for
            // null before iterating.
            return ((Model[])(results[0]));
        }
        
        /// <summary>
        /// The array order must match GetModelData's parameters.
        /// </summary>
        public System.IAsyncResult BeginGetModelData(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetModelData", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the call is rethrown by EndInvoke before the cast.
        /// </summary>
        public Model[] EndGetModelData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Model[])(results[0]));
        }
        
        public void GetModelDataAsync(string SessionID, int lastSequenceNumber) {
            this.GetModelDataAsync(SessionID, lastSequenceNumber, null);
        }
        
        public void GetModelDataAsync(string SessionID, int lastSequenceNumber, object userState) {
            if ((this.GetModelDataOperationCompleted == null)) {
                this.GetModelDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModelDataOperationCompleted);
            }
            this.InvokeAsync("GetModelData", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetModelDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome is lost if GetModelDataCompleted has no subscriber.
        /// </summary>
        private void OnGetModelDataOperationCompleted(object arg) {
            if ((this.GetModelDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModelDataCompleted(this, new GetModelDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array, while GetDevice below takes the identical arguments and returns a
        /// single Device. Changing either signature changes its response deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDevices", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Device[] GetDevices(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            object[] results = this.Invoke("GetDevices", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // A missing element yields null here, not an empty Device array.
            return ((Device[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDevices(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDevices", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        public Device[] EndGetDevices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Device[])(results[0]));
        }
        
        public void GetDevicesAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetDevicesAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        public void GetDevicesAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetDevicesOperationCompleted == null)) {
                this.GetDevicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDevicesOperationCompleted);
            }
            this.InvokeAsync("GetDevices", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetDevicesOperationCompleted, userState);
        }
        
        private void OnGetDevicesOperationCompleted(object arg) {
            if ((this.GetDevicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDevicesCompleted(this, new GetDevicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters as GetDevices, so the element names in both requests are identical. Only
        /// the action and wrapper element distinguish them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDevice", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Device GetDevice(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            object[] results = this.Invoke("GetDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // A nil response deserializes to null, and the cast then returns null without
            // throwing.
            return ((Device)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDevice(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        public Device EndGetDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Device)(results[0]));
        }
        
        public void GetDeviceAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetDeviceAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        /// <summary>
        /// The delegate field is shared by all GetDevice async calls on this instance.
        /// </summary>
        public void GetDeviceAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetDeviceOperationCompleted == null)) {
                this.GetDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceOperationCompleted);
            }
            this.InvokeAsync("GetDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetDeviceOperationCompleted, userState);
        }
        
        private void OnGetDeviceOperationCompleted(object arg) {
            if ((this.GetDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceCompleted(this, new GetDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// node is a single string here, where other calls take arrays. MODivID is a value type and
        /// so is always sent, even when zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDeviceWithMODiv", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Device GetDeviceWithMODiv(string SessionID, int lastSequenceNumber, string node, int MODivID) {
            object[] results = this.Invoke("GetDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID});
            // Null passes through this cast unchanged if the service returns no device.
            return ((Device)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDeviceWithMODiv(string SessionID, int lastSequenceNumber, string node, int MODivID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID}, callback, asyncState);
        }
        
        public Device EndGetDeviceWithMODiv(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Device)(results[0]));
        }
        
        public void GetDeviceWithMODivAsync(string SessionID, int lastSequenceNumber, string node, int MODivID) {
            this.GetDeviceWithMODivAsync(SessionID, lastSequenceNumber, node, MODivID, null);
        }
        
        /// <summary>
        /// node and MODivID are sent in this order, matching the synchronous signature.
        /// </summary>
        public void GetDeviceWithMODivAsync(string SessionID, int lastSequenceNumber, string node, int MODivID, object userState) {
            if ((this.GetDeviceWithMODivOperationCompleted == null)) {
                this.GetDeviceWithMODivOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceWithMODivOperationCompleted);
            }
            this.InvokeAsync("GetDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID}, this.GetDeviceWithMODivOperationCompleted, userState);
        }
        
        private void OnGetDeviceWithMODivOperationCompleted(object arg) {
            if ((this.GetDeviceWithMODivCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceWithMODivCompleted(this, new GetDeviceWithMODivCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns TDevice rather than Device. The response is deserialized into whatever type this
        /// signature declares, so changing it changes the deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetTitratorDevice", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDevice GetTitratorDevice(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            object[] results = this.Invoke("GetTitratorDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders});
            // The cast matches the declared return type; a nil response yields null.
            return ((TDevice)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTitratorDevice(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitratorDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, callback, asyncState);
        }
        
        public TDevice EndGetTitratorDevice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDevice)(results[0]));
        }
        
        public void GetTitratorDeviceAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders) {
            this.GetTitratorDeviceAsync(SessionID, lastSequenceNumber, territories, serviceProviders, null);
        }
        
        /// <summary>
        /// The cached delegate is reused across all GetTitratorDevice async calls.
        /// </summary>
        public void GetTitratorDeviceAsync(string SessionID, int lastSequenceNumber, string[] territories, string[] serviceProviders, object userState) {
            if ((this.GetTitratorDeviceOperationCompleted == null)) {
                this.GetTitratorDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTitratorDeviceOperationCompleted);
            }
            this.InvokeAsync("GetTitratorDevice", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        territories,
                        serviceProviders}, this.GetTitratorDeviceOperationCompleted, userState);
        }
        
        private void OnGetTitratorDeviceOperationCompleted(object arg) {
            if ((this.GetTitratorDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTitratorDeviceCompleted(this, new GetTitratorDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that sends just the session identifier. Its request wrapper has
        /// a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetPrimaryMODivID", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPrimaryMODivID(string SessionID) {
            object[] results = this.Invoke("GetPrimaryMODivID", new object[] {
                        SessionID});
            // Unboxing a null result throws, so a missing return value surfaces as an exception.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPrimaryMODivID(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrimaryMODivID", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        public int EndGetPrimaryMODivID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetPrimaryMODivIDAsync(string SessionID) {
            this.GetPrimaryMODivIDAsync(SessionID, null);
        }
        
        /// <summary>
        /// SessionID is the only argument; userState is returned through the event args.
        /// </summary>
        public void GetPrimaryMODivIDAsync(string SessionID, object userState) {
            if ((this.GetPrimaryMODivIDOperationCompleted == null)) {
                this.GetPrimaryMODivIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrimaryMODivIDOperationCompleted);
            }
            this.InvokeAsync("GetPrimaryMODivID", new object[] {
                        SessionID}, this.GetPrimaryMODivIDOperationCompleted, userState);
        }
        
        private void OnGetPrimaryMODivIDOperationCompleted(object arg) {
            if ((this.GetPrimaryMODivIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrimaryMODivIDCompleted(this, new GetPrimaryMODivIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors GetDeviceWithMODiv but returns TDevice. Both share the parameter names node and
        /// MODivID on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetTitratorDeviceWithMODiv", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TDevice GetTitratorDeviceWithMODiv(string SessionID, int lastSequenceNumber, string node, int MODivID) {
            object[] results = this.Invoke("GetTitratorDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID});
            // A nil response yields null from this cast.
            return ((TDevice)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTitratorDeviceWithMODiv(string SessionID, int lastSequenceNumber, string node, int MODivID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTitratorDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID}, callback, asyncState);
        }
        
        public TDevice EndGetTitratorDeviceWithMODiv(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TDevice)(results[0]));
        }
        
        public void GetTitratorDeviceWithMODivAsync(string SessionID, int lastSequenceNumber, string node, int MODivID) {
            this.GetTitratorDeviceWithMODivAsync(SessionID, lastSequenceNumber, node, MODivID, null);
        }
        
        /// <summary>
        /// The array order must match GetTitratorDeviceWithMODiv's parameters.
        /// </summary>
        public void GetTitratorDeviceWithMODivAsync(string SessionID, int lastSequenceNumber, string node, int MODivID, object userState) {
            if ((this.GetTitratorDeviceWithMODivOperationCompleted == null)) {
                this.GetTitratorDeviceWithMODivOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTitratorDeviceWithMODivOperationCompleted);
            }
            this.InvokeAsync("GetTitratorDeviceWithMODiv", new object[] {
                        SessionID,
                        lastSequenceNumber,
                        node,
                        MODivID}, this.GetTitratorDeviceWithMODivOperationCompleted, userState);
        }
        
        private void OnGetTitratorDeviceWithMODivOperationCompleted(object arg) {
            if ((this.GetTitratorDeviceWithMODivCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTitratorDeviceWithMODivCompleted(this, new GetTitratorDeviceWithMODivCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-element request as GetModelData, differing only in action and result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetDeviceData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Device[] GetDeviceData(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetDeviceData", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Callers should expect null when the response carries no array.
            return ((Device[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDeviceData(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeviceData", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        public Device[] EndGetDeviceData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Device[])(results[0]));
        }
        
        public void GetDeviceDataAsync(string SessionID, int lastSequenceNumber) {
            this.GetDeviceDataAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Completion is reported only through GetDeviceDataCompleted.
        /// </summary>
        public void GetDeviceDataAsync(string SessionID, int lastSequenceNumber, object userState) {
            if ((this.GetDeviceDataOperationCompleted == null)) {
                this.GetDeviceDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceDataOperationCompleted);
            }
            this.InvokeAsync("GetDeviceData", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetDeviceDataOperationCompleted, userState);
        }
        
        private void OnGetDeviceDataOperationCompleted(object arg) {
            // No handler means both the result and any error are discarded.
            if ((this.GetDeviceDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceDataCompleted(this, new GetDeviceDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second parameter is named lastIDLoaded, not lastSequenceNumber, so its request
        /// element differs from the other calls. Renaming it to match would change what the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetUpdateVersionData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateVersion[] GetUpdateVersionData(string SessionID, int lastIDLoaded) {
            // The array order must stay SessionID then lastIDLoaded to match the method's
            // parameters.
            object[] results = this.Invoke("GetUpdateVersionData", new object[] {
                        SessionID,
                        lastIDLoaded});
            // An absent element yields null rather than an empty UpdateVersion array.
            return ((UpdateVersion[])(results[0]));
        }
    }
}
