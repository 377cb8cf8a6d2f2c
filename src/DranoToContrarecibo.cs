/*
 * Holds one DranoToContrarecibo: the id and text of a policy, an issue date, a payment date, notes
 * and a StatusContrarecibo, plus an optional DranoToVentaContrarecibos list in Creditos. Extract
 * fills everything but Creditos from a row after the base audit columns.
 */
using System;
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToContrarecibo : Auditoria
  {
    private uint _idPolitica;
    private DateTime _fecha;
    private DateTime _fechaPago;
    private string _observaciones;
    private string _politica;
    private StatusContrarecibo _status;

    // Mantenemos la relacion
    public DranoToVentaContrarecibos Creditos { get; set; }

    public DranoToContrarecibo()
    {
      _idPolitica = 0;
      // DateTime.MinValue stands for a date not yet set, both for Fecha and for FechaPago.
      _fecha = DateTime.MinValue;
      _fechaPago = DateTime.MinValue;
      _observaciones = string.Empty;
      _politica = string.Empty;
      _status = StatusContrarecibo.NO_ENVIADO;
    }
    public DranoToContrarecibo(IDataReader reader) { Extract(reader); }

    public uint IdPolitica
    {
      get { return _idPolitica; }
      set { _idPolitica = value; }
    }

    public DateTime Fecha
    {
      get { return _fecha; }
      set { _fecha = value; }
    }

    public DateTime FechaPago
    {
      get { return _fechaPago; }
      set { _fechaPago = value; }
    }

    public string Observaciones
    {
      get { return _observaciones; }
      set { _observaciones = value; }
    }

    public string Politica
    {
      get { return _politica; }
      set { _politica = value; }
    }

    public StatusContrarecibo Status
    {
      get { return _status; }
      set { _status = value; }
    }

    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idPolitica = GetUInt(reader, "IdPolitica", 0);
      // GetDateTime is called without a default argument, unlike the numeric and text getters in
      // these files.
      _fecha = GetDateTime(reader, "Fecha");
      _fechaPago = GetDateTime(reader, "FechaPago");
      _observaciones = GetString(reader, "Observaciones", string.Empty);
      _politica = GetString(reader, "Politica", string.Empty);
      // A new instance starts as NO_ENVIADO, and a loaded row passes "N" as its status fallback.
      _status = StatusContrareciboHelper.FromReader(reader, "CveStatus", "N");
    }
  }
}
