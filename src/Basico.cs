using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
  /// <summary>
  /// Base of every entity: the row's Id, and the Extract that each entity overrides.
  /// </summary>
  public class Basico : Entity
  {
    private uint _id;

    public uint Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public virtual void Extract(IDataReader reader)
    {
      _id = GetUInt(reader, "Id", 0);
    }
  }
}
