/*
 * Reads the repeatability test setting for one configuration id through a process proxy and copies
 * its reference weight, tolerance and point count into a plain object. Get returns null when the
 * service has no setting. AddUpdate is obsolete and does nothing.
 */
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Core;
using System;

namespace DSMInterface
{
    public class Repeatability
    {
        public decimal ReferenceWeight;
        public decimal Tolerance;
        public int Points;

        public Repeatability()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Repeatability"/> class.
        /// </summary>
        /// <param name="repeatability">The repeatability.</param>
        internal Repeatability(IRepeatability repeatability)
        {
            ReferenceWeight = repeatability.ReferenceWeight;
            Tolerance       = repeatability.Tolerance;
            // Points is narrowed to the int field with an explicit cast.
            Points          = (int) repeatability.Points;
        }

        internal static Repeatability Get(int configurationID)
        {
            var pxy = Proxy.Current.Factory.CreateProxy<IRepeatabilityProcess>();
            var repeatability =
                pxy.Call(x => x.GetRepeatabilityByConfiguration(new Identifier<IModelWeighingConfiguration>(configurationID)));

            // Maps a null service result to null instead of an object with default values, so
            // ConfigurationWeighing.Repeatability can be null.
            return repeatability != null ? new Repeatability(repeatability) : null;
        }

        [Obsolete("Model Configurations cannot be updated from the client")]
        internal void AddUpdate(int configurationID)
        {
        }
    }
}
