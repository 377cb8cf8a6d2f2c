namespace Evlatia.Entities
{
  /// <summary>
  /// Base of the audited entities.
  /// </summary>
  public class Auditoria : Basico
  {
  }
}
