using System;
using System.Data;

namespace Utilities
{
    /// <summary>
    /// Reads typed values from DataRow columns. A DBNull value reads as the default: the one given,
    /// else 0, 0m or DateTime.MinValue. Any other value is converted.
    /// </summary>
    public class Ddb
    {
        public static int GetIntValue(DataRow row, string column)
        {
            return GetIntValue(row, column, 0);
        }

        public static int GetIntValue(DataRow row, string column, int defaultValue)
        {
            return row[column] == DBNull.Value ? defaultValue : Convert.ToInt32(row[column]);
        }

        public static decimal GetDecimalValue(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? 0m : Convert.ToDecimal(row[column]);
        }

        public static DateTime GetDateTimeValue(DataRow row, string column)
        {
            return row[column] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row[column]);
        }
    }
}
