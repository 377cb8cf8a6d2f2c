/*
 * Holds one DranoToSobre with its parent id in IdCaja, a MaxDocumentos limit, a name, the text of
 * its Caja and a status. It can also carry the DranoToVentas it contains in Documentos. Extract
 * loads the scalars but never Documentos.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToSobre : Auditoria
  {
    private uint _idCaja;
    private uint _maxDoctos;
    private string _nombre;
    private string _caja;
    private Status _status;

    // Mantenemos la relacion
    public DranoToVentas Documentos { get; set; }

    // Constructores
    public DranoToSobre()
    {
      _idCaja = 0;
      // The constructor starts the document limit at 1, but Extract falls back to 0.
      _maxDoctos = 1;
      _nombre = string.Empty;
      _caja = string.Empty;
      _status = Status.ACTIVO;
    }
    public DranoToSobre(IDataReader reader) { Extract(reader); }

    public uint IdCaja
    {
      get { return _idCaja; }
      set { _idCaja = value; }
    }

    public uint MaxDocumentos
    {
      get { return _maxDoctos; }
      set { _maxDoctos = value; }
    }

    public string Nombre
    {
      get { return _nombre; }
      set { _nombre = value; }
    }

    public string Caja
    {
      get { return _caja; }
      set { _caja = value; }
    }

    public Status Status
    {
      get { return _status; }
      set { _status = value; }
    }

    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idCaja = GetUInt(reader, "IdCaja", 0);
      // The column is MaxDoctos and the property is MaxDocumentos, so a rename on either side must
      // keep this mapping.
      _maxDoctos = GetUInt(reader, "MaxDoctos", 0);
      _nombre = GetString(reader, "Nombre", string.Empty);
      // Caja is a text column read alongside the numeric IdCaja; the two are separate fields, and
      // neither is derived from the other.
      _caja = GetString(reader, "Caja", string.Empty);
      _status = StatusHelper.FromReader(reader, "CveStatus", "A");
    }
  }
}
