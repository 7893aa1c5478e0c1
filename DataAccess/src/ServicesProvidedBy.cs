namespace DataAccess
{
    /// <summary>
    /// The company that performs the service, printed on the certificate: the technician's
    /// default service provider as the DSM server knows it.
    /// </summary>
    public class ServicesProvidedBy
    {
        public string Company = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string State = "";
        public string Zip = "";
        public string Phone = "";

        public static ServicesProvidedBy GetServicesProvidedBy()
        {
            ServicesProvidedBy services = new ServicesProvidedBy();
            string id = DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).DefaultServiceProvider;
            if (string.IsNullOrEmpty(id))
                return services;
            DSMInterface.ServiceProvider sp = DSMInterface.ARM.GetServiceProviderData(id);
            if (sp == null)
                return services;
            services.Company = sp.Name ?? "";
            services.Address1 = sp.Address1 ?? "";
            services.Address2 = sp.Address2 ?? "";
            services.City = sp.Address3 ?? "";
            services.Phone = sp.Phone ?? "";
            return services;
        }
    }
}
