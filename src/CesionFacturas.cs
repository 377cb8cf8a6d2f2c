/*
 * Collects CesionFactura items loaded row by row from an IDataReader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class CesionFacturas : List<CesionFactura>, Zeion.Entities.IEntityList
  {
    public CesionFacturas() { }
    public CesionFacturas(int capacity) : base(capacity) { }
    public CesionFacturas(IEnumerable<CesionFactura> list) : base(list) { }
    public CesionFacturas(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Each Read moves to the next row and one item is built from it until the result set ends. The
    /// list is not cleared first, so a second call appends, and an empty result leaves it
    /// unchanged.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new CesionFactura(reader));
    }
    #endregion
  }
}
