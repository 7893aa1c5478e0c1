using DataAccess.DAO;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DataAccess
{
	public class Eccentricity
    {
        /// <summary>
        /// These fields are copied from the service; FRLoad and FRTol are not set by the loaders.
        /// </summary>
        public decimal RefWt;     // Eccentricity reference weight (Magnitude to be entered)
        public decimal TolWt;     // Eccentricity Tolerance
        public bool Round;          // if true then a round platter else a square platter
		/// <summary>
		/// FRLoad and FRTol stay 0 unless the caller fills them from RefWt and TolWt.
		/// </summary>
		public double FRLoad;		// RefWt in double for the Fast Reporter
		public double FRTol;		// TolWt in double for the Fast Reporter

        ///<summary>
        ///This function takes in the device ID and connects with DAO to find the corresponding record in the database.
        ///Return it as a Eccentricity Object.
        ///</summary>
        public static Eccentricity GetEccentricity(Device device)
        {
            // Returns null when the device has no model configuration or no eccentricity record.
            return EccentricityDAO.GetEccentricity(device);
        }

        ///<summary>
        ///This function takes in the details of a model and connects with DAO to find the corresponding record in the database.
        ///Return it as a Eccentricity Object.
        ///</summary>
        public static Eccentricity GetEccentricity(Model model)
        {
            // Throws if model is null. Capacities 2 to 4 and readabilities 2 to 4 may be null for
            // single range models.
            return EccentricityDAO.GetEccentricity(model.ModelName, model.Manufacturer, model.UnitOfMeasure, model.Capacity1,
                model.Capacity2, model.Capacity3, model.Capacity4, model.d1, model.d2, model.d3, model.d4);
        }

        ///<summary>
        ///This function takes in the details of the model and connects with DAO to find the corresponding record in the database.
        ///Return it as a Eccentricity Object.
        ///</summary>
        public static Eccentricity GetEccentricity(string model, string manufacturer, string uom,
            decimal c1, decimal? c2, decimal? c3, decimal? c4,
            decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            return EccentricityDAO.GetEccentricity(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);
        }
    }
}
