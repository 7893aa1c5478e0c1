/*
 * Looks up a weighing model's linearity test settings through a remote service and maps them to a
 * local Linearity object. Each public lookup resolves a model weighing configuration through
 * ModelDAO, either from a Device or from name, manufacturer, unit, capacities and readabilities.
 * It then asks the linearity process for the record of that configuration's entity id. A missing
 * configuration or record gives null.
 */
using System.Windows.Forms;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;

namespace DataAccess.DAO
{
    public class LinearityDAO
    {
        public static Linearity GetLinearity(Device device)
        {
            var config = ModelDAO.GetModelConfiguration(device);

            if (config == null)
                return null;

            // The first call resolves to the service overload taking the configuration, the second
            // to the private mapper taking the ILinearity.
            var l = GetLinearity(config);
            return GetLinearity(l);
        }

        public static Linearity GetLinearity(string model, string manufacturer, string uom,
            decimal c1, decimal? c2, decimal? c3, decimal? c4,
            decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            var config = ModelDAO.GetModelConfiguration(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);

            if (config == null)
                return null;

            var l = GetLinearity(config);
            return GetLinearity(l);
        }

        /// <summary>
        /// The service's Absolute flag becomes Accumulative, and the five FRLoad and FRTol doubles
        /// are left at zero.
        /// </summary>
        private static Linearity GetLinearity(ILinearity linearity)
        {
            if (linearity == null)
                return null;

            var thisLinearity = new Linearity
                                    {
                                        Accumulative = linearity.Absolute,
                                        Increment = linearity.Increment,
                                        MaxCap = linearity.MaxCap,
                                        RefWt = linearity.ReferenceWeight,
                                        TolWt = linearity.Tolerance
                                    };

            return thisLinearity;
        }

        public static ILinearity GetLinearity(IModelWeighingConfiguration config)
        {
            // A new proxy is made per call, and config must be non-null because its EntityId is
            // read inside the call.
            var proc = Proxy.Current.Factory.CreateProxy<ILinearityProcess>();
            return proc.Call(x => x.GetLinearityByConfiguration(config.EntityId));
        }
    }
}
