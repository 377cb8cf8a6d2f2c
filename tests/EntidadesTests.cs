/*
 * Loads each entity list from a reader built by Filas.Leer and checks that every column lands in
 * its property, including columns whose names differ from the property. Each list's constructor
 * reads every row, so the tests index the result or take it with Assert.Single straight away. A
 * second row that names only Id or a key shows what each property takes from a DB null: 0,
 * DateTime.MinValue, NO, string.Empty or null, and each enum's fallback.
 */
using System;
using System.Data;
using Xunit;
using Zeion.Entities;

namespace Evlatia.Entities.Tests
{
  public class EntidadesTests
  {
    /// <summary>
    /// The columns the sales loaders read; each must be a column of the reader even when its value
    /// is null, or the load throws.
    /// </summary>
    private const string ColumnasVenta = "Id IdVenta IdComprobante IdContrarecibo IdCesionDeta IdSucursal IdPolitica Folio "
      + "ImpVenta ImpFactura ImpAnticipo ImpCedido ImpIvaDiferido ImpIntereses ImpDescuento ImpPagoTienda ImpReserva ImpPagado "
      + "Cliente Serie Observaciones FechaComprobante FechaVenta CveArchivado CveStatus";

    [Fact]
    public void Ventas_CargaCadaFilaYLosNulosTomanSuRespaldo()
    {
      // Values come as int, uint and long to show each is converted to uint; the second row names
      // only Id, so every other column is a DB null.
      DranoToVentas ventas = new DranoToVentas(Filas.Leer(ColumnasVenta,
        new object[] { "Id", 1, "IdVenta", 10u, "IdCesionDeta", 4L, "Folio", 345, "Serie", "A", "Cliente", "Ana", "ImpVenta", 1500.50M,
          "ImpPagado", 200M, "FechaVenta", new DateTime(2026, 3, 1), "CveArchivado", "S", "CveStatus", "PT" },
        new object[] { "Id", 2 }));

      Assert.Equal(2, ventas.Count);
      DranoToVenta venta = ventas[0];
      Assert.Equal(1u, venta.Id);
      Assert.Equal(10u, venta.IdVenta);
      // The IdCesionDeta column fills IdDetalleCesion.
      Assert.Equal(4u, venta.IdDetalleCesion);
      Assert.Equal(345u, venta.Folio);
      Assert.Equal("A", venta.Serie);
      Assert.Equal("Ana", venta.Cliente);
      Assert.Equal(1500.50M, venta.Vendido);
      Assert.Equal(200M, venta.Pagado);
      Assert.Equal(new DateTime(2026, 3, 1), venta.FechaVenta);
      // "S" in CveArchivado gives Logical.Si.
      Assert.Equal(Logical.Si, venta.Archivado);
      Assert.Equal(StatusDranoTo.PAGADO_TOTAL, venta.Status);

      DranoToVenta nula = ventas[1];
      Assert.Equal(2u, nula.Id);
      Assert.Equal(0u, nula.Folio);
      Assert.Equal(0M, nula.Vendido);
      // A null Serie becomes string.Empty rather than null, and a null date becomes
      // DateTime.MinValue.
      Assert.Equal(string.Empty, nula.Serie);
      Assert.Equal(DateTime.MinValue, nula.FechaComprobante);
      Assert.Equal(Logical.NO, nula.Archivado);
      // A null CveStatus falls back to FACTURADO, as an unknown key does.
      Assert.Equal(StatusDranoTo.FACTURADO, nula.Status);
    }

    [Fact]
    public void VentasContrarecibo_LeenElStatusDelContrarecibo()
    {
      // The contrarecibo loader reads the sales columns plus CveStatusContrarecibo.
      DranoToVentaContrarecibos ventas = new DranoToVentaContrarecibos(Filas.Leer(ColumnasVenta + " CveStatusContrarecibo",
        new object[] { "Folio", 7, "CveStatus", "E", "CveStatusContrarecibo", "P" },
        new object[] { "Folio", 8 }));

      Assert.Equal(7u, ventas[0].Folio);
      Assert.Equal(StatusDranoTo.ENVIADO, ventas[0].Status);
      Assert.Equal(StatusDranoToContrarecibo.PAGADO, ventas[0].StatusContrarecibo);
      // The second row's null contrarecibo status falls back to NO_PAGADO.
      Assert.Equal(StatusDranoToContrarecibo.NO_PAGADO, ventas[1].StatusContrarecibo);
    }

    [Fact]
    public void ColumnaQueLaConsultaOmite_SoloLaToleraFromReaderIfExists()
    {
      // Without the CveStatusContrarecibo column the row still loads, and StatusContrarecibo takes
      // NO_PAGADO.
      DranoToVentaContrarecibo venta = Assert.Single(new DranoToVentaContrarecibos(Filas.Leer(ColumnasVenta,
        new object[] { "Folio", 9 })));
      Assert.Equal(9u, venta.Folio);
      Assert.Equal(StatusDranoToContrarecibo.NO_PAGADO, venta.StatusContrarecibo);

      // Replace strips only the trailing CveStatus column; the sales loader reads it regardless,
      // so construction throws, and ThrowsAny accepts ArgumentException or any subclass.
      IDataReader sinStatus = Filas.Leer(ColumnasVenta.Replace(" CveStatus", ""), new object[] { "Folio", 9 });
      Assert.ThrowsAny<ArgumentException>(() => new DranoToVentas(sinStatus));
    }

    [Fact]
    public void Contrarecibos_CarganPoliticaFechasObservacionesYStatus()
    {
      // FechaPago is not named, so it reads as DateTime.MinValue.
      DranoToContrarecibo recibo = Assert.Single(new DranoToContrarecibos(Filas.Leer("Id IdPolitica Fecha FechaPago Observaciones Politica CveStatus",
        new object[] { "Id", 4, "IdPolitica", 2, "Fecha", new DateTime(2026, 5, 2), "Observaciones", "Sin sello", "Politica", "30 días", "CveStatus", "E" })));

      Assert.Equal(4u, recibo.Id);
      Assert.Equal(2u, recibo.IdPolitica);
      Assert.Equal(new DateTime(2026, 5, 2), recibo.Fecha);
      Assert.Equal(DateTime.MinValue, recibo.FechaPago);
      Assert.Equal("Sin sello", recibo.Observaciones);
      Assert.Equal("30 días", recibo.Politica);
      Assert.Equal(StatusContrarecibo.ENVIADO, recibo.Status);
    }

    [Fact]
    public void LugaresDeArchivo_CarganNombresCapacidadesPadresYStatus()
    {
      // Four levels, each row holding its parent's Id: anaquel to almacen, caja to anaquel, sobre
      // to caja.
      DranoToAlmacen almacen = Assert.Single(new DranoToAlmacenes(Filas.Leer("Id MaxAnaqueles Nombre CveStatus",
        new object[] { "Id", 1, "MaxAnaqueles", 5, "Nombre", "Norte", "CveStatus", "A" })));
      // The lower-case "i" still gives INACTIVO.
      DranoToAnaquel anaquel = Assert.Single(new DranoToAnaqueles(Filas.Leer("Id IdAlmacen MaxCajas Nombre CveStatus",
        new object[] { "Id", 3, "IdAlmacen", 1, "MaxCajas", 8, "Nombre", "A-1", "CveStatus", "i" })));
      // This row leaves CveStatus null, which reads as ACTIVO.
      DranoToCaja caja = Assert.Single(new DranoToCajas(Filas.Leer("Id IdAnaquel MaxSobres Nombre CveStatus",
        new object[] { "Id", 7, "IdAnaquel", 3, "MaxSobres", 40, "Nombre", "C-7" })));
      // MaxDoctos is null and fills MaxDocumentos with 0; the Caja column fills the Caja text,
      // apart from IdCaja.
      DranoToSobre sobre = Assert.Single(new DranoToSobres(Filas.Leer("Id IdCaja MaxDoctos Nombre Caja CveStatus",
        new object[] { "Id", 9, "IdCaja", 7, "Nombre", "S-2", "Caja", "C-7", "CveStatus", "I" })));

      // Comparing tuples checks every field in one assertion.
      Assert.Equal(("Norte", 5u, Status.ACTIVO), (almacen.Nombre, almacen.MaxAnaqueles, almacen.Status));
      Assert.Equal(("A-1", 1u, 8u, Status.INACTIVO), (anaquel.Nombre, anaquel.IdAlmacen, anaquel.MaxCajas, anaquel.Status));
      Assert.Equal(("C-7", 3u, 40u, Status.ACTIVO), (caja.Nombre, caja.IdAnaquel, caja.MaxSobres, caja.Status));
      Assert.Equal(("S-2", "C-7", 7u, 0u, Status.INACTIVO), (sobre.Nombre, sobre.Caja, sobre.IdCaja, sobre.MaxDocumentos, sobre.Status));
    }

    [Fact]
    public void StatusLog_CargaCadaCambioDeStatus()
    {
      // The ucreado and fcreado columns fill CreadoPor and Creado; the second row leaves them and
      // the employee fields null.
      DranoToStatusLog log = new DranoToStatusLog(Filas.Leer("Id IdVenta CveStatusAnt CveStatusNue ucreado fcreado Observaciones NombreEmpleado",
        new object[] { "Id", 1, "IdVenta", 10, "CveStatusAnt", "F", "CveStatusNue", "R", "ucreado", 5, "fcreado", new DateTime(2026, 4, 1, 9, 30, 0),
          "Observaciones", "Llegó", "NombreEmpleado", "Luis" },
        new object[] { "Id", 2, "IdVenta", 10, "CveStatusAnt", "R", "CveStatusNue", "NP" }));

      Assert.Equal(2, log.Count);
      DranoToStatus cambio = log[0];
      Assert.Equal(10u, cambio.IdVenta);
      Assert.Equal(StatusDranoTo.FACTURADO, cambio.Anterior);
      Assert.Equal(StatusDranoTo.RECIBIDO, cambio.Nuevo);
      Assert.Equal(5u, cambio.CreadoPor);
      Assert.Equal(new DateTime(2026, 4, 1, 9, 30, 0), cambio.Creado);
      Assert.Equal("Llegó", cambio.Observaciones);
      Assert.Equal("Luis", cambio.NombreEmpleado);
      // The second row's keys "R" and "NP" read as RECIBIDO and NO_PAGADO.
      Assert.Equal((StatusDranoTo.RECIBIDO, StatusDranoTo.NO_PAGADO), (log[1].Anterior, log[1].Nuevo));
    }

    [Fact]
    public void Cesiones_CarganFechasOperacionYStatus()
    {
      // FechaPago is left null and reads as DateTime.MinValue; "P" gives PAGADA.
      Cesion cesion = Assert.Single(new Cesiones(Filas.Leer("Id FechaCompra FechaProgramada FechaPago Operacion CveStatus",
        new object[] { "Id", 6, "FechaCompra", new DateTime(2026, 1, 15), "FechaProgramada", new DateTime(2026, 2, 15), "Operacion", "OP-12", "CveStatus", "P" })));

      Assert.Equal(6u, cesion.Id);
      Assert.Equal(new DateTime(2026, 1, 15), cesion.FechaCompra);
      Assert.Equal(new DateTime(2026, 2, 15), cesion.FechaProgramada);
      Assert.Equal(DateTime.MinValue, cesion.FechaPago);
      Assert.Equal("OP-12", cesion.Operacion);
      Assert.Equal(StatusDranoToCesion.PAGADA, cesion.Status);
      // Detalles stays null: loading a cesion doesn't read its detail lines.
      Assert.Null(cesion.Detalles);
    }

    [Fact]
    public void DetallesCesion_CarganCadaLineaYCopiarLaDuplica()
    {
      // CvePromocion fills Promocion and PctIvaCapital fills PorcentajeIVACapital; the other
      // amounts are left null.
      DetalleCesion detalle = Assert.Single(new DetallesCesion(Filas.Leer("Id IdCesion IdCliente Solicitud CvePromocion Operacion Sucursal Factura "
        + "PctIvaCapital PctIvaIntereses ImpCedido ImpIvaDiferido ImpDescuento ImpPagoTienda ImpReserva ImpPagado ImpIntereses "
        + "CvePrimerCredito CveStatus FechaCompra FechaPago Nombre",
        new object[] { "Id", 11, "IdCesion", 6, "IdCliente", 30, "Solicitud", "SOL-1", "CvePromocion", "PROMO", "Factura", "A-345",
          "PctIvaCapital", 0.16M, "ImpCedido", 1200M, "CvePrimerCredito", "S", "CveStatus", "V", "Nombre", "Ana" })));

      Assert.Equal(6u, detalle.IdCesion);
      Assert.Equal(30u, detalle.IdCliente);
      Assert.Equal("SOL-1", detalle.Solicitud);
      Assert.Equal("PROMO", detalle.Promocion);
      Assert.Equal(0.16M, detalle.PorcentajeIVACapital);
      Assert.Equal(1200M, detalle.Cedido);
      Assert.Equal(Logical.Si, detalle.PrimerCredito);
      // "V" in CveStatus reads as VALIDADA.
      Assert.Equal(StatusDranoToCesion.VALIDADA, detalle.Status);

      // Copiar carries Id, the text fields, amounts and status over, but the copy's NombreCliente
      // stays null.
      DetalleCesion copia = new DetalleCesion();
      copia.Copiar(detalle);
      Assert.Equal(11u, copia.Id);
      Assert.Equal(("SOL-1", "PROMO", "A-345"), (copia.Solicitud, copia.Promocion, copia.Factura));
      Assert.Equal(1200M, copia.Cedido);
      Assert.Equal(StatusDranoToCesion.VALIDADA, copia.Status);
      Assert.Null(copia.NombreCliente);
    }

    [Fact]
    public void CesionClientes_CarganBanderasTipoYStatus()
    {
      // The second row names only Id and IdCliente, so its flags, type and status come from DB
      // nulls.
      CesionClientes clientes = new CesionClientes(Filas.Leer("Id IdCliente IdVenta IdComprobante Solicitud Nombre CveRecargo CveComision CveTipo CveStatus",
        new object[] { "Id", 1, "IdCliente", 30, "IdVenta", 10, "Solicitud", "SOL-1", "Nombre", "Ana", "CveRecargo", "S", "CveComision", "N", "CveTipo", "L", "CveStatus", "I" },
        new object[] { "Id", 2, "IdCliente", 31 }));

      CesionCliente cliente = clientes[0];
      Assert.Equal((30u, 10u, "SOL-1", "Ana"), (cliente.IdCliente, cliente.IdVenta, cliente.Solicitud, cliente.Nombre));
      Assert.Equal(Logical.Si, cliente.CobrarRecargo);
      Assert.Equal(Logical.NO, cliente.CobrarComision);
      // "L" in CveTipo reads as LOGRA, and "I" as Status.INACTIVO.
      Assert.Equal(TipoDranoToCliente.LOGRA, cliente.Tipo);
      Assert.Equal(Status.INACTIVO, cliente.Status);

      CesionCliente nulo = clientes[1];
      Assert.Equal(Logical.NO, nulo.CobrarRecargo);
      // A null CveTipo gives DRATELIX, while an unknown key given to FromString gives LOGRA, so a
      // null column and an unknown key land on different values.
      Assert.Equal(TipoDranoToCliente.DRATELIX, nulo.Tipo);
      // A null CveStatus reads as ACTIVO, through StatusHelper's default key "A".
      Assert.Equal(Status.ACTIVO, nulo.Status);
    }

    [Fact]
    public void CesionFacturas_CarganCadaCampoDeSuColumna()
    {
      // Folio here is text: "345" stays a string, unlike the sales Folio, which is a uint.
      CesionFactura factura = Assert.Single(new CesionFacturas(Filas.Leer("Id IdDetalleCesion IdComprobante Serie Folio",
        new object[] { "Id", 3, "IdDetalleCesion", 11, "IdComprobante", 77, "Serie", "A", "Folio", "345" })));

      Assert.Equal((3u, 11u, 77u, "A", "345"), (factura.Id, factura.IdDetalleCesion, factura.IdComprobante, factura.Serie, factura.Folio));
    }

    [Fact]
    public void SaldosAFavor_CarganImporteSaldoOrigenYStatus()
    {
      // The second row names only Id, so its origin, amounts and status come from DB nulls.
      DranoToSaldosAFavor saldos = new DranoToSaldosAFavor(Filas.Leer("Id IdOrigen Importe Saldo Observaciones CveOrigen CveStatus",
        new object[] { "Id", 1, "IdOrigen", 10, "Importe", 500M, "Saldo", 125.25M, "Observaciones", "Devolución", "CveOrigen", "V", "CveStatus", "P" },
        new object[] { "Id", 2 }));

      DranoToSaldoAFavor saldo = saldos[0];
      Assert.Equal((10u, 500M, 125.25M, "Devolución"), (saldo.IdOrigen, saldo.Importe, saldo.Saldo, saldo.Observaciones));
      // "V" in CveOrigen reads as CANCELACION, and "P" in CveStatus as PAGADO.
      Assert.Equal(DranoToOrigenSaldoAFavor.CANCELACION, saldo.Origen);
      Assert.Equal(StatusDranoToSaldoAFavor.PAGADO, saldo.Status);
      Assert.Equal((0u, 0M, StatusDranoToSaldoAFavor.NO_PAGADO), (saldos[1].IdOrigen, saldos[1].Saldo, saldos[1].Status));
      // A null Observaciones stays null here, unlike the sales Serie, which becomes string.Empty.
      Assert.Null(saldos[1].Observaciones);
    }

    [Fact]
    public void Historiacredierps_CarganElProspectoDeCadaFila()
    {
      DranoTohistoriacredierps historia = new DranoTohistoriacredierps(Filas.Leer("Id Idprospecto",
        new object[] { "Id", 1, "Idprospecto", 900 },
        new object[] { "Id", 2, "Idprospecto", 901 }));

      // Rows load in reader order, so the prospects come out as 900 then 901.
      Assert.Equal(new uint[] { 900, 901 }, historia.ConvertAll(h => h.Idprospecto));
    }
  }
}
