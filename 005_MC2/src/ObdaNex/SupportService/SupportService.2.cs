namespace ObdaNex.SupportService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Delegate.Combine returns the plain Delegate type, so the result is cast back to the
        /// handler type before it is stored. Adding to a null field just gives the new handler, and
        /// adding null leaves the field unchanged.
        /// </summary>
        public event GetSoftwareFileUpdatesCompletedEventHandler GetSoftwareFileUpdatesCompleted;
        
        /// <summary>
        /// This accessor pair follows the same Combine and Remove rules as
        /// GetSoftwareFileUpdatesCompleted: duplicates stack, removal takes the last match, and an
        /// empty list is null.
        /// </summary>
        public event GetCountrySettingsDataCompletedEventHandler GetCountrySettingsDataCompleted;
        
        /// <summary>
        /// Each event has its own field, so handlers added here never run for any other completion,
        /// even where the event types look alike.
        /// </summary>
        public event ADID_TechID_MatchCompletedEventHandler ADID_TechID_MatchCompleted;
        
        /// <summary>
        /// The accessor only changes the field named here. It does not start the call or affect any
        /// call already in progress.
        /// </summary>
        public event AuthenticateNonADUserForDSMCompletedEventHandler AuthenticateNonADUserForDSMCompleted;
        
        /// <summary>
        /// The add and remove steps read the field and then write a new delegate back. Each step is
        /// a separate read and write.
        /// </summary>
        public event DistributorAuthenticateCompletedEventHandler DistributorAuthenticateCompleted;
        
        public event UserHasBeenAuthenticatedCompletedEventHandler UserHasBeenAuthenticatedCompleted;
        
        /// <summary>
        /// The order of subscription is kept: on completion, handlers run in the order they were
        /// added.
        /// </summary>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <summary>
        /// Removing a handler from LogoutCompleted does not affect LoginCompleted, because each
        /// event uses its own field.
        /// </summary>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <summary>
        /// As with the other events, the cast cannot fail here, because both arguments to Combine
        /// are already of this handler type.
        /// </summary>
        public event EnableObdaNexTechnicianCompletedEventHandler EnableObdaNexTechnicianCompleted;
        
        public event SendTechnicianDataCompletedEventHandler SendTechnicianDataCompleted;
        
        /// <summary>
        /// The event name is spelled exactly as shown. Renaming it would break every subscriber
        /// that uses this name.
        /// </summary>
        public event SendCompetetiveModelDataCompletedEventHandler SendCompetetiveModelDataCompleted;
        
        public event SendMetCal2MappingCompletedEventHandler SendMetCal2MappingCompleted;
        
        /// <summary>
        /// This event and GetAndSetupTechnicianDataCompleted below are separate events with
        /// separate fields. Subscribing to one does not deliver the other.
        /// </summary>
        public event DomainGetAndSetupTechnicianDataCompletedEventHandler DomainGetAndSetupTechnicianDataCompleted;
        
        public event GetAndSetupTechnicianDataCompletedEventHandler GetAndSetupTechnicianDataCompleted;
        
        public event GetTechnicianCertificatesCompletedEventHandler GetTechnicianCertificatesCompleted;
        
        public event GetTechnicianTitratorListCompletedEventHandler GetTechnicianTitratorListCompleted;
        
        /// <summary>
        /// Delegate lists cannot be changed in place. Each add or remove builds a new list, so a
        /// list already read keeps its old set of handlers.
        /// </summary>
        public event GetTechnicianDataCompletedEventHandler GetTechnicianDataCompleted;
        
        public event GetCustomersCompletedEventHandler GetCustomersCompleted;
        
        /// <summary>
        /// GetCustomerCompleted, GetCustomersCompleted and GetCustomerWithMODivCompleted are three
        /// separate events. A handler must be attached to each one it should hear.
        /// </summary>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;
        
        public event GetCustomerWithMODivCompletedEventHandler GetCustomerWithMODivCompleted;
        
        /// <summary>
        /// Removing with a different delegate instance that wraps the same method and target still
        /// matches, because delegates compare by method and target.
        /// </summary>
        public event ValidateCredentialsCompletedEventHandler ValidateCredentialsCompleted;
        
        public event IsTechnicianInSystemCompletedEventHandler IsTechnicianInSystemCompleted;
        
        public event GetModelCompletedEventHandler GetModelCompleted;
        
        public event GetCustomerDataCompletedEventHandler GetCustomerDataCompleted;
        
        public event GetWeightSetDataCompletedEventHandler GetWeightSetDataCompleted;
        
        /// <summary>
        /// A lambda that captures a variable makes a new delegate each time it is created. Removing
        /// with a new lambda will not match the one that was added.
        /// </summary>
        public event GetConventionalMassValuesCompletedEventHandler GetConventionalMassValuesCompleted;
        
        /// <summary>
        /// This event uses its own field like every other event in this class. Fields must not be
        /// shared between events of different handler types, or the casts would fail.
        /// </summary>
        public event GetNumberOfModelUpdatesCompletedEventHandler GetNumberOfModelUpdatesCompleted;
    }
}
