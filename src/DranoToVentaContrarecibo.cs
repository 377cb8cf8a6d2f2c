/*
 * Extends DranoToVenta with a StatusDranoToContrarecibo for a sale that appears on a
 * DranoToContrarecibo. Every sale field and relation is inherited unchanged, and the row loader
 * adds one more column.
 */
using Zeion.Entities;
using System.Data;

namespace Evlatia.Entities
{
  public class DranoToVentaContrarecibo : DranoToVenta
  {
    private StatusDranoToContrarecibo _statusContrarecibo;

    // Constructores
    public DranoToVentaContrarecibo()
    {
      // Base fields take the DranoToVenta defaults; only the receipt payment state is set here.
      _statusContrarecibo = StatusDranoToContrarecibo.NO_PAGADO;
    }
    /// <summary>
    /// The implicit call to DranoToVenta() sets the base defaults first. The overridden Extract
    /// then replaces them from the row, including the receipt status.
    /// </summary>
    public DranoToVentaContrarecibo(IDataReader reader) { Extract(reader); }

    public StatusDranoToContrarecibo StatusContrarecibo
    {
      get { return _statusContrarecibo; }
      set { _statusContrarecibo = value; }
    }

    #region IEntity
    public override void Extract(IDataReader reader)
    {
      base.Extract(reader);
      // Uses FromReaderIfExists instead of the FromReader call made for every other status in
      // these files, with "N" as fallback.
      _statusContrarecibo = StatusDranoToContrareciboHelper.FromReaderIfExists(reader, "CveStatusContrarecibo", "N");
    }
    #endregion
  }
}
