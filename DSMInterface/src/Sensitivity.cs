/*
 * Retrieves the sensitivity test setting for a configuration id through a process proxy and copies
 * it into a plain object. Get returns null when there is no setting. AddUpdate is obsolete and
 * empty.
 */
using System;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;

namespace DSMInterface
{
    public class Sensitivity
    {
        public decimal ReferenceWeight;
        public decimal Tolerance;
        public string WeightClass = "";

        public Sensitivity()
        {
        }

        internal Sensitivity(ISensitivity sensitivity)
        {
            ReferenceWeight = sensitivity.ReferenceWeight;
            Tolerance       = sensitivity.Tolerance;
            // Copied as a plain string, not through a Name property, so a null value here sets the
            // field to null, replacing its empty default.
            WeightClass     = sensitivity.WeightClass;
        }

        internal static Sensitivity Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<ISensitivityProcess>();
            var sensitivity = pxy.Call(x => x.GetSensitivityByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));
            // Null stays null, so ConfigurationWeighing.Sensitivity may be null.
            return sensitivity != null ? new Sensitivity(sensitivity) : null;
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
