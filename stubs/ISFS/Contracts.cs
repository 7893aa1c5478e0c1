// Stand-in for the maker's ISFS.Client.DSM.Business.Contracts (outside code that can't be had): the entity and
// process contracts of the client data layer, with only the members the client code uses.
using System;
using System.Collections.Generic;
using System.Data;
using ISFS.Core;
using ISFS.Client.DSM.Business.Contracts.Types;
using ISFS.Client.DSM.Business.Contracts.ValueObjects;

namespace ISFS.Client.DSM.Business.Contracts.Types
{
    /// <summary>A lookup entity known by its name.</summary>
    public interface INamed { string Name { get; set; } }
}

namespace ISFS.Client.DSM.Business.Contracts.ValueObjects
{
    /// <summary>Readiness of a service tool for synchronisation, with the reason when not ready.</summary>
    public class Readiness
    {
        public bool Ready { get; set; }
        public string Message { get; set; }
        public DateTime Changed { get; set; }
    }
}

namespace ISFS.Client.DSM.Business.Contracts.Entities
{
    public interface IManufacturer : INamed { Identifier<IManufacturer> EntityId { get; } }
    public interface IModelType : INamed { Identifier<IModelType> EntityId { get; } }
    public interface IFamily : INamed { Identifier<IFamily> EntityId { get; } }
    public interface IRangeType : INamed { Identifier<IRangeType> EntityId { get; } }
    public interface IPlatterShape : INamed { Identifier<IPlatterShape> EntityId { get; } }
    public interface IClass : INamed { Identifier<IClass> EntityId { get; } }
    public interface IUnitOfMeasure : INamed { Identifier<IUnitOfMeasure> EntityId { get; } }
    public interface IEventType : INamed { Identifier<IEventType> EntityId { get; } }
    public interface ITaskType : INamed { Identifier<ITaskType> EntityId { get; } }
    public interface ITerritory : INamed { Identifier<ITerritory> EntityId { get; } }
    public interface IServiceDocumentType : INamed { Identifier<IServiceDocumentType> EntityId { get; } string SystemName { get; } }
    public interface IServiceTool : INamed { Identifier<IServiceTool> EntityId { get; } Readiness Readiness { get; } }
    public interface IInstrumentType { Identifier<IInstrumentType> EntityId { get; } string Description { get; } }

    public interface ICustomer
    {
        Identifier<ICustomer> EntityId { get; }
        string CustomerLocationNumber { get; }
        string Name { get; }
        string Address1 { get; }
        string Address2 { get; }
        string City { get; }
        string StateProvince { get; }
        string PostalCode { get; }
        ITerritory Territory { get; }
    }

    public interface IProposedCustomerChange
    {
        Identifier<IProposedCustomerChange> EntityId { get; }
        long CustomerId { get; set; }
        string Name { get; set; }
        string Address { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string StateProvince { get; set; }
        string PostalCode { get; set; }
        string Contact { get; set; }
        string Phone { get; set; }
        string Email { get; set; }
    }

    public interface IModel
    {
        Identifier<IModel> EntityId { get; }
        string Name { get; }
        string ProductHierarchy { get; }
        string MaterialDescription { get; }
        IManufacturer Manufacturer { get; }
        bool SAPDefined { get; }
        IModelType ModelType { get; }
        IFamily Family { get; }
        long? ServerId { get; }
        bool IsGeneric { get; }
    }

    public interface IWeighingCapacities
    {
        string Name { get; set; }
        decimal Capacity1 { get; set; }
        decimal? Capacity2 { get; set; }
        decimal? Capacity3 { get; set; }
        decimal? Capacity4 { get; set; }
        decimal D1 { get; set; }
        decimal? D2 { get; set; }
        decimal? D3 { get; set; }
        decimal? D4 { get; set; }
        decimal? E1 { get; set; }
        decimal? E2 { get; set; }
        decimal? E3 { get; set; }
        decimal? E4 { get; set; }
        IRangeType RangeType { get; set; }
        IClass Class { get; set; }
        IUnitOfMeasure UnitOfMeasure { get; set; }
    }

    public interface IModelWeighingConfiguration : IWeighingCapacities
    {
        Identifier<IModelWeighingConfiguration> EntityId { get; }
        bool CustomConfiguration { get; }
        IModel Model { get; }
    }

    public interface IDeviceWeighingConfiguration : IWeighingCapacities
    {
        Identifier<IDeviceWeighingConfiguration> EntityId { get; }
        IInstrumentType InstrumentType { get; set; }
        int Ranges { get; set; }
        string CellId { get; set; }
        IDevice Device { get; set; }
    }

    public interface IEccentricity { decimal ReferenceWeight { get; } decimal Tolerance { get; } IPlatterShape PlatterShape { get; } }
    public interface ILinearity { decimal ReferenceWeight { get; } decimal Tolerance { get; } decimal MaxCap { get; } decimal Increment { get; } bool Absolute { get; } }
    public interface IRepeatability { decimal ReferenceWeight { get; } decimal Tolerance { get; } int Points { get; } }
    public interface ISensitivity { decimal ReferenceWeight { get; } decimal Tolerance { get; } string WeightClass { get; } }
    public interface ITemperature { int TimeInterval { get; } decimal TargetTemp { get; } int Order { get; } }
    public interface ITemperatureTolerance { decimal ToleranceAbove { get; } decimal ToleranceBelow { get; } IUnitOfMeasure UnitOfMeasure { get; } }

    public interface IDevice
    {
        Identifier<IDevice> EntityId { get; }
        ICustomer Customer { get; set; }
        string SerialNumber { get; set; }
        IModel Model { get; set; }
        string AlternateModelName { get; set; }
        string Description { get; set; }
        string AssetNumber { get; set; }
        string LocationNotes { get; set; }
        long? ServerId { get; }
        string Building { get; set; }
        string Floor { get; set; }
        string Room { get; set; }
        string AlternateAssetID { get; set; }
        ICustomer ProposedCustomer { get; }
        string ProposedSerialNumber { get; }
        string TechnicianMemoField { get; set; }
        string TerminalSerialNumber { get; set; }
        string TerminalType { get; set; }
        string PrinterSerialNumber { get; set; }
        string ProductId { get; set; }
        string SoftwareVersion { get; set; }
        string InternalIdentificationNumber { get; set; }
        string StarESoftwareVersion { get; set; }
        string ModuleId { get; set; }
        string Hardlock { get; set; }
        string PlatformVersion { get; set; }
        string Branding { get; set; }
        string ModuleSerialNumber { get; set; }
        string PsuSerialNumber { get; set; }
        string Frequency { get; set; }
    }

    public interface IServiceEvent
    {
        Identifier<IServiceEvent> EntityId { get; }
        IEventType EventType { get; set; }
        DateTime TimeStamp { get; set; }
        string File { get; set; }
        bool? Result { get; set; }
        string DocumentLocation { get; set; }
        int SequenceNumber { get; set; }
        string TechnicianId { get; set; }
        IDevice Device { get; set; }
    }

    public interface IServiceTask
    {
        Identifier<IServiceTask> EntityId { get; }
        ITaskType TaskType { get; set; }
        DateTime TimeStamp { get; set; }
        DateTime? TimeSpan { get; set; }
        bool? Result { get; set; }
        IServiceEvent Event { get; set; }
    }

    public interface IActivityLog
    {
        IServiceTool ServiceTool { get; set; }
        string Message { get; set; }
        string AreaOccurred { get; set; }
        DateTime TimeStamp { get; set; }
        bool IsError { get; set; }
    }

    public interface IFileDownloadData
    {
        DateTime? Date { get; }
        string FileName { get; }
        string FilePath { get; }
        string Version { get; }
        string Description1 { get; }
        string Description2 { get; }
    }

    public interface IServiceDataFile
    {
        Identifier<IServiceDataFile> EntityId { get; }
        string CustomerID { get; set; }
        string SerialNumber { get; set; }
        string ModelName { get; set; }
        DateTime DateCreated { get; set; }
        string FilePath { get; set; }
        IServiceTool ServiceTool { get; set; }
        IServiceDocumentType DocumentType { get; set; }
    }
}

namespace ISFS.Client.DSM.Business.Contracts.Processes
{
    using ISFS.Client.DSM.Business.Contracts.Entities;

    public interface IExtendedSessionProcess { void OpenSession(); void CloseSession(); }
    public interface ITransactionProcess { void BeginTransaction(); void Commit(); void Rollback(); }

    public interface IActivityLogProcess
    {
        IList<IActivityLog> GetAllActivityLogs();
        void ClearActivityLog();
        IActivityLog InitializeActivityLog();
        void SaveActivityLog(IActivityLog log, bool commit);
    }

    public interface IServiceToolProcess
    {
        IServiceTool GetServiceToolByName(string name);
        void SetServiceToolReady(string name);
        void SetServiceToolNotReadyMessage(string name, string message);
    }

    public interface IManufacturerProcess
    {
        IManufacturer GetManufacturerByName(string name);
        IList<IManufacturer> GetManufacturersByModelTypeName(string modelType);
        IManufacturer InitializeManufacturer();
        IManufacturer AddUpdateManufacturer(IManufacturer manufacturer);
        IList<IManufacturer> GetChangedManufacturers();
    }

    public interface IModelTypeProcess { IModelType GetModelTypeByName(string name); IList<IModelType> GetAllModelTypes(); }
    public interface IFamilyProcess { IFamily GetFamilyByName(string name); }
    public interface IRangeTypeProcess { IRangeType GetRangeTypeByName(string name); }
    public interface IPlatterShapeProcess { IPlatterShape GetPlatterShapeByName(string name); }
    public interface ITerritoryProcess { ITerritory GetTerritoryByName(string name); }
    public interface IClassProcess { IClass GetClassByName(string name); }
    public interface IUnitOfMeasureProcess { IUnitOfMeasure GetUnitOfMeasureByName(string name); }
    public interface IEventTypeProcess { IEventType GetEventTypeByName(string name); }
    public interface ITaskTypeProcess { ITaskType GetTaskTypeByName(string name); }
    public interface IInstrumentTypeProcess { ISFS.Core.Tuple<IInstrumentType, int> GetInstrumentTypeByRangeType(IRangeType rangeType); }

    public interface IModelProcess
    {
        IModel GetModelByNameAndManufacturer(string name, string manufacturer);
        IList<IModel> GetModelsByModelTypeAndManufacturer(string modelType, string manufacturer);
        IList<IModel> GetModelsByGodot();
        IList<IModel> GetChangedModels();
    }

    public interface IModelWeighingConfigurationProcess
    {
        IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModel(Identifier<IModel> model);
        IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModelNameAndManufacturer(string modelName, string manufacturer);
        IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByModelNameConfigurationAndManufacturer(string modelName, string configuration, string manufacturer);
        IList<IModelWeighingConfiguration> GetModelWeighingConfigurationsByGodot();
        IModelWeighingConfiguration GetModelWeighingConfiguration(Identifier<IModelWeighingConfiguration> id);
    }

    public interface IDeviceWeighingConfigurationProcess
    {
        IDeviceWeighingConfiguration GetDeviceWeighingConfigurationByDevice(Identifier<IDevice> device);
        IDeviceWeighingConfiguration GetConfigurationByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber);
        IDeviceWeighingConfiguration InitializeDeviceWeighingConfiguration();
        IDeviceWeighingConfiguration AddUpdateDeviceWeighingConfiguration(IDeviceWeighingConfiguration configuration, bool commit);
    }

    public interface IDeviceProcess
    {
        IDevice GetDeviceByCustomerAndSerialNumber(string customer, string serialNumber);
        IDevice GetDeviceByCustomerAndAnySerialNumber(string customer, string serialNumber);
        IList<IDevice> GetDevicesBySerialNumber(string serialNumber);
        IList<IDevice> GetDevicesByAnySerialNumber(string serialNumber);
        IList<IDevice> GetDevicesByCustomerLocationNumber(string customer);
        IList<IDevice> GetDevicesByModelTypeName(string modelType);
        IList<IDevice> GetAllDevices();
        IList<IDevice> GetChangedDevices();
        DataTable GetFastDeviceList(string customer);
        IDevice InitializeDevice();
        IDevice AddUpdateDevice(IDevice device, bool commit);
        void UpdateDeviceChangedFlag(IDevice device);
    }

    public interface ICustomerProcess
    {
        ICustomer GetCustomerByLocationNumber(string customer);
        IList<ICustomer> GetCustomersByName(string name, bool partial);
    }

    public interface IProposedCustomerChangeProcess
    {
        IProposedCustomerChange GetProposedCustomerChangeByCustomer(Identifier<ICustomer> customer);
        IProposedCustomerChange InitializeProposedCustomerChange();
        IProposedCustomerChange AddUpdateProposedCustomerChange(IProposedCustomerChange change);
    }

    public interface IEccentricityProcess { IEccentricity GetEccentricityByConfiguration(Identifier<IModelWeighingConfiguration> id); }
    public interface ILinearityProcess { ILinearity GetLinearityByConfiguration(Identifier<IModelWeighingConfiguration> id); }
    public interface IRepeatabilityProcess { IRepeatability GetRepeatabilityByConfiguration(Identifier<IModelWeighingConfiguration> id); }
    public interface ISensitivityProcess { ISensitivity GetSensitivityByConfiguration(Identifier<IModelWeighingConfiguration> id); }
    public interface ITemperatureProcess { IList<ITemperature> GetTemperatureByConfiguration(Identifier<IModelWeighingConfiguration> id); }
    public interface ITemperatureToleranceProcess { ITemperatureTolerance GetTemperatureToleranceByConfiguration(Identifier<IModelWeighingConfiguration> id); }

    public interface IServiceEventProcess
    {
        IList<IServiceEvent> GetServiceEventByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber);
        IList<IServiceEvent> GetServerApprovedServiceEventsByCustomerLocationNumbererialNumber(string customer, string serialNumber);
        IList<IServiceEvent> GetServerUnApprovedServiceEventsByCustomerLocationNumberAndSerialNumber(string customer, string serialNumber);
        IServiceEvent GetServiceEventBySequenceNumber(int sequenceNumber);
        IServiceEvent GetServiceEvent(Identifier<IServiceEvent> id);
        IServiceEvent InitializeServiceEvent();
        IServiceEvent SaveServiceEvent(IServiceEvent serviceEvent, bool commit);
        void CancelServiceEvents(string customer, string serialNumber, string file);
        void ClearUnapprovedServiceEvents(string customer, string serialNumber);
    }

    public interface IServiceTaskProcess
    {
        IList<IServiceTask> GetServiceTasksByServiceEvent(Identifier<IServiceEvent> serviceEvent);
        IList<IServiceTask> GetServiceTasksByCustomerSerialNumberAndEventName(string customer, string serialNumber, string eventName);
        IServiceTask InitializeServiceTask();
        IServiceTask SaveServiceTask(IServiceTask serviceTask, bool commit);
    }

    public interface IFileDownloadDataProcess { IList<IFileDownloadData> GetFileDownloadDataByServiceTool(string serviceTool); }

    public interface IServiceDataFileProcess
    {
        IList<IServiceDataFile> GetAllServiceDataFiles();
        IServiceDataFile InitializeServiceDataFile();
        IServiceDataFile SaveServiceDataFile(IServiceDataFile file);
        void DeleteServiceDataFile(Identifier<IServiceDataFile> id);
        IList<IServiceDocumentType> GetAllServiceDocumentTypes();
        IServiceDocumentType GetServiceDocumentTypeByName(string name);
    }
}
