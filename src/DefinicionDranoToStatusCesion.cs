using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum StatusDranoToCesion : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        /// <summary>
        /// No validada
        /// </summary>
        NO_VALIDADA = 1,
        
        /// <summary>
        /// Validada
        /// </summary>
        VALIDADA = 2,
        
        /// <summary>
        /// Pagada
        /// </summary>
        PAGADA = 4,
        
        /// <summary>
        /// Cancelada
        /// </summary>
        CANCELADA = 8,

        INVALIDA = 16
    }
    
    public class StatusDranoToCesionHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de un caracter con la clave del status especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="StatusDranoToCesion"/></param>
        /// <returns>Cadena con la clave del status.</returns>
        public static string ToString(StatusDranoToCesion value)
        {
            switch (value)
            {
                case StatusDranoToCesion.VALIDADA:
                    return "V";
                case StatusDranoToCesion.NO_VALIDADA:
                    return "N";
                case StatusDranoToCesion.PAGADA:
                    return "P";
                case StatusDranoToCesion.CANCELADA:
                    return "C";
                case StatusDranoToCesion.INVALIDA:
                    return "I";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToCesion"/>.</returns>
        public static StatusDranoToCesion FromString(string value)
        {
            // Upper-casing makes the keys case-insensitive, and unknown, null or empty values give
            // NO_VALIDADA.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "V":
                        return StatusDranoToCesion.VALIDADA;
                    case "N":
                        return StatusDranoToCesion.NO_VALIDADA;
                    case "P":
                        return StatusDranoToCesion.PAGADA;
                    case "C":
                        return StatusDranoToCesion.CANCELADA;
                    case "I":
                        return StatusDranoToCesion.INVALIDA;
                }
            }
            return StatusDranoToCesion.NO_VALIDADA;
        }
        
        /// <summary>
        /// Regresa el status de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToCesion"/>.</returns>
        public static StatusDranoToCesion FromString(object value)
        {
            // DBNull or another non-string value is treated as null, which returns NO_VALIDADA.
            return StatusDranoToCesionHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="StatusDranoToCesion"/>.</returns>
        public static StatusDranoToCesion FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // A null status column is read as "N", so it loads as NO_VALIDADA.
            return StatusDranoToCesionHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion 
    }
}
