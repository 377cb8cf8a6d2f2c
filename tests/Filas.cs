using System.Data;

namespace Evlatia.Entities.Tests
{
  /// <summary>
  /// Builds the reader a query would give: each row names its values in pairs (column, value),
  /// and a column that a row doesn't name is a DB null.
  /// </summary>
  internal static class Filas
  {
    internal static IDataReader Leer(string columnas, params object[][] filas)
    {
      DataTable tabla = new DataTable();
      foreach (string columna in columnas.Split(' '))
        tabla.Columns.Add(columna, typeof(object));
      foreach (object[] valores in filas)
      {
        DataRow fila = tabla.NewRow();
        for (int i = 0; i < valores.Length; i += 2)
          fila[(string)valores[i]] = valores[i + 1];
        tabla.Rows.Add(fila);
      }
      return tabla.CreateDataReader();
    }
  }
}
