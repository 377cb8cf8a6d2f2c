// Stand-in for the Zeion.Entities framework, which can't be had here: only the members that
// Evlatia.Entities calls.
using System;
using System.Data;

namespace Zeion.Entities
{
  /// <summary>
  /// A yes/no flag stored as "S" or "N".
  /// </summary>
  public enum Logical : int
  {
    NO = 0,
    Si = 1,
  }

  public class LogicalHelper
  {
    /// <summary>
    /// A DB null reads as <paramref name="defaultValue"/>; "S" in either case gives Si, any
    /// other key NO.
    /// </summary>
    public static Logical FromReader(IDataReader reader, string name, string defaultValue)
    {
      return string.Equals(Entity.GetString(reader, name, defaultValue), "S", StringComparison.OrdinalIgnoreCase) ? Logical.Si : Logical.NO;
    }
  }

  public class Entidad
  {
    /// <summary>
    /// As LogicalHelper.FromReader, but a DB null gives <paramref name="defaultValue"/> itself.
    /// </summary>
    public static Logical GetLogical(IDataReader reader, string name, Logical defaultValue)
    {
      return Convert.IsDBNull(reader[name]) ? defaultValue : LogicalHelper.FromReader(reader, name, "N");
    }
  }
}
