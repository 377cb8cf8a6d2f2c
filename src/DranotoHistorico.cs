using System;
namespace Evlatia.Entities
{
    
    
    /// <summary>
    /// Holds only a prospect id and reads nothing from the database.
    /// </summary>
    public class DranotoHistorico
    {
        #region Propiedades
        public UInt32 IdProspecto
        {
            get;
            set;
        }
        #endregion 
        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase 'DranotoHistorico'. 
        /// </summary>
        public DranotoHistorico()
        {
        }
        #endregion
    }
}
