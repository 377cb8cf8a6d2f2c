/*
 * Gathers DranoToSobre items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToSobres : List<DranoToSobre>, Zeion.Entities.IEntityList
  {
    public DranoToSobres() { }
    public DranoToSobres(int capacity) : base(capacity) { }
    public DranoToSobres(IEnumerable<DranoToSobre> list) : base(list) { }
    public DranoToSobres(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Appends one item per Read until the result set is exhausted. The list is not cleared, and
    /// the asserts apply only in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToSobre(reader));
    }
    #endregion
  }
}
