/*
 * Fetches sensitivity data for a scale from a service and copies it into the local Span type. Both
 * public entry points first resolve a model weighing configuration through ModelDAO, either from a
 * device or from model, capacity and d values. They then ask an ISensitivityProcess proxy for that
 * configuration's sensitivity and map the result. A missing configuration or sensitivity gives
 * null.
 */
using System;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;

namespace DataAccess.DAO
{
    public class SpanDAO
    {
        public static Span GetSpan(Device device)
        {
            var config = ModelDAO.GetModelConfiguration(device);         

            if (config == null) return null;

            var spanDSM = GetSpan(config);
            
            return GetSpan(spanDSM);
        }


        public static Span GetSpan(string model, string manufacturer, string uom, decimal c1, decimal? c2, decimal? c3, decimal? c4, decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            var config = ModelDAO.GetModelConfiguration(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);

            if (config == null) return null;

            var spanDSM = GetSpan(config);

            return GetSpan(spanDSM);
        }


        /// <summary>
        /// Copies ReferenceWeight, Tolerance and WeightClass into RefWt, TolWt and WeightClass;
        /// null input gives null.
        /// </summary>
        static Span GetSpan(ISensitivity span)
        {
            if (span == null) return null;
           
            var  spanSix = new Span()
            {
                RefWt = span.ReferenceWeight,
                TolWt = span.Tolerance,
                WeightClass = span.WeightClass
            };
            
            return spanSix;
        }

        /// <summary>
        /// Creates a new proxy on each call and sends only config.EntityId. config must not be
        /// null; the overloads above check it before calling.
        /// </summary>
        public static ISensitivity GetSpan(IModelWeighingConfiguration config)
        {
            var process = Proxy.Current.Factory.CreateProxy<ISensitivityProcess>();
            return process.Call(x => x.GetSensitivityByConfiguration(config.EntityId));
        }
    } // SpanDAO


}
