/*
 * Fetches the linearity test setting for a configuration id through a process proxy and copies its
 * five values into a plain object. When the service returns nothing, Get returns null. AddUpdate
 * is obsolete and empty.
 */
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;
using System;

namespace DSMInterface
{
    public class Linearity
    {
        public decimal ReferenceWeight;
        public decimal Tolerance;
        public decimal MaxCap;
        public decimal Increment;
        public bool Absolute;

        public Linearity()
        {
        }

        /// <summary>
        /// Every value is copied directly and none are object references, so the mapping itself
        /// cannot throw on a null member.
        /// </summary>
        internal Linearity(ILinearity linearity)
        {
            ReferenceWeight = linearity.ReferenceWeight;
            Tolerance       = linearity.Tolerance;
            MaxCap          = linearity.MaxCap;
            Increment       = linearity.Increment;
            Absolute        = linearity.Absolute;
        }

        internal static Linearity Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<ILinearityProcess>();
            var linearity =
                pxy.Call(x => x.GetLinearityByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));

            // A null result gives null, so ConfigurationWeighing.Linearity must be checked before
            // use.
            return linearity != null ? new Linearity(linearity) : null;
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
