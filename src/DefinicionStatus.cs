using System;
using System.Data;
using Zeion.Entities;
namespace Evlatia.Entities
{
    [FlagsAttribute()]
    public enum Status : int
    {
        
        /// <summary>
        /// Todos los elementos.
        /// </summary>
        TODOS = 0,
        
        /// <summary>
        /// Activo
        /// </summary>
        ACTIVO = 1,
        
        /// <summary>
        /// Inactivo
        /// </summary>
        INACTIVO = 2,
    }
    
    public class StatusHelper
    {
        #region Métodos Estáticos
        /// <summary>
        /// Regresa el status correspondiente a la cadena (<paramref name="value" />) especificada.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Una instancia de <see cref="Status"/>.</returns>
        public static Status FromString(string value)
        {
            // Case-insensitive. Null, empty and unknown keys give ACTIVO.
            if (!(string.IsNullOrEmpty(value)))
            {
                value = value.ToUpper();
                switch (value)
                {
                    case "A":
                        return Status.ACTIVO;
                    case "I":
                        return Status.INACTIVO;
                }
            }
            return Status.ACTIVO;
        }
        
        /// <summary>
        /// Regresa el valor con que se almacena en base de datos a partir de una cadena de caracteres.
        /// </summary>
        /// <param name="value">Una cadena para formatear.</param>
        /// <returns>Uno de los los valores de <see cref="Status"/>.</returns>
        public static Status FromReader(IDataReader reader, string name = "CveStatus", string defaultValue = "A")
        {
            return StatusHelper.FromString(Entity.GetString(reader, name, defaultValue));
        }
        #endregion 
    }
}
