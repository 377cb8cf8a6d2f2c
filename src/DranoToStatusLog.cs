/*
 * Collects the DranoToStatus entries of a sale's status history, one per row read.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
  public class DranoToStatusLog : List<DranoToStatus>, IEntityList
  {
    public DranoToStatusLog() { }
    public DranoToStatusLog(int capacity) : base(capacity) { }
    public DranoToStatusLog(IEnumerable<DranoToStatus> list) : base(list) { }
    public DranoToStatusLog(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Reads rows in the order the reader returns them and appends one entry per row without
    /// clearing. The asserts are debug-only.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToStatus(reader));
    }
    #endregion
  }
}
