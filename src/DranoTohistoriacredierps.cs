/*
 * Collects DranoTohistoriacredierp items read row by row from an IDataReader.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Zeion.Entities;
using System.Data;

namespace Evlatia.Entities
{
  public class DranoTohistoriacredierps : List<DranoTohistoriacredierp>, IEntityList
  {
    public DranoTohistoriacredierps() { }
    public DranoTohistoriacredierps(int capacity) : base(capacity) { }
    public DranoTohistoriacredierps(IEnumerable<DranoTohistoriacredierp> list) : base(list) { }
    public DranoTohistoriacredierps(IDataReader reader) { Extract(reader); }

    #region IEntityList
    /// <summary>
    /// Keeps calling Read and adds one item built from each current row. Existing items stay in
    /// place, an empty result adds nothing, and the asserts apply only in debug builds.
    /// </summary>
    public void Extract(IDataReader reader)
    {
      Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
      Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

      while(reader.Read())
        Add(new DranoTohistoriacredierp(reader));
    }
    #endregion
  }
}
