using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;

namespace Evlatia.Entities
{
    /// <summary>
    /// Colección de <see cref="Cesion"/>.
    /// </summary>	
    public class Cesiones : List<Cesion>, IEntityList
    {
        #region Constructores
        /// <summary>
        /// Constructor Cesiones
        /// </summary>
        public Cesiones()
        {
        }
        
        /// <summary>
        /// Constructor Cesiones
        /// </summary>
        /// <param name="capacity"></param>
        public Cesiones(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Constructor Cesiones
        /// </summary>
        /// <param name="list"></param>
        public Cesiones(IEnumerable<Cesion> list) : 
                base(list)
        {
        }
        
        /// <summary>
        /// Constructor Cesiones
        /// </summary>
        /// <param name="reader"></param>
        public Cesiones(IDataReader reader)
        {
          // Reads every remaining row into a Cesion. The line details are not loaded.
          Extract(reader);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Extrae los datos del <paramref name="reader"/> especificado a la colección indicada.
        /// </summary>
        /// <param name="reader"></param>		
        public void Extract(IDataReader reader)
        {
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // The batches keep the reader's order, and an empty result gives an empty collection.
            while ((reader.Read()))
            {
                this.Add(new Cesion(reader));
            }
        }
        #endregion
    }
}
