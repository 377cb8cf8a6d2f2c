using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum TipoDranoToCliente : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        LOGRA = 1,
        
        DRATELIX = 2,
    }
    
    public class TipoDranoToClienteHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de un caracter con la clave del tipo especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="TipoDranoToCliente"/></param>
        /// <returns>Cadena con la clave del tipo de cliente.</returns>
        public static string ToString(TipoDranoToCliente value)
        {
            switch (value)
            {
                case TipoDranoToCliente.DRATELIX:
                    return "D";
                case TipoDranoToCliente.LOGRA:
                    return "L";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa el tipo de un crédito real correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="TipoDranoToCliente"/>.</returns>
        public static TipoDranoToCliente FromString(string value)
        {
            // Null, empty or unknown keys resolve to LOGRA, whereas FromReader defaults a null
            // column to "D", giving DRATELIX.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "D":
                        return TipoDranoToCliente.DRATELIX;
                    case "L":
                        return TipoDranoToCliente.LOGRA;
                }
            }
            return TipoDranoToCliente.LOGRA;
        }
        
        /// <summary>
        /// Regresa el tipo de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="TipoDranoToCliente"/>.</returns>
        public static TipoDranoToCliente FromString(object value)
        {
            // A non-string value, DBNull for example, becomes null and therefore returns LOGRA.
            return TipoDranoToClienteHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="TipoDranoToCliente"/>.</returns>
        public static TipoDranoToCliente FromReader(IDataReader reader, string name = "CveTipo", string defaultValue = "D")
        {
            return TipoDranoToClienteHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion 
    }
}
