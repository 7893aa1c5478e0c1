/*
 * Holds a reference weight, a tolerance weight and a weight class, plus static GetSpan helpers
 * that pass straight through to SpanDAO. The Model overload unpacks the model's name,
 * manufacturer, unit and up to four capacities and d values; each helper returns null when nothing
 * is found.
 */
using System;
using DataAccess.DAO;

namespace DataAccess
{
    public class Span
    {
        public Decimal RefWt;
        public Decimal TolWt;
        public String WeightClass = "";

        public static Span GetSpan(Device device)
        {
            return SpanDAO.GetSpan(device);
        }

        public static Span GetSpan(Model model)
        {
            return SpanDAO.GetSpan(model.ModelName, model.Manufacturer, model.UnitOfMeasure, model.Capacity1, model.Capacity2, model.Capacity3, model.Capacity4, model.d1, model.d2, model.d3, model.d4);
               
        }

        public static Span GetSpan(string model, string manufacturer, string uom, decimal c1, decimal? c2, decimal? c3, decimal? c4, decimal d1, decimal? d2, decimal? d3, decimal? d4)               
        {
            return SpanDAO.GetSpan(model, manufacturer, uom, c1, c2, c3, c4, d1, d2, d3, d4);
        }
    }
}
