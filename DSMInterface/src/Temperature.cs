/*
 * Retrieves the temperature steps for one configuration id through a process proxy and maps each
 * to a plain object holding interval, target temperature and order. AddUpdate is obsolete and
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;

namespace DSMInterface
{
    public class Temperature
    {
        public int TimeInterval;
        public int TargetTemp;
        public int Order;

        public Temperature()
        {
        }

        /// <summary>
        /// Each value is narrowed to int with an explicit cast.
        /// </summary>
        internal Temperature(ITemperature temperature)
        {
            TimeInterval = (int) temperature.TimeInterval;
            TargetTemp = (int) temperature.TargetTemp;
            Order = (int) temperature.Order;
        }

        internal static List<Temperature> Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<ITemperatureProcess>();
            // The list keeps the order the service returns; the Order field is copied but not used
            // to sort here.
            var temperatureList =
                pxy.Call(x => x.GetTemperatureByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));

            // Unlike the other lookups, this one has no null check. A null result throws, and
            // the ConfigurationWeighing constructor passes that exception on to its caller.
            return temperatureList.Select(x => new Temperature(x)).ToList();
        }

        [System.Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
