/*
 * Loads the eccentricity test setting for one configuration id through its own process proxy and
 * copies it into a plain object. Get returns null when the service has no setting for that id.
 * AddUpdate is obsolete and empty.
 */
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;
using System;

namespace DSMInterface
{
    public class Eccentricity
    {
        public decimal ReferenceWeight;
        public decimal Tolerance;
        public string PlatterShape = "";

        public Eccentricity()
        {
        }

        /// <summary>
        /// Expects a non-null argument; Get calls it only after a null check.
        /// </summary>
        internal Eccentricity(IEccentricity eccentricity)
        {
            ReferenceWeight = eccentricity.ReferenceWeight;
            Tolerance       = eccentricity.Tolerance;
            // A null PlatterShape throws here. From the ConfigurationWeighing constructor that
            // exception reaches its caller, and no later settings are loaded.
            PlatterShape    = eccentricity.PlatterShape.Name;
        }

        internal static Eccentricity Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<IEccentricityProcess>();
            var eccentricity =
                pxy.Call(x => x.GetEccentricityByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));

            // A missing setting becomes null here instead of an empty object, so
            // ConfigurationWeighing.Eccentricity can be null.
            return eccentricity != null ? new Eccentricity(eccentricity) : null;
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
