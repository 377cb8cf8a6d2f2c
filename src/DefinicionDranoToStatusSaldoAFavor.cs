using System;
using Zeion.Entities;
namespace Evlatia.Entities
{
    
    
    [FlagsAttribute()]
    public enum StatusDranoToSaldoAFavor : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        /// <summary>
        /// No pagado
        /// </summary>
        NO_PAGADO = 1,
        
        /// <summary>
        /// Pagado
        /// </summary>
        PAGADO = 2,
        
        /// <summary>
        /// Cancelada
        /// </summary>
        CANCELADO = 4,
    }
    
    public class StatusDranoToSaldoAFavorHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de un caracter con la clave del status especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="StatusDranoToSaldoAFavor"/></param>
        /// <returns>Cadena con la clave del status.</returns>
        public static string ToString(StatusDranoToSaldoAFavor value)
        {
            switch (value)
            {
                case StatusDranoToSaldoAFavor.NO_PAGADO:
                    return "N";
                case StatusDranoToSaldoAFavor.PAGADO:
                    return "P";
                case StatusDranoToSaldoAFavor.CANCELADO:
                    return "C";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToSaldoAFavor"/>.</returns>
        public static StatusDranoToSaldoAFavor FromString(string value)
        {
            // Keys are upper-cased first, so "p" and "P" are the same. Any unmatched value, and
            // null or empty, becomes NO_PAGADO.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "N":
                        return StatusDranoToSaldoAFavor.NO_PAGADO;
                    case "P":
                        return StatusDranoToSaldoAFavor.PAGADO;
                    case "C":
                        return StatusDranoToSaldoAFavor.CANCELADO;
                }
            }
            return StatusDranoToSaldoAFavor.NO_PAGADO;
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToSaldoAFavor"/>.</returns>
        public static StatusDranoToSaldoAFavor FromString(object value)
        {
            // A non-string object such as DBNull goes through "as string" as null and gives
            // NO_PAGADO.
            return StatusDranoToSaldoAFavorHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="StatusDranoToSaldoAFavor"/>.</returns>
        public static StatusDranoToSaldoAFavor FromReader(System.Data.IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // A null column becomes "N" before mapping; a missing column is left to
            // Entity.GetString.
            return StatusDranoToSaldoAFavorHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres. Si
        /// el campo no existe en el reader especificado, se regresa el valor por default.
        /// </summary>     
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToSaldoAFavor"/>.</returns>
        public static StatusDranoToSaldoAFavor FromReaderIfExists(System.Data.IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // If the column is absent from the reader, the default key is used instead, so the
            // same loader serves queries that omit it.
            return StatusDranoToSaldoAFavorHelper.FromString(Entity.GetStringIfExists(reader, name, defaultValue));
        }
        #endregion 
    }
}
