/*
 * Holds one DranoToAnaquel with its parent id in IdAlmacen, a MaxCajas limit, a name and a status,
 * plus an optional DranoToCajas list. The row data fills the scalars, but Cajas is never set by
 * Extract and stays null until assigned.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToAnaquel : Auditoria
  {
    private uint _idAlmacen;
    private uint _maxCajas;
    private string _nombre;
    private Status _status;

    // Mantenemos la relacion
    public DranoToCajas Cajas { get; set; }

    // Constructores
    public DranoToAnaquel()
    {
      _idAlmacen = 0;
      _maxCajas = 1;
      _nombre = string.Empty;
      _status = Status.ACTIVO;
    }
    public DranoToAnaquel(IDataReader reader) { Extract(reader); }

    public uint IdAlmacen
    {
      get { return _idAlmacen; }
      set { _idAlmacen = value; }
    }

    public uint MaxCajas
    {
      get { return _maxCajas; }
      set { _maxCajas = value; }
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
      _idAlmacen = GetUInt(reader, "IdAlmacen", 0);
      // The constructor starts MaxCajas at 1, whereas Extract falls back to 0 for this column.
      _maxCajas = GetUInt(reader, "MaxCajas", 0);
      _nombre = GetString(reader, "Nombre", string.Empty);
      _status = StatusHelper.FromReader(reader, "CveStatus", "A");
    }
  }
}
