/*
 * Client-side proxy calls to a remote SOAP service that fetch update versions, software update
 * info, manufacturer data, update counts, initial setup records and country settings, and check
 * for technician updates. Most operations come in three calling styles: a blocking call through
 * Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async method
 * through InvokeAsync that reports back through a private completion handler and a public
 * Completed event. Every style packs the arguments into an object array in parameter order, names
 * the operation by the string of its synchronous method, and casts element zero of the returned
 * array to the result type. The per-operation SendOrPostCallback fields are created lazily on the
 * first Async call and reused afterwards. Warning 1591 (missing XML doc comments) is switched off
 * for the file and restored at its end.
 */
#pragma warning disable 1591

namespace ObdaNex.SupportService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts a non-blocking GetUpdateVersionData request and returns at once. The returned
        /// IAsyncResult must later be passed to EndGetUpdateVersionData to collect the result. The
        /// callback, if given, runs when the response arrives, and asyncState is handed back
        /// through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetUpdateVersionData(string SessionID, int lastIDLoaded, System.AsyncCallback callback, object asyncState) {
            // The operation name must match a method of this class that carries
            // SoapDocumentMethodAttribute, because that attribute supplies the SOAP action and
            // namespaces. The array order must match that method's parameter order, since values
            // are mapped by position.
            return this.BeginInvoke("GetUpdateVersionData", new object[] {
                        SessionID,
                        lastIDLoaded}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call has not finished yet, then returns its result. Any fault or transport
        /// error from the call is rethrown here rather than in the Begin method.
        /// </summary>
        public UpdateVersion[] EndGetUpdateVersionData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Element zero holds the deserialized return value. A null value passes through the
            // array cast as null, so callers should not assume an array instance.
            return ((UpdateVersion[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event arguments
        /// carry no caller token.
        /// </summary>
        public void GetUpdateVersionDataAsync(string SessionID, int lastIDLoaded) {
            this.GetUpdateVersionDataAsync(SessionID, lastIDLoaded, null);
        }
        
        /// <summary>
        /// Event-based variant: returns immediately, and the result arrives later through
        /// GetUpdateVersionDataCompleted instead of a return value or IAsyncResult. The userState
        /// comes back in the event arguments, so callers with several requests in flight can tell
        /// the responses apart.
        /// </summary>
        public void GetUpdateVersionDataAsync(string SessionID, int lastIDLoaded, object userState) {
            // The delegate is built only once per proxy instance and then reused by every later
            // call, so repeated calls do not allocate a new callback each time.
            if ((this.GetUpdateVersionDataOperationCompleted == null)) {
                this.GetUpdateVersionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateVersionDataOperationCompleted);
            }
            // InvokeAsync runs the request in the background and, when it finishes, calls the
            // stored callback with an InvokeCompletedEventArgs. In the event-based pattern this
            // callback is normally raised on the synchronization context captured when the call
            // started, such as a UI thread.
            this.InvokeAsync("GetUpdateVersionData", new object[] {
                        SessionID,
                        lastIDLoaded}, this.GetUpdateVersionDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion bridge between InvokeAsync and the public event. It converts the generic
        /// completion data into the operation-specific event arguments.
        /// </summary>
        private void OnGetUpdateVersionDataOperationCompleted(object arg) {
            // With no subscribers the result and any error of the call are dropped silently,
            // because nothing else keeps them.
            if ((this.GetUpdateVersionDataCompleted != null)) {
                // The argument is the completion object built by InvokeAsync, so this cast holds
                // for every callback registered above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A handler
                // should check Error and Cancelled before it reads the result.
                this.GetUpdateVersionDataCompleted(this, new GetUpdateVersionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the parameters become child elements of a request
        /// element named after the operation, so renaming a parameter changes the XML sent to the
        /// service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetUpdateVersionDataBySoftware", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateVersion[] GetUpdateVersionDataBySoftware(string SessionID, int lastIDLoaded, string software) {
            // Blocking call: the thread waits for the full response. A SOAP fault from the service
            // surfaces as an exception from Invoke. For example, (sid, 10, "X") is sent as three
            // child elements in that order.
            object[] results = this.Invoke("GetUpdateVersionDataBySoftware", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software});
            // Returns whatever array the response deserializes to, or null if element zero is
            // null.
            return ((UpdateVersion[])(results[0]));
        }
        
        /// <summary>
        /// Same request as the blocking version, but the caller collects the result later with
        /// EndGetUpdateVersionDataBySoftware.
        /// </summary>
        public System.IAsyncResult BeginGetUpdateVersionDataBySoftware(string SessionID, int lastIDLoaded, string software, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateVersionDataBySoftware", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult returned by BeginGetUpdateVersionDataBySoftware. It blocks
        /// until the call completes and rethrows any error.
        /// </summary>
        public UpdateVersion[] EndGetUpdateVersionDataBySoftware(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateVersion[])(results[0]));
        }
        
        /// <summary>
        /// Overload without a userState. It forwards null as the token.
        /// </summary>
        public void GetUpdateVersionDataBySoftwareAsync(string SessionID, int lastIDLoaded, string software) {
            this.GetUpdateVersionDataBySoftwareAsync(SessionID, lastIDLoaded, software, null);
        }
        
        /// <summary>
        /// Starts the call and returns; the result is delivered through the
        /// GetUpdateVersionDataBySoftwareCompleted event.
        /// </summary>
        public void GetUpdateVersionDataBySoftwareAsync(string SessionID, int lastIDLoaded, string software, object userState) {
            // The completion delegate is created lazily here and kept for all later calls of this
            // operation.
            if ((this.GetUpdateVersionDataBySoftwareOperationCompleted == null)) {
                this.GetUpdateVersionDataBySoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateVersionDataBySoftwareOperationCompleted);
            }
            // Same three arguments in the same order as the blocking call. The stored delegate
            // receives the completion data.
            this.InvokeAsync("GetUpdateVersionDataBySoftware", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software}, this.GetUpdateVersionDataBySoftwareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUpdateVersionDataBySoftwareCompleted when handlers are attached. Otherwise the
        /// outcome, including any error, is discarded.
        /// </summary>
        private void OnGetUpdateVersionDataBySoftwareOperationCompleted(object arg) {
            if ((this.GetUpdateVersionDataBySoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdateVersionDataBySoftwareCompleted(this, new GetUpdateVersionDataBySoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal message whose single child element is named after the sessionID
        /// parameter, with this exact lower-case spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetSoftwareUpdateInfo", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SoftwareUpdateInfo[] GetSoftwareUpdateInfo(string sessionID) {
            // Only the session identifier is sent. The response is expected to deserialize into an
            // array of SoftwareUpdateInfo.
            object[] results = this.Invoke("GetSoftwareUpdateInfo", new object[] {
                        sessionID});
            // A null element zero gives a null result, not an empty array.
            return ((SoftwareUpdateInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetSoftwareUpdateInfo. Pair it with EndGetSoftwareUpdateInfo on
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetSoftwareUpdateInfo(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSoftwareUpdateInfo", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call has finished. Errors from the call are thrown from
        /// here.
        /// </summary>
        public SoftwareUpdateInfo[] EndGetSoftwareUpdateInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SoftwareUpdateInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void GetSoftwareUpdateInfoAsync(string sessionID) {
            this.GetSoftwareUpdateInfoAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based start. The outcome is reported through GetSoftwareUpdateInfoCompleted
        /// together with the given userState.
        /// </summary>
        public void GetSoftwareUpdateInfoAsync(string sessionID, object userState) {
            // Lazily creates the shared completion delegate the first time this operation is
            // started on this instance.
            if ((this.GetSoftwareUpdateInfoOperationCompleted == null)) {
                this.GetSoftwareUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareUpdateInfoOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareUpdateInfo", new object[] {
                        sessionID}, this.GetSoftwareUpdateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into GetSoftwareUpdateInfoCompletedEventArgs for any
        /// subscribed handlers.
        /// </summary>
        private void OnGetSoftwareUpdateInfoOperationCompleted(object arg) {
            if ((this.GetSoftwareUpdateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareUpdateInfoCompleted(this, new GetSoftwareUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter list matches GetUpdateVersionDataBySoftware, but the SOAP action and
        /// wrapper element carry this operation's own name, so the service treats it as a separate
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetUpdateVersionDataBySoftwareObdaNex", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateVersion[] GetUpdateVersionDataBySoftwareObdaNex(string SessionID, int lastIDLoaded, string software) {
            // Sends the session, the lastIDLoaded value and the software string positionally,
            // exactly as they were passed.
            object[] results = this.Invoke("GetUpdateVersionDataBySoftwareObdaNex", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software});
            // Result array from element zero. It is null if the deserialized value was null.
            return ((UpdateVersion[])(results[0]));
        }
        
        /// <summary>
        /// Starts the request without blocking. Finish it with
        /// EndGetUpdateVersionDataBySoftwareObdaNex.
        /// </summary>
        public System.IAsyncResult BeginGetUpdateVersionDataBySoftwareObdaNex(string SessionID, int lastIDLoaded, string software, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUpdateVersionDataBySoftwareObdaNex", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and returns the cast result. Any exception raised during the call
        /// propagates to this caller.
        /// </summary>
        public UpdateVersion[] EndGetUpdateVersionDataBySoftwareObdaNex(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateVersion[])(results[0]));
        }
        
        /// <summary>
        /// No-token overload that passes null as userState.
        /// </summary>
        public void GetUpdateVersionDataBySoftwareObdaNexAsync(string SessionID, int lastIDLoaded, string software) {
            this.GetUpdateVersionDataBySoftwareObdaNexAsync(SessionID, lastIDLoaded, software, null);
        }
        
        /// <summary>
        /// Event-based start whose result arrives through
        /// GetUpdateVersionDataBySoftwareObdaNexCompleted.
        /// </summary>
        public void GetUpdateVersionDataBySoftwareObdaNexAsync(string SessionID, int lastIDLoaded, string software, object userState) {
            // The callback field is filled once and reused, so every call of this operation shares
            // one completion handler.
            if ((this.GetUpdateVersionDataBySoftwareObdaNexOperationCompleted == null)) {
                this.GetUpdateVersionDataBySoftwareObdaNexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateVersionDataBySoftwareObdaNexOperationCompleted);
            }
            this.InvokeAsync("GetUpdateVersionDataBySoftwareObdaNex", new object[] {
                        SessionID,
                        lastIDLoaded,
                        software}, this.GetUpdateVersionDataBySoftwareObdaNexOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches completion data to GetUpdateVersionDataBySoftwareObdaNexCompleted if it has
        /// subscribers.
        /// </summary>
        private void OnGetUpdateVersionDataBySoftwareObdaNexOperationCompleted(object arg) {
            if ((this.GetUpdateVersionDataBySoftwareObdaNexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdateVersionDataBySoftwareObdaNexCompleted(this, new GetUpdateVersionDataBySoftwareObdaNexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single Manufacturer rather than an array. The request carries the session and
        /// lastSequenceNumber as wrapped child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetManufacturer", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Manufacturer GetManufacturer(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetManufacturer", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // A single object cast: a null element zero yields a null Manufacturer.
            return ((Manufacturer)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetManufacturer; the result is read through EndGetManufacturer.
        /// </summary>
        public System.IAsyncResult BeginGetManufacturer(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManufacturer", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the Begin call finishes, then rethrows any call error or returns the
        /// Manufacturer.
        /// </summary>
        public Manufacturer EndGetManufacturer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Manufacturer)(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetManufacturerAsync(string SessionID, int lastSequenceNumber) {
            this.GetManufacturerAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Event-based form that reports through GetManufacturerCompleted.
        /// </summary>
        public void GetManufacturerAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.GetManufacturerOperationCompleted == null)) {
                this.GetManufacturerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerOperationCompleted);
            }
            this.InvokeAsync("GetManufacturer", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetManufacturerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results, error, cancellation flag and token into
        /// GetManufacturerCompletedEventArgs for handlers.
        /// </summary>
        private void OnGetManufacturerOperationCompleted(object arg) {
            if ((this.GetManufacturerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManufacturerCompleted(this, new GetManufacturerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetManufacturer but returns an array of Manufacturer objects
        /// under its own operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetManufacturerData", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Manufacturer[] GetManufacturerData(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetManufacturerData", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // For example, GetManufacturerData(sid, 42) sends sid and 42 and returns the
            // Manufacturer array found in element zero, or null.
            return ((Manufacturer[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair. The IAsyncResult must be given to
        /// EndGetManufacturerData.
        /// </summary>
        public System.IAsyncResult BeginGetManufacturerData(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetManufacturerData", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the array result, rethrowing any failure of the call.
        /// </summary>
        public Manufacturer[] EndGetManufacturerData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Manufacturer[])(results[0]));
        }
        
        /// <summary>
        /// Overload without a token; it passes null onward.
        /// </summary>
        public void GetManufacturerDataAsync(string SessionID, int lastSequenceNumber) {
            this.GetManufacturerDataAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Starts the call; GetManufacturerDataCompleted reports the result later.
        /// </summary>
        public void GetManufacturerDataAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Builds the completion delegate once per instance.
            if ((this.GetManufacturerDataOperationCompleted == null)) {
                this.GetManufacturerDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturerDataOperationCompleted);
            }
            this.InvokeAsync("GetManufacturerData", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetManufacturerDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to GetManufacturerDataCompleted only when someone has
        /// subscribed.
        /// </summary>
        private void OnGetManufacturerDataOperationCompleted(object arg) {
            if ((this.GetManufacturerDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManufacturerDataCompleted(this, new GetManufacturerDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain count from the service for the given session and lastSequenceNumber.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfManufacturerUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfManufacturerUpdates(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetNumberOfManufacturerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Unboxing cast to int: if element zero were null this would throw
            // NullReferenceException instead of returning zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the count is collected by EndGetNumberOfManufacturerUpdates.
        /// </summary>
        public System.IAsyncResult BeginGetNumberOfManufacturerUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfManufacturerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing as the blocking call. It also rethrows any error from the asynchronous
        /// request.
        /// </summary>
        public int EndGetNumberOfManufacturerUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void GetNumberOfManufacturerUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.GetNumberOfManufacturerUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Event-based variant; the count arrives through GetNumberOfManufacturerUpdatesCompleted.
        /// </summary>
        public void GetNumberOfManufacturerUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Lazy, one-time creation of this operation's completion delegate.
            if ((this.GetNumberOfManufacturerUpdatesOperationCompleted == null)) {
                this.GetNumberOfManufacturerUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfManufacturerUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfManufacturerUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetNumberOfManufacturerUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into GetNumberOfManufacturerUpdatesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetNumberOfManufacturerUpdatesOperationCompleted(object arg) {
            if ((this.GetNumberOfManufacturerUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfManufacturerUpdatesCompleted(this, new GetNumberOfManufacturerUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same message shape as GetNumberOfManufacturerUpdates, but under a different operation
        /// name and action, so it returns a separate count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetNumberOfWeightSetUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberOfWeightSetUpdates(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetNumberOfWeightSetUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Unboxes the count; a null element zero would throw here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the count request without blocking; finish with EndGetNumberOfWeightSetUpdates.
        /// </summary>
        public System.IAsyncResult BeginGetNumberOfWeightSetUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNumberOfWeightSetUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done and unboxes the int result, rethrowing any call error.
        /// </summary>
        public int EndGetNumberOfWeightSetUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null token.
        /// </summary>
        public void GetNumberOfWeightSetUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.GetNumberOfWeightSetUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Event-based start that reports through GetNumberOfWeightSetUpdatesCompleted.
        /// </summary>
        public void GetNumberOfWeightSetUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            // The delegate is created only when the field is still null, so it is set up once.
            if ((this.GetNumberOfWeightSetUpdatesOperationCompleted == null)) {
                this.GetNumberOfWeightSetUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfWeightSetUpdatesOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfWeightSetUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetNumberOfWeightSetUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNumberOfWeightSetUpdatesCompleted with the wrapped completion data when
        /// handlers exist.
        /// </summary>
        private void OnGetNumberOfWeightSetUpdatesOperationCompleted(object arg) {
            if ((this.GetNumberOfWeightSetUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfWeightSetUpdatesCompleted(this, new GetNumberOfWeightSetUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service for a yes/no answer for the given session and lastSequenceNumber.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/CheckInitialSetupUpdates", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckInitialSetupUpdates(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("CheckInitialSetupUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Unboxing cast to bool: a null element zero would throw, not yield false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; read the flag with EndCheckInitialSetupUpdates.
        /// </summary>
        public System.IAsyncResult BeginCheckInitialSetupUpdates(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckInitialSetupUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion, rethrows any failure and unboxes the bool.
        /// </summary>
        public bool EndCheckInitialSetupUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CheckInitialSetupUpdatesAsync(string SessionID, int lastSequenceNumber) {
            this.CheckInitialSetupUpdatesAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Event-based start; the flag arrives through CheckInitialSetupUpdatesCompleted.
        /// </summary>
        public void CheckInitialSetupUpdatesAsync(string SessionID, int lastSequenceNumber, object userState) {
            // One-time lazy creation of the completion delegate for this operation.
            if ((this.CheckInitialSetupUpdatesOperationCompleted == null)) {
                this.CheckInitialSetupUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInitialSetupUpdatesOperationCompleted);
            }
            this.InvokeAsync("CheckInitialSetupUpdates", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.CheckInitialSetupUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into CheckInitialSetupUpdatesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnCheckInitialSetupUpdatesOperationCompleted(object arg) {
            if ((this.CheckInitialSetupUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInitialSetupUpdatesCompleted(this, new CheckInitialSetupUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most calls here, this sends no session value, only the TechnicianID as the single
        /// wrapped child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetInitialSetupByTechID", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InitialSetup[] GetInitialSetupByTechID(string TechnicianID) {
            // The single argument is sent under the element name TechnicianID, taken from the
            // parameter name.
            object[] results = this.Invoke("GetInitialSetupByTechID", new object[] {
                        TechnicianID});
            return ((InitialSetup[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start keyed by technician; pair with EndGetInitialSetupByTechID.
        /// </summary>
        public System.IAsyncResult BeginGetInitialSetupByTechID(string TechnicianID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInitialSetupByTechID", new object[] {
                        TechnicianID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request ends and returns the InitialSetup array, or rethrows the call's
        /// error.
        /// </summary>
        public InitialSetup[] EndGetInitialSetupByTechID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InitialSetup[])(results[0]));
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void GetInitialSetupByTechIDAsync(string TechnicianID) {
            this.GetInitialSetupByTechIDAsync(TechnicianID, null);
        }
        
        /// <summary>
        /// Event-based start; the result comes through GetInitialSetupByTechIDCompleted.
        /// </summary>
        public void GetInitialSetupByTechIDAsync(string TechnicianID, object userState) {
            // Creates the completion delegate the first time only.
            if ((this.GetInitialSetupByTechIDOperationCompleted == null)) {
                this.GetInitialSetupByTechIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInitialSetupByTechIDOperationCompleted);
            }
            this.InvokeAsync("GetInitialSetupByTechID", new object[] {
                        TechnicianID}, this.GetInitialSetupByTechIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion data to GetInitialSetupByTechIDCompleted handlers, if there are
        /// any.
        /// </summary>
        private void OnGetInitialSetupByTechIDOperationCompleted(object arg) {
            if ((this.GetInitialSetupByTechIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInitialSetupByTechIDCompleted(this, new GetInitialSetupByTechIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-based counterpart of GetInitialSetupByTechID. It sends the session and
        /// lastSequenceNumber instead of a technician identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetInitialSetup", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InitialSetup[] GetInitialSetup(string SessionID, int lastSequenceNumber) {
            object[] results = this.Invoke("GetInitialSetup", new object[] {
                        SessionID,
                        lastSequenceNumber});
            // Array result from element zero, null if nothing was deserialized.
            return ((InitialSetup[])(results[0]));
        }
        
        /// <summary>
        /// Begin half; collect the array with EndGetInitialSetup.
        /// </summary>
        public System.IAsyncResult BeginGetInitialSetup(string SessionID, int lastSequenceNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInitialSetup", new object[] {
                        SessionID,
                        lastSequenceNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and returns its result, rethrowing any error.
        /// </summary>
        public InitialSetup[] EndGetInitialSetup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((InitialSetup[])(results[0]));
        }
        
        /// <summary>
        /// No-token overload forwarding null.
        /// </summary>
        public void GetInitialSetupAsync(string SessionID, int lastSequenceNumber) {
            this.GetInitialSetupAsync(SessionID, lastSequenceNumber, null);
        }
        
        /// <summary>
        /// Event-based start; GetInitialSetupCompleted delivers the outcome.
        /// </summary>
        public void GetInitialSetupAsync(string SessionID, int lastSequenceNumber, object userState) {
            // Lazy one-time setup of the completion delegate.
            if ((this.GetInitialSetupOperationCompleted == null)) {
                this.GetInitialSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInitialSetupOperationCompleted);
            }
            this.InvokeAsync("GetInitialSetup", new object[] {
                        SessionID,
                        lastSequenceNumber}, this.GetInitialSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetInitialSetupCompletedEventArgs from the completion data for subscribers.
        /// </summary>
        private void OnGetInitialSetupOperationCompleted(object arg) {
            if ((this.GetInitialSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInitialSetupCompleted(this, new GetInitialSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Technician-keyed request that returns a string array. The parameter is spelled techID,
        /// which sets the request element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCountrySettingsByTechID", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCountrySettingsByTechID(string techID) {
            object[] results = this.Invoke("GetCountrySettingsByTechID", new object[] {
                        techID});
            // Plain string array cast; null passes through unchanged.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndGetCountrySettingsByTechID.
        /// </summary>
        public System.IAsyncResult BeginGetCountrySettingsByTechID(string techID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCountrySettingsByTechID", new object[] {
                        techID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until complete, then returns the strings or rethrows the call's error.
        /// </summary>
        public string[] EndGetCountrySettingsByTechID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState on.
        /// </summary>
        public void GetCountrySettingsByTechIDAsync(string techID) {
            this.GetCountrySettingsByTechIDAsync(techID, null);
        }
        
        /// <summary>
        /// Event-based start that reports through GetCountrySettingsByTechIDCompleted.
        /// </summary>
        public void GetCountrySettingsByTechIDAsync(string techID, object userState) {
            // The completion delegate is created once and reused afterwards.
            if ((this.GetCountrySettingsByTechIDOperationCompleted == null)) {
                this.GetCountrySettingsByTechIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountrySettingsByTechIDOperationCompleted);
            }
            this.InvokeAsync("GetCountrySettingsByTechID", new object[] {
                        techID}, this.GetCountrySettingsByTechIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to GetCountrySettingsByTechIDCompleted when handlers are
        /// attached.
        /// </summary>
        private void OnGetCountrySettingsByTechIDOperationCompleted(object arg) {
            if ((this.GetCountrySettingsByTechIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountrySettingsByTechIDCompleted(this, new GetCountrySettingsByTechIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Session-keyed counterpart of GetCountrySettingsByTechID with the same string array
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/GetCountrySettings", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCountrySettings(string SessionID) {
            object[] results = this.Invoke("GetCountrySettings", new object[] {
                        SessionID});
            // Returns the deserialized strings, or null if element zero is null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair; use EndGetCountrySettings with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetCountrySettings(string SessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCountrySettings", new object[] {
                        SessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and returns the strings, rethrowing any error.
        /// </summary>
        public string[] EndGetCountrySettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null token.
        /// </summary>
        public void GetCountrySettingsAsync(string SessionID) {
            this.GetCountrySettingsAsync(SessionID, null);
        }
        
        /// <summary>
        /// Event-based start; the result arrives through GetCountrySettingsCompleted.
        /// </summary>
        public void GetCountrySettingsAsync(string SessionID, object userState) {
            // Lazily creates this operation's completion delegate on the first call.
            if ((this.GetCountrySettingsOperationCompleted == null)) {
                this.GetCountrySettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountrySettingsOperationCompleted);
            }
            this.InvokeAsync("GetCountrySettings", new object[] {
                        SessionID}, this.GetCountrySettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCountrySettingsCompleted with the wrapped completion data if anyone has
        /// subscribed.
        /// </summary>
        private void OnGetCountrySettingsOperationCompleted(object arg) {
            if ((this.GetCountrySettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountrySettingsCompleted(this, new GetCountrySettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking yes/no query for a session. Only the synchronous style of this operation
        /// appears in this class part.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://localhost/MetCal2Service/CheckTechnicianUpdate", RequestNamespace="https://localhost/MetCal2Service/", ResponseNamespace="https://localhost/MetCal2Service/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckTechnicianUpdate(string SessionID) {
            object[] results = this.Invoke("CheckTechnicianUpdate", new object[] {
                        SessionID});
            // Unboxes the bool from element zero; a null value would throw here instead of
            // returning false.
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
