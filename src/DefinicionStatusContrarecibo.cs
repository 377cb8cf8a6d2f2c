using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum StatusContrarecibo : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        /// <summary>
        /// No enviado
        /// </summary>
        NO_ENVIADO = 1,
        
        /// <summary>
        /// Enviado
        /// </summary>
        ENVIADO = 2,
        
        /// <summary>
        /// Pagado
        /// </summary>
        PAGADO = 4,
        
        /// <summary>
        /// Cancelada
        /// </summary>
        CANCELADO = 8,
    }
    
    public class StatusContrareciboHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de un caracter con la clave del status especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="StatusContrarecibo"/></param>
        /// <returns>Cadena con la clave del status.</returns>
        public static string ToString(StatusContrarecibo value)
        {
            switch (value)
            {
                case StatusContrarecibo.ENVIADO:
                    return "E";
                case StatusContrarecibo.NO_ENVIADO:
                    return "N";
                case StatusContrarecibo.PAGADO:
                    return "P";
                case StatusContrarecibo.CANCELADO:
                    return "C";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusContrarecibo"/>.</returns>
        public static StatusContrarecibo FromString(string value)
        {
            // Case-insensitive. Null, empty and unrecognised keys fall back to NO_ENVIADO, the
            // same state as the "N" key.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "E":
                        return StatusContrarecibo.ENVIADO;
                    case "N":
                        return StatusContrarecibo.NO_ENVIADO;
                    case "P":
                        return StatusContrarecibo.PAGADO;
                    case "C":
                        return StatusContrarecibo.CANCELADO;
                }
            }
            return StatusContrarecibo.NO_ENVIADO;
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusContrarecibo"/>.</returns>
        public static StatusContrarecibo FromString(object value)
        {
            // Non-string input, DBNull included, is treated as null and returns NO_ENVIADO.
            return StatusContrareciboHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="StatusContrarecibo"/>.</returns>
        public static StatusContrarecibo FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // A null column is read as "N", so it loads as NO_ENVIADO.
            return StatusContrareciboHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion 
    }
}
