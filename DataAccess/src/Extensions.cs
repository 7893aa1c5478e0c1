using System;
using System.Globalization;

namespace DataAccess
{
    /// <summary>Reading numbers typed into the screens.</summary>
    public static class Extensions
    {
        public static decimal ToDecimal(this string value, NumberStyles style, IFormatProvider provider)
        {
            return decimal.Parse(value, style, provider);
        }

        /// <summary>The number, or null when the text is empty or not a number.</summary>
        public static decimal? ToNullableDecimal(this string value, NumberStyles style, IFormatProvider provider)
        {
            decimal d;
            return decimal.TryParse(value, style, provider, out d) ? d : (decimal?)null;
        }
    }
}
