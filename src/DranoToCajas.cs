/*
 * Gathers DranoToCaja items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToCajas : List<DranoToCaja>, Zeion.Entities.IEntityList
  {
    public DranoToCajas() { }
    public DranoToCajas(int capacity) : base(capacity) { }
    public DranoToCajas(IEnumerable<DranoToCaja> list) : base(list) { }
    public DranoToCajas(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// One item is added per Read until the rows run out. Earlier items are kept, and the asserts
    /// run only in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToCaja(reader));
    }
    #endregion
  }
}
