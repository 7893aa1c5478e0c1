/*
 * Holds a client-side copy of a service provider, with one static method that copies all six
 * string fields from the web service's object of the same name.
 */
using DSMInterface.DSMService;

namespace DSMInterface
{
    public class ServiceProvider
    {
        /// <summary>
        /// Empty string defaults hold only for new instances; PopulateFromServerObject replaces
        /// them with whatever the server sent, null included.
        /// </summary>
        public string ServiceProviderID = "";
        public string Name = "";
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Phone = "";

        /// <summary>
        /// The argument must not be null, since every field is read from it.
        /// </summary>
        internal static ServiceProvider PopulateFromServerObject(DSMService.ServiceProvider webServiceProvider)
        {
            var clientServiceProvider = new ServiceProvider
                                        {
                                            ServiceProviderID = webServiceProvider.ServiceProviderID,
                                            Name = webServiceProvider.Name,
                                            Address1 = webServiceProvider.Address1,
                                            Address2 = webServiceProvider.Address2,
                                            Address3 = webServiceProvider.Address3,
                                            Phone = webServiceProvider.Phone
                                        };
            return clientServiceProvider;
        }
    }
}
