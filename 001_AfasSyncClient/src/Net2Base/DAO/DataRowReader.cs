using System;
using System.Data;

namespace Net2Base.DAO
{
    /// <summary>
    /// Reads typed values from data rows, by column name or index, giving a default for a missing,
    /// null or unconvertible value.
    /// </summary>
    public static class DataRowReader
    {
        /// <summary>
        /// True when the data set exists and, if a table is required, holds at least one.
        /// </summary>
        public static bool HasData(DataSet ds, bool tableRequired)
        {
            return ds != null && (!tableRequired || ds.Tables.Count > 0);
        }

        public static string GetString(DataRow row, string column, string defaultValue)
        {
            return Read(row.Table.Columns.Contains(column) ? row[column] : null, defaultValue, Convert.ToString);
        }

        public static int GetInt(DataRow row, string column, int defaultValue)
        {
            return Read(row.Table.Columns.Contains(column) ? row[column] : null, defaultValue, Convert.ToInt32);
        }

        public static int GetInt(DataRow row, int index, int defaultValue)
        {
            return Read(Value(row, index), defaultValue, Convert.ToInt32);
        }

        public static string GetString(DataRow row, int index, string defaultValue)
        {
            return Read(Value(row, index), defaultValue, Convert.ToString);
        }

        /// <summary>
        /// Text at the index, or an empty string.
        /// </summary>
        public static string GetString(DataRow row, int index)
        {
            return GetString(row, index, "");
        }

        public static bool GetBool(DataRow row, int index, bool defaultValue)
        {
            return Read(Value(row, index), defaultValue, Convert.ToBoolean);
        }

        /// <summary>
        /// Date at the index; a missing date gives null when nullWhenMissing is set, else the
        /// default.
        /// </summary>
        public static DateTime? GetDate(DataRow row, int index, DateTime defaultValue, bool nullWhenMissing)
        {
            object value = Value(row, index);
            if (value == null && nullWhenMissing)
                return null;
            return Read(value, defaultValue, Convert.ToDateTime);
        }

        private static object Value(DataRow row, int index)
        {
            return index < row.Table.Columns.Count ? row[index] : null;
        }

        private static T Read<T>(object value, T defaultValue, Func<object, T> convert)
        {
            if (value == null || value is DBNull)
                return defaultValue;
            try
            {
                return convert(value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }
    }
}
