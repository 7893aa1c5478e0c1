/*
 * Keeps a client-side copy of a model record and its weighing configurations, read from the server
 * through service proxies. The static lookups either return bare model names or build a Model
 * through the private constructor. That constructor can make a further server call for the
 * configurations. GetModel and GetModelWeighingConfiguration wrap their lookup in an extended
 * session opened before the call and closed in a finally block. Every write path either throws
 * NotImplementedException or does nothing, so data flows only from server to client here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ISFS.Client.DSM.Business.Contracts.Queries;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DSMInterface
{
    public class Model
    {
        public string ModelName = "";
        public string ProductHierarchy = "";
        public string MaterialDescription = "";
        public string Manufacturer = "";
        public string ModelType = "";
        public bool SAPDefined;
        public string Family;
        public bool IsGeneric = false;

        /// <summary>
        /// Holds the weighing configurations loaded by the private constructor; it stays empty when
        /// the constructor is asked not to fetch them.
        /// </summary>
        public List<ConfigurationWeighing> ConfigurationWeighings = new List<ConfigurationWeighing>();
        public bool DataHasChanged;
        public bool DataIsNew;

        public Model()
        {
        }

        /// <summary>
        /// Every string field is reset to "" and the list to a new empty one before the null check,
        /// so a null entity still gives a usable empty Model.
        /// </summary>
        private Model(IModel model, bool getConfigInfo)
        {
            ModelName = "";
            ProductHierarchy = "";
            MaterialDescription = "";
            Manufacturer = "";
            ModelType = "";
            IsGeneric = false;
            ConfigurationWeighings = new List<ConfigurationWeighing>();

            if (model == null) return;
            ModelName = model.Name;
            ProductHierarchy =  model.ProductHierarchy;
            MaterialDescription = model.MaterialDescription;
            Manufacturer = model.Manufacturer.Name;
            SAPDefined = model.SAPDefined;
            ModelType = model.ModelType.Name;
            // Family is optional on the entity, so a model without one keeps null here rather than
            // "".
            Family = model.Family != null? model.Family.Name : null;
            // A model that has no server id yet is flagged as new data.
            DataIsNew = !model.ServerId.HasValue;
            IsGeneric = model.IsGeneric;

            // Passing true costs one extra server round trip per model; GetChangedModels passes
            // false to avoid it.
            if (getConfigInfo)
            {
                //no information provided by model. Look for config
                var proxy = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                // The configurations are looked up by the entity id of the fetched model, not by
                // its name.
                var configInfo = proxy.Call(x => x.GetModelWeighingConfigurationsByModel(model.EntityId));
                this.ConfigurationWeighings = configInfo.Select(x => new ConfigurationWeighing(x)).ToList();
            }
        }


        #region Server Communication

        /// <summary>
        /// Returns only the names, in the order the server returned them.
        /// </summary>
        internal static List<string> GetModelList(string modelType, string manufacturer)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
            var models = proxy.Call(x => x.GetModelsByModelTypeAndManufacturer(modelType, manufacturer));

            var modelStr = models.Select(x => x.Name).ToList();

            return modelStr;
        }

        internal static List<string> GetModelListByGODOT()
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
            var models = proxy.Call(x => x.GetModelsByGodot());

            var modelStr = models.Select(x => x.Name).ToList();

            return modelStr; 
        }

        /// <summary>
        /// Returns null when no model matches the name and manufacturer. It returns a Model with an
        /// empty configuration list when the model exists but none of its configurations match.
        /// </summary>
        internal static Model GetModelWeighingConfiguration(string modelName, string configuration, string manufacturer)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                // The session covers both the model lookup and the configuration lookup done
                // inside the constructor.
                proxy.Call(x => x.OpenSession());

                var modelProxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
                var model = modelProxy.Call(x => x.GetModelByNameAndManufacturer(modelName, manufacturer));

                if (model == null)
                    return null;

                var ret = new Model(model, true);
                // Exact string equality keeps only the matching configurations, for example "A"
                // keeps "A" but drops "a".
                ret.ConfigurationWeighings = ret.ConfigurationWeighings.Where(x => x.Configuration == configuration).ToList();

                return ret;
            }
            finally
            {
                // This runs on every exit, including the early null return and any exception from
                // the lookups.
                proxy.Call(x => x.CloseSession());
            }
        }

        /// <summary>
        /// Same flow as GetModelWeighingConfiguration but keeps all configurations unfiltered.
        /// </summary>
        internal static Model GetModel(string modelName, string manufacturer)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                proxy.Call(x => x.OpenSession());

                var modelProxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
                var model = modelProxy.Call(x => x.GetModelByNameAndManufacturer(modelName, manufacturer));
                if (model == null)
                    return null;

                return new Model(model, true);
            }
            finally
            {
                proxy.Call(x => x.CloseSession());
            }
        }

        #endregion Server Communication

        #region Methods

        [Obsolete("Model Configurations cannot be updated from the client")]
        public void AddUpdate()
        {
            // Delegates to the overload below, which always throws, so this call always throws
            // too.
            this.AddUpdate(false);
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        public void AddUpdate(bool createdLocally)
        {
            throw new NotImplementedException("Models can only be added through Technician Dashboard");
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        public static void AddUpdateConfiguration(ConfigurationWeighing config, string modelName, string manufacturerName)
        {
            throw new NotImplementedException("Model Weighing Configurations can only be added through Technician Dashboard");
        }

        /// <summary>
        /// Runs without opening an extended session. Its models carry no configurations, and
        /// DataIsNew is set from each entity's server id.
        /// </summary>
        public static List<Model> GetChangedModels()
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
            var changedModels = proxy.Call(x => x.GetChangedModels());

            var modelList = changedModels.Select(x => new Model(x, false)).ToList();
            return modelList;
        }

        /// <summary>
        /// The body is empty, so calling this has no effect.
        /// </summary>
        [Obsolete("Model cannot be updated from the client")]
        public static void UpdateChangedFlag(string modelName)
        {
        }


        #endregion Methods
    }
}
