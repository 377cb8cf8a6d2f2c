/*
 * Holds one sale as loaded from a data row: its ids, ten decimal amounts, customer, series and
 * folio, notes, two dates, an archived flag and a StatusDranoTo. It also carries links to the
 * DranoToAlmacen, DranoToAnaquel, DranoToCaja and DranoToSobre where it is filed, to its
 * CesionCliente and to its DranoToStatusLog. Extract fills only the scalar fields, so those links
 * stay null until a caller assigns them. DranoToVentaContrarecibo derives from this class and
 * extends Extract.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
  public class DranoToVenta : Auditoria
  {
    private uint _idVenta;
    private uint _idComprobante;
    private uint _idContrarecibo;
    /// <summary>
    /// Exposed as IdDetalleCesion and read from the column IdCesionDeta, so this one value has
    /// three different names.
    /// </summary>
    private uint _idCesionDetalle;
    private uint _idSucursal;
    private uint _idPolitica;
    /// <summary>
    /// Each amount is a decimal starting at 0M, and each is read with 0M as fallback. Their
    /// property names differ from their columns: for example, Vendido maps to ImpVenta and
    /// Facturado maps to ImpFactura.
    /// </summary>
    private decimal _impVenta;
    private decimal _impFactura;
    private decimal _impAnticipo;
    private decimal _impCedido;
    private decimal _impIVADiferido;
    private decimal _impIntereses;
    private decimal _impDescuento;
    private decimal _impPagoTienda;
    private decimal _impReserva;
    private decimal _impPagado;
    private string _cliente;
    private string _serie;
    /// <summary>
    /// Folio is numeric here, while Serie stays text.
    /// </summary>
    private uint _folio;
    private string _observaciones;
    private DateTime _fechaComprobante;
    private DateTime _fechaVenta;
    private Logical _archivado;
    private StatusDranoTo _status;

    // Mantenemos la relacion
    public DranoToAlmacen Almacen { get; set; }
    public DranoToAnaquel Anaquel { get; set; }
    public DranoToCaja Caja { get; set; }
    public DranoToSobre Sobre { get; set; }
    public CesionCliente Credito { get; set; }
    public DranoToStatusLog Log { get; set; }

    // Constructores
    public DranoToVenta()
    {
      _idVenta = 0;
      _idComprobante = 0;
      _idContrarecibo = 0;
      _idCesionDetalle = 0;
      _idSucursal = 0;
      _idPolitica = 0;
      _folio = 0;
      _impVenta = 0M;
      _impFactura = 0M;
      _impAnticipo = 0M;
      _impCedido = 0M;
      _impIVADiferido = 0M;
      _impIntereses = 0M;
      _impDescuento = 0M;
      _impPagoTienda = 0M;
      _impReserva = 0M;
      _impPagado = 0M;
      _archivado = Logical.NO;
      _cliente = string.Empty;
      _serie = string.Empty;
      _observaciones = string.Empty;
      _fechaComprobante = DateTime.MinValue;
      _fechaVenta = DateTime.MinValue;
      // A new sale starts as FACTURADO, not archived, with MinValue dates and all amounts at zero.
      _status = StatusDranoTo.FACTURADO;
    }
    /// <summary>
    /// Runs the virtual Extract, so for a DranoToVentaContrarecibo the override runs here as well.
    /// </summary>
    public DranoToVenta(IDataReader reader) { Extract(reader); }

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

    public uint IdContrarecibo
    {
      get { return _idContrarecibo; }
      set { _idContrarecibo = value; }
    }

    public uint IdDetalleCesion
    {
      get { return _idCesionDetalle; }
      set { _idCesionDetalle = value; }
    }

    public uint IdSucursal
    {
      get { return _idSucursal; }
      set { _idSucursal = value; }
    }

    public uint IdPolitica
    {
      get { return _idPolitica; }
      set { _idPolitica = value; }
    }

    public decimal Vendido
    {
      get { return _impVenta; }
      set { _impVenta = value; }
    }

    public decimal Facturado
    {
      get { return _impFactura; }
      set { _impFactura = value; }
    }

    public decimal Anticipo
    {
      get { return _impAnticipo; }
      set { _impAnticipo = value; }
    }

    public decimal Cedido
    {
      get { return _impCedido; }
      set { _impCedido = value; }
    }

    public decimal IVADiferido
    {
      get { return _impIVADiferido; }
      set { _impIVADiferido = value; }
    }

    public decimal Intereses
    {
      get { return _impIntereses; }
      set { _impIntereses = value; }
    }

    public decimal Descuento
    {
      get { return _impDescuento; }
      set { _impDescuento = value; }
    }

    public decimal PagoTienda
    {
      get { return _impPagoTienda; }
      set { _impPagoTienda = value; }
    }

    public decimal Reserva
    {
      get { return _impReserva; }
      set { _impReserva = value; }
    }

    public decimal Pagado
    {
      get { return _impPagado; }
      set { _impPagado = value; }
    }

    public string Cliente
    {
      get { return _cliente; }
      set { _cliente = value; }
    }

    public uint Folio
    {
      get { return _folio; }
      set { _folio = value; }
    }

    public string Serie
    {
      get { return _serie; }
      set { _serie = value; }
    }

    public string Observaciones
    {
      get { return _observaciones; }
      set { _observaciones = value; }
    }

    public DateTime FechaComprobante
    {
      get { return _fechaComprobante; }
      set { _fechaComprobante = value; }
    }

    public DateTime FechaVenta
    {
      get { return _fechaVenta; }
      set { _fechaVenta = value; }
    }

    public Logical Archivado
    {
      get { return _archivado; }
      set { _archivado = value; }
    }

    public StatusDranoTo Status
    {
      get { return _status; }
      set { _status = value; }
    }

    public override void Extract(IDataReader reader)
    {
      // Reads the base audit columns first, then this row's own columns. The subclass calls this
      // method before it reads its extra status.
      base.Extract(reader);
      _idVenta = GetUInt(reader, "IdVenta", 0);
      _idComprobante = GetUInt(reader, "IdComprobante", 0);
      _idContrarecibo = GetUInt(reader, "IdContrarecibo", 0);
      // The column is IdCesionDeta, not the IdDetalleCesion of the property.
      _idCesionDetalle = GetUInt(reader, "IdCesionDeta", 0);
      _idSucursal = GetUInt(reader, "IdSucursal", 0);
      _idPolitica = GetUInt(reader, "IdPolitica", 0);
      _folio = GetUInt(reader, "Folio", 0);
      _impVenta = GetDecimal(reader, "ImpVenta", 0M);
      _impFactura = GetDecimal(reader, "ImpFactura", 0M);
      _impAnticipo = GetDecimal(reader, "ImpAnticipo", 0M);
      _impCedido = GetDecimal(reader, "ImpCedido", 0M);
      // The column is spelled ImpIvaDiferido, while the field and the property use IVA in upper
      // case.
      _impIVADiferido = GetDecimal(reader, "ImpIvaDiferido", 0M);
      _impIntereses = GetDecimal(reader, "ImpIntereses", 0M);
      _impDescuento = GetDecimal(reader, "ImpDescuento", 0M);
      _impPagoTienda = GetDecimal(reader, "ImpPagoTienda", 0M);
      _impReserva = GetDecimal(reader, "ImpReserva", 0M);
      _impPagado = GetDecimal(reader, "ImpPagado", 0M);
      _cliente = GetString(reader, "Cliente", string.Empty);
      _serie = GetString(reader, "Serie", string.Empty);
      _observaciones = GetString(reader, "Observaciones", string.Empty);
      // Both dates are read without a default argument.
      _fechaComprobante = GetDateTime(reader, "FechaComprobante");
      _fechaVenta = GetDateTime(reader, "FechaVenta");
      // Archivado uses LogicalHelper.FromReader with "N", whereas CesionCliente reads its flags
      // through Entidad.GetLogical with Logical.NO.
      _archivado = LogicalHelper.FromReader(reader, "CveArchivado", "N");
      // Status passes "F" as fallback, in line with the FACTURADO default of the constructor.
      _status = StatusDranoToHelper.FromReader(reader, "CveStatus", "F");
    }
  }
}
