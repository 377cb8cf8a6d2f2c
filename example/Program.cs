using System;
using System.Data;
using Evlatia.Entities;

// Plays the library's caller: the rows a sales query would return, loaded through DranoToVentas.
DataTable table = new DataTable();
foreach (string column in ("Id IdVenta IdComprobante IdContrarecibo IdCesionDeta IdSucursal IdPolitica Folio ImpVenta ImpFactura "
  + "ImpAnticipo ImpCedido ImpIvaDiferido ImpIntereses ImpDescuento ImpPagoTienda ImpReserva ImpPagado Cliente Serie "
  + "Observaciones FechaComprobante FechaVenta CveArchivado CveStatus").Split(' '))
  table.Columns.Add(column, typeof(object));

// Columns a row leaves unset are DB nulls: the third sale has no amount and no status yet.
AddSale(table, 1, 345, "Ana López", 1500.50M, "F");
AddSale(table, 2, 346, "Luis Pérez", 820M, "PT");
AddSale(table, 3, 347, "Marta Ruiz", DBNull.Value, DBNull.Value);

foreach (DranoToVenta venta in new DranoToVentas(table.CreateDataReader()))
  Console.WriteLine($"{venta.Folio}  {venta.Cliente,-12}  {venta.Vendido,10:0.00}  {StatusDranoToHelper.ToString(venta.Status)}");

static void AddSale(DataTable table, uint id, uint folio, string cliente, object importe, object status)
{
  DataRow row = table.NewRow();
  row["Id"] = id;
  row["Folio"] = folio;
  row["Cliente"] = cliente;
  row["ImpVenta"] = importe;
  row["CveStatus"] = status;
  table.Rows.Add(row);
}
