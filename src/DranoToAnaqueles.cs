/*
 * Gathers DranoToAnaquel items, one per row read from the reader.
 */
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Evlatia.Entities
{
  public class DranoToAnaqueles : List<DranoToAnaquel>, Zeion.Entities.IEntityList
  {
    public DranoToAnaqueles() { }
    public DranoToAnaqueles(int capacity) : base(capacity) { }
    public DranoToAnaqueles(IEnumerable<DranoToAnaquel> list) : base(list) { }
    public DranoToAnaqueles(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Walks the reader forward until Read returns false, appending one item per row without
    /// clearing the list. The asserts are checked only in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoToAnaquel(reader));
    }
    #endregion
  }
}
