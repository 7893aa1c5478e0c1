/*
 * Loads the temperature tolerance for a configuration id through a process proxy and copies its
 * limits and unit name into a plain object. Get returns null when the service has none. AddUpdate
 * is obsolete and does nothing.
 */
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;
using System;

namespace DSMInterface
{
    public class TemperatureTolerance
    {
        public int ToleranceAbove;
        public int ToleranceBelow;
        public string UnitOfMeasure = "";

        public TemperatureTolerance()
        {
        }

        internal TemperatureTolerance(ITemperatureTolerance temperatureTolerance)
        {
            // Both limits are narrowed to int with explicit casts.
            ToleranceAbove  = (int) temperatureTolerance.ToleranceAbove;
            ToleranceBelow  = (int) temperatureTolerance.ToleranceBelow;
            // A null UnitOfMeasure throws here; from the ConfigurationWeighing constructor that
            // exception reaches its caller, and the lookups after it are skipped.
            UnitOfMeasure   = temperatureTolerance.UnitOfMeasure.Name;
        }

        internal static TemperatureTolerance Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<ITemperatureToleranceProcess>();
            var temperatureTolerance =
                pxy.Call(
                    x => x.GetTemperatureToleranceByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));

            // A missing tolerance maps to null, so ConfigurationWeighing.TemperatureTolerance must
            // be checked before use.
            return temperatureTolerance != null ? new TemperatureTolerance(temperatureTolerance) : null;
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
