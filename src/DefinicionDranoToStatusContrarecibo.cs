using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    /// <summary>
    /// Same keys and values as StatusDranoToSaldoAFavor, kept as a separate type.
    /// </summary>
    [FlagsAttribute()]
    public enum StatusDranoToContrarecibo : int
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
    
    public class StatusDranoToContrareciboHelper
    {
        #region Métodos Estáticos
        public static string ToString(StatusDranoToContrarecibo value)
        {
            switch (value)
            {
                case StatusDranoToContrarecibo.NO_PAGADO:
                    return "N";
                case StatusDranoToContrarecibo.PAGADO:
                    return "P";
                case StatusDranoToContrarecibo.CANCELADO:
                    return "C";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Case-insensitive. Null, empty and unknown keys give NO_PAGADO.
        /// </summary>
        public static StatusDranoToContrarecibo FromString(string value)
        {
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "N":
                        return StatusDranoToContrarecibo.NO_PAGADO;
                    case "P":
                        return StatusDranoToContrarecibo.PAGADO;
                    case "C":
                        return StatusDranoToContrarecibo.CANCELADO;
                }
            }
            return StatusDranoToContrarecibo.NO_PAGADO;
        }
        
        /// <summary>
        /// Anything other than a string, such as DBNull, is treated as null and yields NO_PAGADO.
        /// </summary>
        public static StatusDranoToContrarecibo FromString(object value)
        {
            return StatusDranoToContrareciboHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="StatusDranoToContrarecibo"/>.</returns>
        public static StatusDranoToContrarecibo FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            return StatusDranoToContrareciboHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres. Si
        /// el campo no existe en el reader especificado, se regresa el valor por default.
        /// </summary>     
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="StatusDranoToContrarecibo"/>.</returns>
        public static StatusDranoToContrarecibo FromReaderIfExists(IDataReader reader, string name = "CveStatus", string defaultValue = "N")
        {
            // Tolerates a missing column by falling back to the default key.
            return StatusDranoToContrareciboHelper.FromString(Entity.GetStringIfExists(reader, name, defaultValue));
        }
        #endregion 
    }
}
