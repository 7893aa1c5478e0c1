using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccess.DAO;

namespace DataAccess
{
    /// <summary>
    /// Represents one configuration of a Lab or Ind. scale.
    /// 
    /// Not persistent by default - to store a model in a database, use MetCal2Mapping instead.
    /// 
    /// GetDSMModel, however, will return a Model object containing the data
    /// of a certain model from Saturn DSM.
    /// </summary>
    public class Model
    {
        #region Static Methods
        /// <summary>
        /// Returns a list of configuration names for the specified model name
        /// </summary>
        public static string[] GetConfigurationNames(string modelName, string manufacturer)
        {
            return ModelDAO.GetConfigurationNames(modelName, manufacturer);
        }

        /// <summary>
        /// Returns the "SynerexDefined" flag for the specified model and configuration
        /// </summary>
        public static bool IsSynerexDefined(string modelName, string configurationName, string manufacturer)
        {
            // The localized default configuration label is turned into the stored name "Default"
            // before the lookup. GetDSMModel and GetObdaNexModel do the same.
            return ModelDAO.IsSynerexDefined(modelName,
                configurationName == Utilities.GetGlobalText("TEXT_DEFAULT") ? "Default" : configurationName,
                manufacturer);
        }

        /// <summary>
        /// Returns the first model by the name matching model name
        /// Useful for when you don't know/care what the configuration name is
        /// </summary>
        public static Model GetFirstModelByModelName(string modelName, string manufacturer)
        {
            Model model = ModelDAO.GetFirstModelByModelName(modelName, manufacturer);
            return model;
        }

        /// <summary>
        /// Returns a Model object that represents a model in the DSM for the specified model, configuration
        /// </summary>
        public static Model GetDSMModel(String modelName, String manufacturer, string configurationName)
        {
            return ModelDAO.GetDSMModel(modelName, manufacturer,
                configurationName == Utilities.GetGlobalText("TEXT_DEFAULT") ? "Default" : configurationName);
        }

        /// <summary>
        /// Returns the model with the specified name and configuration from the ObdaNex database
        /// </summary>
        public static Model GetObdaNexModel(String modelName, String manufacturer, string configurationName)
        {
            return ModelDAO.GetObdaNexModel(modelName, manufacturer,
                configurationName == Utilities.GetGlobalText("TEXT_DEFAULT") ? "Default" : configurationName);
        }

        /// <summary>
        /// Returns a List of models that match the model type
        /// </summary>
        public static List<string> GetModeListByModelType(string modelType, string manufacturer)
        {
            return ModelDAO.GetModeListByModelType(modelType, manufacturer);
        }

        /// <summary>
        /// Returns a list of models that are by the Manufacturer
        /// </summary>
        public static List<string> getModelsByManufacturer(string Manufacturer)
        {
            return ModelDAO.getModelsByManufacturer(Manufacturer);
        }

        /// <summary>
        /// Returns a list of all models available
        /// </summary>
        public static List<string> getAllModels()
        {
            return ModelDAO.getAllModels();
        }

        // Retrieves a list of models that is a GD or OT,
        // used primarily for MetBill
        public static List<Model> GetGODOTModelList()
        {
            return ModelDAO.GetGODOTModelList();
        }

        // Retrieves a list of models, either IND or LAB as specified by the parameter
        public static Model[] GetModels(string division)
        {
            // Checks the division before any database call. The comparison is case sensitive, so
            // "lab" is rejected.
            if (division != "LAB" && division != "IND" && division != "BOTH")
            {
                throw new ArgumentException("Parameter must be 'IND', 'LAB', or 'BOTH'");
            }

            return ModelDAO.GetModels(division);
        }

        public static List<Model> GetModels(string manufacturer, string model)
        {
            return ModelDAO.GetModels(manufacturer, model);
        }

        // Returns the configuration ID from the DSM database
        public static int GetDSMConfigurationID(string modelName, string configurationName, string manufacturer)
        {
            return ModelDAO.GetDSMConfigurationID(modelName, configurationName, manufacturer);
        }

        public enum ModelDataType { Capacity, DValue, Range, UnitOfMeasure }

        /// <summary>
        /// Always returns an empty list. Neither model is compared.
        /// </summary>
        public static List<ModelDataType> DetermineModelDifferences(Model model1, Model model2)
        {
            List<ModelDataType> differences = new List<ModelDataType>();
            return differences;
        }

        #endregion

        public String ModelName = "";
        public string ConfigurationName = "";
        public String Manufacturer = "";
        public string ModelDescription = "";
        public string ProductType = "";
        public bool Obsolete;
        public bool AutomaticDualRange;
        public String Class;
        public String Tolerance = "";
        public decimal Capacity1;
        /// <summary>
        /// Only the first capacity and d value are required. Later ranges are null when absent, and
        /// e values may be null even for the first range.
        /// </summary>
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
        public String Range;
        public String UnitOfMeasure;
        public String DataSource = "";
        public string Division = "";
        public string Family = "";
        public bool IsGeneric;
        public string NativeID = "";
        public string ModelType = "";
        public Boolean standardConfiguration = true;

        public Model()
        {

        }

        /// <summary>
        /// Copies descriptive fields only. Class, Tolerance is copied but capacities, d and e
        /// values, Range and UnitOfMeasure are not, so they keep their defaults.
        /// </summary>
        public Model(Model previousModel)
        {
            ModelName = previousModel.ModelName;
            ConfigurationName = previousModel.ConfigurationName;
            this.Manufacturer = previousModel.Manufacturer;
            ModelDescription = previousModel.ModelDescription;
            ProductType = previousModel.ProductType;
            Tolerance = previousModel.Tolerance;
            DataSource = previousModel.DataSource;
            Division = previousModel.Division;
            Family = previousModel.Family;
            Obsolete = previousModel.Obsolete;
            AutomaticDualRange = previousModel.AutomaticDualRange;
            NativeID = previousModel.NativeID;
            ModelType = previousModel.ModelType;
            standardConfiguration = previousModel.standardConfiguration;
            IsGeneric = previousModel.IsGeneric;
        }
    }

}
