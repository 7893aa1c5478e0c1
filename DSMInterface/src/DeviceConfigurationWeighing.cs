/*
 * Holds a weighing device's configuration as flat public fields and moves it to and from the
 * service's IDeviceWeighingConfiguration entity. Get loads the entity for a customer and serial
 * number through a proxy and copies it in through the constructor. AddUpdate goes the other way:
 * it fetches or creates the entity, copies the fields over, turns the name fields back into
 * entities through lookup proxies, and saves it. All of AddUpdate's calls run inside an extended
 * session, which is opened first and closed in a finally block even when a call throws.
 */
using System;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DSMInterface
{
    public class DeviceConfigurationWeighing
    {
        public string Configuration = "";

        /// <summary>
        /// Capacity1 and d1 are non-nullable, so the first slot always holds a value (0 by
        /// default), while slots 2 to 4 may be null.
        /// </summary>
        public decimal Capacity1;
        public decimal? Capacity2;
        public decimal? Capacity3;
        public decimal? Capacity4;
        public decimal d1;
        public decimal? d2;
        public decimal? d3;
        public decimal? d4;
        public decimal? e1;
        public decimal? e2;
        public decimal? e3;
        public decimal? e4;
        public string CellID;
        /// <summary>
        /// Read from the entity but never written back by AddUpdate, which derives the entity's
        /// Ranges from RangeType instead.
        /// </summary>
        public int Ranges;

        /// <summary>
        /// Deprecated. Replaced by InstrumentType and Ranges
        /// </summary>
        [Obsolete("Range Type is still stupported but has been supersceeded by InstrumentType and Ranges")]
        public string RangeType = "";

        public string Class = "";
        public string UnitOfMeasure = "";
        /// <summary>
        /// Like Ranges, this is only filled when reading; AddUpdate sets the entity's instrument
        /// type from the range type lookup.
        /// </summary>
        public string InstrumentType = "";    //new instrument type field, replaces range


        public DeviceConfigurationWeighing() { }
        public DeviceConfigurationWeighing(ISFS.Client.DSM.Business.Contracts.Entities.IDeviceWeighingConfiguration dwc)
        {
            // A null entity leaves every field at its default, so Get returns an empty instance
            // rather than null when nothing is found.
            if (dwc == null) return;

            Configuration = dwc.Name;
            Capacity1 = dwc.Capacity1;
            Capacity2 = dwc.Capacity2;
            Capacity3 = dwc.Capacity3;
            Capacity4 = dwc.Capacity4;
            d1 = dwc.D1;
            d2 = dwc.D2;
            d3 = dwc.D3;
            d4 = dwc.D4;
            e1 = dwc.E1;
            e2 = dwc.E2;
            e3 = dwc.E3;
            e4 = dwc.E4;
            // Referenced entities are reduced to their names; a null reference keeps the ""
            // default.
            if (dwc.RangeType != null)
                RangeType = dwc.RangeType.Name;
            if (dwc.InstrumentType != null)
                InstrumentType = dwc.InstrumentType.Description;
            Ranges = dwc.Ranges;
            if (dwc.Class != null)
                Class = dwc.Class.Name;
            if (dwc.UnitOfMeasure != null)
                UnitOfMeasure = dwc.UnitOfMeasure.Name;
            CellID = dwc.CellId;

        }

        internal static DeviceConfigurationWeighing Get(string customerID, string serialNumber)
        {
            var proxy = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();
            return new DeviceConfigurationWeighing(
                    proxy.Call<IDeviceWeighingConfiguration>(x => x.GetConfigurationByCustomerLocationNumberAndSerialNumber(customerID, serialNumber))
                );

        }

        internal void AddUpdate(string customerID, string serialNumber, ISFS.Client.DSM.Business.Contracts.Entities.IDevice device)
        {
            var proxyOpen = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                proxyOpen.Call(x => x.OpenSession());

                var proxy = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();                
                var proxyClass = Proxy.Current.Factory.CreateProxy<IClassProcess>();
                var proxyRangeType = Proxy.Current.Factory.CreateProxy<IRangeTypeProcess>();
                var proxyUnitOfMeasure = Proxy.Current.Factory.CreateProxy<IUnitOfMeasureProcess>();
                var proxyInstrumentType = Proxy.Current.Factory.CreateProxy<IInstrumentTypeProcess>();

                // If no configuration exists yet, a new one is initialized, so one save path
                // covers both add and update.
                var dcw = proxy.Call(x => x.GetConfigurationByCustomerLocationNumberAndSerialNumber(customerID, serialNumber)) ?? proxy.Call(x => x.InitializeDeviceWeighingConfiguration());
                dcw.Device = device;
                dcw.Name = Configuration;
                dcw.E1 = e1;
                dcw.E2 = e2;
                dcw.E3 = e3;
                dcw.E4 = e4;
                dcw.D1 = d1;
                dcw.D2 = d2;
                dcw.D3 = d3;
                dcw.D4 = d4;
                dcw.Capacity1 = Capacity1;
                dcw.Capacity2 = Capacity2;
                dcw.Capacity3 = Capacity3;
                dcw.Capacity4 = Capacity4;
                // The stored name is resolved to an entity; an unmatched name gives null.
                dcw.RangeType = proxyRangeType.Call(x => x.GetRangeTypeByName(RangeType));
                if (dcw.RangeType != null)
                {
                    // Item1 is the instrument type and Item2 the number of ranges for this range
                    // type. When RangeType is null, this block is skipped and the entity keeps
                    // whatever instrument type and ranges it already had.
                    ISFS.Core.Tuple<IInstrumentType, int> rangeinfo = proxyInstrumentType.Call(x => x.GetInstrumentTypeByRangeType(dcw.RangeType));
                    dcw.InstrumentType = rangeinfo.Item1;
                    dcw.Ranges = rangeinfo.Item2;
                }

                dcw.UnitOfMeasure = proxyUnitOfMeasure.Call(x => x.GetUnitOfMeasureByName(UnitOfMeasure));
                dcw.Class = proxyClass.Call(x => x.GetClassByName(Class));
                dcw.CellId = CellID;

                proxy.Call<IDeviceWeighingConfiguration>(x => x.AddUpdateDeviceWeighingConfiguration(dcw, true));
            }
            finally
            {
                // In finally, so the session is closed even if a lookup or the save throws.
                proxyOpen.Call(x => x.CloseSession());
            }
        }
    }
}
