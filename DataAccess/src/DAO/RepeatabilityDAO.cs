/*
 * Resolves repeatability settings for a weighing configuration. A device, or explicit model,
 * manufacturer, unit, capacities and divisions, is first matched to one configuration by
 * ModelDAO.GetModelConfiguration. The DSM repeatability process is then called with that
 * configuration's entity ID, and the result is copied into a local Repeatability. Each step
 * returns null when nothing is found.
 */
using System.Windows.Forms;
using DataAccess;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;

namespace DataAccess.DAO
{
	public class RepeatabilityDAO
	{

        public static Repeatability GetRepeatability(Device device)
        {
            IModelWeighingConfiguration config = ModelDAO.GetModelConfiguration(device);
            if (config == null)
            {
                return null;
            }
            IRepeatability reped = GetRepeatability(config);

            return GetRepeatability(reped);
        }

        public static Repeatability GetRepeatability(string model, string manufacturer, string uom, decimal c1, decimal? c2, decimal? c3, decimal? c4, decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            IModelWeighingConfiguration config = ModelDAO.GetModelConfiguration(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);
            if (config == null)
            {
                return null;
            }
            IRepeatability reped = GetRepeatability(config);

            return GetRepeatability(reped);
        }

        /// <summary>
        /// Converts the service entity to the local type. Points is cast to int, and the FR load
        /// and tolerance fields keep their defaults.
        /// </summary>
        private static Repeatability GetRepeatability(IRepeatability repeatability)
        {
            if (repeatability == null)
            {
                return null;
            }
            Repeatability repe = new Repeatability()
            {
                Points = (int)repeatability.Points,
                RefWt = repeatability.ReferenceWeight,
                TolWt = repeatability.Tolerance
            };
            return repe;
        }



        /// <summary>
        /// Gets the repeatability for a given configuration from DSM
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static IRepeatability GetRepeatability(IModelWeighingConfiguration config)
        {
            var processProxy = Proxy.Current.Factory.CreateProxy<IRepeatabilityProcess>();
            // config must not be null, because its EntityId is read inside the call. The public
            // overloads check this before calling.
            return processProxy.Call(x => x.GetRepeatabilityByConfiguration(config.EntityId));
        }
    }
}
