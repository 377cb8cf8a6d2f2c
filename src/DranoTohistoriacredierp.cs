/*
 * Adds a single Idprospecto value to the base audit fields. The value is loaded by Extract after
 * the base columns, with 0 as fallback.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class DranoTohistoriacredierp : Auditoria
  {
    private uint _idprospecto;

    // Constructores
    public DranoTohistoriacredierp()
    {
      _idprospecto = 0;
    }
    public DranoTohistoriacredierp(IDataReader reader) { Extract(reader); }

    public uint Idprospecto
    {
      get { return _idprospecto; }
      set { _idprospecto = value; }
    }

    #region IEntity
    /// <summary>
    /// base.Extract must come first so the audit fields are filled before Idprospecto.
    /// </summary>
    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idprospecto = GetUInt(reader, "Idprospecto", 0);
    }
    #endregion
  }
}
