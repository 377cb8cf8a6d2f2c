/*
 * Gathers DranoToAlmacen items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToAlmacenes : List<DranoToAlmacen>, Zeion.Entities.IEntityList
  {
    public DranoToAlmacenes() { }
    public DranoToAlmacenes(int capacity) : base(capacity) { }
    public DranoToAlmacenes(IEnumerable<DranoToAlmacen> list) : base(list) { }
    public DranoToAlmacenes(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Appends to any existing items and stops when Read returns false. The reader is left open for
    /// the caller, and the asserts only fire in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToAlmacen(reader));
    }
    #endregion
  }
}
