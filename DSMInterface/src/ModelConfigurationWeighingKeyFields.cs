/*
 * Holds the key names of a model weighing configuration: its own name, its model's name and the
 * manufacturer's name. Get looks the configuration up by its numeric id, wrapped in an Identifier,
 * and builds the instance from it. If the service returns null, the instance keeps empty strings.
 */
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DSMInterface
{
    public class ModelConfigurationWeighingKeyFields
    {
        public string Configuration = "";
        public string ModelName = "";
        public string Manufacturer = "";

        public ModelConfigurationWeighingKeyFields() { }

        public ModelConfigurationWeighingKeyFields(ISFS.Client.DSM.Business.Contracts.Entities.IModelWeighingConfiguration mwc)
        {
            if (mwc == null) 
                return;

                Configuration = mwc.Name;
                // Model and Model.Manufacturer are read without null checks, so a non-null
                // configuration must carry both.
                ModelName = mwc.Model.Name;
                Manufacturer = mwc.Model.Manufacturer.Name;
            
        }

        internal static ModelConfigurationWeighingKeyFields Get(int configurationID)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
            return new ModelConfigurationWeighingKeyFields(
                proxy.Call<IModelWeighingConfiguration>(x => x.GetModelWeighingConfiguration(new ISFS.Core.Identifier<IModelWeighingConfiguration>(configurationID)))
                );
            
        }
    }    
}
