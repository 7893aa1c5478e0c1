/*
 * Fetches every model type name from a remote process through the current proxy factory.
 */
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Types;
using System.Collections.Generic;
using System.Linq;

namespace DSMInterface
{
    public class ModelType
    {
        public string ModelTypeName;

        public static List<string> GetModelTypes()
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IModelTypeProcess>();
            // Each call makes a fresh proxy and keeps only each type's Name, in returned order.
            var list = proxy.Call(x => x.GetAllModelTypes()).Select(x => x.Name).ToList();

            return list;
        }
    }
}
