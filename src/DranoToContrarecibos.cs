/*
 * Gathers DranoToContrarecibo items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToContrarecibos : List<DranoToContrarecibo>, Zeion.Entities.IEntityList
  {
    public DranoToContrarecibos() { }
    public DranoToContrarecibos(int capacity) : base(capacity) { }
    public DranoToContrarecibos(IEnumerable<DranoToContrarecibo> list) : base(list) { }
    public DranoToContrarecibos(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Calls Read in a loop and builds each item from the current row, adding to what the list
    /// already holds. The asserts are debug-only, so a release build does not check the reader.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToContrarecibo(reader));
    }
    #endregion
  }
}
