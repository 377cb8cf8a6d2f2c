/*
 * Links one cession detail to a receipt by id and carries that receipt's series and folio as text.
 * It is built empty or from a data row, and Extract reads the base audit columns before its own
 * four.
 */
using System.Data;

namespace Evlatia.Entities
{
  public class CesionFactura : Auditoria
  {
    private uint _idDetalleCesion;
    private uint _idComprobante;
    private string _serie;
    private string _folio;

    public CesionFactura()
    {
      _idDetalleCesion = 0;
      _idComprobante = 0;
      _serie = string.Empty;
      _folio = string.Empty;
    }

    public CesionFactura(IDataReader reader) { Extract(reader); }

    public uint IdDetalleCesion
    {
      get { return _idDetalleCesion; }
      set { _idDetalleCesion = value; }
    }
    public uint IdComprobante
    {
      get { return _idComprobante; }
      set { _idComprobante = value; }
    }
    public string Serie
    {
      get { return _serie; }
      set { _serie = value; }
    }
    public string Folio
    {
      get { return _folio; }
      set { _folio = value; }
    }
    #region IEntity
    /// <summary>
    /// Folio is kept as a string here, while DranoToVenta reads its Folio column as a uint.
    /// </summary>
    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      _idDetalleCesion = GetUInt(reader, "IdDetalleCesion", 0);
      _idComprobante = GetUInt(reader, "IdComprobante", 0);
      _serie = GetString(reader, "Serie", string.Empty);
      _folio = GetString(reader, "Folio", string.Empty);
    }
    #endregion
  }
}
