using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;
namespace Evlatia.Entities
{
    /// <summary>
    /// Colección de clientes para cesión.
    /// </summary>	
    public class CesionClientes : List<CesionCliente>, IEntityList
    {
        #region Constructores
        /// <summary>
        /// Constructor CesionClientes
        /// </summary>
        public CesionClientes()
        {
        }
        
        /// <summary>
        /// Constructor CesionClientes
        /// </summary>
        /// <param name="capacity"></param>
        public CesionClientes(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Constructor CesionClientes
        /// </summary>
        /// <param name="list"></param>
        public CesionClientes(IEnumerable<CesionCliente> list) : 
                base(list)
        {
        }
        
        /// <summary>
        /// Constructor CesionClientes
        /// </summary>
        /// <param name="reader"></param>
        public CesionClientes(IDataReader reader)
        {
          // Every row left in the reader is consumed here, so the reader ends exhausted and cannot
          // be reread by the caller.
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
            // These checks run only in debug builds; in release a null reader fails at the first
            // Read call instead.
            Debug.Assert(reader != null, "El data reader especificado debe ser diferente de nulo.");
            Debug.Assert(!reader.IsClosed, "No es posible leer datos a partir de ldata reader especificado.");

            // Each Read advances one row and the new CesionCliente reads that current row, so rows
            // become items in reader order. An empty result yields an empty list.
            while ((reader.Read()))
            {
                this.Add(new CesionCliente(reader));
            }
        }
        #endregion
    }
}
