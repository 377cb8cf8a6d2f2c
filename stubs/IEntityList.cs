// Stand-in for the Zeion.Entities framework, which can't be had here: only the members that
// Evlatia.Entities calls.
using System.Data;

namespace Zeion.Entities
{
  /// <summary>
  /// A list that loads every row a reader has left.
  /// </summary>
  public interface IEntityList
  {
    void Extract(IDataReader reader);
  }
}
