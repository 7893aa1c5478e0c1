using System;
using System.Windows.Forms;
using DataAccess;
using System.Data;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using DSMInterface;
using System.Collections.Generic;
using System.Linq;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DataAccess.DAO
{
    public class ModelDAO
    {
        /// <summary>
        /// Get a List of configurations for a given Model and manufacturer number from DSM
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="manufacturer"></param>
        /// <returns></returns>
        public static string[] GetConfigurationNames(string modelName, string manufacturer)
        {
            // Returns an empty array, never null, when the model is unknown, so callers can
            // enumerate the result directly.
            DSMInterface.Model modelDSM = ARM.GetModel(modelName, manufacturer);
            if (modelDSM == null)
            {
                return (new string[0]);
            }
            // Array order follows the order of ConfigurationWeighings as returned by ARM.
            string[] configs = new string[modelDSM.ConfigurationWeighings.Count];

            for (int i = 0; i < modelDSM.ConfigurationWeighings.Count; i++)
            {
                configs[i] = modelDSM.ConfigurationWeighings[i].Configuration;
            }
            return configs;
        }

        public static bool IsSynerexDefined(string modelName, string configurationName, string manufacturer)
        {
            bool isSynerexDefined = false;
            DSMInterface.Model modelDSM = ARM.GetModelWeighingConfiguration(modelName, configurationName, manufacturer);
            // Only the first configuration returned is inspected; the method treats the
            // configuration as defined when any one of eccentricity, linearity or repeatability
            // settings is present. An empty configuration list or a null modelDSM gives false.
            isSynerexDefined = ((modelDSM != null) && (modelDSM.ConfigurationWeighings.Count != 0)
                && ((modelDSM.ConfigurationWeighings[0].Eccentricity != null)
                || (modelDSM.ConfigurationWeighings[0].Linearity != null)
                || (modelDSM.ConfigurationWeighings[0].Repeatability != null)));
            return isSynerexDefined;
        }

        /// <summary>
        /// Builds a local Model from a DSM model and one named configuration. Returns null when the
        /// DSM model is null or when configurations exist but none matches the name; returns a
        /// header-only model (no capacities or divisions) when the DSM model has no configurations
        /// at all.
        /// </summary>
        private static Model MergeModelSources(DSMInterface.Model modelDSM, string configurationName)
        {
            Model model = new Model();
            // The check comes after the allocation, so the freshly built Model is discarded on
            // this path.
            if (modelDSM == null)
            {
                return null;
            }
            model.Family = modelDSM.Family;
            model.Manufacturer = modelDSM.Manufacturer;
            model.ModelName = modelDSM.ModelName;
            model.ModelType = modelDSM.ModelType;
            model.IsGeneric = modelDSM.IsGeneric;

            //If there is no ConfigurationWeighing, stop processing.
            if (modelDSM.ConfigurationWeighings == null || modelDSM.ConfigurationWeighings.Count == 0)
            {
                return model;
            }
            int configIndex = -1;
            //Search DSM for configuration index
            for (int i = 0; i < modelDSM.ConfigurationWeighings.Count; i++)
            {
                // Exact, case-sensitive string comparison; the first matching configuration wins
                // if names repeat.
                if (modelDSM.ConfigurationWeighings[i].Configuration == configurationName)
                {
                    configIndex = i;
                    break;
                }
            }

            //If the configuration doesn't exist, stop processing.
            if (configIndex == -1)
            {
                // Unlike the empty-list case above, an unmatched name yields null rather than a
                // header-only model, so callers must handle both shapes.
                return null;
            }
            model.Class = modelDSM.ConfigurationWeighings[configIndex].Class;
            model.ConfigurationName = modelDSM.ConfigurationWeighings[configIndex].Configuration;
            model.Capacity1 = modelDSM.ConfigurationWeighings[configIndex].Capacity1;
            model.Capacity2 = modelDSM.ConfigurationWeighings[configIndex].Capacity2;
            model.Capacity3 = modelDSM.ConfigurationWeighings[configIndex].Capacity3;
            model.Capacity4 = modelDSM.ConfigurationWeighings[configIndex].Capacity4;
            model.Class = modelDSM.ConfigurationWeighings[configIndex].Class;
            model.d1 = modelDSM.ConfigurationWeighings[configIndex].d1;
            model.d2 = modelDSM.ConfigurationWeighings[configIndex].d2;
            model.d3 = modelDSM.ConfigurationWeighings[configIndex].d3;
            model.d4 = modelDSM.ConfigurationWeighings[configIndex].d4;
            model.e1 = modelDSM.ConfigurationWeighings[configIndex].e1;
            model.e2 = modelDSM.ConfigurationWeighings[configIndex].e2;
            model.e3 = modelDSM.ConfigurationWeighings[configIndex].e3;
            model.e4 = modelDSM.ConfigurationWeighings[configIndex].e4;
            model.Range = modelDSM.ConfigurationWeighings[configIndex].RangeType;
            model.UnitOfMeasure = modelDSM.ConfigurationWeighings[configIndex].UnitOfMeasure;
            return model;
        }

        /// <summary>
        /// Clearing the configurations first forces MergeModelSources down its empty-list branch,
        /// so the result carries only family, manufacturer, name, type and generic flag, never
        /// capacities. Note that Clear mutates the object returned by ARM.GetModel.
        /// </summary>
        public static Model GetFirstModelByModelName(string modelName, string manufacturer)
        {
            Model model = new Model();
            DSMInterface.Model modelDSM = ARM.GetModel(modelName, manufacturer);
            if (modelDSM != null && modelDSM.ConfigurationWeighings != null)
            {
                modelDSM.ConfigurationWeighings.Clear();
            }
            // model.ConfigurationName is read from a brand-new Model here; it does not affect the
            // outcome because the configuration list was just emptied.
            model = MergeModelSources(modelDSM, model.ConfigurationName);
            return model;
        }

        /// <summary>
        /// Takes model, manufacturer and configuration, to load from DSM
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="manufacturer"></param>
        /// <param name="configurationName"></param>
        /// <returns></returns>
        public static Model GetDSMModel(string modelName, string manufacturer, string configurationName)
        {
            Model model = new Model();
            // Returns null when DSM has no such model or configuration, or a header-only model
            // when the DSM model carries no configurations.
            model = MergeModelSources(ARM.GetModelWeighingConfiguration(modelName, configurationName, manufacturer), configurationName);
            return model;
        }

        /// <summary>
        /// Validates if the Model data assigned exists in ObdaNex database
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="manufacturer"></param>
        /// <param name="configurationName"></param>
        /// <returns></returns>
        public static bool DoesObdaNexModelExist(string modelName, string manufacturer, string configurationName)
        {
            // Single quotes are doubled before concatenation so names containing an apostrophe
            // still form valid SQL; a null configuration name is matched as an empty string.
            try
            {
                string sqlStatement = "SELECT Capacity1, Capacity2, Capacity3, Capacity4, d1, d2, d3, d4, e1, e2, e3, e4 FROM Model "
                                    + "WHERE ModelName='" + modelName.Replace("'", "''") + "' "
                                    + "AND Manufacturer='" + manufacturer.Replace("'", "''") + "' "
                                    + "AND Configuration='" + (configurationName ?? "").Replace("'", "''") + "'; ";
                DataSet dsModel = MC2DAO.GetMC2DAO().RunCommand(sqlStatement);
                if (dsModel.Tables.Count > 0)
                {
                    DataTable dtModel = dsModel.Tables[0];
                    return dtModel.Rows.Count > 0;
                }
            }
            catch (Exception ex)
            {
                string strError = "Error 514: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                audit.MessageNumber = 514;
                audit.add("ModelDAO", true);
                MessageBox.Show(strError, "Error");
            }
            
            // False is returned both when no row matches and after a logged database error, so
            // callers cannot tell the two apart.
            return false;
        }

        /// <summary>
        /// Takes model, manufacturer and configuration, to load from ObdaNex DB
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="manufacturer"></param>
        /// <param name="configurationName"></param>
        /// <returns></returns>
        public static Model GetObdaNexModel(string modelName, string manufacturer, string configurationName)
        {
            Model model = new Model();
            model = MergeModelSources(ARM.GetModelWeighingConfiguration(modelName, configurationName, manufacturer), configurationName);
            
            //If the configuration wasn't found, stop processing.
            if (null == model)
            {
                // The database is only consulted once DSM has confirmed the configuration; a null
                // here skips the SQL entirely.
                return model;
            }

            //Load from ObdaNex database in order to update the information, given DataAccess is modifying some database settings
            try
            {
                string sqlStatement = "SELECT Capacity1, Capacity2, Capacity3, Capacity4, d1, d2, d3, d4, e1, e2, e3, e4 FROM Model "
                                    + "WHERE ModelName='" + modelName.Replace("'", "''") + "' "
                                    + "AND Manufacturer='" + manufacturer.Replace("'", "''") + "' "
                                    + "AND Configuration='" + (configurationName ?? "").Replace("'", "''") + "'; ";
                DataSet dsModel = MC2DAO.GetMC2DAO().RunCommand(sqlStatement);
                if (dsModel.Tables.Count > 0)
                {
                    DataTable dtModel = dsModel.Tables[0];
                    if (dtModel.Rows.Count > 0)
                    {
                        DataRow drModel = dtModel.Rows[0];
                        // Capacity1 and d1 use Convert.ToDecimal, which throws on DBNull; that
                        // lands in the catch below and leaves the DSM values in place for any
                        // fields not yet overwritten.
                        model.Capacity1 = Convert.ToDecimal(drModel["Capacity1"]);
                        model.Capacity2 = Utilities.ConvertNullableToDecimal(drModel["Capacity2"]);
                        model.Capacity3 = Utilities.ConvertNullableToDecimal(drModel["Capacity3"]);
                        model.Capacity4 = Utilities.ConvertNullableToDecimal(drModel["Capacity4"]);
                        model.d1 = Convert.ToDecimal(drModel["d1"]);
                        model.d2 = Utilities.ConvertNullableToDecimal(drModel["d2"]);
                        model.d3 = Utilities.ConvertNullableToDecimal(drModel["d3"]);
                        model.d4 = Utilities.ConvertNullableToDecimal(drModel["d4"]);
                        // The e values come only from the database on this path, overriding DSM;
                        // DSM-only fields such as Class and Range stay as DSM supplied them.
                        model.e1 = Utilities.ConvertNullableToDecimal(drModel["e1"]);
                        model.e2 = Utilities.ConvertNullableToDecimal(drModel["e2"]);
                        model.e3 = Utilities.ConvertNullableToDecimal(drModel["e3"]);
                        model.e4 = Utilities.ConvertNullableToDecimal(drModel["e4"]);
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = "Error 514: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                audit.MessageNumber = 514;
                audit.add("ModelDAO", true);
                MessageBox.Show(strError, "Error");
            }
            
            // On a database error the partially updated DSM model is still returned rather than
            // null.
            return model;
        }

		/// <summary>
		/// Get a list of models
		/// </summary>
        /// <param name="modelType"></param>
        /// <param name="manufacturer"></param>
        /// <returns>List of data</returns>
        public static List<string> GetModeListByModelType(string modelType, string manufacturer)
        {
            // Note the argument order: ARM takes manufacturer first, then model type.
            return ARM.GetModelListByManufacturer(manufacturer, modelType);
        }

        /// <summary>
        /// Get a list of Models by manufacturer
        /// </summary>
        /// <param name="Manufacturer">Manufacturer name</param>
        /// <returns>List of models</returns>
        public static List<string> getModelsByManufacturer(string Manufacturer)
        {
            return ARM.GetModelListByManufacturer(Manufacturer, "Weighing");
        }

        /// <summary>
        /// Gets a list of all models from DSM (all manufacturers)
        /// </summary>
        /// <returns></returns>
        public static List<string> getAllModels()
        {
            return ARM.GetModelList("Weighing");
        }

        /// <summary>
        /// Loads all weighing configurations registered in GODOT as models
        /// </summary>
        /// <returns></returns>
        public static List<Model> GetGODOTModelList()
        {
            var models = new List<Model>();
            try
            {
                // Every GODOT configuration is labelled with the fixed manufacturer "Synerex
                // Toledo"; e1–e4, Class and Range are not populated here.
                var processProxy = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                models = processProxy.Call(x => x.GetModelWeighingConfigurationsByGodot())
                    .Select(m => new Model()
                    {
                        Manufacturer = "Synerex Toledo",
                        ModelName = m.Model.Name,
                        ConfigurationName = m.Name,
                        Capacity1 = m.Capacity1,
                        Capacity2 = m.Capacity2,
                        Capacity3 = m.Capacity3,
                        Capacity4 = m.Capacity4,
                        d1 = m.D1,
                        d2 = m.D2,
                        d3 = m.D3,
                        d4 = m.D4,
                        UnitOfMeasure = m.UnitOfMeasure.Name
                    }).ToList();
            }
            catch (Exception ex)
            {
                string strError = "Error 515: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                // The shown text says 515 while the logged number is 514; searches of the audit
                // log by number must account for this.
                audit.MessageNumber = 514;
                audit.add("ModelDAO", true);
                MessageBox.Show(strError, "Error");
            }
            // On failure an empty list is returned, never null.
            return models;
        }

		/// <summary>
		/// Get a list of models, one for each configuration of the given model.
		/// </summary>
		/// <param name="manufacturer">String containing the manufacturer name.</param>
		/// <param name="model">String containing the model name.</param>
		/// <returns>List of models, or null if the model is not found.</returns>
		public static List<Model> GetModels(string manufacturer, string model)
		{
		    // Returns null for an unknown model but a list, possibly holding a header-only model,
		    // otherwise.
		    var models = new List<Model>();

            //Get DSM model information
            DSMInterface.Model modelDSM = ARM.GetModel(model, manufacturer);
            if (modelDSM == null)
            {
                return null;
            }

            //If there are no configuration weighing, then add the one we have and stop processing
            if (modelDSM.ConfigurationWeighings == null || modelDSM.ConfigurationWeighings.Count == 0)
            {
                Model newModel = new Model();
                // Passing null as the configuration name is harmless here because the empty-list
                // branch in MergeModelSources returns before the name is used.
                newModel = MergeModelSources(modelDSM, null);
                models.Add(newModel);
                return models;
            }

            for (int i = 0; i < modelDSM.ConfigurationWeighings.Count; i++)
            {
                Model newModel = new Model();
                // Each entry is looked up by name, so duplicate configuration names all resolve to
                // the first match.
                newModel = MergeModelSources(modelDSM, modelDSM.ConfigurationWeighings[i].Configuration);
                models.Add(newModel);
            }
            return models;
        }

		/// <summary>
		/// Gets an array of models
		/// </summary>		
		/// <returns>Array of Model</returns>
		public static Model[] GetModels(string division)
		{
			Model[] models = new Model[0];

            try
            {
                // Rows are read with direct casts, so a DBNull in any listed column throws and
                // drops to the catch, leaving the models built so far and null-free only up to
                // that point.
                string strSQL = "SELECT * FROM Model WHERE Division = '" + (division ?? "").Replace("'", "''") + "' ORDER BY ModelName";
                DataSet dsModels = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                if (dsModels.Tables.Count > 0)
                {
                    DataTable dtModel = dsModels.Tables[0];
                    if (dtModel.Rows.Count > 0)
                    {
                        models = new Model[dtModel.Rows.Count];
                        for (int i = 0; i < dtModel.Rows.Count; i++)
                        {
                            DataRow drModel = dtModel.Rows[i];
                            models[i] = new Model();
                            models[i].ModelName = (string)drModel["ModelName"];
                            models[i].ConfigurationName = (string)drModel["ConfigurationName"];
                            models[i].Manufacturer = (string)drModel["Manufacturer"];
                            models[i].ModelDescription = (string)drModel["ModelDescription"];
                            models[i].ProductType = (string)drModel["ProductType"];
                            models[i].Range = (string)drModel["Range"];
                            models[i].Class = (string)drModel["Class"];
                            models[i].Tolerance = (string)drModel["Tolerance"];
                            models[i].DataSource = (string)drModel["DataSource"];
                            models[i].UnitOfMeasure = (string)drModel["UnitOfMeasure"];
                            models[i].Division = (string)drModel["Division"];
                            models[i].Family = (string)drModel["Family"];
                            models[i].NativeID = (string)drModel["NativeID"];
                            models[i].Obsolete = (bool)drModel["Obsolete"];
                            models[i].AutomaticDualRange = (bool)drModel["AutomaticDualRange"];
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                string strError = "Error 515: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                audit.MessageNumber = 514;
                audit.add("ModelDAO", true);
                MessageBox.Show(strError, "Error");
            }

            //Load from DSM for the rest of needed information
            for (int i = 0; i < models.Length; i++)
            {
                // Each database-loaded model takes the DSM version, keeping database-only fields
                // such as Description, Division, Obsolete and AutomaticDualRange; entries keep
                // their database values where DSM lacks the configuration. After an exception
                // mid-loop, unfilled array slots stay null and are skipped here.
                if (models[i] == null)
                {
                    continue;
                }
                Model merged = MergeModelSources(ARM.GetModelWeighingConfiguration(models[i].ModelName, models[i].ConfigurationName, models[i].Manufacturer), models[i].ConfigurationName);
                if (merged != null)
                {
                    merged.ModelDescription = models[i].ModelDescription;
                    merged.ProductType = models[i].ProductType;
                    merged.Tolerance = models[i].Tolerance;
                    merged.DataSource = models[i].DataSource;
                    merged.Division = models[i].Division;
                    merged.NativeID = models[i].NativeID;
                    merged.Obsolete = models[i].Obsolete;
                    merged.AutomaticDualRange = models[i].AutomaticDualRange;
                    models[i] = merged;
                }
            }

            return models;
		}

        /// <summary>
        /// Get a single device based off of received form based on the input from the UI 
        /// </summary>
        /// <param name="device">This device had some data in it. It has model, manufacturer, capacity1, and uom</param>
        /// <returns>The device that matches the information specified from the user or null</returns>
        public static IModelWeighingConfiguration GetModelConfiguration(Device device)
        {
            var process = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
            // Matching needs exact equality on unit name, all four capacities and all four
            // divisions; nullable comparisons treat null as equal only to null.
            var data = process.Call(x => x.GetModelWeighingConfigurationsByModelNameAndManufacturer(device.ModelName, device.Manufacturer));
            if (data == null || data.Count == 0)
            {
                return null;
            }
            IModelWeighingConfiguration found = null;
            foreach (var temp in data)
            {
                // The first configuration matching every field is returned; later duplicates are
                // ignored.
                if (temp.UnitOfMeasure.Name == device.UnitOfMeasure
                    && temp.Capacity1 == device.Capacity1
                    && temp.Capacity2 == device.Capacity2
                    && temp.Capacity3 == device.Capacity3
                    && temp.Capacity4 == device.Capacity4
                    && temp.D1 == device.D1
                    && temp.D2 == device.D2
                    && temp.D3 == device.D3
                    && temp.D4 == device.D4)
                {
                    found = temp;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Get a single configuration matching the model, manufacturer, unit of measure, capacities and divisions given from the UI
        /// </summary>
        /// <returns>The configuration that matches the information specified from the user or null</returns>
        public static IModelWeighingConfiguration GetModelConfiguration(string model, string manufacturer, string uom, decimal c1, decimal? c2, decimal? c3, decimal? c4, decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            var process = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
            var data = process.Call(x => x.GetModelWeighingConfigurationsByModelNameAndManufacturer(model, manufacturer));
            if (data == null || data.Count == 0)
            {
                return null;
            }
            IModelWeighingConfiguration found = null;
            foreach (var temp in data)
            {
                if (temp.UnitOfMeasure.Name == uom
                    && temp.Capacity1 == c1
                    && temp.Capacity2 == c2
                    && temp.Capacity3 == c3
                    && temp.Capacity4 == c4
                    && temp.D1 == d1
                    && temp.D2 == d2
                    && temp.D3 == d3
                    && temp.D4 == d4)
                {
                    found = temp;
                    break;
                }
            }
            return found;
        }
        
        /// <summary>
        /// Get DSM configuration ID for a given Model, Manufacturer and Configuration
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="configurationName"></param>
        /// <param name="manufacturer"></param>
        /// <returns>The configuration ID fro DSM system</returns>
        public static int GetDSMConfigurationID(string modelName, string configurationName, string manufacturer)
        {
            // -1 is returned both when no configuration matches and when the call fails.
            int configurationId = -1;
            try
            {
                var processProxy = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                var configs = processProxy.Call(x => x.GetModelWeighingConfigurationsByModelNameConfigurationAndManufacturer(modelName, configurationName, manufacturer));
                if (configs != null && configs.Count > 0)
                {
                    // Only the first result is used if several configurations share the same name;
                    // the id is narrowed to int by cast.
                    configurationId = (int)configs.First().EntityId.Id;
                }
            }
            catch (Exception ex)
            {
                string strError = "Error 515: " + ex.ToString();
                AuditLog audit = new AuditLog();
                audit.Message = strError;
                audit.MessageNumber = 515;
                audit.add("ModelDAO", true);
                MessageBox.Show(strError, "Error");
            }
            return configurationId;
        }
    }
}
