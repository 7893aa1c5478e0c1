using DataAccess.DAO;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DataAccess
{
	public class Linearity
    {
        public decimal RefWt;	// Linearity reference weight (Magnitude to be entered)
        public decimal TolWt;	// Linearity Tolerance
        /// <summary>
        /// MaxCap and Increment are copied from the service unchanged.
        /// </summary>
        public decimal MaxCap;  // Linearity Maximum Capacity
        public decimal Increment;//Linearity Increment
        /// <summary>
        /// Set from the service's Absolute flag, which is copied without inversion.
        /// </summary>
        public bool Accumulative;   // If traveler should be performed accumulative or not
        /// <summary>
        /// The FRLoad and FRTol fields are never set by the loaders and stay 0 until the caller
        /// fills them.
        /// </summary>
        public double FRLoad1;		// RefWt in double for the Fast Reporter
        public double FRLoad2;
        public double FRLoad3;
        public double FRLoad4;
        public double FRLoad5;
        public double FRTol1;		// TolWt in double for the Fast Reporter
        public double FRTol2;
        public double FRTol3;
        public double FRTol4;
        public double FRTol5;

        ///<summary>
        ///This function takes in the details of a model and a Device ID and connects with DAO to find the corresponding record in the database.
        ///Return it as a Linearity Object.
        ///</summary>
        public static Linearity GetLinearity(Device device)
        {
            // Returns null when the device has no model configuration or no linearity record.
            return LinearityDAO.GetLinearity(device);
        }

        ///<summary>
        ///This function takes in the details of a model and connects with DAO to find the corresponding record in the database.
        ///Return it as a Linearity Object.
        ///</summary>
        public static Linearity GetLinearity(Model model)
        {
            // Throws if model is null; only the first capacity and the first readability are
            // non-nullable.
            return LinearityDAO.GetLinearity(model.ModelName, model.Manufacturer, model.UnitOfMeasure, model.Capacity1,
                model.Capacity2, model.Capacity3, model.Capacity4, model.d1, model.d2, model.d3, model.d4);
        }

        ///<summary>
        ///This function takes in the details of the model and connects with DAO to find the corresponding record in the database.
        ///Return it as a Linearity Object.
        ///</summary>
        public static Linearity GetLinearity(string model, string manufacturer, string uom,
            decimal c1, decimal? c2, decimal? c3, decimal? c4, 
            decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            return LinearityDAO.GetLinearity(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);
        }
    }
}
