/*
 * Records one status change of a sale: the sale id, the previous and new StatusDranoTo, who made
 * the change and when, notes and the employee's name. It derives from Basico rather than Auditoria
 * and keeps its own creator id and timestamp, which are read from the lowercase columns ucreado
 * and fcreado.
 */
using System;
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToStatus : Basico
  {
    private uint _idVenta;
    private StatusDranoTo _anterior;
    private StatusDranoTo _nuevo;
    private uint _ucreado;
    private DateTime _fcreado;
    private string _observaciones;
    private string _nombreEmpleado;

    public DranoToStatus()
    {
      _idVenta = 0;
      // Both ends start at FACTURADO, so a fresh entry shows no change until Anterior or Nuevo is
      // set.
      _anterior = StatusDranoTo.FACTURADO;
      _nuevo = StatusDranoTo.FACTURADO;
      _ucreado = 0;
      _fcreado = DateTime.MinValue;
      _observaciones = string.Empty;
      _nombreEmpleado = string.Empty;
    }
    public DranoToStatus(IDataReader reader) { Extract(reader); }

    public uint IdVenta
    {
      get { return _idVenta; }
      set { _idVenta = value; }
    }

    public StatusDranoTo Anterior
    {
      get { return _anterior; }
      set { _anterior = value; }
    }

    public StatusDranoTo Nuevo
    {
      get { return _nuevo; }
      set { _nuevo = value; }
    }

    public uint CreadoPor
    {
      get { return _ucreado; }
      set { _ucreado = value; }
    }

    public DateTime Creado
    {
      get { return _fcreado; }
      set { _fcreado = value;}
    }

    public string Observaciones
    {
      get { return _observaciones; }
      set { _observaciones = value; }
    }

    public string NombreEmpleado
    {
      get { return _nombreEmpleado; }
      set { _nombreEmpleado = value; }
    }

    #region IEntity
    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idVenta = GetUInt(reader, "IdVenta", 0);
      // Both the old and the new status pass "F" as fallback, through the same helper that
      // DranoToVenta uses for its status.
      _anterior = StatusDranoToHelper.FromReader(reader, "CveStatusAnt", "F");
      _nuevo = StatusDranoToHelper.FromReader(reader, "CveStatusNue", "F");
      _ucreado = GetUInt(reader, "ucreado", 0);
      // Creado comes from fcreado with no default argument, while CreadoPor comes from ucreado
      // with a fallback of 0.
      _fcreado = GetDateTime(reader, "fcreado");
      _observaciones = GetString(reader, "Observaciones", string.Empty);
      _nombreEmpleado = GetString(reader, "NombreEmpleado", string.Empty);
    }
    #endregion
  }
}
