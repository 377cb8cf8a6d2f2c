using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum DranoToOrigenSaldoAFavor : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        CANCELACION = 1,
    }
    
    public class DranoToOrigenSaldoAFavorHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa una cadena de un caracter con la clave del origen especificado.
        /// </summary>
        /// <param name="value">Uno de los valores de <see cref="DranoToOrigenSaldoAFavor"/></param>
        /// <returns>Cadena con la clave del Origen.</returns>
        public static string ToString(DranoToOrigenSaldoAFavor value)
        {
            switch (value)
            {
                case DranoToOrigenSaldoAFavor.CANCELACION:
                    return "V";
                default:
                    return "0";
            }
        }
        
        /// <summary>
        /// Regresa el origen correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="DranoToOrigenSaldoAFavor"/>.</returns>
        public static DranoToOrigenSaldoAFavor FromString(string value)
        {
            // The comparison is case-insensitive. Null, empty and unknown keys all give
            // CANCELACION, so this conversion never fails.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "V":
                        return DranoToOrigenSaldoAFavor.CANCELACION;
                }
            }
            return DranoToOrigenSaldoAFavor.CANCELACION;
        }
        
        /// <summary>
        /// Regresa el Origen de un crédito real correspondiente al objeto (<paramref name="value" />) especificado.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="DranoToOrigenSaldoAFavor"/>.</returns>
        public static DranoToOrigenSaldoAFavor FromString(object value)
        {
            // A non-string object, including DBNull, becomes null under "as" and therefore yields
            // the default origin.
            return DranoToOrigenSaldoAFavorHelper.FromString((value as string));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="DranoToOrigenSaldoAFavor"/>.</returns>
        public static DranoToOrigenSaldoAFavor FromReader(IDataReader reader, string name = "CveOrigen", string defaultValue = "V")
        {
            return DranoToOrigenSaldoAFavorHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres. Si
        /// el campo no existe en el reader especificado, se regresa el valor por default.
        /// </summary>     
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="DranoToOrigenSaldoAFavor"/>.</returns>
        public static DranoToOrigenSaldoAFavor FromReaderIfExists(IDataReader reader, string name = "CveOrigen", string defaultValue = "V")
        {
            // Unlike FromReader, a missing column falls back to the default key instead of
            // failing.
            return DranoToOrigenSaldoAFavorHelper.FromString(Entity.GetStringIfExists(reader, name, defaultValue));
        }
        #endregion 
    }
}
