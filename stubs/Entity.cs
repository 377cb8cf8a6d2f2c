// Stand-in for the Zeion.Entities framework, which can't be had here: only the members that
// Evlatia.Entities calls.
using System;
using System.Data;
using System.Globalization;

namespace Zeion.Entities
{
  /// <summary>
  /// Readers for the columns of a reader's current row. A DB null gives the default; a column
  /// the reader doesn't have is the reader's own error, except in GetStringIfExists.
  /// </summary>
  public abstract class Entity
  {
    public static string GetString(IDataReader reader, string name, string defaultValue = null)
    {
      object value = reader[name];
      return Convert.IsDBNull(value) ? defaultValue : Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    public static string GetStringIfExists(IDataReader reader, string name, string defaultValue)
    {
      for (int i = 0; i < reader.FieldCount; i++)
      {
        if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase))
          return GetString(reader, name, defaultValue);
      }
      return defaultValue;
    }

    public static uint GetUInt(IDataReader reader, string name, uint defaultValue = 0)
    {
      object value = reader[name];
      return Convert.IsDBNull(value) ? defaultValue : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
    }

    public static decimal GetDecimal(IDataReader reader, string name, decimal defaultValue = 0M)
    {
      object value = reader[name];
      return Convert.IsDBNull(value) ? defaultValue : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
    }

    public static DateTime GetDateTime(IDataReader reader, string name)
    {
      object value = reader[name];
      return Convert.IsDBNull(value) ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
    }
  }
}
