/*
 * Exposes one completion event per asynchronous operation of the SupportService SOAP client, and
 * gives each event its own delegate field. Subscribing and unsubscribing go through explicit add
 * and remove accessors. Each accessor builds a new invocation list with Delegate.Combine or
 * Delegate.Remove and writes it back to that event's field, so the field always holds the event's
 * full current subscriber list. No two events here share a field, so a handler attached to one
 * operation's completion is never called for another's. Removing an event's last handler sets its
 * field back to null.
 */
namespace ObdaNex.SupportService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SupportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Combine appends the new handler's invocation list after the existing one. If s is null,
        /// Combine(null, h) returns h itself. If s already holds h1, adding h2 gives a list that
        /// calls h1 and then h2.
        /// </summary>
        public event GetSoftwareFileUpdatesCompletedEventHandler GetSoftwareFileUpdatesCompleted {
            add {
                // The cast is needed because Combine is typed to return System.Delegate. Both
                // arguments have this event's handler type, so the cast holds.
                this.s = ((GetSoftwareFileUpdatesCompletedEventHandler)(System.Delegate.Combine(this.s, value)));
            }
            // Remove deletes the last occurrence of value's invocation list from s. If value was
            // never added, s is returned unchanged, so unsubscribing twice does no harm.
            remove {
                // If value was the only handler, Remove returns null and s is cleared. Any code
                // that invokes s directly must check it for null.
                this.s = ((GetSoftwareFileUpdatesCompletedEventHandler)(System.Delegate.Remove(this.s, value)));
            }
        }
        
        /// <summary>
        /// Same Combine and Remove pattern, backed only by field t. Adding handler h twice makes t
        /// call h twice on each completion. One remove then leaves a single h.
        /// </summary>
        public event GetCountrySettingsDataCompletedEventHandler GetCountrySettingsDataCompleted {
            add {
                this.t = ((GetCountrySettingsDataCompletedEventHandler)(System.Delegate.Combine(this.t, value)));
            }
            remove {
                this.t = ((GetCountrySettingsDataCompletedEventHandler)(System.Delegate.Remove(this.t, value)));
            }
        }
        
        /// <summary>
        /// Backed by field u alone, so subscribing here leaves every other completion list
        /// untouched.
        /// </summary>
        public event ADID_TechID_MatchCompletedEventHandler ADID_TechID_MatchCompleted {
            add {
                this.u = ((ADID_TechID_MatchCompletedEventHandler)(System.Delegate.Combine(this.u, value)));
            }
            remove {
                this.u = ((ADID_TechID_MatchCompletedEventHandler)(System.Delegate.Remove(this.u, value)));
            }
        }
        
        /// <summary>
        /// A null value is harmless in both accessors. Combine(v, null) and Remove(v, null) each
        /// return v unchanged.
        /// </summary>
        public event AuthenticateNonADUserForDSMCompletedEventHandler AuthenticateNonADUserForDSMCompleted {
            add {
                this.v = ((AuthenticateNonADUserForDSMCompletedEventHandler)(System.Delegate.Combine(this.v, value)));
            }
            remove {
                this.v = ((AuthenticateNonADUserForDSMCompletedEventHandler)(System.Delegate.Remove(this.v, value)));
            }
        }
        
        /// <summary>
        /// Delegates are immutable, so each add or remove stores a new list object in w rather than
        /// changing the old one. A list read from w before the change still holds its old handlers.
        /// </summary>
        public event DistributorAuthenticateCompletedEventHandler DistributorAuthenticateCompleted {
            add {
                this.w = ((DistributorAuthenticateCompletedEventHandler)(System.Delegate.Combine(this.w, value)));
            }
            remove {
                this.w = ((DistributorAuthenticateCompletedEventHandler)(System.Delegate.Remove(this.w, value)));
            }
        }
        
        /// <summary>
        /// Backed by field x. The handlers run in the order they were added.
        /// </summary>
        public event UserHasBeenAuthenticatedCompletedEventHandler UserHasBeenAuthenticatedCompleted {
            add {
                this.x = ((UserHasBeenAuthenticatedCompletedEventHandler)(System.Delegate.Combine(this.x, value)));
            }
            remove {
                this.x = ((UserHasBeenAuthenticatedCompletedEventHandler)(System.Delegate.Remove(this.x, value)));
            }
        }
        
        /// <summary>
        /// Backed by field y. With handlers [a, b, a], removing a drops the last a and leaves [a,
        /// b].
        /// </summary>
        public event LoginCompletedEventHandler LoginCompleted {
            add {
                this.y = ((LoginCompletedEventHandler)(System.Delegate.Combine(this.y, value)));
            }
            remove {
                this.y = ((LoginCompletedEventHandler)(System.Delegate.Remove(this.y, value)));
            }
        }
        
        /// <summary>
        /// Backed by field z. Removing a handler that is not in the list leaves z as it was.
        /// </summary>
        public event LogoutCompletedEventHandler LogoutCompleted {
            add {
                this.z = ((LogoutCompletedEventHandler)(System.Delegate.Combine(this.z, value)));
            }
            remove {
                this.z = ((LogoutCompletedEventHandler)(System.Delegate.Remove(this.z, value)));
            }
        }
        
        /// <summary>
        /// Backed by field aa, following the same add-then-write-back pattern as the earlier
        /// events.
        /// </summary>
        public event EnableObdaNexTechnicianCompletedEventHandler EnableObdaNexTechnicianCompleted {
            add {
                this.aa = ((EnableObdaNexTechnicianCompletedEventHandler)(System.Delegate.Combine(this.aa, value)));
            }
            remove {
                this.aa = ((EnableObdaNexTechnicianCompletedEventHandler)(System.Delegate.Remove(this.aa, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ab. A combined delegate can itself be passed as value; its whole list is
        /// appended, and a later remove with the same combined delegate takes it out only if it
        /// appears as a contiguous run.
        /// </summary>
        public event SendTechnicianDataCompletedEventHandler SendTechnicianDataCompleted {
            add {
                this.ab = ((SendTechnicianDataCompletedEventHandler)(System.Delegate.Combine(this.ab, value)));
            }
            remove {
                this.ab = ((SendTechnicianDataCompletedEventHandler)(System.Delegate.Remove(this.ab, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ac. The event and handler type names are used exactly as declared.
        /// </summary>
        public event SendCompetetiveModelDataCompletedEventHandler SendCompetetiveModelDataCompleted {
            add {
                this.ac = ((SendCompetetiveModelDataCompletedEventHandler)(System.Delegate.Combine(this.ac, value)));
            }
            remove {
                this.ac = ((SendCompetetiveModelDataCompletedEventHandler)(System.Delegate.Remove(this.ac, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ad. The field is replaced on each change, never edited in place.
        /// </summary>
        public event SendMetCal2MappingCompletedEventHandler SendMetCal2MappingCompleted {
            add {
                this.ad = ((SendMetCal2MappingCompletedEventHandler)(System.Delegate.Combine(this.ad, value)));
            }
            remove {
                this.ad = ((SendMetCal2MappingCompletedEventHandler)(System.Delegate.Remove(this.ad, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ae, which is separate from field af of the similarly named event below.
        /// The two lists never mix.
        /// </summary>
        public event DomainGetAndSetupTechnicianDataCompletedEventHandler DomainGetAndSetupTechnicianDataCompleted {
            add {
                this.ae = ((DomainGetAndSetupTechnicianDataCompletedEventHandler)(System.Delegate.Combine(this.ae, value)));
            }
            remove {
                this.ae = ((DomainGetAndSetupTechnicianDataCompletedEventHandler)(System.Delegate.Remove(this.ae, value)));
            }
        }
        
        /// <summary>
        /// Backed by field af. Removing a handler here never affects subscribers of the domain
        /// variant above.
        /// </summary>
        public event GetAndSetupTechnicianDataCompletedEventHandler GetAndSetupTechnicianDataCompleted {
            add {
                this.af = ((GetAndSetupTechnicianDataCompletedEventHandler)(System.Delegate.Combine(this.af, value)));
            }
            remove {
                this.af = ((GetAndSetupTechnicianDataCompletedEventHandler)(System.Delegate.Remove(this.af, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ag. Removing the last handler makes ag null again.
        /// </summary>
        public event GetTechnicianCertificatesCompletedEventHandler GetTechnicianCertificatesCompleted {
            add {
                this.ag = ((GetTechnicianCertificatesCompletedEventHandler)(System.Delegate.Combine(this.ag, value)));
            }
            remove {
                this.ag = ((GetTechnicianCertificatesCompletedEventHandler)(System.Delegate.Remove(this.ag, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ah, following the same Combine and Remove pattern.
        /// </summary>
        public event GetTechnicianTitratorListCompletedEventHandler GetTechnicianTitratorListCompleted {
            add {
                this.ah = ((GetTechnicianTitratorListCompletedEventHandler)(System.Delegate.Combine(this.ah, value)));
            }
            remove {
                this.ah = ((GetTechnicianTitratorListCompletedEventHandler)(System.Delegate.Remove(this.ah, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ai. Subscribing the same method on two different target objects adds two
        /// distinct entries.
        /// </summary>
        public event GetTechnicianDataCompletedEventHandler GetTechnicianDataCompleted {
            add {
                this.ai = ((GetTechnicianDataCompletedEventHandler)(System.Delegate.Combine(this.ai, value)));
            }
            remove {
                this.ai = ((GetTechnicianDataCompletedEventHandler)(System.Delegate.Remove(this.ai, value)));
            }
        }
        
        /// <summary>
        /// Backed by field aj, which is distinct from field ak of the single-customer event that
        /// follows.
        /// </summary>
        public event GetCustomersCompletedEventHandler GetCustomersCompleted {
            add {
                this.aj = ((GetCustomersCompletedEventHandler)(System.Delegate.Combine(this.aj, value)));
            }
            remove {
                this.aj = ((GetCustomersCompletedEventHandler)(System.Delegate.Remove(this.aj, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ak. Its handlers do not receive the list-of-customers completion.
        /// </summary>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted {
            add {
                this.ak = ((GetCustomerCompletedEventHandler)(System.Delegate.Combine(this.ak, value)));
            }
            remove {
                this.ak = ((GetCustomerCompletedEventHandler)(System.Delegate.Remove(this.ak, value)));
            }
        }
        
        /// <summary>
        /// Backed by field al. The cast back is safe because both operands share this handler type.
        /// </summary>
        public event GetCustomerWithMODivCompletedEventHandler GetCustomerWithMODivCompleted {
            add {
                this.al = ((GetCustomerWithMODivCompletedEventHandler)(System.Delegate.Combine(this.al, value)));
            }
            remove {
                this.al = ((GetCustomerWithMODivCompletedEventHandler)(System.Delegate.Remove(this.al, value)));
            }
        }
        
        /// <summary>
        /// Backed by field am. Adding a handler to an empty list makes am that handler itself.
        /// </summary>
        public event ValidateCredentialsCompletedEventHandler ValidateCredentialsCompleted {
            add {
                this.am = ((ValidateCredentialsCompletedEventHandler)(System.Delegate.Combine(this.am, value)));
            }
            remove {
                this.am = ((ValidateCredentialsCompletedEventHandler)(System.Delegate.Remove(this.am, value)));
            }
        }
        
        /// <summary>
        /// Backed by field an, following the same Combine and Remove pattern.
        /// </summary>
        public event IsTechnicianInSystemCompletedEventHandler IsTechnicianInSystemCompleted {
            add {
                this.an = ((IsTechnicianInSystemCompletedEventHandler)(System.Delegate.Combine(this.an, value)));
            }
            remove {
                this.an = ((IsTechnicianInSystemCompletedEventHandler)(System.Delegate.Remove(this.an, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ao. Handlers added twice must be removed twice to clear it.
        /// </summary>
        public event GetModelCompletedEventHandler GetModelCompleted {
            add {
                this.ao = ((GetModelCompletedEventHandler)(System.Delegate.Combine(this.ao, value)));
            }
            remove {
                this.ao = ((GetModelCompletedEventHandler)(System.Delegate.Remove(this.ao, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ap, kept apart from the customer lists in aj and ak.
        /// </summary>
        public event GetCustomerDataCompletedEventHandler GetCustomerDataCompleted {
            add {
                this.ap = ((GetCustomerDataCompletedEventHandler)(System.Delegate.Combine(this.ap, value)));
            }
            remove {
                this.ap = ((GetCustomerDataCompletedEventHandler)(System.Delegate.Remove(this.ap, value)));
            }
        }
        
        /// <summary>
        /// Backed by field aq, following the same Combine and Remove pattern.
        /// </summary>
        public event GetWeightSetDataCompletedEventHandler GetWeightSetDataCompleted {
            add {
                this.aq = ((GetWeightSetDataCompletedEventHandler)(System.Delegate.Combine(this.aq, value)));
            }
            remove {
                this.aq = ((GetWeightSetDataCompletedEventHandler)(System.Delegate.Remove(this.aq, value)));
            }
        }
        
        /// <summary>
        /// Backed by field ar. With handlers [a, b], removing b leaves just a as the stored
        /// delegate.
        /// </summary>
        public event GetConventionalMassValuesCompletedEventHandler GetConventionalMassValuesCompleted {
            add {
                this.ar = ((GetConventionalMassValuesCompletedEventHandler)(System.Delegate.Combine(this.ar, value)));
            }
            remove {
                this.ar = ((GetConventionalMassValuesCompletedEventHandler)(System.Delegate.Remove(this.ar, value)));
            }
        }
        
        /// <summary>
        /// Backed by field at, following the same Combine and Remove pattern as every other event
        /// here.
        /// </summary>
        public event GetNumberOfModelUpdatesCompletedEventHandler GetNumberOfModelUpdatesCompleted {
            add {
                this.at = ((GetNumberOfModelUpdatesCompletedEventHandler)(System.Delegate.Combine(this.at, value)));
            }
            remove {
                this.at = ((GetNumberOfModelUpdatesCompletedEventHandler)(System.Delegate.Remove(this.at, value)));
            }
        }
    }
}
