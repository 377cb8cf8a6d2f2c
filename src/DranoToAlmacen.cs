/*
 * Keeps a name, a MaxAnaqueles limit and a status, and can carry its DranoToAnaqueles children.
 * Extract fills only the scalar fields, so Anaqueles stays null until a caller assigns it.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToAlmacen : Auditoria
  {
    private string _nombre;
    private uint _maxAnaqueles;
    private Status _status;

    // Mantenemos la relacion
    public DranoToAnaqueles Anaqueles { get; set; }

    // Constructores
    public DranoToAlmacen()
    {
      _nombre = string.Empty;
      _maxAnaqueles = 1;
      _status = Status.ACTIVO;
    }
    public DranoToAlmacen(IDataReader reader) { Extract(reader); }

    public uint MaxAnaqueles
    {
      get { return _maxAnaqueles; }
      set { _maxAnaqueles = value; }
    }

    public string Nombre
    {
      get { return _nombre; }
      set { _nombre = value; }
    }

    public Status Status
    {
      get { return _status; }
      set { _status = value; }
    }

    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      // A new instance starts with MaxAnaqueles at 1, but Extract passes 0 as the default for this
      // column.
      _maxAnaqueles = GetUInt(reader, "MaxAnaqueles", 0);
      _nombre = GetString(reader, "Nombre", string.Empty);
      _status = StatusHelper.FromReader(reader, "CveStatus", "A");
    }
  }
}
