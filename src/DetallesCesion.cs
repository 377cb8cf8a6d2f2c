using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;
namespace Evlatia.Entities
{
    /// <summary>
    /// Colección de <see cref="DetalleCesion">detalles</see> de cesión.
    /// </summary>	
    public class DetallesCesion : List<DetalleCesion>, IEntityList
    {
        #region Constructores
        /// <summary>
        /// Constructor DetallesCesion
        /// </summary>
        public DetallesCesion()
        {
        }
        
        /// <summary>
        /// Constructor DetallesCesion
        /// </summary>
        /// <param name="capacity"></param>
        public DetallesCesion(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Constructor DetallesCesion
        /// </summary>
        /// <param name="list"></param>
        public DetallesCesion(IEnumerable<DetalleCesion> list) : 
                base(list)
        {
        }
        
        /// <summary>
        /// Constructor DetallesCesion
        /// </summary>
        /// <param name="reader"></param>
        public DetallesCesion(IDataReader reader)
        {
          // Consumes every remaining row; one DetalleCesion is added per row, in reader order.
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

            // An empty reader leaves the list empty and raises no error.
            while ((reader.Read()))
            {
                this.Add(new DetalleCesion(reader));
            }
        }
        #endregion
    }
}
