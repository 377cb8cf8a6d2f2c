using System;
using System.Data;
using System.Text;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum StatusDranoTo : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        /// <summary>
        /// Facturado
        /// </summary>
        FACTURADO = 1,
        
        /// <summary>
        /// Recibido
        /// </summary>
        RECIBIDO = 2,
        
        /// <summary>
        /// Enviado
        /// </summary>
        ENVIADO = 4,
        
        /// <summary>
        /// No Pagado
        /// </summary>
        NO_PAGADO = 8,
        
        /// <summary>
        /// Pagado de capital
        /// </summary>
        PAGADO_CAPITAL = 16,
        
        /// <summary>
        /// Pagado total
        /// </summary>
        PAGADO_TOTAL = 32,
        
        /// <summary>
        /// Cancelado
        /// </summary>
        CANCELADO = 64,
    }
    
    public class StatusDranoToHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de uno o dos caracteres con la clave del status especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="StatusDranoTo"/></param>
        /// <returns>Cadena con la clave del status.</returns>
        public static string ToString(StatusDranoTo value)
        {
            // Only single values map; a combination returns "0", which FromString turns into
            // FACTURADO.
            switch (value)
            {
                case StatusDranoTo.RECIBIDO:
                    return "R";
                case StatusDranoTo.FACTURADO:
                    return "F";
                case StatusDranoTo.ENVIADO:
                    return "E";
                case StatusDranoTo.NO_PAGADO:
                    return "NP";
                case StatusDranoTo.PAGADO_CAPITAL:
                    return "PC";
                case StatusDranoTo.PAGADO_TOTAL:
                    return "PT";
                case StatusDranoTo.CANCELADO:
                    return "C";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa un cadena que representa la mezcla de los valores del tipo <see cref="StatusDranoTo"/>
        /// especificado.
        /// </summary>
        /// <param name="value">Una instancia de <see cref="StatusDranoTo"/>.</param>
        /// <returns>Cadena que contiene la mezcla de los valores de los tipos <see cref="StatusDranoTo"/> especificado.</returns>
        public static string ToMixedString(StatusDranoTo value)
        {
            int nCounter = 0;
            StringBuilder sb = new StringBuilder();
            if (value == StatusDranoTo.TODOS) { return "0"; }
            // Keys are added in a fixed order, R, F, E, NP, PC, PT, C, regardless of bit order.
            // For example, FACTURADO | RECIBIDO (3) gives "R,F" and NO_PAGADO | CANCELADO (72)
            // gives "NP,C".
            if ((value & StatusDranoTo.RECIBIDO) == StatusDranoTo.RECIBIDO)
            {
                sb.Append("R");
                nCounter++;
            }
            if ((value & StatusDranoTo.FACTURADO) == StatusDranoTo.FACTURADO)
            {
                // The counter decides whether a comma comes first, so the list has no leading
                // comma.
                if (nCounter > 0) { sb.Append(",F"); } else { sb.Append("F"); }
                nCounter++;
            }
            if ((value & StatusDranoTo.ENVIADO) == StatusDranoTo.ENVIADO)
            {
                if (nCounter > 0) { sb.Append(",E"); } else { sb.Append("E"); }
                nCounter++;
            }
            if ((value & StatusDranoTo.NO_PAGADO) == StatusDranoTo.NO_PAGADO)
            {
                if (nCounter > 0) { sb.Append(",NP"); } else { sb.Append("NP"); }
                nCounter++;
            }
            if ((value & StatusDranoTo.PAGADO_CAPITAL) == StatusDranoTo.PAGADO_CAPITAL)
            {
                if (nCounter > 0) { sb.Append(",PC"); } else { sb.Append("PC"); }
                nCounter++;
            }
            if ((value & StatusDranoTo.PAGADO_TOTAL) == StatusDranoTo.PAGADO_TOTAL)
            {
                if (nCounter > 0) { sb.Append(",PT"); } else { sb.Append("PT"); }
                nCounter++;
            }
            if ((value & StatusDranoTo.CANCELADO) == StatusDranoTo.CANCELADO)
            {
                if (nCounter > 0) { sb.Append(",C"); } else { sb.Append("C"); }
                nCounter++;
            }
            // Bits outside the defined values are ignored; a value holding only such bits returns
            // an empty string.
            return sb.ToString();
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoTo"/>.</returns>
        public static StatusDranoTo FromString(string value)
        {
            // Two-letter keys must match whole, so "N" or "P" alone are unknown and fall back to
            // FACTURADO, as do null and empty.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "R":
                        return StatusDranoTo.RECIBIDO;
                    case "F":
                        return StatusDranoTo.FACTURADO;
                    case "E":
                        return StatusDranoTo.ENVIADO;
                    case "NP":
                        return StatusDranoTo.NO_PAGADO;
                    case "PC":
                        return StatusDranoTo.PAGADO_CAPITAL;
                    case "PT":
                        return StatusDranoTo.PAGADO_TOTAL;
                    case "C":
                        return StatusDranoTo.CANCELADO;
                }
            }
            return StatusDranoTo.FACTURADO;
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoTo"/>.</returns>
        public static StatusDranoTo FromString(object value)
        {
            // DBNull or any non-string value yields FACTURADO.
            return StatusDranoToHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="StatusDranoTo"/>.</returns>
        public static StatusDranoTo FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "F")
        {
            // A null column defaults to "F", matching the FromString fallback.
            return StatusDranoToHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion 
    }
}
