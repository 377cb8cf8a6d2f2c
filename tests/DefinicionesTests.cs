/*
 * Checks the key conversions of the sales enums without any entity: reading a key from a reader
 * row, writing it back, round-tripping each value, the fallback for unknown or null keys, and the
 * comma-joined form of combined flags.
 */
using System;
using System.Data;
using Xunit;

namespace Evlatia.Entities.Tests
{
  public class DefinicionesTests
  {
    [Fact]
    public void Claves_SeLeenDelReaderYSeEscriben()
    {
      // Only CveStatus is named, so CveOrigen is a column holding a DB null, and CveStatusSaldo is
      // not a column at all; Read must come first to put the reader on the row.
      IDataReader reader = Filas.Leer("CveStatus CveOrigen", new object[] { "CveStatus", "pc" });
      reader.Read();

      StatusDranoTo status = StatusDranoToHelper.FromReader(reader);
      // The lower-case "pc" reads as PAGADO_CAPITAL and is written back upper-case.
      Assert.Equal(StatusDranoTo.PAGADO_CAPITAL, status);
      Assert.Equal("PC", StatusDranoToHelper.ToString(status));
      // FromReaderIfExists tolerates the absent column and gives NO_PAGADO.
      Assert.Equal(StatusDranoToSaldoAFavor.NO_PAGADO, StatusDranoToSaldoAFavorHelper.FromReaderIfExists(reader, "CveStatusSaldo"));
      Assert.Equal(DranoToOrigenSaldoAFavor.CANCELACION, DranoToOrigenSaldoAFavorHelper.FromReaderIfExists(reader));
      // The joined keys put RECIBIDO's before FACTURADO's, whatever order the flags were or-ed in.
      Assert.Equal("R,F", StatusDranoToHelper.ToMixedString(StatusDranoTo.FACTURADO | StatusDranoTo.RECIBIDO));
    }

    [Fact]
    public void CadaValor_VuelveDeSuClave_EnMinusculasTambien()
    {
      IdaYVuelta<StatusDranoTo>(StatusDranoToHelper.ToString, StatusDranoToHelper.FromString);
      IdaYVuelta<StatusDranoToCesion>(StatusDranoToCesionHelper.ToString, StatusDranoToCesionHelper.FromString);
      IdaYVuelta<StatusDranoToContrarecibo>(StatusDranoToContrareciboHelper.ToString, StatusDranoToContrareciboHelper.FromString);
      IdaYVuelta<StatusContrarecibo>(StatusContrareciboHelper.ToString, StatusContrareciboHelper.FromString);
      IdaYVuelta<StatusDranoToSaldoAFavor>(StatusDranoToSaldoAFavorHelper.ToString, StatusDranoToSaldoAFavorHelper.FromString);
      IdaYVuelta<TipoDranoToCliente>(TipoDranoToClienteHelper.ToString, TipoDranoToClienteHelper.FromString);
      IdaYVuelta<DranoToOrigenSaldoAFavor>(DranoToOrigenSaldoAFavorHelper.ToString, DranoToOrigenSaldoAFavorHelper.FromString);
    }

    /// <summary>
    /// Each non-zero value must come back from its key, as written and lower-cased; the value whose
    /// integer is 0 is skipped.
    /// </summary>
    private static void IdaYVuelta<T>(Func<T, string> aClave, Func<string, T> deClave) where T : struct, Enum
    {
      foreach (T valor in Enum.GetValues<T>())
      {
        if (Convert.ToInt32(valor) == 0)
          continue;
        Assert.Equal(valor, deClave(aClave(valor)));
        Assert.Equal(valor, deClave(aClave(valor).ToLower()));
      }
    }

    [Fact]
    public void ClavesDesconocidasONulas_DanElValorDeRespaldo()
    {
      Assert.Equal(StatusDranoTo.FACTURADO, StatusDranoToHelper.FromString("N"));
      // A DBNull passed as an object takes the same fallback as an unknown key.
      Assert.Equal(StatusDranoTo.FACTURADO, StatusDranoToHelper.FromString(DBNull.Value));
      Assert.Equal(StatusDranoToCesion.NO_VALIDADA, StatusDranoToCesionHelper.FromString("X"));
      Assert.Equal(StatusDranoToContrarecibo.NO_PAGADO, StatusDranoToContrareciboHelper.FromString(""));
      Assert.Equal(StatusContrarecibo.NO_ENVIADO, StatusContrareciboHelper.FromString("X"));
      // The cast picks the string overload, so a null string takes the fallback.
      Assert.Equal(StatusDranoToSaldoAFavor.NO_PAGADO, StatusDranoToSaldoAFavorHelper.FromString((string)null));
      Assert.Equal(TipoDranoToCliente.LOGRA, TipoDranoToClienteHelper.FromString("X"));
      // ToString does not join flags: two together give "0", unlike ToMixedString.
      Assert.Equal("0", StatusDranoToHelper.ToString(StatusDranoTo.FACTURADO | StatusDranoTo.RECIBIDO));
    }

    [Fact]
    public void ToMixedString_SigueUnOrdenFijoSinComasDeMas()
    {
      Assert.Equal("NP,C", StatusDranoToHelper.ToMixedString(StatusDranoTo.CANCELADO | StatusDranoTo.NO_PAGADO));
      Assert.Equal("PT", StatusDranoToHelper.ToMixedString(StatusDranoTo.PAGADO_TOTAL));
      Assert.Equal("R,F,E,NP,PC,PT,C", StatusDranoToHelper.ToMixedString((StatusDranoTo)127));
      // With no flag set the result is "0", not an empty string.
      Assert.Equal("0", StatusDranoToHelper.ToMixedString(StatusDranoTo.TODOS));
    }
  }
}
