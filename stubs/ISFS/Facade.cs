// Stand-in for the maker's ISFS.Client.DSM.Facade (outside code that can't be had): the client processes the
// DSM client code calls, worked out over the local Store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ISFS.Core;
using ISFS.Core.Business.EntityFramework;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Queries;
using ISFS.Client.DSM.Business.Contracts.ValueObjects;
using E = ISFS.Client.DSM.Business.Entities;

namespace ISFS.Client.DSM.Business.Contracts.Queries
{
    public static class EntityQueries
    {
        public static T ByName<T>(this IEnumerable<T> items, string name) where T : Types.INamed
        {
            return items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static bool Same(this string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        /// <summary>Empty or null filter text matches everything.</summary>
        public static bool Matches(this string filter, string value) { return string.IsNullOrEmpty(filter) || filter.Same(value); }

        public static long IdOf(object entity) { return entity == null ? 0 : ((E.Entity)entity).Id; }
    }
}

namespace ISFS.Client.DSM.Facade
{
    public class DsmFacade : IExtendedSessionProcess, ITransactionProcess, IActivityLogProcess, IServiceToolProcess,
        IManufacturerProcess, IModelTypeProcess, IFamilyProcess, IRangeTypeProcess, IPlatterShapeProcess, ITerritoryProcess,
        IClassProcess, IUnitOfMeasureProcess, IEventTypeProcess, ITaskTypeProcess, IInstrumentTypeProcess, IModelProcess,
        IModelWeighingConfigurationProcess, IDeviceWeighingConfigurationProcess, IDeviceProcess, ICustomerProcess,
        IProposedCustomerChangeProcess, IEccentricityProcess, ILinearityProcess, IRepeatabilityProcess, ISensitivityProcess,
        ITemperatureProcess, ITemperatureToleranceProcess, IServiceEventProcess, IServiceTaskProcess, IFileDownloadDataProcess,
        IServiceDataFileProcess
    {
        private readonly Store _store;
        private int _sessions, _transactions;

        public DsmFacade(Store store) { _store = store; }

        /// <summary>The proxy the program sets as Proxy.Current: this facade over the seed file, plus a trace logger.</summary>
        public static Proxy CreateProxy(string seedFile)
        {
            return new Proxy(new ProxyFactory(new DsmFacade(Store.Load(seedFile)), new TraceLogger()));
        }

        public bool SessionOpen { get { return _sessions > 0; } }

        // Sessions and transactions
        public void OpenSession() { _sessions++; }
        public void CloseSession() { if (_sessions > 0) _sessions--; }
        public void BeginTransaction() { if (_transactions++ == 0) _store.Begin(); }
        public void Commit() { if (_transactions > 0 && --_transactions == 0) _store.Commit(); }
        public void Rollback() { _transactions = 0; _store.Rollback(); }

        // Activity log and service tools
        public IList<IActivityLog> GetAllActivityLogs() { return _store.All<IActivityLog>().ToList(); }
        public void ClearActivityLog() { foreach (var log in _store.All<E.ActivityLog>().ToList()) _store.Remove(log); }
        public IActivityLog InitializeActivityLog() { return new E.ActivityLog(); }
        public void SaveActivityLog(IActivityLog log, bool commit) { _store.Add(log); }
        public IServiceTool GetServiceToolByName(string name) { return _store.All<IServiceTool>().ByName(name); }
        public void SetServiceToolReady(string name) { SetReadiness(name, true, null); }
        public void SetServiceToolNotReadyMessage(string name, string message) { SetReadiness(name, false, message); }

        private void SetReadiness(string name, bool ready, string message)
        {
            var tool = (E.ServiceTool)GetServiceToolByName(name);
            if (tool == null)
                throw new ArgumentException("Unknown service tool " + name);
            tool.Readiness = new Readiness { Ready = ready, Message = message, Changed = DateTime.Now };
        }

        // Lookups by name
        public IManufacturer GetManufacturerByName(string name) { return _store.All<IManufacturer>().ByName(name); }
        public IModelType GetModelTypeByName(string name) { return _store.All<IModelType>().ByName(name); }
        public IList<IModelType> GetAllModelTypes() { return _store.All<IModelType>().ToList(); }
        public IFamily GetFamilyByName(string name) { return _store.All<IFamily>().ByName(name); }
        public IRangeType GetRangeTypeByName(string name) { return _store.All<IRangeType>().ByName(name); }
        public IPlatterShape GetPlatterShapeByName(string name) { return _store.All<IPlatterShape>().ByName(name); }
        public ITerritory GetTerritoryByName(string name) { return _store.All<ITerritory>().ByName(name); }
        public IClass GetClassByName(string name) { return _store.All<IClass>().ByName(name); }
        public IUnitOfMeasure GetUnitOfMeasureByName(string name) { return _store.All<IUnitOfMeasure>().ByName(name); }
        public IEventType GetEventTypeByName(string name) { return _store.All<IEventType>().ByName(name); }
        public ITaskType GetTaskTypeByName(string name) { return _store.All<ITaskType>().ByName(name); }

        public ISFS.Core.Tuple<IInstrumentType, int> GetInstrumentTypeByRangeType(IRangeType rangeType)
        {
            var type = _store.All<E.InstrumentType>().FirstOrDefault(x => x.RangeType == rangeType);
            return type == null ? null : new ISFS.Core.Tuple<IInstrumentType, int>(type, type.Ranges);
        }

        // Manufacturers and models
        public IList<IManufacturer> GetManufacturersByModelTypeName(string modelType)
        {
            return _store.All<IModel>().Where(m => modelType.Matches(m.ModelType.Name)).Select(m => m.Manufacturer).Distinct().ToList();
        }

        public IManufacturer InitializeManufacturer() { return new E.Manufacturer(); }

        public IManufacturer AddUpdateManufacturer(IManufacturer manufacturer)
        {
            var stored = (E.Manufacturer)(GetManufacturerByName(manufacturer.Name) ?? _store.Add(manufacturer));
            stored.DataHasChanged = true;
            return stored;
        }

        public IList<IManufacturer> GetChangedManufacturers() { return _store.All<E.Manufacturer>().Where(x => x.DataHasChanged).ToList<IManufacturer>(); }

        public IModel GetModelByNameAndManufacturer(string name, string manufacturer)
        {
            return _store.All<IModel>().FirstOrDefault(m => m.Name.Same(name) && m.Manufacturer.Name.Same(manufacturer));
        }

        public IList<IModel> GetModelsByModelTypeAndManufacturer(string modelType, string manufacturer)
        {
            return _store.All<IModel>().Where(m => modelType.Matches(m.ModelType.Name) && manufacturer.Matches(m.Manufacturer.Name)).ToList();
        }

        public IList<IModel> GetModelsByGodot() { return _store.All<E.Model>().Where(m => m.Godot).ToList<IModel>(); }
        public IList<IModel> GetChangedModels() { return _store.All<E.Model>().Where(m => m.DataHasChanged).ToList<IModel>(); }

        // Model weighing configurations and their test settings
        public IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModel(Identifier<IModel> model)
        {
            return _store.All<IModelWeighingConfiguration>().Where(c => c.Model.EntityId.Id == model.Id).ToList();
        }

        public IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModelNameAndManufacturer(string modelName, string manufacturer)
        {
            return _store.All<IModelWeighingConfiguration>().Where(c => c.Model.Name.Same(modelName) && c.Model.Manufacturer.Name.Same(manufacturer)).ToList();
        }

        public IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModelNameConfigurationAndManufacturer(string modelName, string configuration, string manufacturer)
        {
            return GetModelWeighingConfigurationsByModelNameAndManufacturer(modelName, manufacturer).Where(c => c.Name.Same(configuration)).ToList();
        }

        public IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByGodot()
        {
            return _store.All<IModelWeighingConfiguration>().Where(c => ((E.Model)c.Model).Godot).ToList();
        }

        public IModelWeighingConfiguration GetModelWeighingConfiguration(Identifier<IModelWeighingConfiguration> id) { return _store.Find<IModelWeighingConfiguration>(id.Id); }

        private IEnumerable<T> SettingsOf<T>(Identifier<IModelWeighingConfiguration> id) where T : E.TestSetting
        {
            return _store.All<T>().Where(s => EntityQueries.IdOf(s.Configuration) == id.Id);
        }

        public IEccentricity GetEccentricityByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.Eccentricity>(id).FirstOrDefault(); }
        public ILinearity GetLinearityByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.Linearity>(id).FirstOrDefault(); }
        public IRepeatability GetRepeatabilityByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.Repeatability>(id).FirstOrDefault(); }
        public ISensitivity GetSensitivityByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.Sensitivity>(id).FirstOrDefault(); }
        public IList<ITemperature> GetTemperatureByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.Temperature>(id).ToList<ITemperature>(); }
        public ITemperatureTolerance GetTemperatureToleranceByConfiguration(Identifier<IModelWeighingConfiguration> id) { return SettingsOf<E.TemperatureTolerance>(id).FirstOrDefault(); }

        // Devices and their weighing configurations
        private IEnumerable<IDevice> Devices(string customer) { return _store.All<IDevice>().Where(d => d.Customer != null && d.Customer.CustomerLocationNumber.Same(customer)); }

        private static bool AnySerial(IDevice d, string serialNumber)
        {
            return d.SerialNumber.Same(serialNumber) || d.ProposedSerialNumber.Same(serialNumber) || d.TerminalSerialNumber.Same(serialNumber);
        }

        public IDevice GetDeviceByCustomerAndSerialNumber(string customer, string serialNumber) { return Devices(customer).FirstOrDefault(d => d.SerialNumber.Same(serialNumber)); }
        public IDevice GetDeviceByCustomerAndAnySerialNumber(string customer, string serialNumber) { return Devices(customer).FirstOrDefault(d => AnySerial(d, serialNumber)); }
        public IList<IDevice> GetDevicesBySerialNumber(string serialNumber) { return _store.All<IDevice>().Where(d => d.SerialNumber.Same(serialNumber)).ToList(); }
        public IList<IDevice> GetDevicesByAnySerialNumber(string serialNumber) { return _store.All<IDevice>().Where(d => AnySerial(d, serialNumber)).ToList(); }
        public IList<IDevice> GetDevicesByCustomerLocationNumber(string customer) { return Devices(customer).ToList(); }
        public IList<IDevice> GetDevicesByModelTypeName(string modelType) { return _store.All<IDevice>().Where(d => d.Model != null && d.Model.ModelType.Name.Same(modelType)).ToList(); }
        public IList<IDevice> GetAllDevices() { return _store.All<IDevice>().ToList(); }
        public IList<IDevice> GetChangedDevices() { return _store.All<E.Device>().Where(d => d.DataHasChanged).ToList<IDevice>(); }
        public IDevice InitializeDevice() { return new E.Device(); }

        public IDevice AddUpdateDevice(IDevice device, bool commit)
        {
            ((E.Device)_store.Add(device)).DataHasChanged = true;
            return device;
        }

        public void UpdateDeviceChangedFlag(IDevice device)
        {
            if (device != null) ((E.Device)device).DataHasChanged = true;
        }

        /// <summary>One row per device (of one customer, or all when customer is null), joined with model, customer and weighing configuration.</summary>
        public DataTable GetFastDeviceList(string customer)
        {
            var table = new DataTable("Devices");
            foreach (var column in new[] { "CustomerID", "SerialNumber", "Description", "AssetNumber", "Location", "ModelType", "ModelName", "Building", "Floor", "Room", "CustomerName", "Configuration", "ProposedCustomerID", "ProposedSerialNumber" })
                table.Columns.Add(column, typeof(string));
            foreach (var d in customer == null ? _store.All<IDevice>() : Devices(customer))
            {
                var config = GetDeviceWeighingConfigurationByDevice(d.EntityId);
                table.Rows.Add(d.Customer == null ? null : d.Customer.CustomerLocationNumber, d.SerialNumber, d.Description, d.AssetNumber,
                    d.LocationNotes, d.Model == null ? null : d.Model.ModelType.Name, d.Model == null ? null : d.Model.Name, d.Building, d.Floor, d.Room,
                    d.Customer == null ? null : d.Customer.Name, config == null ? null : config.Name,
                    d.ProposedCustomer == null ? null : d.ProposedCustomer.CustomerLocationNumber, d.ProposedSerialNumber);
            }
            return table;
        }

        public IDeviceWeighingConfiguration GetDeviceWeighingConfigurationByDevice(Identifier<IDevice> device)
        {
            return _store.All<IDeviceWeighingConfiguration>().FirstOrDefault(c => EntityQueries.IdOf(c.Device) == device.Id);
        }

        public IDeviceWeighingConfiguration GetConfigurationByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber)
        {
            var device = GetDeviceByCustomerAndSerialNumber(customer, serialNumber);
            return device == null ? null : GetDeviceWeighingConfigurationByDevice(device.EntityId);
        }

        public IDeviceWeighingConfiguration InitializeDeviceWeighingConfiguration() { return new E.DeviceWeighingConfiguration(); }

        public IDeviceWeighingConfiguration AddUpdateDeviceWeighingConfiguration(IDeviceWeighingConfiguration configuration, bool commit)
        {
            _store.Add(configuration);
            UpdateDeviceChangedFlag(configuration.Device);
            return configuration;
        }

        // Customers
        public ICustomer GetCustomerByLocationNumber(string customer) { return _store.All<ICustomer>().FirstOrDefault(c => c.CustomerLocationNumber.Same(customer)); }

        public IList<ICustomer> GetCustomersByName(string name, bool partial)
        {
            return _store.All<ICustomer>().Where(c => partial ? (c.Name ?? "").IndexOf(name ?? "", StringComparison.OrdinalIgnoreCase) >= 0 : c.Name.Same(name)).ToList();
        }

        public IProposedCustomerChange GetProposedCustomerChangeByCustomer(Identifier<ICustomer> customer) { return _store.All<IProposedCustomerChange>().FirstOrDefault(p => p.CustomerId == customer.Id); }
        public IProposedCustomerChange InitializeProposedCustomerChange() { return new E.ProposedCustomerChange(); }
        public IProposedCustomerChange AddUpdateProposedCustomerChange(IProposedCustomerChange change) { return _store.Add(change); }

        // Service events and tasks
        private IEnumerable<E.ServiceEvent> Events(string customer, string serialNumber)
        {
            return _store.All<E.ServiceEvent>().Where(e => !e.Cancelled && e.Device.Customer.CustomerLocationNumber.Same(customer) && e.Device.SerialNumber.Same(serialNumber));
        }

        public IList<IServiceEvent> GetServiceEventByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber) { return Events(customer, serialNumber).ToList<IServiceEvent>(); }
        public IList<IServiceEvent> GetServerApprovedServiceEventsByCustomerLocationNumbererialNumber(string customer, string serialNumber) { return Events(customer, serialNumber).Where(e => e.ServerApproved).ToList<IServiceEvent>(); }
        public IList<IServiceEvent> GetServerUnApprovedServiceEventsByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber) { return Events(customer, serialNumber).Where(e => !e.ServerApproved).ToList<IServiceEvent>(); }
        public IServiceEvent GetServiceEventBySequenceNumber(int sequenceNumber) { return _store.All<E.ServiceEvent>().FirstOrDefault(e => !e.Cancelled && e.SequenceNumber == sequenceNumber); }
        public IServiceEvent GetServiceEvent(Identifier<IServiceEvent> id) { return _store.Find<IServiceEvent>(id.Id); }
        public IServiceEvent InitializeServiceEvent() { return new E.ServiceEvent(); }
        public IServiceEvent SaveServiceEvent(IServiceEvent serviceEvent, bool commit) { return _store.Add(serviceEvent); }

        /// <summary>Cancels the device's events that name this file.</summary>
        public void CancelServiceEvents(string customer, string serialNumber, string file)
        {
            foreach (var e in Events(customer, serialNumber).Where(e => e.File.Same(file)).ToList())
                e.Cancelled = true;
        }

        public void ClearUnapprovedServiceEvents(string customer, string serialNumber)
        {
            foreach (var e in Events(customer, serialNumber).Where(e => !e.ServerApproved).ToList())
            {
                foreach (var task in _store.All<E.ServiceTask>().Where(t => t.Event == e).ToList())
                    _store.Remove(task);
                _store.Remove(e);
            }
        }

        public IList<IServiceTask> GetServiceTasksByServiceEvent(Identifier<IServiceEvent> serviceEvent)
        {
            return _store.All<IServiceTask>().Where(t => EntityQueries.IdOf(t.Event) == serviceEvent.Id).ToList();
        }

        public IList<IServiceTask> GetServiceTasksByCustomerSerialNumberAndEventName(string customer, string serialNumber, string eventName)
        {
            var events = Events(customer, serialNumber).Where(e => e.EventType.Name.Same(eventName)).ToList();
            return _store.All<IServiceTask>().Where(t => events.Contains(t.Event as E.ServiceEvent)).ToList();
        }

        public IServiceTask InitializeServiceTask() { return new E.ServiceTask(); }
        public IServiceTask SaveServiceTask(IServiceTask serviceTask, bool commit) { return _store.Add(serviceTask); }

        // Downloaded files and service documents
        public IList<IFileDownloadData> GetFileDownloadDataByServiceTool(string serviceTool)
        {
            return _store.All<E.FileDownloadData>().Where(f => f.ServiceTool.Name.Same(serviceTool)).ToList<IFileDownloadData>();
        }

        public IList<IServiceDataFile> GetAllServiceDataFiles() { return _store.All<IServiceDataFile>().ToList(); }
        public IServiceDataFile InitializeServiceDataFile() { return new E.ServiceDataFile(); }
        public IServiceDataFile SaveServiceDataFile(IServiceDataFile file) { return _store.Add(file); }

        public void DeleteServiceDataFile(Identifier<IServiceDataFile> id)
        {
            var file = _store.Find<E.ServiceDataFile>(id.Id);
            if (file != null) _store.Remove(file);
        }

        public IList<IServiceDocumentType> GetAllServiceDocumentTypes() { return _store.All<IServiceDocumentType>().ToList(); }
        public IServiceDocumentType GetServiceDocumentTypeByName(string name) { return _store.All<IServiceDocumentType>().ByName(name); }
    }
}
