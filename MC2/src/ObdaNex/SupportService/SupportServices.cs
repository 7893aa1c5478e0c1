/*
 * Declares a partial SOAP HTTP client proxy for the support web service, built on
 * SoapHttpClientProtocol, and gives it one completion event per remote operation. Each event has
 * its own handler delegate type, so callers attach handlers per operation rather than to one
 * shared event. The XML documentation warning is suppressed around the class and restored after
 * it.
 */
namespace ObdaNex.SupportService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    #pragma warning disable 1591

    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Like every field-like event here, its backing delegate stays null until a handler is
        /// attached with +=, and adding the same handler twice makes it run twice.
        /// </summary>
        public event GetNumberOfCustomerUpdatesCompletedEventHandler GetNumberOfCustomerUpdatesCompleted;

        public event GetCertificateIDCntrCompletedEventHandler GetCertificateIDCntrCompleted;

        public event GetNumberOfCustomerUpdatesByNodeCompletedEventHandler GetNumberOfCustomerUpdatesByNodeCompleted;

        public event GetNumberOfDeviceUpdatesCompletedEventHandler GetNumberOfDeviceUpdatesCompleted;

        public event GetNumberOfDeviceUpdatesByNodeCompletedEventHandler GetNumberOfDeviceUpdatesByNodeCompleted;

        public event GetNumberOfTitratorDeviceUpdatesByNodeCompletedEventHandler GetNumberOfTitratorDeviceUpdatesByNodeCompleted;

        public event GetModelDataCompletedEventHandler GetModelDataCompleted;

        public event GetDevicesCompletedEventHandler GetDevicesCompleted;

        public event GetDeviceCompletedEventHandler GetDeviceCompleted;

        /// <summary>
        /// Device completion events come in plain and WithMODiv forms, and these are separate
        /// events, so a handler attached to one is not attached to the other.
        /// </summary>
        public event GetDeviceWithMODivCompletedEventHandler GetDeviceWithMODivCompleted;

        public event GetTitratorDeviceCompletedEventHandler GetTitratorDeviceCompleted;

        public event GetPrimaryMODivIDCompletedEventHandler GetPrimaryMODivIDCompleted;

        public event GetTitratorDeviceWithMODivCompletedEventHandler GetTitratorDeviceWithMODivCompleted;

        public event GetDeviceDataCompletedEventHandler GetDeviceDataCompleted;

        public event GetUpdateVersionDataCompletedEventHandler GetUpdateVersionDataCompleted;

        public event GetUpdateVersionDataBySoftwareCompletedEventHandler GetUpdateVersionDataBySoftwareCompleted;

        public event GetSoftwareUpdateInfoCompletedEventHandler GetSoftwareUpdateInfoCompleted;

        public event GetUpdateVersionDataBySoftwareObdaNexCompletedEventHandler GetUpdateVersionDataBySoftwareObdaNexCompleted;

        public event GetManufacturerCompletedEventHandler GetManufacturerCompleted;

        public event GetManufacturerDataCompletedEventHandler GetManufacturerDataCompleted;

        public event GetNumberOfManufacturerUpdatesCompletedEventHandler GetNumberOfManufacturerUpdatesCompleted;

        public event GetNumberOfWeightSetUpdatesCompletedEventHandler GetNumberOfWeightSetUpdatesCompleted;

        /// <summary>
        /// Checking for setup updates and fetching setup data each have their own event, with
        /// another one for the lookup by TechID.
        /// </summary>
        public event CheckInitialSetupUpdatesCompletedEventHandler CheckInitialSetupUpdatesCompleted;

        public event GetInitialSetupByTechIDCompletedEventHandler GetInitialSetupByTechIDCompleted;

        /// <summary>
        /// Detaching a handler with -= removes one occurrence of it from this event.
        /// </summary>
        public event GetInitialSetupCompletedEventHandler GetInitialSetupCompleted;
    }
}

#pragma warning restore 1591
