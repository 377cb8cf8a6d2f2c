/*
 * Gathers DranoToVenta items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToVentas : List<DranoToVenta>, Zeion.Entities.IEntityList
  {
    public DranoToVentas() { }
    public DranoToVentas(int capacity) : base(capacity) { }
    public DranoToVentas(IEnumerable<DranoToVenta> list) : base(list) { }
    public DranoToVentas(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Appends one sale per Read and leaves the reader open at the end of its result set. The
    /// asserts only run in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToVenta(reader));
    }
    #endregion
  }
}
