/*
 * Holds one DranoToCaja with its parent id in IdAnaquel, a MaxSobres limit, a name and a status,
 * plus an optional DranoToSobres list. Extract reads the scalar columns after the base audit ones,
 * but it leaves Sobres untouched, so Sobres is null until a caller sets it.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToCaja : Auditoria
  {
    private uint _idAnaquel;
    private uint _maxSobres;
    private string _nombre;
    private Status _status;

    // Mantenemos la relacion
    public DranoToSobres Sobres { get; set; }

    // Constructores
    public DranoToCaja()
    {
      _idAnaquel = 0;
      _maxSobres = 1;
      _nombre = string.Empty;
      _status = Status.ACTIVO;

    }
    public DranoToCaja(IDataReader reader) { Extract(reader); }

    public uint IdAnaquel
    {
      get { return _idAnaquel; }
      set { _idAnaquel = value; }
    }

    public uint MaxSobres
    {
      get { return _maxSobres; }
      set { _maxSobres = value; }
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
      _idAnaquel = GetUInt(reader, "IdAnaquel", 0);
      // The constructor starts MaxSobres at 1, but Extract passes 0 as the default here.
      _maxSobres = GetUInt(reader, "MaxSobres", 0);
      _nombre = GetString(reader, "Nombre", string.Empty);
      _status = StatusHelper.FromReader(reader, "CveStatus", "A");
    }
  }
}
