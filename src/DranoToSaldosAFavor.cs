using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Zeion.Entities;
namespace Evlatia.Entities
{
    /// <summary>
    /// Colección de saldos a favor
    /// </summary>	
    public class DranoToSaldosAFavor : List<DranoToSaldoAFavor>, IEntityList
    {
        #region Constructores
        /// <summary>
        /// Constructor DranoToSaldosAFavor
        /// </summary>
        public DranoToSaldosAFavor()
        {
        }
        
        /// <summary>
        /// Constructor DranoToSaldosAFavor
        /// </summary>
        /// <param name="capacity"></param>
        public DranoToSaldosAFavor(int capacity) : 
                base(capacity)
        {
        }
        
        /// <summary>
        /// Constructor DranoToSaldosAFavor
        /// </summary>
        /// <param name="list"></param>
        public DranoToSaldosAFavor(IEnumerable<DranoToSaldoAFavor> list) : 
                base(list)
        {
        }
        
        /// <summary>
        /// Constructor DranoToSaldosAFavor
        /// </summary>
        /// <param name="reader"></param>
        public DranoToSaldosAFavor(IDataReader reader)
        {
          // Loads one balance per remaining row; the reader is left at its end.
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

            // Items keep the reader's row order, and an empty result gives an empty list.
            while ((reader.Read()))
            {
                this.Add(new DranoToSaldoAFavor(reader));
            }
        }
        #endregion
    }
}
