/*
 * Turns display names into the server's numeric entity ids for manufacturers, model types,
 * families, range types, platter shapes, territories and model weighing configurations. Each
 * method creates a proxy for the matching process, asks the server for the entity by name and
 * casts its EntityId.Id to int. A lookup that finds nothing returns -1, so callers must test for
 * that value instead of catching an exception. None of the methods open a session or transaction
 * of their own.
 */
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Core;
using System.Collections.Generic;

namespace DSMInterface
{
    public class DataAccessUtilities
    {
        public static int GetManufacturerID(string manufacturerName)
        {
            // -1 stands for not found and is returned unchanged when the server gives back null.
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IManufacturerProcess>();
            IManufacturer manufacturer = proxy.Call(x => x.GetManufacturerByName(manufacturerName));
            if (manufacturer != null)
            {
                id = (int)manufacturer.EntityId.Id;
            }

            return id;
        }

        public static int GetModelTypeID(string modelType)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IModelTypeProcess>();
            IModelType mt = proxy.Call(x => x.GetModelTypeByName(modelType));
            if (mt != null)
            {
                id = (int)mt.EntityId.Id;
            }

            return id;
        }

        /// <summary>
        /// Family, range type and platter shape lookups are internal, so only code in this assembly
        /// can call them.
        /// </summary>
        internal static int GetFamilyID(string family)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IFamilyProcess>();

            IFamily f = proxy.Call(x => x.GetFamilyByName(family));
            if (f != null)
            {
                id = (int)f.EntityId.Id;
            }

            return id;
        }

        internal static int GetRangeTypeID(string rangeType)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IRangeTypeProcess>();

            IRangeType rt = proxy.Call(x => x.GetRangeTypeByName(rangeType));
            if (rt != null)
            {
                id = (int) rt.EntityId.Id;
            }

            return id;
        }

        internal static int GetPlatterShapeID(string platterShape)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IPlatterShapeProcess>();

            IPlatterShape ps = proxy.Call(x => x.GetPlatterShapeByName(platterShape));
            if (ps != null)
            {
                id = (int)ps.EntityId.Id;
            }

            return id;
        }

        public static int GetTerritoryID(string serviceTerritory)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<ITerritoryProcess>();

            ITerritory t = proxy.Call(x => x.GetTerritoryByName(serviceTerritory));
            if (t != null)
            {
                id = (int)t.EntityId.Id;
            }

            return id;
        }

        /// <summary>
        /// The three strings are passed to the server in the order configuration, model name,
        /// manufacturer, which matches the server method's name rather than this method's parameter
        /// order.
        /// </summary>
        public static int GetConfiguationWeighingID(string configuration, string modelName, string manufacturer)
        {
            int id = -1;
            var proxy = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();

            IList<IModelWeighingConfiguration> mwcs = proxy.Call(x => x.GetModelWeighingConfigurationsByModelNameConfigurationAndManufacturer(configuration, modelName, manufacturer));
            // Both a null result and an empty list yield -1; when several configurations match,
            // the id of the first one in the server's order is used.
            if (mwcs != null && mwcs.Count > 0)
            {
                id = (int)mwcs.First().EntityId.Id;
            }

            return id;
        }
    }
}
