/*
 * Holds repeatability settings: reference weight, tolerance, point count, and FR load and
 * tolerance values. Its static loaders pass a device, a model's configuration fields or explicit
 * values to RepeatabilityDAO.
 */
using DataAccess.DAO;

namespace DataAccess
{
	/// <summary>
	/// Describes an MET+ repeatability object.
	/// </summary>
	public class Repeatability
	{
        public decimal RefWt;
        public decimal TolWt;
        public int Points;
        public double FRLoad1;
        public double FRLoad2;
        public double FRLoad3;
        public double FRTol1;
        public double FRTol2;
        public double FRTol3;

        public static Repeatability GetRepeatability(Device device)
        {
            return RepeatabilityDAO.GetRepeatability(device);
        }

        public static Repeatability GetRepeatability(Model model)
        {
            // The model's unit, capacities and divisions must exactly match a DSM configuration.
            // Otherwise, or when that configuration has no repeatability, null is returned.
            return RepeatabilityDAO.GetRepeatability(model.ModelName, model.Manufacturer, model.UnitOfMeasure, model.Capacity1, model.Capacity2, model.Capacity3, model.Capacity4, model.d1, model.d2, model.d3, model.d4);
	}

        public static Repeatability GetRepeatability(string model, string manufacturer, string uom, decimal c1, decimal? c2, decimal? c3, decimal? c4, decimal d1, decimal? d2, decimal? d3, decimal? d4)
        {
            return RepeatabilityDAO.GetRepeatability(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);
        }

	}
}
