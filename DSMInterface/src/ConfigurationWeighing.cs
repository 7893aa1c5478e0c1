/*
 * Builds client-side weighing configurations from the model configuration records a service
 * returns, then loads each one's test settings through separate service proxies keyed by the same
 * configuration id. The two static lookups create a session proxy, open a session, query
 * configurations by model and manufacturer (one also by configuration name), map each record
 * through the internal constructor, and close the session in a finally block. Because the results
 * are materialized with ToList inside the try block, every configuration and all of its settings
 * lookups are built while the session is open. The update members are obsolete and do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;

namespace DSMInterface
{
    public class ConfigurationWeighing
    {
        /// <summary>
        /// Holds the entity id cast to int; the same int is the key for every settings lookup in
        /// the constructor.
        /// </summary>
        public int ConfigurationID;
        public string Configuration = "";
        /// <summary>
        /// Capacity1 and d1 are the only non-nullable range values; Capacity2 to Capacity4, d2 to
        /// d4 and e1 to e4 take null straight from the source when it has none.
        /// </summary>
        public decimal Capacity1;
        public decimal? Capacity2;
        public decimal? Capacity3;
        public decimal? Capacity4;
        public decimal d1;
        public decimal? d2;
        public decimal? d3;
        public decimal? d4;
        public decimal? e1;
        public decimal? e2;
        public decimal? e3;
        public decimal? e4;
        public string RangeType = "";
        public string Class = "";
        public string UnitOfMeasure = "";
        public bool DataHasChanged;
        public bool DataIsNew;

        public bool CustomConfiguration;

        /// <summary>
        /// Each settings object stays null when its service lookup returns nothing, because each
        /// Get maps a null result to null; callers must check before use.
        /// </summary>
        public Sensitivity Sensitivity;
        public Eccentricity Eccentricity;
        public TemperatureTolerance TemperatureTolerance;
        public Repeatability Repeatability;
        public Linearity Linearity;

        /// <summary>
        /// Rebuilt as a new list on each load, so an empty service result gives an empty list
        /// rather than null.
        /// </summary>
        public List<Temperature> TemperatureList;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationWeighing"/> class.
        /// </summary>
        public ConfigurationWeighing()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationWeighing"/> class.
        /// </summary>
        /// <param name="modelWeighingConfiguration">The model weighing configuration.</param>
        internal ConfigurationWeighing(IModelWeighingConfiguration modelWeighingConfiguration)
        {
            // A null source gives an object with only default values: empty strings, zeros and
            // null settings, rather than an exception.
            if (modelWeighingConfiguration == null)
                return;

            // Any failure while mapping or fetching is passed on to the caller, so no partly
            // filled object is returned.
            try
            {
                ConfigurationID         = (int) modelWeighingConfiguration.EntityId.Id;
                Configuration           = modelWeighingConfiguration.Name;
                Capacity1               = modelWeighingConfiguration.Capacity1;
                Capacity2               = modelWeighingConfiguration.Capacity2;
                Capacity3               = modelWeighingConfiguration.Capacity3;
                Capacity4               = modelWeighingConfiguration.Capacity4;
                d1                      = modelWeighingConfiguration.D1;
                d2                      = modelWeighingConfiguration.D2;
                d3                      = modelWeighingConfiguration.D3;
                d4                      = modelWeighingConfiguration.D4;
                e1                      = modelWeighingConfiguration.E1;
                e2                      = modelWeighingConfiguration.E2;
                e3                      = modelWeighingConfiguration.E3;
                e4                      = modelWeighingConfiguration.E4;
                // A null RangeType, Class or UnitOfMeasure throws here and ends the mapping.
                // The exception reaches the caller, and no test settings are loaded after that.
                RangeType               = modelWeighingConfiguration.RangeType.Name;
                Class                   = modelWeighingConfiguration.Class.Name;
                UnitOfMeasure           = modelWeighingConfiguration.UnitOfMeasure.Name;
                DataIsNew               = false;
                CustomConfiguration     = modelWeighingConfiguration.CustomConfiguration;

                // The lookups run one after another in this order, each through its own proxy
                // call; if one throws, the ones after it are skipped.
                Sensitivity             = Sensitivity.Get((int)modelWeighingConfiguration.EntityId.Id);
                Eccentricity            = Eccentricity.Get((int)modelWeighingConfiguration.EntityId.Id);
                TemperatureTolerance    = TemperatureTolerance.Get((int)modelWeighingConfiguration.EntityId.Id);
                Repeatability           = Repeatability.Get((int)modelWeighingConfiguration.EntityId.Id);
                Linearity               = Linearity.Get((int)modelWeighingConfiguration.EntityId.Id);

                TemperatureList         = Temperature.Get((int)modelWeighingConfiguration.EntityId.Id);
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace; the catch adds no handling of its
                // own.
                throw;
            }
        }

        /// <summary>
        /// Gets the configurations by model name.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        /// <param name="manufacturer">The manufacturer.</param>
        /// <returns></returns>
        internal static List<ConfigurationWeighing> GetConfigurationsByModelName(string modelName, string manufacturer)
        {
            // The proxy is created before the try block, so if creating it fails, neither
            // OpenSession nor CloseSession is called.
            var pxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                // If OpenSession throws, the finally block still calls CloseSession.
                pxy.Call(x => x.OpenSession());
                
                // ToList forces every mapping, including its settings lookups, to run here; a
                // deferred Select would be evaluated only after CloseSession.
                var proxyGetModelWeighingConfigurationsFromASQ = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                return
                    proxyGetModelWeighingConfigurationsFromASQ.Call(x => x.GetModelWeighingConfigurationsByModelNameAndManufacturer(modelName, manufacturer)).Select(x => new ConfigurationWeighing(x)).ToList();
            }
            finally
            {
                // CloseSession runs on success and on failure; if it throws, its exception
                // replaces any exception from the try block.
                pxy.Call(x => x.CloseSession());
            }
        }

        /// <summary>
        /// Gets the configuration by model name.
        /// </summary>
        /// <param name="modelName">Name of the model.</param>
        /// <param name="configuration"></param>
        /// <param name="manufacturer"></param>
        /// <returns></returns>
        internal static List<ConfigurationWeighing> GetConfigurations(string modelName, string configuration, string manufacturer)
        {
            // Same session handling as GetConfigurationsByModelName, with the configuration name
            // added as a filter; the result is still a list.
            var pxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                pxy.Call(x => x.OpenSession());

                var proxyGetModelWeighingConfigurationsFromASQ = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                return
                    proxyGetModelWeighingConfigurationsFromASQ.Call(x => x.GetModelWeighingConfigurationsByModelNameConfigurationAndManufacturer(modelName, configuration, manufacturer)).Select(x => new ConfigurationWeighing(x)).ToList();
            }
            finally
            {
                pxy.Call(x => x.CloseSession());
            }
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(string modelName, string manufacturer)
        {
            // Forwards with createdLocally set to false to the empty overload, so nothing is
            // saved.
            AddUpdate(modelName, manufacturer, false);
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(string modelName, string manufacturer, bool createdLocally)
        {
        }

        /// <summary>
        /// Does nothing; no stored flag is changed.
        /// </summary>
        [Obsolete("Model Configurations cannot be updated from the client")]
        public static void UpdateChangedFlag(string configuration, string modelName, string manufacturer, bool dataHasChanged)
        {
        }
    }
}
