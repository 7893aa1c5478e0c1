/*
 * Wraps a manufacturer process reached through a service proxy factory. One static method lists
 * manufacturer names for a model type, and another turns changed manufacturers into instances that
 * carry only their name. An instance sends its name back as a new or updated manufacturer. Each
 * call creates its own proxy, so the methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Service.Proxy;
namespace DSMInterface
{
    public class Manufacturer
    {
        public bool DataHasChanged, DataIsNew;
        public string ManufacturerName = "";

        internal static List<string> GetManufacturers(String modelType)
        {
            return (Proxy.Current.Factory.CreateProxy<ISFS.Client.DSM.Business.Contracts.Processes.IManufacturerProcess>().Call(x => x.GetManufacturersByModelTypeName(modelType)).Select(x => x.Name).ToList());
        }

        public void AddUpdate(bool createdLocally)
        {
            var manufacturerProcess = Proxy.Current.Factory.CreateProxy<ISFS.Client.DSM.Business.Contracts.Processes.IManufacturerProcess>();
            // The record starts from the process's initializer and gets only Name set, so every
            // other field keeps the initializer's value.
            IManufacturer manufacturer = manufacturerProcess.Call(x => x.InitializeManufacturer());
            manufacturer.Name = this.ManufacturerName;
            manufacturerProcess.Call(x => x.AddUpdateManufacturer(manufacturer));

        }

        public void AddUpdate()
        {
            AddUpdate(false);
        }

        public static List<Manufacturer> GetChangedManufacturers()
        {
            List<Manufacturer> manufacturers = Proxy.Current.Factory.CreateProxy<ISFS.Client.DSM.Business.Contracts.Processes.IManufacturerProcess>().Call(x => x.GetChangedManufacturers()).Select(x => new Manufacturer() { ManufacturerName = x.Name }).ToList();
            return (manufacturers);
        }

        public static void UpdateChangedFlag(string manufacturer)
        {
        }

    }
}
