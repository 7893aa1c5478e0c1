/*
 * Wraps the server's service document types as Name and SystemName pairs, built only from server
 * entities through the private constructor and fetched either all at once or by name.
 */
using System.Collections.Generic;
using System.Linq;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;

namespace DSMInterface
{
    /// <summary>Kind of service document; its SystemName names the folder its files are kept in.</summary>
    public class ServiceDocumentType
    {
        public string Name = "";
        public string SystemName = "";

        /// <summary>
        /// Lets a type be cast to its Name; a null type casts to null instead of throwing.
        /// </summary>
        public static explicit operator string(ServiceDocumentType documentType)
        {
            return documentType == null ? null : documentType.Name;
        }

        private ServiceDocumentType(IServiceDocumentType documentType)
        {
            Name = documentType.Name;
            SystemName = documentType.SystemName;
        }

        /// <summary>
        /// Each call goes to the server again, since the result is not kept between calls.
        /// </summary>
        public static List<ServiceDocumentType> Get()
        {
            return Proxy.Current.Factory.CreateProxy<IServiceDataFileProcess>().Call(x => x.GetAllServiceDocumentTypes()).Select(x => new ServiceDocumentType(x)).ToList();
        }

        /// <summary>Null when no document type has this name.</summary>
        public static ServiceDocumentType Get(string name)
        {
            var documentType = Proxy.Current.Factory.CreateProxy<IServiceDataFileProcess>().Call(x => x.GetServiceDocumentTypeByName(name));
            return documentType == null ? null : new ServiceDocumentType(documentType);
        }
    }
}
