/*
 * Holds one customer row of a cession: customer, sale and receipt ids, request text, a name, two
 * yes/no charge flags, a type and a status. An instance is built either empty with defaults or
 * from the current row of an IDataReader. In the second case Extract lets the Auditoria base read
 * its columns first and then fills every field declared here.
 */
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
  public class CesionCliente : Auditoria
  {
    private uint _idCliente;
    private uint _idVenta;
    private uint _idComprobante;
    private string _solicitud;
    private string _nombre;
    private Logical _recargo;
    private Logical _comision;
    private TipoDranoToCliente _tipo;
    private Status _status;

    // Constructores
    public CesionCliente()
    {
      _idCliente = 0;
      _idVenta = 0;
      _idComprobante = 0;
      _solicitud = string.Empty;
      _nombre = string.Empty;
      _recargo = Logical.NO;
      _comision = Logical.NO;
      // New customers take type DRATELIX; loaded rows without a type code get the "D" fallback
      // instead.
      _tipo = TipoDranoToCliente.DRATELIX;
      _status = Status.ACTIVO;
    }
    /// <summary>
    /// Reads the reader's current row through Extract, so the caller must already have moved the
    /// reader onto a row with Read, as the list classes do.
    /// </summary>
    public CesionCliente(IDataReader reader) { Extract(reader); }

    public uint IdCliente
    {
      get { return _idCliente; }
      set { _idCliente = value; }
    }

    public uint IdVenta
    {
      get { return _idVenta; }
      set { _idVenta = value; }
    }

    public uint IdComprobante
    {
      get { return _idComprobante; }
      set { _idComprobante = value; }
    }

    public string Solicitud
    {
      get { return _solicitud; }
      set { _solicitud = value; }
    }

    public string Nombre
    {
      get { return _nombre; }
      set { _nombre = value; }
    }

    public Logical CobrarRecargo
    {
      get { return _recargo; }
      set { _recargo = value; }
    }

    public Logical CobrarComision
    {
      get { return _comision; }
      set { _comision = value; }
    }

    public TipoDranoToCliente Tipo
    {
      get { return _tipo; }
      set { _tipo = value; }
    }

    public Status Status
    {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// base.Extract runs first so the inherited audit fields are loaded before the customer
    /// columns. Ids fall back to 0 and text falls back to empty, matching the parameterless
    /// constructor.
    /// </summary>
    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idCliente = GetUInt(reader, "IdCliente", 0);
      _idVenta = GetUInt(reader, "IdVenta", 0);
      _idComprobante = GetUInt(reader, "IdComprobante", 0);
      _solicitud = GetString(reader, "Solicitud", string.Empty);
      _nombre = GetString(reader, "Nombre", string.Empty);
      // CveRecargo and CveComision back CobrarRecargo and CobrarComision, and both default to NO
      // when read.
      _recargo = Entidad.GetLogical(reader, "CveRecargo", Logical.NO);
      _comision = Entidad.GetLogical(reader, "CveComision", Logical.NO);
      _tipo = TipoDranoToClienteHelper.FromReader(reader, "CveTipo", "D");
      _status = StatusHelper.FromReader(reader, "CveStatus", "A");
    }
  }
}
