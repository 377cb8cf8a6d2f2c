/*
 * Holds one cesion row: three dates, an Operacion key, a status and a DetallesCesion list. The
 * reader constructor sends the current row through Extract, which lets Auditoria load its columns
 * first and then reads this class's own; Cesiones builds one instance per row this way after each
 * Read.
 */
using System;
using System.Data;
using Zeion.Entities;

namespace Evlatia.Entities
{
    public class Cesion : Auditoria
    {
        #region Variables Miembro
        private DateTime _fechaCompra;
        private DateTime _fechaProgramada;
        private DateTime _fechaPago;
        private string _operacion;
        private StatusDranoToCesion _status;
        #endregion
        #region Propiedades
        /// <summary>
        /// Neither constructor nor Extract assigns this list, so it stays null until a caller sets
        /// it.
        /// </summary>
        public DetallesCesion Detalles
        {
            get;
            set;
        }
        #endregion 
        #region Constructores
        /// <summary>
        /// Inicializa una nueva instancia de la clase '<see cref="Cesion"/>'. 
        /// </summary>
        public Cesion()
        {
            // Dates start at DateTime.MinValue, Operacion at an empty string and the status at
            // NO_VALIDADA, the same status Extract falls back to.
            _fechaCompra = DateTime.MinValue;
            _fechaProgramada = DateTime.MinValue;
            _fechaPago = DateTime.MinValue;
            _operacion = string.Empty;
            _status = StatusDranoToCesion.NO_VALIDADA;
        }
        
        /// <summary>
        /// Inicializa una nueva instancia de la clase '<see cref="Cesion"/>' usando 
        /// los campos leidos por el <paramref name="reader"/>.
        /// </summary>    
        /// <param name="reader">Instancia de <see cref="IDataReader"/> desde el que se cargarán los datos.</param>
        public Cesion(IDataReader reader)
        {
            // The parameterless constructor does not run first, so every field here gets its value
            // from Extract alone, and the reader must already be positioned on a row.
            Extract(reader);
        }
        #endregion
        #region Properties
        public DateTime FechaCompra
        {
            get
            {
                return _fechaCompra;
            }
            set
            {
                _fechaCompra = value;
            }
        }
        public DateTime FechaProgramada
        {
            get
            {
                return _fechaProgramada;
            }
            set
            {
                _fechaProgramada = value;
            }
        }
        public DateTime FechaPago
        {
            get
            {
                return _fechaPago;
            }
            set
            {
                _fechaPago = value;
            }
        }
        public string Operacion
        {
            get
            {
                return _operacion;
            }
            set
            {
                _operacion = value;
            }
        }
        public StatusDranoToCesion Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }
        #endregion 
        #region Methods
        public override void Extract(IDataReader reader)
        {
            base.Extract(reader);
            _fechaCompra = Entity.GetDateTime(reader, "FechaCompra");
            _fechaProgramada = Entity.GetDateTime(reader, "FechaProgramada");
            _fechaPago = Entity.GetDateTime(reader, "FechaPago");
            _operacion = Entity.GetString(reader, "Operacion", string.Empty);
            // CveStatus is upper-cased and matched against V, N, P, C and I; a missing key falls
            // back to "N", and anything unmatched, e.g. "x", also ends as NO_VALIDADA, while "p"
            // becomes PAGADA.
            _status = StatusDranoToCesionHelper.FromReader(reader, "CveStatus", "N");
        }
        #endregion
    }
}
