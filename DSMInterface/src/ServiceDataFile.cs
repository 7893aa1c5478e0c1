/*
 * Reads, deletes and saves service data file records through the IServiceDataFileProcess proxy,
 * mapping the server entities to and from these public fields. Get pulls all files and resolves
 * each one's tool and document type by name. Insert asks the server for a new entity, fills it
 * from this object and writes back the identifier it was saved under.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Core;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;

namespace DSMInterface
{
    /// <summary>A service document registered for a device, kept in the local store until it is uploaded.</summary>
    public class ServiceDataFile
    {
        /// <summary>
        /// Holds the server's entity identifier narrowed to int, set by Get, or by Insert after
        /// saving.
        /// </summary>
        public int ID;
        public string CustomerID;
        public string SerialNumber;
        public string ModelName;
        public DateTime DateCreated;
        public string FilePath;
        public ServiceTools ServiceTool;
        public ServiceDocumentType ServiceDocType;

        internal static List<ServiceDataFile> Get()
        {
            // Document types are fetched once before the mapping, so each file is matched by name
            // against this list; a name with no match leaves ServiceDocType null.
            var documentTypes = ServiceDocumentType.Get();
            return Proxy.Current.Factory.CreateProxy<IServiceDataFileProcess>().Call(x => x.GetAllServiceDataFiles()).Select(x => new ServiceDataFile
                {
                    ID = (int)x.EntityId.Id,
                    CustomerID = x.CustomerID,
                    SerialNumber = x.SerialNumber,
                    ModelName = x.ModelName,
                    DateCreated = x.DateCreated,
                    FilePath = x.FilePath,
                    ServiceTool = EnumExtensions.GetValueFromNameOrDescription<ServiceTools>(x.ServiceTool.Name),
                    ServiceDocType = documentTypes.FirstOrDefault(t => t.Name == x.DocumentType.Name)
                }).ToList();
        }

        internal static void Delete(int id)
        {
            Proxy.Current.Factory.CreateProxy<IServiceDataFileProcess>().Call(x => x.DeleteServiceDataFile(new Identifier<IServiceDataFile>(id)));
        }

        internal void Insert()
        {
            var process = Proxy.Current.Factory.CreateProxy<IServiceDataFileProcess>();
            var file = process.Call(x => x.InitializeServiceDataFile());
            file.CustomerID = CustomerID;
            file.SerialNumber = SerialNumber;
            file.ModelName = ModelName;
            file.DateCreated = DateCreated;
            file.FilePath = FilePath;
            // The tool is looked up by its description, while Get accepts either the name or the
            // description when reading it back.
            file.ServiceTool = Proxy.Current.Factory.CreateProxy<IServiceToolProcess>().Call(x => x.GetServiceToolByName(ServiceTool.GetDescription()));
            file.DocumentType = process.Call(x => x.GetServiceDocumentTypeByName(ServiceDocType.Name));
            ID = (int)process.Call(x => x.SaveServiceDataFile(file)).EntityId.Id;
        }
    }
}
