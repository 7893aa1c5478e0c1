/*
 * Doubles each single quote so text can sit inside a SQL string literal; null or empty input
 * returns unchanged.
 */
using System;
using System.Data.SqlClient;

namespace DSMInterface.Utility
{
    public class SqlParser
    {
        public static String Encode(String source)
        {
            if (source != null && !String.IsNullOrEmpty(source))
                return source.Replace("'", "''");
            else
                return source;
        }
    }
}
