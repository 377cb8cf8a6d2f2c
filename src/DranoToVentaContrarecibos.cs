/*
 * Gathers the DranoToVentaContrarecibo sales of a receipt, one per row read.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
  public class DranoToVentaContrarecibos : List<DranoToVentaContrarecibo>, Zeion.Entities.IEntityList
  {
    public DranoToVentaContrarecibos() { }
    public DranoToVentaContrarecibos(int capacity) : base(capacity) { }
    public DranoToVentaContrarecibos(IEnumerable<DranoToVentaContrarecibo> list) : base(list) { }
    public DranoToVentaContrarecibos(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Builds each item through its reader constructor, so the base sale columns and the receipt
    /// status are read from the same row. Items are appended until Read returns false, and the
    /// asserts are debug-only.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToVentaContrarecibo(reader));
    }
    #endregion
  }
}
