/*
 * Looks up a weighing model's eccentricity test settings through a remote service and reduces them
 * to a local Eccentricity object. Both public lookups first resolve a model weighing configuration
 * through ModelDAO, either from a Device or from model name, manufacturer, unit and the four
 * capacity and readability values. They then fetch the service's IEccentricity by the
 * configuration's entity id and map it. A missing configuration or a missing eccentricity record
 * gives null rather than an exception.
 */
using System.Windows.Forms;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;

namespace DataAccess.DAO
{
    public class EccentricityDAO
    {
        public static Eccentricity GetEccentricity(Device device)
        {
            var config = ModelDAO.GetModelConfiguration(device);

            if (config == null)
                return null;

            // Overload resolution picks the service call for the configuration here, then the
            // private mapper for the IEccentricity it returns.
            var e = GetEccentricity(config);
            return GetEccentricity(e);
        }

        public static Eccentricity GetEccentricity(string model, string manufacturer, string uom,
            decimal c1, decimal? c2, decimal? c3, decimal? c4,
            decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            var config = ModelDAO.GetModelConfiguration(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);

            if (config == null)
                return null;

            var e = GetEccentricity(config);
            return GetEccentricity(e);
        }

        /// <summary>
        /// Round is true only when the platter shape name is exactly "Round", with case counted, so
        /// any other name is treated as square; FRLoad and FRTol stay at zero.
        /// </summary>
        private static Eccentricity GetEccentricity(IEccentricity eccentricity)
        {
            if (eccentricity == null)
                return null;

            var thisEccentricity = new Eccentricity
                                       {
                                           RefWt = eccentricity.ReferenceWeight,
                                           Round = eccentricity.PlatterShape.Name == "Round",
                                           TolWt = eccentricity.Tolerance
                                       };

            return thisEccentricity;
        }

        public static IEccentricity GetEccentricity(IModelWeighingConfiguration config)
        {
            // A fresh process proxy is made on each call, and config must not be null because its
            // EntityId is read inside the call.
            var proc = Proxy.Current.Factory.CreateProxy<IEccentricityProcess>();
            return proc.Call(x => x.GetEccentricityByConfiguration(config.EntityId));
        }
    }
}
